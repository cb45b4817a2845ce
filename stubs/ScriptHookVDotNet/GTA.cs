// Stand-in for the host, GTA V with ScriptHookVDotNet 2 (namespace GTA), which neither runs here nor is served.
// Only the members that PrisonLife and stubs/NativeUI call. They read and change the small world kept in Host,
// and write what the game would show a player to standard output, a line each. The renderer is not rebuilt.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GTA.Math;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event KeyEventHandler KeyUp;

        // Lets that time pass before the script goes on.
        public static void Wait(int ms)
        {
            // Blocks the calling thread for the whole time, and no frame runs meanwhile; in
            // ScriptHookVDotNet, Wait yields to the game, which keeps running frames.
            Thread.Sleep(ms);
        }

        internal void RunFrame()
        {
            // KeyUp is raised on every frame for each key in Host.KeysHeld, and before Tick;
            // ScriptHookVDotNet raises it once, when a key is let go.
            foreach (Keys key in Host.KeysHeld) KeyUp?.Invoke(this, new KeyEventArgs(key));
            Tick?.Invoke(this, EventArgs.Empty);
        }
    }

    public static class Game
    {
        public static Player Player => Host.Player;

        public static bool IsKeyPressed(Keys key) => Host.KeysHeld.Contains(key);

        /// <summary>
        /// The index is ignored, and a control counts as just pressed whenever it is in
        /// Host.ControlsPressed, unlike the game, which reports it only on the frame it goes down.
        /// </summary>
        public static bool IsControlJustPressed(int index, Control control) => Host.ControlsPressed.Contains(control);

        public static void FadeScreenOut(int time) => Console.WriteLine("screen fades out (" + time + " ms)");

        public static void FadeScreenIn(int time) => Console.WriteLine("screen fades in (" + time + " ms)");
    }

    public sealed class Player
    {
        // The player's index, not an entity handle.
        public int Handle => 0;
        public Ped Character { get; } = new Ped("Player_Zero", Vector3.Zero) { Group = 1 };
        // The wallet, the money the game shows.
        public int Money { get; set; }
        public int WantedLevel { get; set; }
    }

    public abstract class Entity
    {
        internal Entity(string model, Vector3 position)
        {
            Handle = Host.NextHandle();
            ModelName = model;
            Position = position;
        }

        public int Handle { get; }
        public string ModelName { get; internal set; }
        public Vector3 Position { get; set; }
    }

    public sealed class Vehicle : Entity
    {
        internal Vehicle(string model, Vector3 position) : base(model, position) { }
    }

    public sealed class Ped : Entity
    {
        internal Ped(string model, Vector3 position) : base(model, position)
        {
            Task = new Tasks(this);
        }

        public Tasks Task { get; }
        public WeaponCollection Weapons { get; } = new WeaponCollection();
        public string Scenario { get; internal set; }
        public Blip CurrentBlip { get; private set; }
        // The group this ped is in, and the one it leads (0: none).
        internal int Group { get; set; }
        internal int Leads { get; set; }

        public Blip AddBlip() => CurrentBlip = World.CreateBlip(Position);
    }

    public sealed class Tasks
    {
        readonly Ped ped;

        internal Tasks(Ped ped)
        {
            this.ped = ped;
        }

        public void ClearAll() => ped.Scenario = null;

        public void ClearAllImmediately() => ped.Scenario = null;
    }

    public sealed class WeaponCollection
    {
        // Each weapon held, with its rounds.
        public Dictionary<WeaponHash, int> Ammo { get; } = new Dictionary<WeaponHash, int>();

        /// <summary>
        /// equipNow and isAmmoLoaded are ignored; only the rounds are added to the count.
        /// </summary>
        public void Give(WeaponHash weapon, int ammoCount, bool equipNow, bool isAmmoLoaded)
        {
            int held;
            Ammo.TryGetValue(weapon, out held);
            Ammo[weapon] = held + ammoCount;
        }
    }

    public sealed class Blip
    {
        internal Blip(Vector3 position)
        {
            Handle = Host.NextHandle();
            Position = position;
        }

        public int Handle { get; }
        public Vector3 Position { get; }
        public string Name { get; internal set; }
        public BlipSprite Sprite { get; set; }
        public BlipColor Color { get; set; }
        public float Scale { get; set; }

        // Drawn by the renderer, which is not rebuilt.
        public void ShowNumber(int number) { }
    }

    public sealed class Model
    {
        readonly PedHash hash;

        public Model(PedHash hash)
        {
            this.hash = hash;
        }

        public int Hash => (int)hash;
        public bool IsInCdImage => Enum.IsDefined(typeof(PedHash), hash);
        public bool IsValid => IsInCdImage;
        public bool IsLoaded { get; private set; }

        public void Request(int timeout) => IsLoaded = IsValid;

        public void MarkAsNoLongerNeeded() => IsLoaded = false;
    }

    public static class World
    {
        public static Ped CreatePed(PedHash model, Vector3 position)
        {
            Ped ped = new Ped(model.ToString(), position);
            Host.Peds.Add(ped);
            return ped;
        }

        public static Vehicle CreateVehicle(VehicleHash model, Vector3 position)
        {
            Vehicle vehicle = new Vehicle(model.ToString(), position);
            Host.Vehicles.Add(vehicle);
            return vehicle;
        }

        public static Blip CreateBlip(Vector3 position)
        {
            Blip blip = new Blip(position);
            Host.Blips.Add(blip);
            return blip;
        }

        // Drawn by the renderer, which is not rebuilt.
        public static void DrawMarker(MarkerType type, Vector3 pos, Vector3 dir, Vector3 rot, Vector3 scale, Color color) { }
    }

    public static class UI
    {
        public static void Notify(string message) => Console.WriteLine("notify: " + message);

        public static void ShowSubtitle(string message, int duration) => Console.WriteLine("subtitle: " + message);
    }

    public enum Control { FrontendAccept, FrontendCancel, FrontendDown, FrontendUp, ScriptPadLeft, ScriptPadRight }

    public enum PedHash { Prisoner01, Prisoner01SMY, PrisMuscl01SMY }

    public enum VehicleHash { Cargobob2, Cargobob3 }

    public enum WeaponHash { AssaultRifle, Knife, MicroSMG, SNSPistol }

    public enum BlipSprite { AmmuNation, Weed }

    public enum BlipColor { White, Red }

    public enum MarkerType { UpsideDownCone }
}

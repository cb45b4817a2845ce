// Stand-in for the host: the part of ScriptHookVDotNet that loads scripts and runs their frames, and the small
// world of GTA V that the stand-in's calls read and change. Neither runs here; this takes their place.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GTA
{
    public static class Host
    {
        static int lastHandle;
        static string help;
        static bool helpShown;

        public static readonly List<Script> Scripts = new List<Script>();
        public static readonly List<Ped> Peds = new List<Ped>();
        public static readonly List<Vehicle> Vehicles = new List<Vehicle>();
        public static readonly List<Blip> Blips = new List<Blip>();
        // The input of the next frame.
        public static readonly HashSet<Keys> KeysHeld = new HashSet<Keys>();
        public static readonly HashSet<Control> ControlsPressed = new HashSet<Control>();
        public static bool Arrested;

        public static Player Player { get; private set; } = new Player();

        // Creates each script in the assembly, as ScriptHookVDotNet does for those in its scripts folder.
        public static void Load(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
                if (type.IsSubclassOf(typeof(Script)) && !type.IsAbstract)
                    Scripts.Add((Script)Activator.CreateInstance(type));
        }

        // One frame: KeyUp for each key held in it, then Tick; then its input is over.
        public static void Frame()
        {
            foreach (Script script in Scripts) script.RunFrame();
            if (!helpShown) help = null;
            helpShown = false;
            Arrested = false;
            KeysHeld.Clear();
            ControlsPressed.Clear();
        }

        // A new game: no scripts, and the player alone in the world.
        public static void Reset()
        {
            Scripts.Clear();
            Peds.Clear();
            Vehicles.Clear();
            Blips.Clear();
            KeysHeld.Clear();
            ControlsPressed.Clear();
            Arrested = false;
            help = null;
            Player = new Player();
        }

        // The peds in the group that the leader leads.
        public static IEnumerable<Ped> Followers(Ped leader) => Peds.Where(ped => leader.Leads != 0 && ped.Group == leader.Leads);

        internal static int NextHandle() => ++lastHandle;

        internal static Ped PedAt(object handle) => handle.Equals(Player.Character.Handle) ? Player.Character : Peds.Find(ped => handle.Equals(ped.Handle));

        // Help text is shown while it is asked for each frame; a line is written when it changes.
        internal static void ShowHelp(string text)
        {
            if (text != help) Console.WriteLine("help: " + text);
            help = text;
            helpShown = true;
        }
    }
}

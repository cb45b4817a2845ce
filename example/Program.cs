// The start: a console host that does ScriptHookVDotNet's part here. It loads PrisonLife.dll, starts its scripts
// through the stand-in's loader (stubs/ScriptHookVDotNet) and runs a frame for each command read from standard input.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA;
using GTA.Math;

static class Program
{
    static void Main(string[] args)
    {
        // The first argument, when given, is the path of the script assembly; without one,
        // PrisonLife.dll is looked for next to the host's own executable.
        Host.Load(Assembly.LoadFrom(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrisonLife.dll")));
        string line;
        // Runs until standard input ends, when ReadLine returns null.
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            // name is set only when the command has exactly one argument, so "key A B" gets null
            // and is answered with "no such key name: ".
            string command = words[0], name = words.Length == 2 ? words[1] : null;
            // Every word after the command, read as an invariant-culture float, or NaN where it
            // isn't one; "at 1 2.5 x" gives 1, 2.5, NaN and is refused below.
            float[] at = words.Skip(1).Select(word => float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : float.NaN).ToArray();
            int level;
            // Enum.IsDefined with a string matches member names only, case-sensitively, so "65" is
            // refused here though Enum.Parse alone would take it.
            if (command == "key" && name != null && Enum.IsDefined(typeof(Keys), name))
                Host.KeysHeld.Add((Keys)Enum.Parse(typeof(Keys), name));
            else if (command == "pad" && name != null && Enum.IsDefined(typeof(GTA.Control), name))
                Host.ControlsPressed.Add((GTA.Control)Enum.Parse(typeof(GTA.Control), name));
            else if (command == "at" && at.Length == 3 && !at.Any(float.IsNaN))
                Host.Player.Character.Position = new Vector3(at[0], at[1], at[2]);
            else if (command == "arrest" && words.Length == 1)
                Host.Arrested = true;
            else if (command == "wanted" && int.TryParse(name, out level))
                Host.Player.WantedLevel = level;
            else if (command == "status" && words.Length == 1)
            {
                Status();
                // Status only reports; continue skips the frame.
                continue;
            }
            else if (command != "tick" || words.Length != 1)
            {
                // Anything else, including tick with arguments, is reported and runs no frame.
                Console.WriteLine(command == "key" || command == "pad" ? "no such " + command + " name: " + name : "unknown command: " + line.Trim());
                continue;
            }
            // Reached after each accepted change and after a bare tick, so every such line
            // advances the world one frame.
            Host.Frame();
        }
    }

    static void Status()
    {
        Ped player = Host.Player.Character;
        Console.WriteLine("player at " + player.Position + ", wallet " + Host.Player.Money + ", wanted " + Host.Player.WantedLevel
            + ", model " + player.ModelName + ", scenario " + (player.Scenario ?? "none"));
        Console.WriteLine("weapons: " + string.Join(", ", player.Weapons.Ammo.Select(weapon => weapon.Key + " " + weapon.Value)));
        Console.WriteLine("group: " + string.Join(", ", Host.Followers(player).Select(ped => ped.ModelName)));
        foreach (Ped ped in Host.Peds)
            Console.WriteLine("ped " + ped.ModelName + " at " + ped.Position + (ped.Scenario == null ? "" : ", " + ped.Scenario));
        foreach (Vehicle vehicle in Host.Vehicles)
            Console.WriteLine("vehicle " + vehicle.ModelName + " at " + vehicle.Position);
        foreach (Blip blip in Host.Blips)
            Console.WriteLine("blip " + blip.Name + " at " + blip.Position + ", " + blip.Color);
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using Xunit;
using Control = GTA.Control;

// One class, so that its tests, which share the host's one world, run one at a time; each starts a new game.
public class PrisonLifeTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so this holds the console writer from
    /// before the redirect.
    /// </summary>
    readonly TextWriter console = Console.Out;
    readonly StringWriter shown = new StringWriter();

    public PrisonLifeTests()
    {
        // Host.Load only appends to Host.Scripts, so the reset has to come first for the new game
        // to hold just this test's script.
        Host.Reset();
        // Redirected before loading, so any line written while the script is created is caught
        // too.
        Console.SetOut(shown);
        Host.Load(Assembly.Load("PrisonLife"));
    }

    public void Dispose() => Console.SetOut(console);

    /// <summary>
    /// This is read again on each use, so it holds every line written so far in this test.
    /// </summary>
    string[] Shown => shown.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

    static void Tick() => Host.Frame();

    static void Press(Keys key)
    {
        Host.KeysHeld.Add(key);
        Host.Frame();
    }

    // A frame for each control.
    static void Pad(params Control[] controls)
    {
        // Each control gets its own frame, because ProcessControls acts on at most one control per
        // call.
        foreach (Control control in controls)
        {
            Host.ControlsPressed.Add(control);
            Host.Frame();
        }
    }

    /// <summary>
    /// The default height is the one the arrest puts the player at.
    /// </summary>
    static void At(float x, float y, float z = 45.565f) => Game.Player.Character.Position = new Vector3(x, y, z);

    // F6, then the entry of "Prison Life" and the item of the menu it opens.
    static void Choose(int entry, int item)
    {
        // The menu opened by F6 is drawn in that frame and reads controls from the next. The same
        // holds for each submenu opened by Accept, so entry and item are counted from index 0. For
        // example, Choose(2, 1) is F6, Down, Down, Accept (Availible Jobs), then Down, Accept (the
        // second job).
        Press(Keys.F6);
        Pad(Enumerable.Repeat(Control.FrontendDown, entry).Concat(new[] { Control.FrontendAccept }).ToArray());
        Pad(Enumerable.Repeat(Control.FrontendDown, item).Concat(new[] { Control.FrontendAccept }).ToArray());
    }

    [Fact]
    public void HostStartsTheScriptWithItsKeysTickAndMenus()
    {
        Assert.Equal("PrisonLife", Assert.Single(Host.Scripts).GetType().Name);
        Press(Keys.F6);
        Assert.Equal(new[] { "notify: ~g~Prison Life~w~: Prison menu opened", "menu: Prison Life | ~b~Prison Lifes menu" }, Shown.Take(2));
        // Only one header line is drawn, so the menu was drawn once in the F6 frame.
        Assert.Single(Shown, line => line.Contains(" | "));
    }

    [Fact]
    public void ArrestStartsPrisonLife()
    {
        Game.Player.WantedLevel = 3;
        // Host.Arrested is cleared at the end of the frame, so it holds for this Tick only.
        Host.Arrested = true;
        Tick();
        Ped player = Game.Player.Character;
        Assert.Equal(0, player.Position.DistanceTo(new Vector3(1689.889f, 2558.099f, 45.565f)));
        Assert.Equal("PrisMuscl01SMY", player.ModelName);
        Assert.Contains("notify: ~g~Prison Life~w~: Enabled.", Shown);
        Assert.Contains("notify: ~g~Prison Life~w~: Press ~r~F6~w~ for the prisons interaction menu", Shown);
        Assert.Equal(new[] { "Gun shop", "Job Master", "Join Ballas", "Join Families", "Join LostMCs", "Create your own gang" }, Host.Blips.Select(blip => blip.Name));
        Assert.Equal(new[] { "Prisoner01", "Prisoner01" }, Host.Peds.Select(ped => ped.ModelName));
        Assert.Equal("WORLD_HUMAN_LEANING", Host.Peds[1].Scenario);
        Assert.Equal(0, Game.Player.WantedLevel);
        // The pay and the two Cargobobs are checked only after a second frame.
        Tick();
        Assert.Equal(2000, Game.Player.Money);
        Assert.Equal(new[] { "Cargobob2 (1796.408 2605.306 45.565)", "Cargobob3 (1745.146 2637.392 58.833)" }, Host.Vehicles.Select(car => car.ModelName + " " + car.Position));
        // Standing at the first Cargobob's position sets the wanted level to 4.
        At(1796.408f, 2605.306f);
        Tick();
        Assert.Equal(4, Game.Player.WantedLevel);
    }

    [Theory]
    [InlineData(99, 0)]
    [InlineData(101, 3)]
    public void PrisonKeepsTheWantedLevelAtZeroOnlyWithin100(float distance, int wanted)
    {
        // Only X is offset and Z stays at the spawn height, so the distance from the prison spawn
        // point equals the offset: 99 is inside 100 and 101 is outside.
        At(1689.889f + distance, 2558.099f);
        Game.Player.WantedLevel = 3;
        Tick();
        Assert.Equal(wanted, Game.Player.WantedLevel);
    }

    [Theory]
    [InlineData(1642.898f, 2528.32f, "start chin ups", "PROP_HUMAN_MUSCLE_CHIN_UPS_PRISON")]
    [InlineData(1639.29f, 2523.401f, "start bench press", "PROP_HUMAN_SEAT_MUSCLE_BENCH_PRESS_PRISON")]
    [InlineData(1647.25f, 2532.329f, "start push ups", "WORLD_HUMAN_PUSH_UPS")]
    [InlineData(1644.501f, 2522.497f, "start using weights", "WORLD_HUMAN_MUSCLE_FREE_WEIGHTS")]
    [InlineData(1646.761f, 2525.791f, "start jogging on the spot", "WORLD_HUMAN_JOG_STANDING")]
    [InlineData(1636.234f, 2523.553f, "start sit ups", "WORLD_HUMAN_SIT_UPS")]
    [InlineData(1642.54f, 2542.491f, "flex muscles", "WORLD_HUMAN_MUSCLE_FLEX")]
    public void WorkoutMarkersStartAndEndTheirWorkoutWithin2(float x, float y, string help, string scenario)
    {
        Ped player = Game.Player.Character;
        // Being 2.1 above the marker puts the player more than 2 away even though X and Y match.
        // Neither E nor ScriptPadRight does anything there, and nothing is shown.
        At(x, y, 45.565f + 2.1f);
        Press(Keys.E);
        Pad(Control.ScriptPadRight);
        Assert.Null(player.Scenario);
        Assert.Empty(Shown);

        At(x, y);
        // E starts the workout, J ends it, ScriptPadRight starts it again and ScriptPadLeft ends
        // it.
        Press(Keys.E);
        Assert.Contains("help: Press ~INPUT_CONTEXT~ to " + help, Shown);
        Assert.Contains(Shown, line => line.StartsWith("notify: ~g~Prison Life~w~: Workout started"));
        Assert.Equal(scenario, player.Scenario);
        Press(Keys.J);
        Assert.Null(player.Scenario);
        Pad(Control.ScriptPadRight);
        Assert.Equal(scenario, player.Scenario);
        Pad(Control.ScriptPadLeft);
        Assert.Null(player.Scenario);
        Assert.Equal(4, Shown.Count(line => line == "notify: ~g~Prison Life~w~: Workout ended"));
    }

    [Fact]
    public void JOrScriptPadLeftEndsAWorkoutAnywhere()
    {
        Ped player = Game.Player.Character;
        At(1642.898f, 2528.32f);
        Press(Keys.E);
        // The player is moved far from the marker before ending, so both ending inputs work
        // without the marker nearby.
        At(0, 0);
        Press(Keys.J);
        Assert.Null(player.Scenario);
        At(1642.898f, 2528.32f);
        Press(Keys.E);
        At(0, 0);
        Pad(Control.ScriptPadLeft);
        Assert.Null(player.Scenario);
        Assert.Equal(2, Shown.Count(line => line == "notify: ~g~Prison Life~w~: Workout ended"));
    }

    [Theory]
    [InlineData(1663.866f, 2566.62f, 1500, WeaponHash.SNSPistol, 5, "Ballas")]
    [InlineData(1618.666f, 2525.033f, 2500, WeaponHash.Knife, 6, "Families")]
    [InlineData(1664.431f, 2489.374f, 900, WeaponHash.MicroSMG, 3, "LostMCs")]
    public void JoiningAGangPaysArmsAndGivesFollowers(float x, float y, int pay, WeaponHash weapon, int members, string gang)
    {
        Ped player = Game.Player.Character;
        // Followers counts peds whose group is the one the player leads. For example, Ballas pays
        // 1500 and gives 5 followers.
        At(x, y);
        Press(Keys.E);
        Assert.Equal(pay, Game.Player.Money);
        Assert.Contains(weapon, player.Weapons.Ammo.Keys);
        Assert.Equal(members, Host.Followers(player).Count());
        Assert.Contains("notify: ~g~Prison Life~w~: You're now in the " + gang, Shown);
        // Repeating the join at the same spot with ScriptPadRight pays and adds members again. For
        // Ballas that is 3000 and 10 in total.
        Pad(Control.ScriptPadRight);
        Assert.Equal(2 * pay, Game.Player.Money);
        Assert.Equal(2 * members, Host.Followers(player).Count());
    }

    [Theory]
    [InlineData(1716.819f, 2567.907f, "help: ~g~Prison Life~w~: Press ~r~F6~w~ to look at the job list")]
    [InlineData(1723.348f, 2495.702f, "help: ~g~Prison Life~w~: Press ~r~F6 ~w~to create your gang")]
    [InlineData(1755.627f, 2505.691f, "help: ~g~Prison Life~w~: Press ~r~F6 ~w~to buy guns")]
    public void SignpostsSayToPressF6(float x, float y, string help)
    {
        At(x, y);
        // Both frames ask for the help text, but ShowHelp writes only when the text changes, so
        // one line is expected.
        Tick();
        Tick();
        Assert.Equal(new[] { help }, Shown);
    }

    [Theory]
    [InlineData(0, "Prison action menu", "Action menu opened")]
    [InlineData(1, "Gun shop", "Gun shop opened")]
    [InlineData(2, "Availible Jobs", "Job menu opened")]
    [InlineData(3, "Gang creator", "Gang creator opened")]
    public void F6MenuOpensEachMenuAndGoesBack(int entry, string title, string notify)
    {
        Press(Keys.F6);
        Pad(Enumerable.Repeat(Control.FrontendDown, entry).Concat(new[] { Control.FrontendAccept }).ToArray());
        Assert.Contains("notify: ~g~Prison Life~w~: " + notify, Shown);
        Assert.StartsWith("menu: " + title + " |", Shown.Last(line => line.Contains(" | ")));
        // Cancel hides the submenu and makes its parent visible, and the parent is drawn in that
        // same frame.
        Pad(Control.FrontendCancel);
        Assert.StartsWith("menu: Prison Life |", Shown.Last(line => line.Contains(" | ")));
    }

    [Theory]
    [InlineData(0, 10000, WeaponHash.SNSPistol, 10)]
    [InlineData(1, 60000, WeaponHash.AssaultRifle, 40)]
    public void GunShopSellsOnlyForMoreThanThePrice(int item, int price, WeaponHash weapon, int rounds)
    {
        // Having exactly the price is not enough. The gun shop stays open on the same item, so one
        // more Accept buys with price + 1 and leaves 1.
        Game.Player.Money = price;
        Choose(1, item);
        Assert.Equal(price, Game.Player.Money);
        Assert.Empty(Game.Player.Character.Weapons.Ammo);
        Game.Player.Money = price + 1;
        Pad(Control.FrontendAccept);
        Assert.Equal(1, Game.Player.Money);
        Assert.Equal(rounds, Game.Player.Character.Weapons.Ammo[weapon]);
    }

    [Theory]
    [InlineData(0, 100, "WORLD_HUMAN_AA_SMOKE", "Press J to stop smoking")]
    [InlineData(1, 200, "WORLD_HUMAN_SMOKING_POT", "Press J to stop smoking")]
    [InlineData(2, 200, "WORLD_HUMAN_DRINKING", "Press J to stop drinking")]
    public void ActionsCostMoneyAndStartTheirScenario(int item, int cost, string scenario, string notify)
    {
        Game.Player.Money = 1000;
        // Choose(0, item) opens the action menu (entry 0) and picks an item. The money starts at
        // 1000 and drops by the action's cost.
        Choose(0, item);
        Assert.Equal(1000 - cost, Game.Player.Money);
        Assert.Equal(scenario, Game.Player.Character.Scenario);
        Assert.Contains("notify: ~g~Prison Life~w~: " + notify, Shown);
    }

    [Theory]
    [InlineData(0, null, 0, 0, 0, 0)]
    [InlineData(1, "John", 20000, 1, 1601.343f, 2581.481f)]
    [InlineData(2, "Joey", 40000, 4, 1756.896f, 2569.34f)]
    public void JobsPayAndMarkTheirTarget(int item, string target, int pay, int peds, float x, float y)
    {
        Choose(2, item);
        Assert.Equal(pay, Game.Player.Money);
        Assert.Equal(peds, Host.Peds.Count);
        // Item 0 pays nothing and makes no peds or blip, so there is nothing further to check.
        if (target == null) return;
        Blip blip = Host.Blips.Single();
        Assert.Equal(target + " " + BlipColor.Red, blip.Name + " " + blip.Color);
        Assert.Equal(0, blip.Position.DistanceTo(new Vector3(x, y, 45.565f)));
        Assert.Equal("WORLD_HUMAN_LEANING", Host.Peds[0].Scenario);
        Assert.Contains("subtitle: ~r~Job master~w~: Here's the money, better get it done.", Shown);
    }

    [Theory]
    [InlineData(0, 15000, "Prisoner01")]
    [InlineData(1, 20000, "PrisMuscl01SMY")]
    public void GangCreatorAddsAMemberOnlyForMoreThanThePrice(int item, int price, string model)
    {
        Ped player = Game.Player.Character;
        Game.Player.Money = price;
        // The same pattern as the gun shop: a member is added only above the price, and the one
        // follower has the model of the chosen item.
        Choose(3, item);
        Assert.Equal(price, Game.Player.Money);
        Assert.Empty(Host.Followers(player));
        Game.Player.Money = price + 1;
        Pad(Control.FrontendAccept);
        Assert.Equal(1, Game.Player.Money);
        Assert.Equal(model, Host.Followers(player).Single().ModelName);
        Assert.Contains("notify: ~g~Prison Life~w~: Member added!", Shown);
    }

    [Fact]
    public void JobPayIsSpentFromTheWalletAtTheGunShop()
    {
        Host.Arrested = true;
        // After the arrest, the second frame brings the money to 2000, which is less than the
        // pistol's 10000.
        Tick();
        Tick();
        Choose(1, 0);
        Assert.Equal(2000, Game.Player.Money);
        Assert.Empty(Game.Player.Character.Weapons.Ammo);
        // Cancel returns to the main menu, which still has entry 1 selected. Down, Accept opens
        // the jobs, and Down, Accept takes the 20000 job: 2000 + 20000 = 22000.
        Pad(Control.FrontendCancel, Control.FrontendDown, Control.FrontendAccept, Control.FrontendDown, Control.FrontendAccept);
        Assert.Equal(22000, Game.Player.Money);
        // Cancel returns to the main menu at entry 2. Up, Accept reopens the gun shop on its first
        // item, and Accept buys the pistol: 22000 − 10000 = 12000.
        Pad(Control.FrontendCancel, Control.FrontendUp, Control.FrontendAccept, Control.FrontendAccept);
        Assert.Equal(12000, Game.Player.Money);
        Assert.Equal(10, Game.Player.Character.Weapons.Ammo[WeaponHash.SNSPistol]);
    }
}

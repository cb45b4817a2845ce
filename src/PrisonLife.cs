using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NativeUI;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Timers;

class PrisonLife : Script
{

    MenuPool _menuPool;
    UIMenu gunMenu;
    UIMenu drugMenu;
    UIMenu sellMenu;
    UIMenu gangMenu;
    UIMenu prisMenu;
    UIMenu jobsMenu;
    Blip johnblip;
    Ped john;
    Ped joey;
    UIMenu byeMenu;
    UIMenu actionMenu;

    bool money;
    bool isCurrentlyBeingArrested;
    bool heli = false;
    bool cops = false;
    System.Timers.Timer weedquick = new System.Timers.Timer(5000);
    System.Timers.Timer johntime = new System.Timers.Timer(50000);

    public PrisonLife()
    {
    
        KeyUp += OnKeyUp;
        Tick += OnTick;
        _menuPool = new MenuPool();
    
    }

    void OnListChange(UIMenu sender, UIMenuListItem list, int index)
    {
    }

    public void OnCheckboxChange(UIMenu sender, UIMenuCheckboxItem checkbox, Boolean Checked)
    {
    }

    void DisplayHelpTextThisFrame(string text)
    {
        GTA.Native.Function.Call(GTA.Native.Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "STRING");
        GTA.Native.Function.Call(GTA.Native.Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
        GTA.Native.Function.Call(GTA.Native.Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, -1);
    }
    void DisplayHelpTextThisFramestop(string text)
    {
        GTA.Native.Function.Call(GTA.Native.Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "STRING");
        GTA.Native.Function.Call(GTA.Native.Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
        GTA.Native.Function.Call(GTA.Native.Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, -1);
    }

    void OnKeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F6)
        {
            Interaction();
            UI.Notify("~g~Prison Life~w~: Prison menu opened");
        }
    }

    void isArrested(object sender, KeyEventArgs e)
    {
        GTA.Native.Function.Call(GTA.Native.Hash.IS_PED_BEING_ARRESTED, Game.Player.Character, 0);
    }



    void OnTick(object sender, EventArgs e)
    {
        _menuPool.ProcessMenus();
        Vector3 prison = new Vector3(1689.889f, 2558.099f, 45.565f);
        if (Game.Player.Character.Position.DistanceTo(prison) < 100)
        {
            Game.Player.WantedLevel = 0;
            GTA.Native.Function.Call(GTA.Native.Hash.CLEAR_PLAYER_WANTED_LEVEL, Game.Player.Character, true);
            GTA.Native.Function.Call(GTA.Native.Hash.SET_MAX_WANTED_LEVEL, 0, true);
            GTA.Native.Function.Call(GTA.Native.Hash.TERMINATE_ALL_SCRIPTS_WITH_THIS_NAME, "respawn_controller");
            GTA.Native.Function.Call(GTA.Native.Hash.TERMINATE_ALL_SCRIPTS_WITH_THIS_NAME, "re_prison");
            GTA.Native.Function.Call(GTA.Native.Hash.STOP_ALARM, "PRISON_ALARMS", 0);
            GTA.Native.Function.Call(GTA.Native.Hash.CLEAR_AMBIENT_ZONE_STATE, "AZ_COUNTRYSIDE_PRISON_01_ANNOUNCER_GENERAL", 0);
            GTA.Native.Function.Call(GTA.Native.Hash.CLEAR_AMBIENT_ZONE_STATE, "AZ_COUNTRYSIDE_PRISON_01_ANNOUNCER_WARNING", 0);
            GTA.Native.Function.Call(GTA.Native.Hash.SET_DISPATCH_COPS_FOR_PLAYER, Game.Player.Handle, false);
            GTA.Native.Function.Call(GTA.Native.Hash.SET_POLICE_IGNORE_PLAYER, Game.Player.Handle, true);
        }
        if (Game.IsKeyPressed(Keys.J))
        {
            Ped stop = Game.Player.Character;
            stop.Task.ClearAll();
            UI.Notify("~g~Prison Life~w~: Workout ended");
        }
        // If the key JUST been pressed
        if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadLeft))
        {
            Ped stop1 = Game.Player.Character;
            stop1.Task.ClearAll();
            UI.Notify("~g~Prison Life~w~: Workout ended");
        }
        if (money == true)
        {
            Game.Player.Money = 2000;
            money = false;
        }
        if (heli == true)
        {
            World.CreateVehicle(VehicleHash.Cargobob2, new Vector3(1796.408f, 2605.306f, 45.565f));
            World.CreateVehicle(VehicleHash.Cargobob3, new Vector3(1745.146f, 2637.392f, 58.833f));
            heli = false;
        }
        //barricades heli
        Vector3 barricadeshelilocation = new Vector3(1796.408f, 2605.306f, 45.565f);
        if (Game.Player.Character.Position.DistanceTo(barricadeshelilocation) < 6)
        {
            cops = true;
        }

        //ambulance heli
        Vector3 ambulancehelilocation = new Vector3(1745.146f, 2637.392f, 58.833f);
        if (Game.Player.Character.Position.DistanceTo(ambulancehelilocation) < 6)
        {
            cops = true;
        }
        if (cops == true)
        {
            Game.Player.WantedLevel = 4;
            cops = false;
        }

        if (GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_BEING_ARRESTED, Game.Player.Character, true))
        {
            {
                Game.FadeScreenOut(250);
                Script.Wait(120);
                Game.FadeScreenIn(250);
                money = true;
                heli = true;
                if (GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_BEING_ARRESTED, Game.Player.Character, true))
                {
                    Game.Player.Character.Position = prison;
                    Model model = new Model(PedHash.PrisMuscl01SMY);

                    model.Request(500);
                    if (model.IsInCdImage && model.IsValid)
                    {
                        while (!model.IsLoaded) Script.Wait(100);

                        GTA.Native.Function.Call(GTA.Native.Hash.SET_PLAYER_MODEL, Game.Player, model.Hash);
                        GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
                    }

                    model.MarkAsNoLongerNeeded();

                    UI.Notify("~g~Prison Life~w~: Enabled.");
                    UI.Notify("~g~Prison Life~w~: Press ~r~F6~w~ for the prisons interaction menu");
                    
                    //gunshop marker
                    GTA.Ped gunshopped = World.CreatePed(PedHash.Prisoner01, new Vector3(1757.631f, 2504.488f, 45.565f));
                    GTA.Blip gunshopblip = World.CreateBlip(new Vector3(1757.631f, 2504.488f, 45.565f));
                    gunshopblip.Sprite = BlipSprite.AmmuNation;
                    gunshopblip.Scale = 0.8f;
                    gunshopblip.ShowNumber(0);
                    GTA.Native.Function.Call(Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME, "STRING");
                    GTA.Native.Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "Gun shop");
                    GTA.Native.Function.Call(Hash.END_TEXT_COMMAND_SET_BLIP_NAME, gunshopblip);

                    //job marker
                    GTA.Ped jobmasterped = World.CreatePed(PedHash.Prisoner01, new Vector3(1716.819f, 2567.907f, 45.565f));
                    GTA.Blip jobmasterblip = World.CreateBlip(new Vector3(1715.432f, 2569.181f, 45.565f));
                    jobmasterblip.Sprite = (BlipSprite)374;
                    jobmasterblip.Scale = 0.8f;
                    jobmasterblip.ShowNumber(0);
                    GTA.Native.Function.Call(Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME, "STRING");
                    GTA.Native.Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "Job Master");
                    GTA.Native.Function.Call(Hash.END_TEXT_COMMAND_SET_BLIP_NAME, jobmasterblip);
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, jobmasterped, "WORLD_HUMAN_LEANING", 0, false);

                    //join ballas marker
                    GTA.Blip ballasblip = World.CreateBlip(new Vector3(1663.866f, 2566.62f, 45.565f));
                    ballasblip.Sprite = BlipSprite.Weed;
                    ballasblip.Scale = 0.8f;
                    ballasblip.ShowNumber(0);
                    GTA.Native.Function.Call(Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME, "STRING");
                    GTA.Native.Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "Join Ballas");
                    GTA.Native.Function.Call(Hash.END_TEXT_COMMAND_SET_BLIP_NAME, ballasblip);

                    //join families marker
                    GTA.Blip familyblip = World.CreateBlip(new Vector3(1618.666f, 2525.033f, 45.565f));
                    familyblip.Sprite = BlipSprite.Weed;
                    familyblip.Scale = 0.8f;
                    familyblip.ShowNumber(0);
                    GTA.Native.Function.Call(Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME, "STRING");
                    GTA.Native.Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "Join Families");
                    GTA.Native.Function.Call(Hash.END_TEXT_COMMAND_SET_BLIP_NAME, familyblip);

                    //join lostmc marker
                    GTA.Blip lostblip = World.CreateBlip(new Vector3(1664.431f, 2489.374f, 45.565f));
                    lostblip.Sprite = BlipSprite.Weed;
                    lostblip.Scale = 0.8f;
                    lostblip.ShowNumber(0);
                    GTA.Native.Function.Call(Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME, "STRING");
                    GTA.Native.Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "Join LostMCs");
                    GTA.Native.Function.Call(Hash.END_TEXT_COMMAND_SET_BLIP_NAME, lostblip);

                    //gang creator marker
                    GTA.Blip gangblip = World.CreateBlip(new Vector3(1723.348f, 2495.702f, 45.565f));
                    gangblip.Sprite = BlipSprite.Weed;
                    gangblip.Scale = 0.8f;
                    gangblip.ShowNumber(0);
                    GTA.Native.Function.Call(Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME, "STRING");
                    GTA.Native.Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "Create your own gang");
                    GTA.Native.Function.Call(Hash.END_TEXT_COMMAND_SET_BLIP_NAME, gangblip);

                    Game.Player.WantedLevel = 0;
                    GTA.Native.Function.Call(Hash.CLEAR_PLAYER_WANTED_LEVEL, Game.Player.Character, true);
                    GTA.Native.Function.Call(Hash.SET_MAX_WANTED_LEVEL, 0, true);
                    GTA.Native.Function.Call(Hash.TERMINATE_ALL_SCRIPTS_WITH_THIS_NAME, "respawn_controller");
                    GTA.Native.Function.Call(Hash.TERMINATE_ALL_SCRIPTS_WITH_THIS_NAME, "re_prison");
                    GTA.Native.Function.Call(Hash.STOP_ALARM, "PRISON_ALARMS", 0);
                    GTA.Native.Function.Call(Hash.CLEAR_AMBIENT_ZONE_STATE, "AZ_COUNTRYSIDE_PRISON_01_ANNOUNCER_GENERAL", 0);
                    GTA.Native.Function.Call(Hash.CLEAR_AMBIENT_ZONE_STATE, "AZ_COUNTRYSIDE_PRISON_01_ANNOUNCER_WARNING", 0);
                    GTA.Native.Function.Call(Hash.SET_DISPATCH_COPS_FOR_PLAYER, Game.Player.Handle, false);
                    GTA.Native.Function.Call(Hash.SET_POLICE_IGNORE_PLAYER, Game.Player.Handle, true);
                }
            }



        }

       //weight markers
        //chinup marker
        Vector3 chinuplocation = new Vector3(1642.898f, 2528.32f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, chinuplocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.DarkSlateGray);
        if (Game.Player.Character.Position.DistanceTo(chinuplocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to start chin ups");
            if (Game.IsKeyPressed(Keys.E))
            {
                GTA.Ped playerped = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped, "PROP_HUMAN_MUSCLE_CHIN_UPS_PRISON", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop chin ups");
            }
            if (Game.IsKeyPressed(Keys.J))
            {
                Ped stop2 = Game.Player.Character;
                stop2.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
            // If the key JUST been pressed
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                GTA.Ped playerped1 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped1, "PROP_HUMAN_MUSCLE_CHIN_UPS_PRISON", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop chin ups");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadLeft))
            {
                Ped stop3 = Game.Player.Character;
                stop3.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
        }
        //bench marker
        Vector3 benchlocation = new Vector3(1639.29f, 2523.401f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, benchlocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.DarkSlateGray);
        if (Game.Player.Character.Position.DistanceTo(benchlocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to start bench press");
            if (Game.IsKeyPressed(Keys.E))
            {
                Ped playerped2 = Game.Player.Character;
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped2, "PROP_HUMAN_SEAT_MUSCLE_BENCH_PRESS_PRISON", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop bench press");
                UI.Notify("~g~Prison Life~w~: Workout started");
            }
            if (Game.IsKeyPressed(Keys.J))
            {
                Ped stop4 = Game.Player.Character;
                stop4.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                GTA.Ped playerped3 = Game.Player.Character;
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped3, "PROP_HUMAN_SEAT_MUSCLE_BENCH_PRESS_PRISON", 0, false);
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop bench press");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadLeft))
            {
                Ped stop5 = Game.Player.Character;
                stop5.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
        }
        //pushups marker
        Vector3 pushuplocation = new Vector3(1647.25f, 2532.329f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, pushuplocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.DarkSlateGray);
        if (Game.Player.Character.Position.DistanceTo(pushuplocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to start push ups");
            if (Game.IsKeyPressed(Keys.E))
            {
                Ped playerped4 = Game.Player.Character;
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped4, "WORLD_HUMAN_PUSH_UPS", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop push ups");
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
            }
            if (Game.IsKeyPressed(Keys.J))
            {
                Ped stop6 = Game.Player.Character;
                stop6.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                GTA.Ped playerped5 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped5, "WORLD_HUMAN_PUSH_UPS", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop push ups");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadLeft))
            {
                Ped stop7 = Game.Player.Character;
                stop7.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
        }
        //weights marker
        Vector3 weightslocation = new Vector3(1644.501f, 2522.497f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, weightslocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.DarkSlateGray);
        if (Game.Player.Character.Position.DistanceTo(weightslocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to start using weights");
            if (Game.IsKeyPressed(Keys.E))
            {
                Ped playerped6 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped6, "WORLD_HUMAN_MUSCLE_FREE_WEIGHTS", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop using weights");
            }
            if (Game.IsKeyPressed(Keys.J))
            {
                Ped stop8 = Game.Player.Character;
                stop8.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                GTA.Ped playerped7 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped7, "WORLD_HUMAN_MUSCLE_FREE_WEIGHTS", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop using weights");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadLeft))
            {
                Ped stop9 = Game.Player.Character;
                stop9.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
        }
        //jogging on the spot
        Vector3 joggingspotlocation = new Vector3(1646.761f, 2525.791f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, joggingspotlocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.DarkSlateGray);
        if (Game.Player.Character.Position.DistanceTo(joggingspotlocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to start jogging on the spot");
            if (Game.IsKeyPressed(Keys.E))
            {
                Ped playerped8 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped8, "WORLD_HUMAN_JOG_STANDING", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop jogging");
            }
            if (Game.IsKeyPressed(Keys.J))
            {
                Ped stop10 = Game.Player.Character;
                stop10.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                GTA.Ped playerped9 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped9, "WORLD_HUMAN_JOG_STANDING", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop jogging");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadLeft))
            {
                Ped stop11 = Game.Player.Character;
                stop11.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
        }
        //situps
        Vector3 situplocation = new Vector3(1636.234f, 2523.553f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, situplocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.DarkSlateGray);
        if (Game.Player.Character.Position.DistanceTo(situplocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to start sit ups");
            if (Game.IsKeyPressed(Keys.E))
            {
                Ped playerped10 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped10, "WORLD_HUMAN_SIT_UPS", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop doing sit ups");
            }
            if (Game.IsKeyPressed(Keys.J))
            {
                Ped stop12 = Game.Player.Character;
                stop12.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                GTA.Ped playerped11 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped11, "WORLD_HUMAN_SIT_UPS", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop doing sit ups");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadLeft))
            {
                Ped stop13 = Game.Player.Character;
                stop13.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
        }
        //muscle flex
        Vector3 muscleflexlocation = new Vector3(1642.54f, 2542.491f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, muscleflexlocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.DarkSlateGray);
        if (Game.Player.Character.Position.DistanceTo(muscleflexlocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to flex muscles");
            if (Game.IsKeyPressed(Keys.E))
            {
                Ped playerped12 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped12, "WORLD_HUMAN_MUSCLE_FLEX", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop flexing");
            }
            if (Game.IsKeyPressed(Keys.J))
            {
                Ped stop14 = Game.Player.Character;
                stop14.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                GTA.Ped playerped13 = Game.Player.Character;
                UI.Notify("~g~Prison Life~w~: Workout started - ~r~Press J/LeftDPad~w~ to end.");
                GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped13, "WORLD_HUMAN_MUSCLE_FLEX", 0, false);
                DisplayHelpTextThisFramestop("Press ~INPUT_CONTEXT~ to stop flexing");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadLeft))
            {
                Ped stop15 = Game.Player.Character;
                stop15.Task.ClearAll();
                UI.Notify("~g~Prison Life~w~: Workout ended");
            }
        }
        //Job marker
        Vector3 jobslocation = new Vector3(1716.819f, 2567.907f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, jobslocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.Gold);
        if (Game.Player.Character.Position.DistanceTo(jobslocation) < 2)
        {
            DisplayHelpTextThisFrame("~g~Prison Life~w~: Press ~r~F6~w~ to look at the job list");
        }
        //Join ballas marker
        Vector3 ballaslocation = new Vector3(1663.866f, 2566.62f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, ballaslocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.Purple);
        if (Game.Player.Character.Position.DistanceTo(ballaslocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to join the Ballas");
            if (Game.IsKeyPressed(Keys.E))
            {
                Game.FadeScreenOut(500);
                Game.Player.Money = Game.Player.Money + 1500;
                Script.Wait(500);
                Game.FadeScreenIn(250);
                Game.Player.Character.Weapons.Give(WeaponHash.SNSPistol, 99999999, true, true);
                UI.Notify("~g~Prison Life~w~: You're now in the Ballas");
                Ped p = Game.Player.Character;
                Ped csc1 = World.CreatePed(PedHash.Prisoner01, p.Position);
                int groupHandle = GTA.Native.Function.Call<int>(Hash.GET_PED_GROUP_INDEX, p.Handle);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc1.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc1.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc1, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc1, true);

                GTA.Ped csc2 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc2.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc2.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc2, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc2, true);

                GTA.Ped csc3 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc3.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc3.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc3, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc3, true);

                GTA.Ped csc4 = World.CreatePed(PedHash.Prisoner01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc4.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc4.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc4, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc4, true);

                GTA.Ped csc5 = World.CreatePed(PedHash.Prisoner01, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc5.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc5.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc5, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc5, true);
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                Game.FadeScreenOut(500);
                Game.Player.Money = Game.Player.Money + 1500;
                Script.Wait(500);
                Game.FadeScreenIn(250);
                Game.Player.Character.Weapons.Give(WeaponHash.SNSPistol, 99999999, true, true);
                UI.Notify("~g~Prison Life~w~: You're now in the Ballas");
                Ped p = Game.Player.Character;
                Ped csc1 = World.CreatePed(PedHash.Prisoner01, p.Position);
                int  groupHandle = GTA.Native.Function.Call<int>(Hash.GET_PED_GROUP_INDEX, p.Handle);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc1.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc1.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc1, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc1, true);

                GTA.Ped csc2 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc2.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc2.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc2, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc2, true);

                GTA.Ped csc3 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc3.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc3.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc3, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc3, true);

                GTA.Ped csc4 = World.CreatePed(PedHash.Prisoner01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc4.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc4.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc4, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc4, true);

                GTA.Ped csc5 = World.CreatePed(PedHash.Prisoner01, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc5.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc5.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc5, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc5, true);
            }
        }
        //Join families marker
        Vector3 familieslocation = new Vector3(1618.666f, 2525.033f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, familieslocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.Green);
        if (Game.Player.Character.Position.DistanceTo(familieslocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to join the Families");
            if (Game.IsKeyPressed(Keys.E))
            {
                Game.FadeScreenOut(500);
                Game.Player.Money = Game.Player.Money + 2500;
                Script.Wait(500);
                Game.FadeScreenIn(250);
                Ped p = Game.Player.Character;
                Ped csc1 = World.CreatePed(PedHash.Prisoner01, p.Position);
                int groupHandle = GTA.Native.Function.Call<int>(Hash.GET_PED_GROUP_INDEX, p.Handle);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc1.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc1.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc1, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc1, true);

                GTA.Ped csc2 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc2.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc2.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc2, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc2, true);

                GTA.Ped csc3 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc3.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc3.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc3, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc3, true);

                GTA.Ped csc4 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc4.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc4.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc4, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc4, true);

                GTA.Ped csc5 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc5.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc5.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc5, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc5, true);

                GTA.Ped csc6 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc6.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc6.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc6, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc6, true);

                Game.FadeScreenIn(250);
                Game.Player.Character.Weapons.Give(WeaponHash.Knife, 9, true, true);
                UI.Notify("~g~Prison Life~w~: You're now in the Families");
            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                Game.FadeScreenOut(500);
                Game.Player.Money = Game.Player.Money + 2500;
                Script.Wait(500);
                Game.FadeScreenIn(250);
                Ped p = Game.Player.Character;
                Ped csc1 = World.CreatePed(PedHash.Prisoner01, p.Position);
                int groupHandle = GTA.Native.Function.Call<int>(Hash.GET_PED_GROUP_INDEX, p.Handle);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc1.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc1.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc1, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc1, true);

                GTA.Ped csc2 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc2.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc2.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc2, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc2, true);

                GTA.Ped csc3 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc3.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc3.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc3, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc3, true);

                GTA.Ped csc4 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc4.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc4.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc4, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc4, true);

                GTA.Ped csc5 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc5.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc5.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc5, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc5, true);

                GTA.Ped csc6 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc6.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc6.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc6, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc6, true);

                Game.FadeScreenIn(250);
                Game.Player.Character.Weapons.Give(WeaponHash.Knife, 9, true, true);
                UI.Notify("~g~Prison Life~w~: You're now in the Families");
            }
        }
        //Join lostmc marker
        Vector3 lostlocation = new Vector3(1664.431f, 2489.374f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, lostlocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.Yellow);
        if (Game.Player.Character.Position.DistanceTo(lostlocation) < 2)
        {
            DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to join the LostMCs");
            if (Game.IsKeyPressed(Keys.E))
            {
                Game.FadeScreenOut(500);
                Game.Player.Money = Game.Player.Money + 900;
                Script.Wait(500);
                Game.FadeScreenIn(250);
                Game.Player.Character.Weapons.Give(WeaponHash.MicroSMG, 99999999, true, true);
                UI.Notify("~g~Prison Life~w~: You're now in the LostMCs");
                Ped p = Game.Player.Character;
                Ped csc1 = World.CreatePed(PedHash.Prisoner01, p.Position);
                int groupHandle = GTA.Native.Function.Call<int>( Hash.GET_PED_GROUP_INDEX, p.Handle);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc1.Handle, groupHandle);
                GTA.Native.Function.Call( Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc1.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc1, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc1, true);

                GTA.Ped csc2 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc2.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc2.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc2, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc2, true);

                GTA.Ped csc3 = World.CreatePed(PedHash.Prisoner01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc3.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc3.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc3, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc3, true);

            }
            if (Game.IsControlJustPressed(2, GTA.Control.ScriptPadRight))
            {
                Game.FadeScreenOut(500);
                Game.Player.Money = Game.Player.Money + 900;
                Script.Wait(500);
                Game.FadeScreenIn(250);
                Game.Player.Character.Weapons.Give(WeaponHash.MicroSMG, 99999999, true, true);
                UI.Notify("~g~Prison Life~w~: You're now in the LostMCs");
                Ped p = Game.Player.Character;
                Ped csc1 = World.CreatePed(PedHash.Prisoner01, p.Position);
                int groupHandle = GTA.Native.Function.Call<int>(Hash.GET_PED_GROUP_INDEX, p.Handle);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc1.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc1.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc1, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc1, true);

                GTA.Ped csc2 = World.CreatePed(PedHash.PrisMuscl01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc2.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc2.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc2, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc2, true);

                GTA.Ped csc3 = World.CreatePed(PedHash.Prisoner01SMY, p.Position);

                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, csc3.Handle, groupHandle);
                GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, p.Handle, groupHandle);

                csc3.Task.ClearAllImmediately();
                GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, csc3, 50000, true);
                GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, csc3, true);
            }
        }
        //create own gang
        Vector3 ownlocation = new Vector3(1723.348f, 2495.702f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, ownlocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.DarkRed);
        if (Game.Player.Character.Position.DistanceTo(ownlocation) < 2)
        {
            DisplayHelpTextThisFrame("~g~Prison Life~w~: Press ~r~F6 ~w~to create your gang");
        }
        //sell gun marker
        Vector3 gunshoplocation = new Vector3(1755.627f, 2505.691f, 45.565f);
        World.DrawMarker(MarkerType.UpsideDownCone, gunshoplocation, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.Turquoise);
        if (Game.Player.Character.Position.DistanceTo(gunshoplocation) < 2)
        {
            DisplayHelpTextThisFrame("~g~Prison Life~w~: Press ~r~F6 ~w~to buy guns");
        }

    }

    void OnItemSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
       

        //Gun shop
        if (sender == gunMenu)
        {
            switch (index)
            {
                case 0:
                    if (Game.Player.Money > 10000)
                    {
                        Game.Player.Money = Game.Player.Money - 10000;
                        Game.Player.Character.Weapons.Give(WeaponHash.SNSPistol, 10, true, true);
                    }
                    break;
                case 1:
                    if (Game.Player.Money > 60000)
                    {
                        Game.Player.Money = Game.Player.Money - 60000;
                        Game.Player.Character.Weapons.Give(WeaponHash.AssaultRifle, 40, true, true);
                    }
                    break;

            }
        }
        //Gang creator
        if (sender == gangMenu)
        {
            switch (index)
            {
                case 0:
                    if (Game.Player.Money > 15000)
                    {
                        UI.Notify("~g~Prison Life~w~: Member added!");
                        Game.Player.Money = Game.Player.Money - 15000;
                        Ped playerPed = Game.Player.Character;
                        Ped member = World.CreatePed(PedHash.Prisoner01, Game.Player.Character.Position);
                        int groupHandle = GTA.Native.Function.Call<int>(Hash.GET_PED_GROUP_INDEX, playerPed.Handle);

                        GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, member.Handle, groupHandle);
                        GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, playerPed.Handle, groupHandle);

                        member.Task.ClearAllImmediately();
                        GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, member, 50000, true);
                        GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, member, true);
                    }
                    break;
                case 1:
                    if (Game.Player.Money > 20000)
                    {
                        UI.Notify("~g~Prison Life~w~: Member added!");
                        Game.Player.Money = Game.Player.Money - 20000;
                        Ped playerPed = Game.Player.Character;
                        Ped member = World.CreatePed(PedHash.PrisMuscl01SMY, Game.Player.Character.Position);
                        int groupHandle = GTA.Native.Function.Call<int>(Hash.GET_PED_GROUP_INDEX, playerPed.Handle);

                        GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, member.Handle, groupHandle);
                        GTA.Native.Function.Call(Hash.SET_PED_AS_GROUP_LEADER, playerPed.Handle, groupHandle);

                        member.Task.ClearAllImmediately();
                        GTA.Native.Function.Call((Hash)0x4CF5F55DAC3280A0, member, 50000, true);
                        GTA.Native.Function.Call(Hash.SET_PED_KEEP_TASK, member, true);
                    }
                    break;
            }
        }
        //jobs menu
        if (sender == jobsMenu)
        {
            switch (index)
            {
                case 1:
                    UI.Notify("~g~Prison Life~w~: Job accepted, go to the red blip and ~r~kill~w~ John.");
                    john = World.CreatePed(PedHash.Prisoner01SMY, new Vector3(1601.343f, 2581.481f, 45.565f));
                    Game.Player.Money = Game.Player.Money + 20000;
                    john.AddBlip();
                    john.CurrentBlip.Color = BlipColor.Red;
                    john.CurrentBlip.Scale = 0.8f;
                    john.CurrentBlip.ShowNumber(0);
                    GTA.Native.Function.Call(Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME, "STRING");
                    GTA.Native.Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "John");
                    GTA.Native.Function.Call(Hash.END_TEXT_COMMAND_SET_BLIP_NAME, john.CurrentBlip);
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, john, "WORLD_HUMAN_LEANING", 0, false);
                    UI.ShowSubtitle("~r~Job master~w~: Here's the money, better get it done.", 10000);
                    break;
                case 2:
                    UI.Notify("~g~Prison Life~w~: Job accepted, go to the red blip and ~r~kill~w~ Joey and gang.");
                    joey = World.CreatePed(PedHash.Prisoner01SMY, new Vector3(1756.896f, 2569.34f, 45.565f));
                    GTA.Ped btm1 = World.CreatePed(PedHash.PrisMuscl01SMY, new Vector3(1758.786f, 2568.293f, 45.565f));
                    GTA.Ped btm2 = World.CreatePed(PedHash.PrisMuscl01SMY, new Vector3(1757.881f, 2567.416f, 45.565f));
                    GTA.Ped btm3 = World.CreatePed(PedHash.Prisoner01SMY, new Vector3(1756.501f, 2568.735f, 45.565f));
                    Game.Player.Money = Game.Player.Money + 40000;
                    joey.AddBlip();
                    joey.CurrentBlip.Color = BlipColor.Red;
                    joey.CurrentBlip.Scale = 0.8f;
                    joey.CurrentBlip.ShowNumber(0);
                    GTA.Native.Function.Call(Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME, "STRING");
                    GTA.Native.Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "Joey");
                    GTA.Native.Function.Call(Hash.END_TEXT_COMMAND_SET_BLIP_NAME, joey.CurrentBlip);
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, btm1, "WORLD_HUMAN_GUARD_STAND", 0, false);
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, btm2, "WORLD_HUMAN_GUARD_STAND", 0, false);
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, btm3, "WORLD_HUMAN_STAND_IMPATIENT", 0, false);
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, joey, "WORLD_HUMAN_LEANING", 0, false);
                    UI.ShowSubtitle("~r~Job master~w~: Here's the money, better get it done.", 10000);
                    break;
            }
        }
        //Action menu
        if (sender == actionMenu)
        {
            switch (index)
            {
                case 0:
                    GTA.Ped playerped1 = Game.Player.Character;
                    Game.Player.Money -= 100;
                    UI.Notify("~g~Prison Life~w~: Press J to stop smoking");
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped1, "WORLD_HUMAN_AA_SMOKE", 0, false);
                    if (Game.IsKeyPressed(Keys.J))
                    {
                        playerped1.Task.ClearAll();
                        UI.Notify("~g~Prison Life~w~: Smoking ended");
                    }
                    break;
                case 1:
                    GTA.Ped playerped2 = Game.Player.Character;
                    Game.Player.Money -= 200;
                    UI.Notify("~g~Prison Life~w~: Press J to stop smoking");
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped2, "WORLD_HUMAN_SMOKING_POT", 0, false);
                    if (Game.IsKeyPressed(Keys.J))
                    {
                        playerped2.Task.ClearAll();
                        UI.Notify("~g~Prison Life~w~: Smoking ended");
                    }
                    break;
                case 2:
                    GTA.Ped playerped3 = Game.Player.Character;
                    Game.Player.Money -= 200;
                    UI.Notify("~g~Prison Life~w~: Press J to stop drinking");
                    GTA.Native.Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, playerped3, "WORLD_HUMAN_DRINKING", 0, false);
                    if (Game.IsKeyPressed(Keys.J))
                    {
                        playerped3.Task.ClearAll();
                        UI.Notify("~g~Prison Life~w~: Drinking ended");
                    }
                    break;
            }
        }
        //Interaction menu, bundling all menus into 1.
        if (sender == prisMenu)
        {
            switch (index)
            {
                case 0:
                    UI.Notify("~g~Prison Life~w~: Action menu opened"); break;
                case 1:
                    UI.Notify("~g~Prison Life~w~: Gun shop opened"); break;
                case 2:
                    UI.Notify("~g~Prison Life~w~: Job menu opened"); break;
                case 3:
                    UI.Notify("~g~Prison Life~w~: Gang creator opened"); break;
            }
        }
    }



    UIMenu GunShop()
    {
        gunMenu = new UIMenu("Gun shop", "~b~The Prisons gunshop");
        _menuPool.Add(gunMenu);
        UIMenuItem pistolitem = new UIMenuItem("Pistol", "Buy a basic pistol and 10 bullets for $10,000");
        gunMenu.AddItem(pistolitem);
        UIMenuItem rifleitem = new UIMenuItem("Assualt Rifle", "Buy a Assualt Rifle and 40 bullets for $60,000");
        gunMenu.AddItem(rifleitem);
        gunMenu.OnItemSelect += OnItemSelect;
        gunMenu.OnCheckboxChange += OnCheckboxChange;
        gunMenu.OnListChange += OnListChange;
        gunMenu.OnListChange += OnListChange;
        gunMenu.RefreshIndex();
        gunMenu.Visible = false;
        return gunMenu;
    }
    UIMenu Actions()
    {
        actionMenu = new UIMenu("Prison action menu", "~b~The action menu for prison");
        _menuPool.Add(actionMenu);
        UIMenuItem cigaretteitem = new UIMenuItem("Smoke cigarette", "Smoke a cigarette, this costs $100.");
        actionMenu.AddItem(cigaretteitem);
        UIMenuItem jointitem = new UIMenuItem("Smoke joint", "Smoke a joint, this costs $200.");
        actionMenu.AddItem(jointitem);
        UIMenuItem beeritem = new UIMenuItem("Drink beer", "Drink beer");
        actionMenu.AddItem(beeritem);
        actionMenu.OnItemSelect += OnItemSelect;
        actionMenu.OnCheckboxChange += OnCheckboxChange;
        actionMenu.OnListChange += OnListChange;
        actionMenu.OnListChange += OnListChange;
        actionMenu.RefreshIndex();
        actionMenu.Visible = false;
        return actionMenu;
    }
    UIMenu Jobs()
    {
        jobsMenu = new UIMenu("Availible Jobs", "~b~The Prisons jobs");
        _menuPool.Add(jobsMenu);
        UIMenuItem soonitem = new UIMenuItem("MORE JOBS SOON", "MORE JOBS SOON");
        jobsMenu.AddItem(soonitem);
        UIMenuItem johnnyitem = new UIMenuItem("Kill Johnny", "Kill Johnny for $20,000");
        jobsMenu.AddItem(johnnyitem);
        UIMenuItem joeyitem = new UIMenuItem("Kill Joey and gang", "Kill Joey and his new gang for $40,000");
        jobsMenu.AddItem(joeyitem);
        jobsMenu.OnItemSelect += OnItemSelect;
        jobsMenu.OnCheckboxChange += OnCheckboxChange;
        jobsMenu.OnListChange += OnListChange;
        jobsMenu.OnListChange += OnListChange;
        jobsMenu.RefreshIndex();
        jobsMenu.Visible = false;
        return jobsMenu;
    }

    UIMenu escape()
    {
        byeMenu = new UIMenu("Escape", "~b~Are you sure you want to enable this?");
        _menuPool.Add(byeMenu);
        UIMenuItem esceitem = new UIMenuItem("ESCAPE", "There's no going back...");
        byeMenu.AddItem(esceitem);
        UIMenuItem esce2item = new UIMenuItem("BACK OUT", "It's understandible if you don't want to risk this.");
        byeMenu.AddItem(esce2item);
        byeMenu.OnItemSelect += OnItemSelect;
        byeMenu.OnCheckboxChange += OnCheckboxChange;
        byeMenu.OnListChange += OnListChange;
        byeMenu.OnListChange += OnListChange;
        byeMenu.RefreshIndex();
        byeMenu.Visible = !byeMenu.Visible;
        return byeMenu;
    }
    //Bundle all menu trees here.
    UIMenu Interaction()
    {
        prisMenu = new UIMenu("Prison Life", "~b~Prison Lifes menu");
        
        _menuPool.Add(prisMenu);
        UIMenuItem actionsitem = new UIMenuItem("Actions menu", "Do actions of things like smoking, and drinking beer");
        prisMenu.AddItem(actionsitem);
        UIMenuItem gunshopitem = new UIMenuItem("Gun shop", "Open up a gun shop on the go");
        prisMenu.AddItem(gunshopitem);
        UIMenuItem jobsitem = new UIMenuItem("Job menu", "Open up a job menu to see all sorts of jobs");
        prisMenu.AddItem(jobsitem);
        UIMenuItem gangitem = new UIMenuItem("Gang creator", "Create your own gang, this is pricey so you should save up for this");
        prisMenu.AddItem(gangitem);
        prisMenu.OnItemSelect += OnItemSelect;
        prisMenu.OnCheckboxChange += OnCheckboxChange;
        prisMenu.OnListChange += OnListChange;
        prisMenu.OnListChange += OnListChange;
        prisMenu.RefreshIndex();
        prisMenu.BindMenuToItem(Actions(), actionsitem);
        prisMenu.BindMenuToItem(GunShop(), gunshopitem);
        prisMenu.BindMenuToItem(Jobs(), jobsitem);
        prisMenu.BindMenuToItem(CreateGang(), gangitem);
        prisMenu.Visible = !prisMenu.Visible;
        return prisMenu;
    }
    UIMenu CreateGang()
    {
        gangMenu = new UIMenu("Gang creator", "~b~Create your very own gang");
        _menuPool.Add(gangMenu);
        UIMenuItem normalitem = new UIMenuItem("+Normal member", "Adds a normal prisoner to your gang $15,000");
        gangMenu.AddItem(normalitem);
        UIMenuItem muscleitem = new UIMenuItem("+Muscle member", "Adds a muscle prisoner to your gang $20,000");
        gangMenu.AddItem(muscleitem);
        gangMenu.OnItemSelect += OnItemSelect;
        gangMenu.OnCheckboxChange += OnCheckboxChange;
        gangMenu.OnListChange += OnListChange;
        gangMenu.OnListChange += OnListChange;
        gangMenu.RefreshIndex();
        gangMenu.Visible = false;
        return gangMenu;
    }
    UIMenu Drugs()
    {
        drugMenu = new UIMenu("Weed shop", "~b~The Prisons weed shop");
        _menuPool.Add(drugMenu);
        UIMenuItem buyitem = new UIMenuItem("Buy Weed", "Buy weed, then sell it on.");
        drugMenu.AddItem(buyitem);
        drugMenu.OnItemSelect += OnItemSelect;
        drugMenu.OnCheckboxChange += OnCheckboxChange;
        drugMenu.OnListChange += OnListChange;
        drugMenu.OnListChange += OnListChange;
        drugMenu.RefreshIndex();
        drugMenu.Visible = !drugMenu.Visible;
        return drugMenu;
    }
    UIMenu sell()
    {
        sellMenu = new UIMenu("Weed selling", "~b~The Prisons weed market");
        _menuPool.Add(sellMenu);
        UIMenuItem sellitem = new UIMenuItem("Sell weed instantly", "Sell the weed on instantly, for minimal payment.");
        sellMenu.AddItem(sellitem);
        UIMenuItem sellitem2 = new UIMenuItem("Sell weed quick", "Sell the weed on in a short time, for a smaller payment then longer.");
        sellMenu.AddItem(sellitem2);
        UIMenuItem sellitem3 = new UIMenuItem("Sell weed normally", "Sell it on avage time, find a good payer");
        sellMenu.AddItem(sellitem3);
        UIMenuItem sellitem4 = new UIMenuItem("Sell weed in good time", "Sell it on slowly, to find the perfect seller.");
        sellMenu.AddItem(sellitem4);
        sellMenu.OnItemSelect += OnItemSelect;
        sellMenu.OnCheckboxChange += OnCheckboxChange;
        sellMenu.OnListChange += OnListChange;
        sellMenu.OnListChange += OnListChange;
        sellMenu.RefreshIndex();
        sellMenu.Visible = !sellMenu.Visible;
        return sellMenu;
    }
}

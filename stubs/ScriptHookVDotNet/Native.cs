// Stand-in for the host, GTA V with ScriptHookVDotNet 2 (namespace GTA.Native): the natives the script calls.
// Those that read or change the stand-in's world are carried out; those with nothing to show here (alarms,
// ambient zones, ending the game's own scripts, dispatch, keep-task and combat tasks) are taken and change nothing.
namespace GTA.Native
{
    public enum Hash : ulong
    {
        ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, BEGIN_TEXT_COMMAND_DISPLAY_HELP, BEGIN_TEXT_COMMAND_SET_BLIP_NAME,
        CLEAR_AMBIENT_ZONE_STATE, CLEAR_PLAYER_WANTED_LEVEL, END_TEXT_COMMAND_DISPLAY_HELP, END_TEXT_COMMAND_SET_BLIP_NAME,
        GET_PED_GROUP_INDEX, IS_PED_BEING_ARRESTED, SET_DISPATCH_COPS_FOR_PLAYER, SET_MAX_WANTED_LEVEL,
        SET_PED_AS_GROUP_LEADER, SET_PED_AS_GROUP_MEMBER, SET_PED_DEFAULT_COMPONENT_VARIATION, SET_PED_KEEP_TASK,
        SET_PLAYER_MODEL, SET_POLICE_IGNORE_PLAYER, STOP_ALARM, TASK_START_SCENARIO_IN_PLACE,
        TERMINATE_ALL_SCRIPTS_WITH_THIS_NAME
    }

    // A native's argument: a number, a flag, a text, or the handle of the entity, player or blip given.
    public sealed class InputArgument
    {
        internal readonly object Value;

        InputArgument(object value)
        {
            Value = value;
        }

        public static implicit operator InputArgument(int value) => new InputArgument(value);
        public static implicit operator InputArgument(bool value) => new InputArgument(value);
        public static implicit operator InputArgument(string value) => new InputArgument(value);
        public static implicit operator InputArgument(Entity value) => new InputArgument(value.Handle);
        public static implicit operator InputArgument(Player value) => new InputArgument(value.Handle);
        public static implicit operator InputArgument(Blip value) => new InputArgument(value.Handle);
    }

    public static class Function
    {
        // The text command being built (help text or a blip's name).
        static string text;

        public static void Call(Hash hash, params InputArgument[] arguments) => Run(hash, arguments);

        public static T Call<T>(Hash hash, params InputArgument[] arguments) => (T)Run(hash, arguments);

        static object Run(Hash hash, InputArgument[] a)
        {
            switch (hash)
            {
                case Hash.IS_PED_BEING_ARRESTED:
                    return Host.Arrested && a[0].Value.Equals(Host.Player.Character.Handle);
                case Hash.SET_PLAYER_MODEL:
                    if (a[0].Value.Equals(Host.Player.Handle)) Host.Player.Character.ModelName = ((PedHash)(int)a[1].Value).ToString();
                    break;
                case Hash.CLEAR_PLAYER_WANTED_LEVEL:
                    if (a[0].Value.Equals(Host.Player.Handle)) Host.Player.WantedLevel = 0;
                    break;
                case Hash.GET_PED_GROUP_INDEX:
                    return Host.PedAt(a[0].Value).Group;
                case Hash.SET_PED_AS_GROUP_MEMBER:
                    Host.PedAt(a[0].Value).Group = (int)a[1].Value;
                    break;
                case Hash.SET_PED_AS_GROUP_LEADER:
                    Host.PedAt(a[0].Value).Leads = (int)a[1].Value;
                    break;
                case Hash.TASK_START_SCENARIO_IN_PLACE:
                    Host.PedAt(a[0].Value).Scenario = (string)a[1].Value;
                    break;
                case Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP:
                case Hash.BEGIN_TEXT_COMMAND_SET_BLIP_NAME:
                    text = "";
                    break;
                case Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME:
                    text += (string)a[0].Value;
                    break;
                case Hash.END_TEXT_COMMAND_DISPLAY_HELP:
                    Host.ShowHelp(text);
                    break;
                case Hash.END_TEXT_COMMAND_SET_BLIP_NAME:
                    Host.Blips.Find(blip => a[0].Value.Equals(blip.Handle)).Name = text;
                    break;
            }
            return null;
        }
    }
}

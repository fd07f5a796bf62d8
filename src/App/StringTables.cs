/*
 * Builds a set of static string tables once, before any of its static members is first used. Table
 * sizes and slot indexes are ints read through ResourceLoader, and the texts are read through
 * ResourceStore. The static constructor walks one contiguous run of ints from offset 3172 to 3988
 * in 4-byte steps, so each table's length sits right after the previous table's last index. It
 * also creates the Config holder and, last of all, takes the single-instance Mutex. Any exception
 * while a table is being built therefore ends initialization before the Mutex is reached.
 */
namespace App
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using WebInfo;

    internal static class StringTables
    {
        /// <summary>
        /// Public and not readonly, so any code can overwrite the text the static constructor loads
        /// into it.
        /// </summary>
        public static string AppTitle;

        public static string AppSubtitle;

        /// <summary>
        /// True when the int at offset 3172 of the ResourceLoader buffer is non-zero. That int is
        /// the first of the run the constructor reads.
        /// </summary>
        public static bool IsDebugBuild;
        
        /// <summary>
        /// Readonly guards only the array reference. The elements stay writable, so a change made
        /// through this field is seen by every reader of the table.
        /// </summary>
        public static readonly string[] ErrorMessages;
        
        public static readonly string[] WarningMessages;
        
        public static readonly string[] InfoMessages;
        
        /// <summary>
        /// Unlike the other tables, this field is not readonly, so the whole array can be swapped
        /// after the constructor has filled it.
        /// </summary>
        public static string[] ButtonLabels;
        
        /// <summary>
        /// Created in the static constructor between the button and dialog tables. Its fields keep
        /// their default values there.
        /// </summary>
        public static ConfigHolder Config;
        
        public static readonly string[] DialogTexts;
        
        public static readonly string[] StatusTexts;
        
        public static readonly string[] LogTexts;
        
        public static readonly string[] HelpTexts;

        public static readonly string[] TooltipTexts;

        public static readonly string[] MenuLabels;
        
        /// <summary>
        /// Set to an empty string near the end of the static constructor, so it is not null once
        /// the class has been initialized.
        /// </summary>
        private static string lastMessage;
        
        private static Mutex instanceMutex;
        
        private static EventHandler<UnobservedTaskExceptionEventArgs> unobservedTaskHandler;

        /// <summary>
        /// The runtime runs this once per application domain and blocks other threads that touch
        /// StringTables until it finishes. If any read or assignment throws, every later access to
        /// the class throws a TypeInitializationException instead of running this again.
        /// </summary>
        static StringTables()
        {
            // ResourceStore.GetString reads a byte count at the offset and then the text after it.
            // This first call also triggers ResourceStore's own static constructor, which loads
            // its buffer.
            AppTitle = ResourceStore.GetString(2608);
            AppSubtitle = ResourceStore.GetString(2617);
            // First use of ResourceLoader here runs its static constructor, which loads the int
            // buffer that every table length and index below comes from.
            IsDebugBuild = ResourceLoader.ReadInt(3172) != 0;

            // Each table follows one pattern: its length is the int at one offset, and its slot
            // indexes are the ints at the following offsets in 4-byte steps. Here the length is at
            // 3176 and the eleven indexes run from 3180 to 3220. The length must exceed every
            // index read, otherwise the assignment throws an IndexOutOfRangeException and type
            // initialization fails. Slots that no index points at stay null, and a repeated index
            // lets the later write win.
            string[] errors = new string[ResourceLoader.ReadInt(3176)];
            // In every table the first assignment stores an empty string; here it goes to the
            // index read from 3180.
            errors[ResourceLoader.ReadInt(3180)] = string.Empty;
            // The nine slots indexed from 3184 to 3216 all take the text at 2624, so they hold
            // equal strings.
            errors[ResourceLoader.ReadInt(3184)] = ResourceStore.GetString(2624);
            errors[ResourceLoader.ReadInt(3188)] = ResourceStore.GetString(2624);
            errors[ResourceLoader.ReadInt(3192)] = ResourceStore.GetString(2624);
            errors[ResourceLoader.ReadInt(3196)] = ResourceStore.GetString(2624);
            errors[ResourceLoader.ReadInt(3200)] = ResourceStore.GetString(2624);
            errors[ResourceLoader.ReadInt(3204)] = ResourceStore.GetString(2624);
            errors[ResourceLoader.ReadInt(3208)] = ResourceStore.GetString(2624);
            errors[ResourceLoader.ReadInt(3212)] = ResourceStore.GetString(2624);
            errors[ResourceLoader.ReadInt(3216)] = ResourceStore.GetString(2624);
            // The last slot uses 2631, the same text the warning table puts in its last slot.
            errors[ResourceLoader.ReadInt(3220)] = ResourceStore.GetString(2631);
            // The field is assigned only after all eleven slots are written, so the array it
            // exposes is complete.
            ErrorMessages = errors;

            // The length is at 3224, right after the last error index at 3220, and the indexes
            // from 3228 to 3268 give eleven slots again.
            string[] warnings = new string[ResourceLoader.ReadInt(3224)];
            warnings[ResourceLoader.ReadInt(3228)] = string.Empty;
            // After the empty slot the texts come in groups: one at 2646, four at 2661, four at
            // 2672, then 2631 for the last.
            warnings[ResourceLoader.ReadInt(3232)] = ResourceStore.GetString(2646);
            warnings[ResourceLoader.ReadInt(3236)] = ResourceStore.GetString(2661);
            warnings[ResourceLoader.ReadInt(3240)] = ResourceStore.GetString(2661);
            warnings[ResourceLoader.ReadInt(3244)] = ResourceStore.GetString(2661);
            warnings[ResourceLoader.ReadInt(3248)] = ResourceStore.GetString(2661);
            warnings[ResourceLoader.ReadInt(3252)] = ResourceStore.GetString(2672);
            warnings[ResourceLoader.ReadInt(3256)] = ResourceStore.GetString(2672);
            warnings[ResourceLoader.ReadInt(3260)] = ResourceStore.GetString(2672);
            warnings[ResourceLoader.ReadInt(3264)] = ResourceStore.GetString(2672);
            warnings[ResourceLoader.ReadInt(3268)] = ResourceStore.GetString(2631);
            WarningMessages = warnings;

            // The length is at 3272 and the indexes run from 3276 to 3316. The slots use the same
            // one, four, four, one grouping as the warnings, with texts at 2679, 2696, 2717 and
            // 2734.
            string[] infos = new string[ResourceLoader.ReadInt(3272)];
            infos[ResourceLoader.ReadInt(3276)] = string.Empty;
            infos[ResourceLoader.ReadInt(3280)] = ResourceStore.GetString(2679);
            infos[ResourceLoader.ReadInt(3284)] = ResourceStore.GetString(2696);
            infos[ResourceLoader.ReadInt(3288)] = ResourceStore.GetString(2696);
            infos[ResourceLoader.ReadInt(3292)] = ResourceStore.GetString(2696);
            infos[ResourceLoader.ReadInt(3296)] = ResourceStore.GetString(2696);
            infos[ResourceLoader.ReadInt(3300)] = ResourceStore.GetString(2717);
            infos[ResourceLoader.ReadInt(3304)] = ResourceStore.GetString(2717);
            infos[ResourceLoader.ReadInt(3308)] = ResourceStore.GetString(2717);
            infos[ResourceLoader.ReadInt(3312)] = ResourceStore.GetString(2717);
            infos[ResourceLoader.ReadInt(3316)] = ResourceStore.GetString(2734);
            InfoMessages = infos;

            // The length is at 3320, with eleven indexes from 3324 to 3364. Each non-empty slot
            // uses a different text offset, and some, such as 2193, 2208 and 2229, lie below the
            // 2608 offset used for AppTitle.
            string[] buttons = new string[ResourceLoader.ReadInt(3320)];
            buttons[ResourceLoader.ReadInt(3324)] = string.Empty;
            buttons[ResourceLoader.ReadInt(3328)] = ResourceStore.GetString(2193);
            buttons[ResourceLoader.ReadInt(3332)] = ResourceStore.GetString(2759);
            buttons[ResourceLoader.ReadInt(3336)] = ResourceStore.GetString(2794);
            buttons[ResourceLoader.ReadInt(3340)] = ResourceStore.GetString(2811);
            buttons[ResourceLoader.ReadInt(3344)] = ResourceStore.GetString(2824);
            buttons[ResourceLoader.ReadInt(3348)] = ResourceStore.GetString(2208);
            buttons[ResourceLoader.ReadInt(3352)] = ResourceStore.GetString(2229);
            buttons[ResourceLoader.ReadInt(3356)] = ResourceStore.GetString(2841);
            buttons[ResourceLoader.ReadInt(3360)] = ResourceStore.GetString(2858);
            buttons[ResourceLoader.ReadInt(3364)] = ResourceStore.GetString(2879);
            ButtonLabels = buttons;

            // ConfigHolder has no constructor of its own, so this only allocates it. The ints for
            // ButtonLabels are all read before this point and those for DialogTexts after it.
            Config = new ConfigHolder();

            // The length is at 3368, with twenty-one indexes from 3372 to 3452. From here on the
            // empty slot is written as the literal "" instead of string.Empty, which holds the
            // same value.
            string[] dialogs = new string[ResourceLoader.ReadInt(3368)];
            dialogs[ResourceLoader.ReadInt(3372)] = "";
            dialogs[ResourceLoader.ReadInt(3376)] = ResourceStore.GetString(2894);
            dialogs[ResourceLoader.ReadInt(3380)] = ResourceStore.GetString(2915);
            dialogs[ResourceLoader.ReadInt(3384)] = ResourceStore.GetString(2938);
            dialogs[ResourceLoader.ReadInt(3388)] = ResourceStore.GetString(2959);
            dialogs[ResourceLoader.ReadInt(3392)] = ResourceStore.GetString(2980);
            dialogs[ResourceLoader.ReadInt(3396)] = ResourceStore.GetString(3001);
            dialogs[ResourceLoader.ReadInt(3400)] = ResourceStore.GetString(3024);
            dialogs[ResourceLoader.ReadInt(3404)] = ResourceStore.GetString(3043);
            dialogs[ResourceLoader.ReadInt(3408)] = ResourceStore.GetString(3058);
            dialogs[ResourceLoader.ReadInt(3412)] = ResourceStore.GetString(3073);
            dialogs[ResourceLoader.ReadInt(3416)] = ResourceStore.GetString(3092);
            dialogs[ResourceLoader.ReadInt(3420)] = ResourceStore.GetString(3107);
            dialogs[ResourceLoader.ReadInt(3424)] = ResourceStore.GetString(3122);
            dialogs[ResourceLoader.ReadInt(3428)] = ResourceStore.GetString(3141);
            dialogs[ResourceLoader.ReadInt(3432)] = ResourceStore.GetString(3156);
            dialogs[ResourceLoader.ReadInt(3436)] = ResourceStore.GetString(3171);
            dialogs[ResourceLoader.ReadInt(3440)] = ResourceStore.GetString(3186);
            dialogs[ResourceLoader.ReadInt(3444)] = ResourceStore.GetString(3203);
            dialogs[ResourceLoader.ReadInt(3448)] = ResourceStore.GetString(3220);
            dialogs[ResourceLoader.ReadInt(3452)] = ResourceStore.GetString(3239);
            DialogTexts = dialogs;

            // The length is at 3456, with eighteen indexes from 3460 to 3528.
            string[] statuses = new string[ResourceLoader.ReadInt(3456)];
            statuses[ResourceLoader.ReadInt(3460)] = "";
            statuses[ResourceLoader.ReadInt(3464)] = ResourceStore.GetString(3258);
            statuses[ResourceLoader.ReadInt(3468)] = ResourceStore.GetString(3263);
            statuses[ResourceLoader.ReadInt(3472)] = ResourceStore.GetString(3266);
            statuses[ResourceLoader.ReadInt(3476)] = ResourceStore.GetString(3271);
            statuses[ResourceLoader.ReadInt(3480)] = ResourceStore.GetString(3276);
            statuses[ResourceLoader.ReadInt(3484)] = ResourceStore.GetString(3279);
            statuses[ResourceLoader.ReadInt(3488)] = ResourceStore.GetString(3284);
            statuses[ResourceLoader.ReadInt(3492)] = ResourceStore.GetString(2412);
            statuses[ResourceLoader.ReadInt(3496)] = ResourceStore.GetString(3289);
            statuses[ResourceLoader.ReadInt(3500)] = ResourceStore.GetString(3294);
            statuses[ResourceLoader.ReadInt(3504)] = ResourceStore.GetString(3299);
            statuses[ResourceLoader.ReadInt(3508)] = ResourceStore.GetString(3302);
            statuses[ResourceLoader.ReadInt(3512)] = ResourceStore.GetString(3307);
            statuses[ResourceLoader.ReadInt(3516)] = ResourceStore.GetString(2436);
            statuses[ResourceLoader.ReadInt(3520)] = ResourceStore.GetString(3312);
            statuses[ResourceLoader.ReadInt(3524)] = ResourceStore.GetString(3317);
            // This last status slot uses offset 2468, which LogTexts also uses, so both tables
            // hold equal text there.
            statuses[ResourceLoader.ReadInt(3528)] = ResourceStore.GetString(2468);
            StatusTexts = statuses;

            // The length is at 3532, with thirty-six indexes from 3536 to 3676; together with
            // HelpTexts this is the longest index run.
            string[] logs = new string[ResourceLoader.ReadInt(3532)];
            logs[ResourceLoader.ReadInt(3536)] = "";
            logs[ResourceLoader.ReadInt(3540)] = ResourceStore.GetString(2452);
            // Offset 2468 is shared with the last status slot.
            logs[ResourceLoader.ReadInt(3544)] = ResourceStore.GetString(2468);
            logs[ResourceLoader.ReadInt(3548)] = ResourceStore.GetString(3322);
            logs[ResourceLoader.ReadInt(3552)] = ResourceStore.GetString(3329);
            logs[ResourceLoader.ReadInt(3556)] = ResourceStore.GetString(3336);
            logs[ResourceLoader.ReadInt(3560)] = ResourceStore.GetString(3343);
            logs[ResourceLoader.ReadInt(3564)] = ResourceStore.GetString(3348);
            logs[ResourceLoader.ReadInt(3568)] = ResourceStore.GetString(3353);
            logs[ResourceLoader.ReadInt(3572)] = ResourceStore.GetString(3358);
            logs[ResourceLoader.ReadInt(3576)] = ResourceStore.GetString(3365);
            logs[ResourceLoader.ReadInt(3580)] = ResourceStore.GetString(3368);
            logs[ResourceLoader.ReadInt(3584)] = ResourceStore.GetString(3373);
            logs[ResourceLoader.ReadInt(3588)] = ResourceStore.GetString(3378);
            logs[ResourceLoader.ReadInt(3592)] = ResourceStore.GetString(3383);
            logs[ResourceLoader.ReadInt(3596)] = ResourceStore.GetString(3390);
            logs[ResourceLoader.ReadInt(3600)] = ResourceStore.GetString(3397);
            logs[ResourceLoader.ReadInt(3604)] = ResourceStore.GetString(3404);
            logs[ResourceLoader.ReadInt(3608)] = ResourceStore.GetString(3409);
            logs[ResourceLoader.ReadInt(3612)] = ResourceStore.GetString(3414);
            logs[ResourceLoader.ReadInt(3616)] = ResourceStore.GetString(3421);
            logs[ResourceLoader.ReadInt(3620)] = ResourceStore.GetString(3428);
            logs[ResourceLoader.ReadInt(3624)] = ResourceStore.GetString(3435);
            logs[ResourceLoader.ReadInt(3628)] = ResourceStore.GetString(3440);
            logs[ResourceLoader.ReadInt(3632)] = ResourceStore.GetString(2496);
            logs[ResourceLoader.ReadInt(3636)] = ResourceStore.GetString(2528);
            logs[ResourceLoader.ReadInt(3640)] = ResourceStore.GetString(3447);
            logs[ResourceLoader.ReadInt(3644)] = ResourceStore.GetString(3454);
            logs[ResourceLoader.ReadInt(3648)] = ResourceStore.GetString(3461);
            logs[ResourceLoader.ReadInt(3652)] = ResourceStore.GetString(3466);
            logs[ResourceLoader.ReadInt(3656)] = ResourceStore.GetString(3471);
            logs[ResourceLoader.ReadInt(3660)] = ResourceStore.GetString(3476);
            logs[ResourceLoader.ReadInt(3664)] = ResourceStore.GetString(3483);
            logs[ResourceLoader.ReadInt(3668)] = ResourceStore.GetString(3490);
            // Offset 2548 also supplies one of the help texts.
            logs[ResourceLoader.ReadInt(3672)] = ResourceStore.GetString(2548);
            logs[ResourceLoader.ReadInt(3676)] = ResourceStore.GetString(3497);
            LogTexts = logs;

            // The length is at 3680, with thirty-six indexes from 3684 to 3824. Several texts,
            // such as those at 2439, 2455, 2471, 2499 and 2548, lie below the 2608 offset, like
            // some of the button texts.
            string[] helps = new string[ResourceLoader.ReadInt(3680)];
            helps[ResourceLoader.ReadInt(3684)] = "";
            helps[ResourceLoader.ReadInt(3688)] = ResourceStore.GetString(2439);
            helps[ResourceLoader.ReadInt(3692)] = ResourceStore.GetString(2455);
            helps[ResourceLoader.ReadInt(3696)] = ResourceStore.GetString(3502);
            helps[ResourceLoader.ReadInt(3700)] = ResourceStore.GetString(3523);
            helps[ResourceLoader.ReadInt(3704)] = ResourceStore.GetString(3546);
            helps[ResourceLoader.ReadInt(3708)] = ResourceStore.GetString(3561);
            helps[ResourceLoader.ReadInt(3712)] = ResourceStore.GetString(3598);
            helps[ResourceLoader.ReadInt(3716)] = ResourceStore.GetString(3639);
            helps[ResourceLoader.ReadInt(3720)] = ResourceStore.GetString(3678);
            helps[ResourceLoader.ReadInt(3724)] = ResourceStore.GetString(3719);
            helps[ResourceLoader.ReadInt(3728)] = ResourceStore.GetString(3740);
            helps[ResourceLoader.ReadInt(3732)] = ResourceStore.GetString(3757);
            helps[ResourceLoader.ReadInt(3736)] = ResourceStore.GetString(3776);
            helps[ResourceLoader.ReadInt(3740)] = ResourceStore.GetString(3791);
            helps[ResourceLoader.ReadInt(3744)] = ResourceStore.GetString(3818);
            helps[ResourceLoader.ReadInt(3748)] = ResourceStore.GetString(3855);
            helps[ResourceLoader.ReadInt(3752)] = ResourceStore.GetString(3892);
            helps[ResourceLoader.ReadInt(3756)] = ResourceStore.GetString(3919);
            helps[ResourceLoader.ReadInt(3760)] = ResourceStore.GetString(3938);
            helps[ResourceLoader.ReadInt(3764)] = ResourceStore.GetString(3965);
            helps[ResourceLoader.ReadInt(3768)] = ResourceStore.GetString(4000);
            helps[ResourceLoader.ReadInt(3772)] = ResourceStore.GetString(4033);
            helps[ResourceLoader.ReadInt(3776)] = ResourceStore.GetString(4056);
            helps[ResourceLoader.ReadInt(3780)] = ResourceStore.GetString(2471);
            helps[ResourceLoader.ReadInt(3784)] = ResourceStore.GetString(2499);
            helps[ResourceLoader.ReadInt(3788)] = ResourceStore.GetString(4067);
            helps[ResourceLoader.ReadInt(3792)] = ResourceStore.GetString(4086);
            helps[ResourceLoader.ReadInt(3796)] = ResourceStore.GetString(4109);
            helps[ResourceLoader.ReadInt(3800)] = ResourceStore.GetString(4132);
            helps[ResourceLoader.ReadInt(3804)] = ResourceStore.GetString(4141);
            helps[ResourceLoader.ReadInt(3808)] = ResourceStore.GetString(4158);
            helps[ResourceLoader.ReadInt(3812)] = ResourceStore.GetString(4199);
            helps[ResourceLoader.ReadInt(3816)] = ResourceStore.GetString(4218);
            helps[ResourceLoader.ReadInt(3820)] = ResourceStore.GetString(2548);
            helps[ResourceLoader.ReadInt(3824)] = ResourceStore.GetString(4231);
            HelpTexts = helps;

            // The length is at 3828, with sixteen indexes from 3832 to 3892.
            string[] tooltips = new string[ResourceLoader.ReadInt(3828)];
            tooltips[ResourceLoader.ReadInt(3832)] = "";
            tooltips[ResourceLoader.ReadInt(3836)] = ResourceStore.GetString(4246);
            tooltips[ResourceLoader.ReadInt(3840)] = ResourceStore.GetString(4275);
            tooltips[ResourceLoader.ReadInt(3844)] = ResourceStore.GetString(4306);
            tooltips[ResourceLoader.ReadInt(3848)] = ResourceStore.GetString(4319);
            tooltips[ResourceLoader.ReadInt(3852)] = ResourceStore.GetString(4342);
            tooltips[ResourceLoader.ReadInt(3856)] = ResourceStore.GetString(4373);
            tooltips[ResourceLoader.ReadInt(3860)] = ResourceStore.GetString(4406);
            tooltips[ResourceLoader.ReadInt(3864)] = ResourceStore.GetString(4437);
            tooltips[ResourceLoader.ReadInt(3868)] = ResourceStore.GetString(4458);
            tooltips[ResourceLoader.ReadInt(3872)] = ResourceStore.GetString(4481);
            tooltips[ResourceLoader.ReadInt(3876)] = ResourceStore.GetString(4502);
            tooltips[ResourceLoader.ReadInt(3880)] = ResourceStore.GetString(4525);
            tooltips[ResourceLoader.ReadInt(3884)] = ResourceStore.GetString(4542);
            tooltips[ResourceLoader.ReadInt(3888)] = ResourceStore.GetString(4563);
            tooltips[ResourceLoader.ReadInt(3892)] = ResourceStore.GetString(4578);
            TooltipTexts = tooltips;

            // The length is at 3896, with twenty-three indexes from 3900 to 3988. 3988 is the last
            // int this constructor reads from ResourceLoader.
            string[] menus = new string[ResourceLoader.ReadInt(3896)];
            menus[ResourceLoader.ReadInt(3900)] = "";
            menus[ResourceLoader.ReadInt(3904)] = ResourceStore.GetString(4587);
            menus[ResourceLoader.ReadInt(3908)] = ResourceStore.GetString(4608);
            menus[ResourceLoader.ReadInt(3912)] = ResourceStore.GetString(4623);
            menus[ResourceLoader.ReadInt(3916)] = ResourceStore.GetString(4638);
            menus[ResourceLoader.ReadInt(3920)] = ResourceStore.GetString(4663);
            menus[ResourceLoader.ReadInt(3924)] = ResourceStore.GetString(4678);
            menus[ResourceLoader.ReadInt(3928)] = ResourceStore.GetString(4695);
            menus[ResourceLoader.ReadInt(3932)] = ResourceStore.GetString(4746);
            menus[ResourceLoader.ReadInt(3936)] = ResourceStore.GetString(4779);
            menus[ResourceLoader.ReadInt(3940)] = ResourceStore.GetString(4816);
            menus[ResourceLoader.ReadInt(3944)] = ResourceStore.GetString(4853);
            menus[ResourceLoader.ReadInt(3948)] = ResourceStore.GetString(4884);
            menus[ResourceLoader.ReadInt(3952)] = ResourceStore.GetString(4915);
            menus[ResourceLoader.ReadInt(3956)] = ResourceStore.GetString(4946);
            menus[ResourceLoader.ReadInt(3960)] = ResourceStore.GetString(4981);
            menus[ResourceLoader.ReadInt(3964)] = ResourceStore.GetString(5018);
            menus[ResourceLoader.ReadInt(3968)] = ResourceStore.GetString(5041);
            menus[ResourceLoader.ReadInt(3972)] = ResourceStore.GetString(5070);
            menus[ResourceLoader.ReadInt(3976)] = ResourceStore.GetString(5093);
            menus[ResourceLoader.ReadInt(3980)] = ResourceStore.GetString(5128);
            menus[ResourceLoader.ReadInt(3984)] = ResourceStore.GetString(5157);
            // The text at 5214 lies furthest into the ResourceStore buffer of all the offsets this
            // constructor uses.
            menus[ResourceLoader.ReadInt(3988)] = ResourceStore.GetString(5214);
            MenuLabels = menus;

            lastMessage = string.Empty;
            // This runs last, so SingleInstance is first reached from here only after every table is
            // built. Holding the reference in a static field keeps the Mutex reachable while this
            // class is loaded.
            instanceMutex = SingleInstance.Mutex;
        }

        /// <summary>
        /// A mutable holder with three public fields and no logic. The instance kept in Config
        /// starts with Groups null and both flags false.
        /// </summary>
        public sealed class ConfigHolder
        {
            /// <summary>
            /// A jagged array: each element is its own string array, which may differ in length or
            /// be null.
            /// </summary>
            public string[][] Groups;

            public bool HasCustomSettings;

            public bool IsLocked;
        }
    }
}

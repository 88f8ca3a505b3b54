/*
 * Reads the process arguments into static properties and, for leave file conversion, also runs the
 * conversion. Run stores a class-scoped logger, then ParseCommandLineArgs takes the first
 * -security:/-s: value and uses it to choose one of three mode parsers. Each mode parser scans
 * every argument and then validates what it found. ACH and prenote modes only fill properties such
 * as RegisterType, CheckRegisterNumber and OutputPath, while leave mode builds a LeaveConverter
 * from the parsed paths and formats. Any failed validation makes Run throw ArgumentException, and
 * the ACH and prenote parsers show an error dialog first.
 */
using CYBELIO.Utils.FileConversion;
using CYBELIO.Utils.FileConversion.Leave;
using Serilog;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TrendsHelper
{
    /// <summary>
    /// All members are static, so values set by one Run stay for the rest of the process, and a
    /// later Run only overwrites what its own arguments mention.
    /// </summary>
    public sealed class CommandLineParser
    {
        /// <summary>
        /// Set from -type:/-t:, where AP maps to AP, PR maps to Payroll, and any other text maps to
        /// UNKNOWN, which both ACH parsers reject.
        /// </summary>
        public enum CheckRegisterType
        {
            UNKNOWN,
            Payroll,
            AP
        }

        /// <summary>
        /// Set from the security token that matched. UNKNOWN is the first member, so ShellReason
        /// holds it before any parse.
        /// </summary>
        public enum ShellReasonType
        {
            UNKNOWN,
            Ach,
            LeaveFileConversion,
            PreNote
        }

        /// <summary>
        /// Assigned in Run. Every parse method logs through it, so none of them may run before Run
        /// sets it.
        /// </summary>
        private static Serilog.ILogger Logger { get; set; }

        public static CheckRegisterType RegisterType { get; set; } = CheckRegisterType.UNKNOWN;
        /// <summary>
        /// Stays zero until a -checkregister:/-cr: value parses. The ACH parser treats zero as not
        /// specified, so '-cr:0' is rejected as well.
        /// </summary>
        public static long CheckRegisterNumber { get; set; }
        public static bool AllowReprocess { get; internal set; } = false;
        public static bool PrenotesOnly { get; internal set; } = false;
        public static bool HideGui { get; internal set; } = false;
        /// <summary>
        /// An empty value counts as missing in the leave conversion check.
        /// </summary>
        public static string OutputPath { get; internal set; } = "";

        /// <summary>
        /// Can hold several shell arguments joined back together with spaces (see
        /// ParseLeaveConversionCommandLineArgs).
        /// </summary>
        public static string InputPath { get; internal set; }
        public static LeaveFileFormats InputType { get; internal set; }

        public static LeaveFileFormats OutputType { get; internal set; }

        public static ShellReasonType ShellReason { get; internal set; }

        /// <summary>
        /// Each token selects a mode in ParseCommandLineArgs and is checked again by that mode's
        /// parser against the register type. AP tokens pass only with -type:AP, and PR tokens pass
        /// only with -type:PR.
        /// </summary>
        private const string SECURITY_TOKEN_AP = "AP_TOKEN_PLACEHOLDER";
        private const string SECURITY_TOKEN_AP_PRENOTE = "AP_PRENOTE_TOKEN_PLACEHOLDER";
        private const string SECURITY_TOKEN_PR = "PR_TOKEN_PLACEHOLDER";
        private const string SECURITY_TOKEN_PR_PRENOTE = "PR_PRENOTE_TOKEN_PLACEHOLDER";
        private const string SECURITY_TOKEN_LEAVE = "LEAVE_TOKEN_PLACEHOLDER";

        public static void Run(string[] args, Serilog.ILogger logger)
        {
            // Assigned before parsing because the parse methods write to Logger.
            Logger = logger.ForContext<CommandLineParser>();
            Logger.Here().Information("Method Called.");

            if (!ParseCommandLineArgs(args))
            {
                // Raised for every rejected argument set, including a missing or unknown security
                // token.
                throw new ArgumentException();
            }
            // Only leave conversion does work here. ACH and prenote runs return with just the
            // static properties filled in.
            if (ShellReason == ShellReasonType.LeaveFileConversion)
            {
                LeaveConverter c = new LeaveConverter(logger, InputPath, InputType, OutputPath, OutputType);
                // SaveAsync runs, and is waited on, only when ParseAsync yields true. A failed
                // parse therefore writes nothing, and Run still returns normally.
                if (c.ParseAsync().Result) { c.SaveAsync().Wait(); }
                Logger.Here().Information("Method finished.");
                return;
            }
        }

        private static bool ParseCommandLineArgs(string[] args)
        {

            Logger.Here().Information("Checking for command line arguments.");
            string checkToken = "";
            // Takes the first argument whose lower-cased form starts with -security: or -s:,
            // removes the prefix and trims it. With no such argument the token is empty and falls
            // to the default case.
            checkToken = Regex.Replace(args.ToList().Where(x => x.ToLower().StartsWith("-security:") || x.ToLower().StartsWith("-s:")).FirstOrDefault() ?? "", "(?:-security:|-s:)", "").Trim();

            // The AP and PR tokens share one parser, as do the two prenote tokens. That parser
            // then checks that the token matches the -type given.
            switch (checkToken)
            {
                case CommandLineParser.SECURITY_TOKEN_AP:
                    {
                        ShellReason = ShellReasonType.Ach;
                        return ParseAchCommandLineArgs(args);
                    }
                case CommandLineParser.SECURITY_TOKEN_PR:
                    {
                        ShellReason = ShellReasonType.Ach;
                        return ParseAchCommandLineArgs(args);
                    }
                case CommandLineParser.SECURITY_TOKEN_PR_PRENOTE:
                    {
                        ShellReason = ShellReasonType.PreNote;
                        return ParsePrenoteCommandLineArgs(args);
                    }
                case CommandLineParser.SECURITY_TOKEN_AP_PRENOTE:
                    {
                        ShellReason = ShellReasonType.PreNote;
                        return ParsePrenoteCommandLineArgs(args);
                    }
                case CommandLineParser.SECURITY_TOKEN_LEAVE:
                    {
                        ShellReason = ShellReasonType.LeaveFileConversion;
                        return ParseLeaveConversionCommandLineArgs(args);
                    }

                // An empty or unrecognised token makes Run throw without showing any dialog.
                default:
                    return false;
            }
        }

        private static bool ParseLeaveConversionCommandLineArgs(string[] args)
        {
            Logger.Here().Information("Parsing Leave Conversion command line arguments");

            // Each argument is echoed to the console. Unrecognised arguments are ignored, and for
            // a repeated option the last occurrence wins.
            foreach (string arg in args)
            {
                System.Console.WriteLine(arg);
                string val;
                if (arg.ToLower().StartsWith("-inputpath:"))
                {
                    val = Regex.Replace(arg, "(?:-inputpath:)", "", RegexOptions.IgnoreCase);

                    string quotedFilePath = "";
                    bool pathFlag = false;
                    // Rebuilds a path that the shell split at spaces: every argument after the one
                    // matching val that does not start with '-' is appended with a leading space.
                    // For example, '-inputpath:C:\My', 'Files\a.csv', '-inputtype:TrendsImport'
                    // gives 'C:\My Files\a.csv'.
                    foreach (string arg2 in args)
                    {
                        if (Regex.Replace(arg2, "(?:-inputpath:)", "", RegexOptions.IgnoreCase) == val)
                        {
                            pathFlag = true;
                        }
                        else
                        {
                            if (pathFlag && !arg2.StartsWith("-"))
                            {
                                quotedFilePath += " " + arg2;
                            }
                        }
                    }

                    InputPath = (val == null ? "" : val + quotedFilePath);
                }
                else if (arg.ToLower().StartsWith("-inputtype:"))
                {
                    string type = Regex.Replace(arg, "(?:-inputtype:)", "", RegexOptions.IgnoreCase);
                    // The name match ignores case through ToUpper. An unrecognised name gives
                    // UNKNOWN, which the final check rejects.
                    switch (type.ToUpper())
                    {
                        case "TRENDSIMPORT":
                            InputType = LeaveFileFormats.TrendsImport;
                            break;
                        case "TIMECLOCKPLUSEXPORT":
                            InputType = LeaveFileFormats.TimeClockPlusExport;
                            break;
                        default:
                            InputType = LeaveFileFormats.UNKNOWN;
                            break;
                    }
                }
                if (arg.ToLower().StartsWith("-outputpath:"))
                {
                    val = Regex.Replace(arg, "(?:-outputpath:)", "", RegexOptions.IgnoreCase);

                    OutputPath = (val == null ? "" : val);
                }
                else if (arg.ToLower().StartsWith("-outputtype:"))
                {
                    string type = Regex.Replace(arg, "(?:-outputtype:)", "", RegexOptions.IgnoreCase);
                    // Same mapping as -inputtype:, so an unknown name again leaves a value that
                    // fails the final check.
                    switch (type.ToUpper())
                    {
                        case "TRENDSIMPORT":
                            OutputType = LeaveFileFormats.TrendsImport;
                            break;
                        case "TIMECLOCKPLUSEXPORT":
                            OutputType = LeaveFileFormats.TimeClockPlusExport;
                            break;
                        default:
                            OutputType = LeaveFileFormats.UNKNOWN;
                            break;
                    }
                }

            }
            // All four values are required. If any one is missing or unrecognised, Run throws
            // before a converter is created.
            if (InputPath == null || InputPath == "" || InputType == LeaveFileFormats.UNKNOWN || OutputPath == null || OutputPath == "" || OutputType == LeaveFileFormats.UNKNOWN)
            {
                return false;
            }
            return true;
        }

        private static bool ParseAchCommandLineArgs(string[] args)
        {
            Logger.Here().Information("Parsing ACH command line arguments.");
            string checkToken = "";

            // Arguments may come in any order, because every check on RegisterType, the token and
            // the number waits until the scan ends.
            foreach (string arg in args)
            {
                Console.WriteLine(arg);
                if (arg.ToLower().StartsWith("-checkregister:") || arg.StartsWith("-cr:"))
                {
                    // A value that does not parse as a long stops the scan at once with an error
                    // dialog, so later arguments are never read.
                    if (long.TryParse(Regex.Replace(arg, "(?:-checkregister:|-cr:)", "", RegexOptions.IgnoreCase), out long registerNum))
                    {
                        CheckRegisterNumber = registerNum;
                        Log.Information($"Check Register '{CheckRegisterNumber}' detected");
                    }
                    else
                    {
                        Log.Warning($"Invalid check register number passed.");
                        MessageBox.Show($"Invalid check register number passed.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    CheckRegisterNumber = registerNum;
                }
                else if (arg.ToLower().StartsWith("-type:") || arg.StartsWith("-t:"))
                {
                    var type = Regex.Replace(arg, "(?:-type:|-t:)", "", RegexOptions.IgnoreCase);
                    switch (type.ToUpper())
                    {
                        case "AP":
                            {
                                RegisterType = CheckRegisterType.AP;
                                break;
                            }
                        case "PR":
                            {
                                RegisterType = CheckRegisterType.Payroll;
                                break;
                            }
                        default:
                            {
                                RegisterType = CheckRegisterType.UNKNOWN;
                                break;
                            }
                    }
                }
                else if (arg.ToLower().StartsWith("-security:") || arg.StartsWith("-s:"))
                {
                    // Keeps the last security argument, untrimmed, for the pairing check below.
                    checkToken = Regex.Replace(arg, "(?:-security:|-s:)", "", RegexOptions.IgnoreCase);
                }
                else if (arg.ToLower() == "-reprocess" || arg == "-r")
                {
                    AllowReprocess = true;
                }
                else if (arg.ToLower() == "-prenote" || arg == "-p")
                {
                    PrenotesOnly = true;
                }
                else if (arg.ToLower() == "-nogui")
                {
                    HideGui = true;
                }
                else if (arg.ToLower().StartsWith("-outputpath:"))
                {
                    var val = Regex.Replace(arg, "(?:-outputpath:)", "", RegexOptions.IgnoreCase);
                    OutputPath = (val == null ? "" : val);
                }

            }


            // Example: the PR token with '-t:AP' is dispatched here, because both tokens lead to
            // this parser, but it fails since the token is not the AP one.
            switch (RegisterType)
            {
                case CheckRegisterType.AP:
                    {
                        if (checkToken != SECURITY_TOKEN_AP)
                        {
                            Logger.Warning("Invalid security token passed.");
                            MessageBox.Show($"Invalid security token passed.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        break;
                    }
                case CheckRegisterType.Payroll:
                    {
                        if (checkToken != SECURITY_TOKEN_PR)
                        {
                            Logger.Warning("Invalid security token passed.");
                            MessageBox.Show($"Invalid security token passed.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        break;
                    }
                case CheckRegisterType.UNKNOWN:
                default:
                    {
                        Logger.Warning("Invalid register type specified.");
                        MessageBox.Show($"Invalid register type specified.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
            }

            // Reached only after the token passes, so a bad token is reported before a missing
            // number.
            if (CheckRegisterNumber == 0)
            {
                Logger.Warning("Check register number not specified.");
                MessageBox.Show($"Check register number not specified.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same shape as the ACH parser, but it needs no check register number and pairs the type
        /// with the prenote tokens. PrenotesOnly and HideGui are left untouched.
        /// </summary>
        private static bool ParsePrenoteCommandLineArgs(string[] args)
        {
            Logger.Here().Information("Parsing ACH Prenote command line arguments.");
            string checkToken = "";

            foreach (string arg in args)
            {
                Console.WriteLine(arg);
                if (arg.ToLower().StartsWith("-type:") || arg.StartsWith("-t:"))
                {
                    var type = Regex.Replace(arg, "(?:-type:|-t:)", "", RegexOptions.IgnoreCase);
                    switch (type.ToUpper())
                    {
                        case "AP":
                            {
                                RegisterType = CheckRegisterType.AP;
                                break;
                            }
                        case "PR":
                            {
                                RegisterType = CheckRegisterType.Payroll;
                                break;
                            }
                        default:
                            {
                                RegisterType = CheckRegisterType.UNKNOWN;
                                break;
                            }
                    }
                }
                else if (arg.ToLower().StartsWith("-security:") || arg.StartsWith("-s:"))
                {
                    checkToken = Regex.Replace(arg, "(?:-security:|-s:)", "", RegexOptions.IgnoreCase);
                }
                else if (arg.ToLower().StartsWith("-outputpath:"))
                {
                    var val = Regex.Replace(arg, "(?:-outputpath:)", "", RegexOptions.IgnoreCase);
                    OutputPath = (val == null ? "" : val);
                }
            }

            // As in the ACH parser, a missing or unknown -type fails here even when the prenote
            // token itself is valid.
            switch (RegisterType)
            {
                case CheckRegisterType.AP:
                    {
                        if (checkToken != SECURITY_TOKEN_AP_PRENOTE)
                        {
                            Logger.Warning("Invalid security token passed.");
                            MessageBox.Show($"Invalid security token passed.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        break;
                    }
                case CheckRegisterType.Payroll:
                    {
                        if (checkToken != SECURITY_TOKEN_PR_PRENOTE)
                        {
                            Logger.Warning("Invalid security token passed.");
                            MessageBox.Show($"Invalid security token passed.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        break;
                    }
                case CheckRegisterType.UNKNOWN:
                default:
                    {
                        Logger.Warning("Invalid Prenote type specified.");
                        MessageBox.Show($"Invalid Prenote type specified.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
            }


            return true;
        }
    }
}

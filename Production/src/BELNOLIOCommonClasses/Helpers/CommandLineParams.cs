using System.Collections.Generic;

namespace BELNOLIOCommonClasses.Helpers
{
    /// <summary>
    /// The command line as pairs: each lower-cased "/key" maps to the argument after it, or to ""
    /// when the next argument is a key too or there is none.
    /// </summary>
    public class CommandLineParams
    {
        public Dictionary<string, string> ParamPairs { get; private set; }

        public CommandLineParams(string[] args)
        {
            ParamPairs = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("/")) continue;
                bool hasValue = i + 1 < args.Length && !args[i + 1].StartsWith("/");
                ParamPairs[args[i].ToLower()] = hasValue ? args[i + 1] : "";
            }
        }
    }
}

using System.Collections.Generic;

namespace BELNOLIOCommonClasses.Utils
{
    /// <summary>
    /// Facts about the running environment, such as which files were read, by name.
    /// </summary>
    public static class EnvInfo
    {
        public static Dictionary<string, string> Items { get; } = new Dictionary<string, string>();

        public static void Add(string name, string value)
        {
            Items[name] = value;
        }
    }
}

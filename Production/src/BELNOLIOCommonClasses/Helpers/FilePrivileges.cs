using System.IO;

namespace BELNOLIOCommonClasses.Helpers
{
    public static class FilePrivileges
    {
        /// <summary>
        /// Makes a file or folder writable for the user by clearing its read-only flag.
        /// </summary>
        public static void EnsureUserAccess(string path)
        {
            FileInfo info = new FileInfo(path);
            if (info.Exists || Directory.Exists(path))
            {
                info.Attributes &= ~FileAttributes.ReadOnly;
            }
        }
    }
}

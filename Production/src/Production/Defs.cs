namespace Production
{
    public class Defs
    {
        /// <summary>
        /// The data folder's name under the company's folder.
        /// </summary>
        public const string FolderName = "Produktion";

        public const string SettingsFilename = "Settings.xml";
    }
}

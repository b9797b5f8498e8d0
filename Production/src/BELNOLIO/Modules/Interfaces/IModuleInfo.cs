using BELNOLIOCommonClasses.Helpers;
using System.Windows.Forms;

namespace BELNOLIO.Modules.Interfaces
{
    /// <summary>
    /// A module that the host program creates, shows and hands its command line to.
    /// </summary>
    public interface IModuleInfo
    {
        string Name { get; }
        string Title { get; }
        UserControl GUI { get; }
        UserControl SettingsGUI { get; }
        string GetCommandLineParamsInfo();
        void HandleCommandLineParams(CommandLineParams cmdLineParams);
        void LoadSettings();
        void SaveSettings();
        void ShutDown();
    }
}

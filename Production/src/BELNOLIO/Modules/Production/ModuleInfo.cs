/*
 * Exposes the Production module to its host as a lazily created singleton that implements
 * IModuleInfo. The first read of Instance also loads the module settings. After that, the host can
 * get lazily built UI controls, the settings file paths and the command-line help text, and can
 * pass command-line handling on to ModuleController. LoadSettings reloads the settings and applies
 * the license check, SaveSettings writes them, and ShutDown calls DisconnectFromAdk on
 * ProdAdminController.
 */
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.Models;
using BELNOLIO.Modules.Production.Views;
using BELNOLIOCommonClasses.Logging;
using BELNOLIOCommonClasses.Helpers;
using System;
using System.Text;
using System.IO;

namespace BELNOLIO.Modules.Production
{

    public class ModuleInfo : Modules.Interfaces.IModuleInfo
    {
        #region Members
        private System.Windows.Forms.UserControl settingsgui;
        private System.Windows.Forms.UserControl gui;
        /// <summary>
        /// Only the Instance getter assigns this.
        /// </summary>
        private static ModuleInfo instance;
        public const string ModuleName = "Production";
        /// <summary>
        /// HandleCommandLineParams sets this to true in its finally block, so it becomes true
        /// whether handling succeeded or threw.
        /// </summary>
        public bool FullyInitiated { get; private set; }
        #endregion 

        #region Properties

        public static ModuleInfo Instance
        {
            get
            {
                // Settings load only right after the instance is created, so later reads of
                // Instance don't reload them; LoadSettings does that.
                if (instance == null)
                {
                    instance = new ModuleInfo();
                    ModuleSettings.Load();
                }
                return instance;
            }
        }


        public string LicenseName
        {
            get
            {
                return ModuleName;
            }
        }

        public string Name
        {
            get
            {
                return ModuleInfo.ModuleName;
            }
        }

        public string Title
        {
            get
            {
                return "Produktion";
            }
        }

        public string Version
        {
            get
            {
                return "3.4.24150";
            }
        }

        public System.Windows.Forms.UserControl GUI
        {
            get
            {
                // The main container is built once and then reused, unlike SettingsGUI, which is
                // rebuilt after disposal.
                if (this.gui == null)
                {
                    this.gui = new ModuleUIContainer();
                }

                return this.gui;
            }
        }

        public System.Windows.Forms.UserControl SettingsGUI
        {
            get
            {
                // A disposed or disposing control is replaced with a new one, so the settings view
                // can be shown again after its previous control is gone.
                if (this.settingsgui == null || settingsgui.IsDisposed || settingsgui.Disposing)
                    this.settingsgui = new SettingsUserControl();
                return this.settingsgui;
            }
        }

        public string SettingsFileName
        {
            get
            {
                // For example, with Name "Production" this gives SettingsFolder combined with
                // "Production.config".
                return Path.Combine(BELNOLIO.Modules.Controllers.ModuleDataController.SettingsFolder, ModuleInfo.Instance.Name + ".config");
            }
        }
        public string UISettingsFileName
        {
            get
            {
                // This uses the same folder, so with Name "Production" the file is
                // "Production_UI.config".
                return Path.Combine(BELNOLIO.Modules.Controllers.ModuleDataController.SettingsFolder, ModuleInfo.Instance.Name + "_UI.config");
            }
        }
        #endregion

        #region Public methods

        public string GetCommandLineParamsInfo()
        {
            StringBuilder sb = new StringBuilder();
            // The help text is one switch, the lower-cased module name, such as "/production"
            // followed by a line break.
            sb.AppendLine("/" + this.Name.ToLower());
            return sb.ToString();
        }


        public void HandleCommandLineParams(CommandLineParams cmdLineParams)
        {
            try
            {
                ModuleController.HandleCommandLineParams(cmdLineParams);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller carries on.
                string info = $"{Instance.Title}: create purchases from orderrows (): {ex.Message}";
                LogController.Instance.ItemError(info, ex);
            }
            finally
            {
                LogController.Instance.ItemInfo($"Klar");
                FullyInitiated = true;
            }

        }

        public void LoadSettings()
        {
            ModuleSettings.Load();
            //Om inte licensierad, sätt alltid Nej
            if (!LicenseController.Instance.ValidLicenseFor(LicensedFunction.UseWorkCosts))
            {
                // This overrides the loaded value in memory only; it is written to disk only when
                // SaveSettings runs.
                ModuleSettings.Settings.UseWorkCosts = UseWorkCostsModes.Never;
            }
        }

        public void SaveSettings()
        {
            ModuleSettings.Save();
        }

        public void ShutDown()
        {
            // Shutting down only disconnects; it doesn't save settings.
            ProdAdminController.Instance.DisconnectFromAdk();
        }

        #endregion



    }

}

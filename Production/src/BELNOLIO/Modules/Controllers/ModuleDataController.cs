/*
 * Holds the list of registered modules, the license and the settings folder in one shared
 * instance. It passes command-line handling, settings loading and settings saving on to each
 * module in list order. Modules returns the list itself, so callers register modules by adding to
 * it directly. Instance creates an object on first use, and every constructor call also makes its
 * new object the shared one.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELNOLIO.Modules.Controllers
{
    public class ModuleDataController
    {
        static ModuleDataController _me;

        public static ModuleDataController Instance
        {
            get
            {
                if (_me == null)
                {
                    _me = new ModuleDataController();
                }
                return _me;
            }
        }

        List<Interfaces.IModuleInfo> _modules;

        public List<Interfaces.IModuleInfo> Modules
        {
            get { return _modules; }
        }

        public ModuleTooling.Models.ModuleLicense License { get; set; }

        public static string SettingsFolder { get; set; }

        public ModuleDataController()
        {
            // Any object built with new replaces the earlier one as what Instance returns, so a
            // later construction hides the modules added to the previous one.
            _me = this;
            _modules = new List<Modules.Interfaces.IModuleInfo>();
            License = new ModuleTooling.Models.ModuleLicense();
        }
        public string GetCmdLineParamsInfo()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("------------------------------------ Moduler ------------------------------------");
            foreach (Interfaces.IModuleInfo module in Modules)
            {
                sb.AppendLine("--- " + module.Title + " ---");
                sb.AppendLine(module.GetCommandLineParamsInfo());
            }
            return sb.ToString();
        }
        //Använd denna metod om du har flera moduler som vänder sig till detta!
        public void HandleCommandLineParams(BELNOLIOCommonClasses.Helpers.CommandLineParams cmdLineParams, string mainModule)
        {
            try
            {
                foreach (Interfaces.IModuleInfo module in Modules)
                {
                    // A module runs when its lower-cased name appears as a "/name" key, or when it
                    // equals mainModule ignoring case. For example, module "Lager" runs for key
                    // "/lager" or for mainModule "LAGER".
                    if (cmdLineParams.ParamPairs.ContainsKey("/" + module.Name.ToLower()) || module.Name.ToLower() == mainModule.ToLower())
                    {
                        module.HandleCommandLineParams(cmdLineParams);
                    }
                }
            }
            catch (Exception exp)
            {
                string message = "Fel när kommandoradsparametrar hanterades: " + exp.Message;
                BELNOLIOCommonClasses.Logging.LogController.Instance.ItemError(message, exp);
                // The first module that throws stops the loop. The error is logged, then thrown
                // again as a new Exception that carries only the message text.
                throw new Exception(message);
            }
        }
        public void LoadModuleSettings()
        {
            // Walks the shared instance's list rather than this object's, which is the same list
            // only while this is the latest constructed object.
            foreach (Interfaces.IModuleInfo module in Instance.Modules)
            {
                module.LoadSettings();
            }
        }
        public void SaveModuleSettings()
        {
            foreach (Interfaces.IModuleInfo module in Instance.Modules)
            {
                module.SaveSettings();
            }
        }
    }

}

/*
 * Works out which production functions the current module may use from the "Size" feature of its
 * license. Load fetches the license features and fills the list of allowed functions, and
 * ValidLicenseFor checks that list.
 */
using BELNOLIO.Modules.Controllers;
using BELNOLIO.Modules.ModuleTooling.Models;
using BELNOLIO.Modules.Production.Models;
using System.Collections.Generic;
using System.Linq;

namespace BELNOLIO.Modules.Production.Controllers
{
    public class LicenseController
    {
        private static LicenseController _instance;

        public string Size { get; private set; }
        private List<LicensedFunction> valid_functions;
        private ModuleLicenseFeature[] _features;

        /// <summary>
        /// Created on first access, and the constructor loads the license at that point.
        /// </summary>
        public static LicenseController Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new LicenseController();

                return _instance;
            }
        }

        public LicenseController()
        {
            this._features = new ModuleLicenseFeature[0];
            // Load appends to this list, so it has to exist before Load is called.
            this.valid_functions = new List<LicensedFunction>();
            this.Load();
        }

        public void Load()
        {
            this._features = ModuleDataController.Instance.License.GetModuleFeatures(ModuleInfo.Instance.Name);
            // Takes the value of the first "Size" feature, or null when there is none.
            this.Size = this._features.Where(x => x.Feature == "Size").Select(x => x.Value).FirstOrDefault<string>();

            // This is an exact, case-sensitive match, and a null or unknown Size grants no
            // functions.
            if ("Basic" == Size)
            {
                valid_functions.Add(LicensedFunction.Articles);
                valid_functions.Add(LicensedFunction.ModifyRecipe);
                valid_functions.Add(LicensedFunction.Produce);
            }
            else if ("Pro" == Size)
            {
                valid_functions.Add(LicensedFunction.Articles);
                valid_functions.Add(LicensedFunction.Bookings);
                valid_functions.Add(LicensedFunction.ReservationOrder);
                valid_functions.Add(LicensedFunction.ModifyRecipe);
                valid_functions.Add(LicensedFunction.ProductionDocument);
                valid_functions.Add(LicensedFunction.Produce);
                valid_functions.Add(LicensedFunction.UseWorkCosts);
            }
        }

        public bool ValidLicenseFor(LicensedFunction functionToCheck)
        {
            // For example, Bookings returns true under "Pro" but false under "Basic".
            return valid_functions.Any(w => w == functionToCheck);
        }
    }
}

/*
 * Keeps license feature entries as module, feature and value triples along with a validity flag.
 * It can pick out the entries that belong to one module.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOLIO.Modules.ModuleTooling.Models
{
    public class ModuleLicense
    {
        public List<ModuleLicenseFeature> ModuleFeatures { get; set; }
        public bool Valid { get; set; }

        public ModuleLicense()
        {
            ModuleFeatures = new List<ModuleLicenseFeature>();
        }
        public ModuleLicenseFeature[] GetModuleFeatures(string module)
        {
            // Both sides are lower-cased before comparing, so "Production" matches "production".
            // An empty array is returned when nothing matches.
            return ModuleFeatures.Where(w => w.Module.ToLower() == module.ToLower()).ToArray();
        }
    }
    public class ModuleLicenseFeature
    {
        public string Module { get; set; }
        public string Feature { get; set; }
        public string Value { get; set; }
        public ModuleLicenseFeature(string module, string feature, string value)
        {
            Module = module;
            Feature = feature;
            Value = value;
        }
    }
}

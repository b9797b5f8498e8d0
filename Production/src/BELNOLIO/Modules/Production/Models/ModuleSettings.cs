/*
 * Keeps the module's settings as one process-wide instance in Settings. Load replaces that
 * instance with what XmlSerializer reads from ModuleInfo.Instance.SettingsFileName, and Save
 * writes it back to the same path. The property initialisers supply the defaults: XmlSerializer
 * builds the object through its constructor, so any element missing from the file keeps its
 * initial value. After Load, PricePriorityList is never null or empty.
 */
using BELNOLIO.Modules.Production.DataTypes;
using BELNOLIOCommonClasses.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BELNOLIO.Modules.Production.Models
{
    /// <summary>
    /// The module's settings, kept as XML at ModuleInfo.SettingsFileName.
    /// </summary>
    public class ModuleSettings
    {
        /// <summary>
        /// Load assigns a new instance here rather than changing the old one, so a reference to an
        /// earlier instance kept elsewhere goes on showing the old values.
        /// </summary>
        public static ModuleSettings Settings { get; private set; } = new ModuleSettings();

        public UseWorkCostsModes UseWorkCosts { get; set; }
        public string StandardDebitAccount { get; set; }
        public string StandardCreditAccount { get; set; }
        public string StandardDiscardAccount { get; set; }
        public string VerificateSeries { get; set; }
        public AccountingCodesItems[] AccountingCodes { get; set; } = new AccountingCodesItems[0];
        /// <summary>
        /// UseReservationOrder and ReservationOrderNo stay null when the file has no such element
        /// or no file was read, which keeps that case apart from false or 0.
        /// </summary>
        public bool? UseReservationOrder { get; set; }
        public long? ReservationOrderNo { get; set; }
        public string OurSupplierNo { get; set; } = "";
        public string BatchNoPattern { get; set; } = "{0}-{1}";
        public string BatchNoDatePattern { get; set; } = "yyMMdd";
        public bool CalculateInPrice { get; set; }
        public bool UseBaseArticleEstimatedPrice { get; set; } = true;
        public bool ForceUseOfFIFOAfterDeliveryOut { get; set; }
        public bool PostCalcIncludesDiscardedItems { get; set; }
        public bool PostCalcIncludeNonStockGoods { get; set; }
        public bool UpdateEstimatedPrice { get; set; }
        public List<PricePriorityItem> PricePriorityList { get; set; }
        public PriceCalcRules PriceCalcRules { get; set; } = new PriceCalcRules();
        public bool StartDesigner { get; set; }

        public static void Load()
        {
            string fileName = ModuleInfo.Instance.SettingsFileName;
            // Resetting before the read means a failed read leaves fresh defaults, not the values
            // from an earlier Load.
            Settings = new ModuleSettings();
            try
            {
                if (File.Exists(fileName))
                {
                    using (TextReader reader = new StreamReader(fileName))
                    {
                        Settings = (ModuleSettings)new XmlSerializer(typeof(ModuleSettings)).Deserialize(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                // Read and parse errors are logged and swallowed, and the program goes on with the
                // defaults set above.
                LogController.Instance.ItemError("Inställningarna kunde inte läsas: " + ex.Message, ex);
            }
            // When the list is missing or empty, including after a failed read, it is filled with
            // purchase, estimated and FIFO price at SortOrder 1, 2 and 3. A list that holds only
            // some sources is kept as it is.
            if (Settings.PricePriorityList == null || Settings.PricePriorityList.Count == 0)
            {
                Settings.PricePriorityList = new List<PricePriorityItem>
                {
                    new PricePriorityItem { PriorityType = PricePriorityTypes.PurchasePrice, Name = "Inköpspris", SortOrder = 1 },
                    new PricePriorityItem { PriorityType = PricePriorityTypes.EstimatedPrice, Name = "Kalkylpris", SortOrder = 2 },
                    new PricePriorityItem { PriorityType = PricePriorityTypes.FIFOPrice, Name = "FIFO-pris", SortOrder = 3 },
                };
            }
        }

        public static void Save()
        {
            string fileName = ModuleInfo.Instance.SettingsFileName;
            // Creates the settings file's folder if it does not exist yet. StreamWriter then
            // overwrites any existing file.
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            using (TextWriter writer = new StreamWriter(fileName))
            {
                new XmlSerializer(typeof(ModuleSettings)).Serialize(writer, Settings);
            }
        }
    }
}

/*
 * Tests the module as a whole: saving and loading settings, licence tiers, routing of command-line
 * parameters between modules, connecting without a company, and the settings screen. There is no
 * shared constructor, so each test calls TestHost.Start itself. Settings, licence and controllers
 * are reached through singletons, so the extra module one test adds is removed again in finally.
 */
using BELNOLIO.Modules.Controllers;
using BELNOLIO.Modules.Interfaces;
using BELNOLIO.Modules.Production;
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.DataTypes;
using BELNOLIO.Modules.Production.Models;
using BELNOLIOCommonClasses.Helpers;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Production.Tests
{
    public class ModuleTests
    {
        [Fact]
        public void SettingsAreSavedAndLoadedBackThroughModuleInfo()
        {
            TestHost.Start();
            ModuleSettings.Settings.ReservationOrderNo = 42;
            ModuleSettings.Settings.UseWorkCosts = UseWorkCostsModes.Always;
            ModuleSettings.Settings.AccountingCodes = new[] { new AccountingCodesItems { Code = "K1", Active = true, Debit = "4010" } };
            // Saved and then loaded back, so the asserts check what was read rather than only what
            // was set.
            ModuleInfo.Instance.SaveSettings();

            ModuleInfo.Instance.LoadSettings();
            Assert.Equal(42, ModuleSettings.Settings.ReservationOrderNo);
            Assert.Equal(UseWorkCostsModes.Always, ModuleSettings.Settings.UseWorkCosts);
            Assert.Equal("4010", ModuleSettings.Settings.AccountingCodes.Single().Debit);

            // Without the licence for work costs they are never used.
            TestHost.SetLicence("Basic");
            // Loading again after the licence drops to Basic turns Always into Never.
            ModuleInfo.Instance.LoadSettings();
            Assert.Equal(UseWorkCostsModes.Never, ModuleSettings.Settings.UseWorkCosts);
        }

        [Fact]
        public void LicenceTiersGrantTheirFunctions()
        {
            TestHost.Start(size: null);
            // Before any licence is set, no function is licensed.
            Assert.DoesNotContain(Enum.GetValues(typeof(LicensedFunction)).Cast<LicensedFunction>(), f => LicenseController.Instance.ValidLicenseFor(f));
            TestHost.SetLicence("Basic");
            Assert.True(LicenseController.Instance.ValidLicenseFor(LicensedFunction.Produce));
            // Basic allows Produce but not Bookings, while Pro allows every function.
            Assert.False(LicenseController.Instance.ValidLicenseFor(LicensedFunction.Bookings));
            TestHost.SetLicence("Pro");
            Assert.All(Enum.GetValues(typeof(LicensedFunction)).Cast<LicensedFunction>(), f => Assert.True(LicenseController.Instance.ValidLicenseFor(f)));
        }

        /// <summary>
        /// A bare module that only records whether command-line parameters reached it.
        /// </summary>
        class OtherModule : IModuleInfo
        {
            public string Name { get { return "Other"; } }
            public string Title { get { return "Annan"; } }
            public UserControl GUI { get { return null; } }
            public UserControl SettingsGUI { get { return null; } }
            public bool Handled { get; private set; }
            public string GetCommandLineParamsInfo() { return "/other"; }
            public void HandleCommandLineParams(CommandLineParams cmdLineParams) { Handled = true; }
            public void LoadSettings() { }
            public void SaveSettings() { }
            public void ShutDown() { }
        }

        [Fact]
        public void CommandLineGoesToNamedOrMainModulesOnly()
        {
            TestHost.Start();
            var other = new OtherModule();
            // Modules is shared, so the extra module is removed in finally even when an assert
            // fails.
            ModuleDataController.Instance.Modules.Add(other);
            try
            {
                // These parameters name Production and hold no /other, so the other module must
                // not see them; /ftg and /user set company and user, and the company also becomes
                // the Visma path.
                ModuleDataController.Instance.HandleCommandLineParams(new CommandLineParams(new[] { "/ftg", "Firma", "/user", "anna" }), "Production");
                Assert.False(other.Handled);
                Assert.Equal(("Firma", "anna", "Firma"), (ProdAdminController.Instance.Company, ProdAdminController.Instance.User, global::Production.Globals.Instance.VismaPath));
                Assert.True(ModuleInfo.Instance.FullyInitiated);

                // With /other, the switch OtherModule reports from GetCommandLineParamsInfo, the
                // other module is handled although Production is still named.
                ModuleDataController.Instance.HandleCommandLineParams(new CommandLineParams(new[] { "/other" }), "Production");
                Assert.True(other.Handled);
            }
            finally
            {
                ModuleDataController.Instance.Modules.Remove(other);
            }
        }

        [Fact]
        public void ConnectWithoutCompanyFailsAndLaterDisconnectIsHarmless()
        {
            TestHost.Start();
            ProdAdminController.Instance.Company = "";
            var ex = Assert.Throws<BELNOLIO.Adk.AdkConnectionException>(() => ModuleController.Instance.ConnectToVisma("test"));
            Assert.Equal("Inget företag har angetts.", ex.Message);
            // The test passes only if disconnecting and shutting down after the failed connect
            // throw nothing.
            ModuleController.Instance.DisconnectFromVisma("test");
            ModuleInfo.Instance.ShutDown();
        }

        [Fact]
        public void PriorityMoveSwapsItemsAndRenumbers()
        {
            TestHost.Start();
            using (var form = new Form())
            {
                form.Controls.Add(ModuleInfo.Instance.SettingsGUI);
                form.Show();
                // Lets the settings screen finish loading before its controls are read.
                TestHost.Pump(200);
                var list = TestHost.Find<ListBox>(form, "PriceBasedOnLB");
                // The priority list is disabled until pricing is calculated in the price.
                Assert.False(list.Enabled);
                TestHost.Find<RadioButton>(form, "CalculateInPriceRadio").Checked = true;
                Assert.True(list.Enabled);
                list.SelectedIndex = 0;
                // Moving the top item down swaps it with the second and renumbers SortOrder 1 to
                // 3, and the selection follows the moved item to index 1.
                TestHost.Find<Button>(form, "PriorityDownBtn").PerformClick();
                var items = ModuleSettings.Settings.PricePriorityList;
                Assert.Equal(new[] { "Kalkylpris", "Inköpspris", "FIFO-pris" }, items.Select(i => i.Name));
                Assert.Equal(new[] { 1, 2, 3 }, items.Select(i => i.SortOrder));
                Assert.Equal(1, list.SelectedIndex);
                TestHost.Find<Button>(form, "PriorityUpBtn").PerformClick();
                // The first Up moves Inköpspris back to the top; the second finds it already there
                // and leaves it.
                TestHost.Find<Button>(form, "PriorityUpBtn").PerformClick();
                Assert.Equal("Inköpspris", items[0].Name);
            }
        }

        [Fact]
        public void CreateReservationOrderAddsAnOrderAfterConfirmation()
        {
            TestHost.Start();
            TestHost.CommandLine();
            using (var form = new Form())
            {
                form.Controls.Add(ModuleInfo.Instance.SettingsGUI);
                form.Show();
                TestHost.Pump(200);
                var create = TestHost.Find<Button>(form, "CreateReservationOrderBtn");
                // The first click creates an order with the text Reservationsorder and stores its
                // number in the settings.
                create.PerformClick();
                long first = ModuleSettings.Settings.ReservationOrderNo.Value;
                Assert.Equal("Reservationsorder", TestHost.Scalar("select text from ord where ordnr = @p0", first));

                // With an order already set, a click asks first: No keeps the number and Yes
                // creates the next one.
                TestHost.Button = "No";
                create.PerformClick();
                Assert.Equal(first, ModuleSettings.Settings.ReservationOrderNo);
                TestHost.Button = "Yes";
                create.PerformClick();
                Assert.Equal(first + 1, ModuleSettings.Settings.ReservationOrderNo);

                // Without a company the creation fails with a dialog, and the stored number stays.
                ProdAdminController.Instance.Company = "";
                create.PerformClick();
                Assert.Equal(first + 1, ModuleSettings.Settings.ReservationOrderNo);
                Assert.Equal("Fel när reservationsorder skulle skapas: Inget företag har angetts.", TestHost.Dialogs.Last());
            }
        }
    }
}

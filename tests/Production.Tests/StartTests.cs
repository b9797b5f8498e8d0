using BELNOLIO.Modules.Controllers;
using System.Windows.Forms;
using Xunit;

namespace Production.Tests
{
    public class StartTests
    {
        [Fact]
        public void RegisteredModuleListsItsSwitchAndShowsLicencePanelWhenUnlicensed()
        {
            TestHost.Start(size: null);
            Assert.Contains("/production", ModuleDataController.Instance.GetCmdLineParamsInfo());

            // The module keeps its GUI for the run: a new one is built as at a new start.
            typeof(BELNOLIO.Modules.Production.ModuleInfo).GetField("gui", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(BELNOLIO.Modules.Production.ModuleInfo.Instance, null);
            var form = TestHost.ShowMainForm();
            Assert.True(TestHost.Find<Panel>(TestHost.Container.ArticlesView, "LicenseInfoPanel").Visible);
            TestHost.Close(form);
        }
    }
}

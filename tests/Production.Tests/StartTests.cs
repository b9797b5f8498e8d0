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

            var form = TestHost.ShowMainForm();
            Assert.True(TestHost.Find<Panel>(TestHost.Container.ArticlesView, "LicenseInfoPanel").Visible);
            TestHost.Close(form);
        }
    }
}

/*
 * Hosts the production module in a standalone Windows Forms window. Main sets up logging,
 * registers the module with a settings folder under the user's application data, and runs a form
 * filled with the module's GUI. The command line is handed to the module once the form is first
 * shown, and closing the form shuts the module down. A menu item opens the module's settings
 * screen in a modal dialog.
 */
using BELNOLIO.Modules.Controllers;
using BELNOLIO.Modules.Production;
using BELNOLIOCommonClasses.Helpers;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ProductionStart
{
    /// <summary>
    /// Does the host program's part: registers the module, loads its settings, hands it the
    /// command line and shows its GUI, with a menu item for its settings screen.
    /// </summary>
    public static class Program
    {
        public const string MainModule = "Production";

        [STAThread]
        static void Main(string[] args)
        {
            log4net.Config.BasicConfigurator.Configure();
            Register(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BELNOLIO"));
            Application.EnableVisualStyles();
            Application.Run(new MainForm(args));
        }

        public static void Register(string settingsFolder)
        {
            // The folder must be set before settings are loaded, since module folders are built
            // from it.
            ModuleDataController.SettingsFolder = settingsFolder;
            ModuleDataController.Instance.Modules.Add(ModuleInfo.Instance);
            ModuleDataController.Instance.LoadModuleSettings();
        }
    }

    public class MainForm : Form
    {
        public MainForm(string[] args)
        {
            Text = ModuleInfo.Instance.Title;
            Size = new Size(1100, 700);
            var module = ModuleInfo.Instance.GUI;
            module.Dock = DockStyle.Fill;
            Controls.Add(module);

            var menu = new MenuStrip();
            var settings = new ToolStripMenuItem("Inställningar...", null, (s, e) => ShowSettings());
            menu.Items.Add(new ToolStripMenuItem("Arkiv", null, settings));
            // Added after the Fill-docked module, the menu is docked first at the top and the
            // module takes the space below it.
            Controls.Add(menu);
            MainMenuStrip = menu;

            // Runs on Shown, after the window is visible, so a booking given with /production
            // opens in a displayed GUI.
            Shown += (s, e) => ModuleDataController.Instance.HandleCommandLineParams(new CommandLineParams(args), Program.MainModule);
            FormClosed += (s, e) => ModuleInfo.Instance.ShutDown();
        }

        public void ShowSettings()
        {
            using (var dialog = new Form { Text = "Inställningar", Size = new Size(900, 750), StartPosition = FormStartPosition.CenterParent })
            {
                var settings = ModuleInfo.Instance.SettingsGUI;
                settings.Dock = DockStyle.Fill;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Avbryt", DialogResult = DialogResult.Cancel };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
                // In a right-to-left flow the first control added, Cancel, sits at the right edge,
                // with OK to its left.
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                dialog.Controls.Add(settings);
                dialog.Controls.Add(buttons);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ModuleDataController.Instance.SaveModuleSettings();
                }
                else
                {
                    // Any other result, such as Cancel or closing the window, loads the stored
                    // settings again instead of saving them.
                    ModuleDataController.Instance.LoadModuleSettings();
                }
            }
        }
    }
}

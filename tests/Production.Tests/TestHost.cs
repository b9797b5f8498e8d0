/*
 * Sets up the shared environment each test runs in: it registers the module once, empties the
 * company tables and the settings files, sets the licence tier, and answers modal dialogs from a
 * timer. Start must run before a test uses the other helpers. Its first call creates the log
 * appender, registers the module with SettingsFolder and starts the dialog watcher, and later
 * calls only reset state. The SQL helpers open a new connection from the Visma connection string
 * for each statement and bind values by position as @p0, @p1. The UI helpers pump the message loop
 * with Application.DoEvents, and the assembly attribute turns off parallel tests because all of
 * this state is static.
 */
using BELNOLIO.Modules.Controllers;
using BELNOLIO.Modules.ModuleTooling.Models;
using BELNOLIO.Modules.Production;
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.Models;
using BELNOLIOCommonClasses.Helpers;
using log4net.Appender;
using Npgsql;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Production.Tests
{
    /// <summary>
    /// Joins the module as the start does, gives the tests a clean company database, a licence of
    /// their own choice and a way to answer modal dialogs.
    /// </summary>
    public static class TestHost
    {
        /// <summary>
        /// The process id keeps concurrent test runs on one machine in separate folders. Nothing
        /// here deletes the folder between tests.
        /// </summary>
        public static readonly string SettingsFolder = Path.Combine(Path.GetTempPath(), "production-tests-" + Process.GetCurrentProcess().Id);
        /// <summary>
        /// Also acts as the run-once flag: it stays null until the first Start.
        /// </summary>
        static MemoryAppender log;

        /// <summary>
        /// Registers the module through the start, empties the company and the settings, and sets
        /// the licence tier (null: none).
        /// </summary>
        public static void Start(string size = "Pro")
        {
            if (log == null)
            {
                log = new MemoryAppender();
                log4net.Config.BasicConfigurator.Configure(log);
                // Register gets the folder path before the next line creates the folder.
                ProductionStart.Program.Register(SettingsFolder);
                Directory.CreateDirectory(SettingsFolder);
            }
            log.Clear();
            // Clearing Answer and Button keeps one test's dialog replies from reaching the next
            // test.
            Answer = Button = null;
            Dialogs.Clear();
            // The watcher is a WinForms timer, so it ticks only while the message loop is pumped,
            // for example by Pump and WaitFor.
            if (watcher == null) WatchDialogs();
            // A single statement empties all seven tables. Tests then add their own rows with
            // Article, Recipe and Booking.
            Sql("truncate art, artpaket, artgrp, bst, bstrad, ord, ordrad");
            // Deleting the settings file before LoadModuleSettings makes the module load its
            // settings without the previous test's file.
            if (File.Exists(ModuleInfo.Instance.SettingsFileName)) File.Delete(ModuleInfo.Instance.SettingsFileName);
            File.Delete(new NumberGeneratorController().FileName);
            ModuleDataController.Instance.LoadModuleSettings();
            SetLicence(size);
        }

        public static void SetLicence(string size)
        {
            var features = ModuleDataController.Instance.License.ModuleFeatures;
            // Clearing first means a null size leaves no features at all, which is the unlicensed
            // case.
            features.Clear();
            if (size != null) features.Add(new ModuleLicenseFeature("Production", "Size", size));
            // A new LicenseController reads the features; the views ask the shared one.
            typeof(LicenseController).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            LicenseController.Instance.Load();
        }

        /// <summary>
        /// The command line that names the company, handed on as the start does.
        /// </summary>
        public static void CommandLine(params string[] args)
        {
            // Puts the company switch first, so each call names the Test company, followed by the
            // test's own switches.
            ModuleDataController.Instance.HandleCommandLineParams(new CommandLineParams(new[] { "/ftg", "Test" }.Concat(args).ToArray()), "Production");
        }

        public static string[] Log()
        {
            // Returns only the rendered text of the events logged since the last Start cleared the
            // appender.
            return log.GetEvents().Select(e => e.RenderedMessage).ToArray();
        }

        public static void Sql(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Visma"].ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                // Parameter i is named p plus i, so the SQL text refers to values by their
                // position: the first value is @p0.
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Visma"].ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("p" + i, values[i]);
                connection.Open();
                // ExecuteScalar returns the first column of the first row, or null when there are
                // no rows.
                return command.ExecuteScalar();
            }
        }

        public static void Article(string no, string name, decimal stock, decimal price = 0)
        {
            Sql("insert into art (artnr, benamn, enhet, lagsaldo, kalkpris) values (@p0, @p1, 'st', @p2, @p3)", no, name, stock, price);
        }

        public static void Recipe(string no, params object[] componentsAndQuantities)
        {
            // The arguments alternate between component article and quantity. Row numbers count
            // the pairs from 1, so the pairs ("X", 2) and ("Y", 0.5) become rows 1 and 2.
            for (int i = 0; i < componentsAndQuantities.Length; i += 2)
                Sql("insert into artpaket (artnr, radnr, kompartnr, antal) values (@p0, @p1, @p2, @p3)", no, i / 2 + 1, componentsAndQuantities[i], Convert.ToDecimal(componentsAndQuantities[i + 1]));
        }

        public static void Booking(long no, string supplier, int printed = 1, int delivered = 0, int cancelled = 0, params object[] articlesAndQuantities)
        {
            // The order and delivery dates are fixed. The supplier name is built from the supplier
            // number, and the flag columns take the printed, delivered and cancelled values.
            Sql("insert into bst (bstnr, levnr, levnamn, bstdat, levdat, utskriven, levererad, makul) values (@p0, @p1, @p2, date '2026-12-01', date '2026-12-20', @p3, @p4, @p5)",
                no, supplier, "Lev " + supplier, printed, delivered, cancelled);
            for (int i = 0; i < articlesAndQuantities.Length; i += 2)
                Sql("insert into bstrad (bstnr, radnr, artnr, antal, antal1, enhet) values (@p0, @p1, @p2, @p3, @p3, 'st')", no, i / 2 + 1, articlesAndQuantities[i], Convert.ToDecimal(articlesAndQuantities[i + 1]));
        }

        public static decimal Stock(string no)
        {
            // The cast expects the lagsaldo column to come back as a decimal for an existing
            // article.
            return (decimal)Scalar("select lagsaldo from art where artnr = @p0", no);
        }

        /// <summary>
        /// Shows the module's GUI in the start's window.
        /// </summary>
        public static ProductionStart.MainForm ShowMainForm(params string[] args)
        {
            // Passes the same company switch as CommandLine, followed by the test's own switches.
            var form = new ProductionStart.MainForm(new[] { "/ftg", "Test" }.Concat(args).ToArray());
            form.Show();
            // Gives the form 300 ms of message processing to load and lay out the module's GUI.
            Pump(300);
            return form;
        }

        public static BELNOLIO.Modules.Production.Views.ModuleUIContainer Container
        {
            get { return (BELNOLIO.Modules.Production.Views.ModuleUIContainer)ModuleInfo.Instance.GUI; }
        }

        /// <summary>
        /// Closes the start's window but keeps the module's GUI, which the module keeps for the run.
        /// </summary>
        public static void Close(Form form)
        {
            // Removing the GUI first keeps Close from disposing it together with the form's child
            // controls.
            form.Controls.Remove(ModuleInfo.Instance.GUI);
            form.Close();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants. Single throws if no control, or more than one control, has
            // the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            // The sleep keeps the loop from spinning at full speed between DoEvents calls.
            while (watch.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static void WaitFor(Func<bool> condition, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            // The condition is checked once more after the loop, so a condition that becomes true
            // right at the timeout still passes.
            Assert.True(condition(), "Det väntade hände inte i tid");
        }

        /// <summary>
        /// What the next modal dialogs get: text for their text box (InputBox) and the button to
        /// press (by default the accept button or the first one). Start resets both.
        /// </summary>
        public static string Answer, Button;

        /// <summary>
        /// The texts of the message boxes that were answered.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> Dialogs = new System.Collections.Generic.List<string>();

        static System.Windows.Forms.Timer watcher;

        static void WatchDialogs()
        {
            // Checks every 200 ms for modal forms to answer.
            watcher = new System.Windows.Forms.Timer { Interval = 200 };
            watcher.Tick += (s, e) =>
            {
                // ToArray copies the list first, because pressing a button closes the form and
                // changes Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    // msgbox_text is a private field looked up by name. When a modal form has no
                    // such field, its window title is recorded instead.
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Dialogs.Add(message != null ? (string)message.GetValue(form) : form.Text);
                    var textBox = Descendants(form).OfType<TextBox>().FirstOrDefault();
                    // Only the first text box found gets Answer, and only when Answer has been
                    // set.
                    if (textBox != null && Answer != null) textBox.Text = Answer;
                    var buttons = Descendants(form).OfType<System.Windows.Forms.Button>().ToList();
                    // Button texts are compared with the & mnemonic markers removed, so "&Ja"
                    // matches "Ja". If no button matches, the accept button is pressed, then the
                    // first button, and a form without buttons is closed.
                    var press = buttons.FirstOrDefault(b => Button != null && b.Text.Replace("&", "") == Button) ?? form.AcceptButton as System.Windows.Forms.Button ?? buttons.FirstOrDefault();
                    if (press != null) press.PerformClick(); else form.Close();
                }
            };
            watcher.Start();
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                // Depth-first: each control is yielded before its own children.
                foreach (Control d in Descendants(c)) yield return d;
            }
        }
    }
}

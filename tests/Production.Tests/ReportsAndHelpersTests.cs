/*
 * Exercises the module's report, Excel, number-series, globals and exception helpers against the
 * shared test host. The constructor's call to TestHost.Start empties the company tables, the
 * module settings file and the number-series file, and restores the Pro licence, so each test
 * begins from the same files. One test switches the thread culture and restores it in a finally
 * block so that later tests are not affected.
 */
using BELNOLIO.Adk;
using BELNOLIO.Modules.Controllers;
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.Models;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Xunit;

namespace Production.Tests
{
    public class ReportsAndHelpersTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so Start runs before every test
        /// here.
        /// </summary>
        public ReportsAndHelpersTests()
        {
            TestHost.Start();
        }

        [Fact]
        public void ReportJobDesignsOrPreparesPrintsAndExports()
        {
            // A design job is expected to skip the PDF export even with Pdf set, which shows as
            // PdfFilename staying null.
            var design = new Job { Settings = { Design = true, Pdf = true } };
            FastReportController.ExecuteJob(design, new FastReport.Report());
            Assert.Null(design.Settings.PdfFilename);

            var report = new FastReport.Report();
            // Printing to a named printer should turn off the print dialog and keep the printer
            // name. With Pdf also set and no file name given, ExecuteJob fills in a file name that
            // the next step combines with the module's PDF folder.
            var job = new Job { Settings = { Print = true, PrinterName = "Lager", Pdf = true } };
            FastReportController.ExecuteJob(job, report);
            Assert.False(report.PrintSettings.ShowDialog);
            Assert.Equal("Lager", job.Settings.PrinterName);
            string made = Path.Combine(ModuleController.Instance.GetModuleFolder(ModuleFolders.PDF), job.Settings.PdfFilename);
            // Reading the file as text is enough to check the PDF header at its start.
            Assert.StartsWith("%PDF-", File.ReadAllText(made));

            // A full path given as PdfFilename is expected to be written where it points, not
            // under the module's PDF folder.
            string full = Path.Combine(TestHost.SettingsFolder, "egen", "rapport.pdf");
            FastReportController.ExecuteJob(new Job { Settings = { Pdf = true, PdfFilename = full } }, new FastReport.Report());
            Assert.True(File.Exists(full));

            // StartDesigner in the module settings is expected to act like Settings.Design, so
            // this job still gets no PDF file name even though Design is not set.
            ModuleSettings.Settings.StartDesigner = true;
            design = new Job { Settings = { Pdf = true } };
            FastReportController.ExecuteJob(design, new FastReport.Report());
            Assert.Null(design.Settings.PdfFilename);
        }

        [Fact]
        public void ExcelSheetsLoadIntoTablesAndBack()
        {
            // The workbook is written into the per-process test folder and replaced each time the
            // test runs.
            string file = Path.Combine(TestHost.SettingsFolder, "data.xlsx");
            using (var package = new ExcelPackage())
            {
                // The sheet that gets the table is added first, so LoadSheet with a null sheet
                // name is expected to open it.
                var sheet = package.Workbook.Worksheets.Add("Första");
                package.Workbook.Worksheets.Add("Andra").Cells["A1"].Value = "andra";
                var table = new DataTable();
                // The trailing asterisk marks a key column: on load the name comes back without
                // it, and GetColumnsInKey returns that column.
                table.Columns.Add("Id*", typeof(string));
                table.Columns.Add("Antal", typeof(double));
                table.Rows.Add("A", 1.5);
                table.Rows.Add("B", 2.0);
                ExcelController.SaveDataTableAsSheet(sheet, table, "B2", false);
                package.SaveAs(new FileInfo(file));
            }

            Assert.Equal("andra", ExcelController.CellAsString(ExcelController.LoadSheet(file, "Andra"), "A1"));
            var first = ExcelController.LoadSheet(file, null);
            // Loading from B2 with false keeps the column types, so Antal comes back as double.
            // The same call with true makes every column a string.
            var typed = ExcelController.LoadSheetIntoTable(first, "B2", false);
            Assert.Equal(new[] { "Id", "Antal" }, new[] { typed.Columns[0].ColumnName, typed.Columns[1].ColumnName });
            Assert.Equal(typeof(double), typed.Columns[1].DataType);
            // Rows[1] is the second data row (B, 2.0), so the header row is not counted as data.
            Assert.Equal(new object[] { "B", 2.0 }, typed.Rows[1].ItemArray);
            Assert.Equal(new[] { typed.Columns[0] }, ExcelController.GetColumnsInKey(typed));
            Assert.Equal(typeof(string), ExcelController.LoadSheetIntoTable(first, "B2", true).Columns[1].DataType);

            // An empty file name and a file that does not exist each fail with their own message.
            Assert.Equal("LoadSheet(): Inget filnamn har angetts på ExcelController.", Assert.Throws<Exception>(() => ExcelController.LoadSheet("", null)).Message);
            Assert.StartsWith("LoadSheet(): Angiven fil", Assert.Throws<Exception>(() => ExcelController.LoadSheet(file + ".saknas", null)).Message);
        }

        [Fact]
        public void CellReadersConvertValuesAndNameTheirErrors()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Swedish culture uses a comma as the decimal separator, so getting 1.5 from "1.5"
            // shows that the reader accepts a dot under this culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE");
            try
            {
                using (var package = new ExcelPackage())
                {
                    var sheet = package.Workbook.Worksheets.Add("Blad");
                    ExcelController.SetCellValue(sheet, "A1", "1.5");
                    // The column-and-row overload writes to cell C4.
                    ExcelController.SetCellValue(sheet, "C", 4, "x");
                    Assert.Equal(1.5m, ExcelController.CellAsDecimal(sheet, "A1"));
                    // An empty cell gives null, not zero.
                    Assert.Null(ExcelController.CellAsDecimal(sheet, "B1"));
                    Assert.Contains("Det går inte att omvandla \"x\" till ett decimaltal", Assert.Throws<Exception>(() => ExcelController.CellAsDecimal(sheet, "C4")).Message);
                    // For the same non-numeric text, CellAsDecimal throws with the value quoted,
                    // while CellAsInt returns null.
                    Assert.Null(ExcelController.CellAsInt(sheet, "C", 4));
                    Assert.Equal("x", ExcelController.CellAsString(sheet, "C4"));
                }
            }
            finally
            {
                // The culture belongs to the thread that later tests run on, so it is restored
                // even when an assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // Cell names are split into column and row. Null and a name without row digits both
            // throw messages that begin with the method name.
            Assert.StartsWith("ColFromCellName(", Assert.Throws<Exception>(() => ExcelController.ColFromCellName(null)).Message);
            Assert.StartsWith("RowFromCellName(A)", Assert.Throws<Exception>(() => ExcelController.RowFromCellName("A")).Message);
        }

        [Fact]
        public void NumberSeriesRunsPerDayAcrossRunsAndStopsOnUnreadableFile()
        {
            var numbers = new NumberGeneratorController();
            // The counter lives in FileName, so deleting the file starts the series over.
            File.Delete(numbers.FileName);
            var day = new DateTime(2026, 12, 14, 8, 0, 0);
            // Two calls on the same day give 1 and 2, and the next day starts again at 1.
            Assert.Equal(new[] { 1, 2, 1 }, new[] { numbers.GenerateNumber(day), numbers.GenerateNumber(day.AddHours(9)), numbers.GenerateNumber(day.AddDays(1)) });
            // The result 3 shows that a new controller reads the earlier counts from the file and
            // continues the first day's series.
            Assert.Equal(3, new NumberGeneratorController().GenerateNumber(day));

            // A file that is not XML makes GenerateNumber throw rather than start over, and the
            // file is left as it was.
            File.WriteAllText(numbers.FileName, "inte xml");
            Assert.StartsWith("Nummerserien i", Assert.Throws<Exception>(() => numbers.GenerateNumber(day)).Message);
            Assert.Equal("inte xml", File.ReadAllText(numbers.FileName));
        }

        [Fact]
        public void GlobalsKeepSettingsRefuseLicenceAndUnknownConnections()
        {
            // Points the data folder into the test folder so that Save writes its settings file
            // there.
            global::Production.Properties.Settings.Default.DataPath = Path.Combine(TestHost.SettingsFolder, "data");
            var globals = global::Production.Globals.Instance;
            globals.VismaPath = "Firma";
            globals.Load();
            globals.Save();
            Assert.True(File.Exists(Path.Combine(TestHost.SettingsFolder, "data", global::Production.Defs.SettingsFilename)));
            // After Load, Settings.CompanyPath follows VismaPath, as this second Load with a
            // changed value shows.
            globals.VismaPath = "Annan";
            globals.Load();
            Assert.Equal("Annan", globals.Settings.CompanyPath);

            // In this setup ValidateLicense is expected to throw with this exact message.
            Assert.Equal("Invalid license", Assert.Throws<Exception>(() => global::Production.Globals.ValidateLicense()).Message);
            Assert.Contains("Database=production", globals.GetConnectionString(global::Production.DataTypes.Connections.Visma));
            // A value outside the enum throws KeyNotFoundException, the exception a dictionary
            // lookup raises for a missing key.
            Assert.Throws<KeyNotFoundException>(() => globals.GetConnectionString((global::Production.DataTypes.Connections)99));
        }

        [Fact]
        public void AdkConnectionExceptionKeepsCompanyThroughSerialization()
        {
            var stream = new MemoryStream();
            // Company and CommonFiles are extra properties, so the round trip checks that they
            // survive binary serialization along with Message.
            new BinaryFormatter().Serialize(stream, new AdkConnectionException("Nej") { Company = "Firma", CommonFiles = "/srv/gem" });
            // The stream is rewound so that Deserialize reads from the start.
            stream.Position = 0;
            var copy = (AdkConnectionException)new BinaryFormatter().Deserialize(stream);
            Assert.Equal(("Nej", "Firma", "/srv/gem"), (copy.Message, copy.Company, copy.CommonFiles));
        }
    }
}

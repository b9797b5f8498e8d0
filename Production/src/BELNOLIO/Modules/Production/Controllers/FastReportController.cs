/*
 * Runs one FastReport report for a job, driven by the flags in job.Settings. If design is
 * requested, either by the job or by ModuleSettings, the designer opens and the call ends there.
 * Otherwise the report is prepared once and then, in this order, previewed, printed and exported
 * as PDF, each only when its flag is set, so one call can do all three. Print and PDF failures are
 * logged rather than thrown, but an error from Prepare reaches the caller.
 */
using BELNOLIO.Modules.Production.Models;
using System;
using System.Windows.Forms;

namespace BELNOLIO.Modules.Production.Controllers
{
    public class FastReportController
    {
        public static void ExecuteJob(BELNOLIO.Modules.Production.Models.Job job, FastReport.Report frx, bool first = true)
        {
            // Handles pending window messages on the calling thread before the report work begins.
            Application.DoEvents();

            // Kolla om vi ska designa rapporten
            if (job.Settings.Design == true || ModuleSettings.Settings.StartDesigner == true)
            {
                BELNOLIOCommonClasses.Logging.LogController.Instance.NewMessage("Startar designer ...");

                //Designa!
                try
                {
                    // A design failure is only logged, and the method still returns below.
                    frx.Design(true);
                }
                catch(Exception e)
                {
                    BELNOLIOCommonClasses.Logging.LogController.Instance.ItemError("Design misslyckades: " + e.Message);
                }
                // Returning here skips Prepare, so no preview, print or PDF happens in the same
                // call even if those flags are set.
                return;
            }

            // Skapa utskriftens förberedelse
            BELNOLIOCommonClasses.Logging.LogController.Instance.NewMessage("Förbereder utskrift");
            // ShowPrepared, PrintPrepared and Export below all work on this prepared report. This
            // call is not wrapped in a try, so its exceptions propagate.
            frx.Prepare();

            BELNOLIOCommonClasses.Logging.LogController.Instance.NewMessage("Förberedelse kvar");

            //Ska rapporten förhandsvisas?
            if (job.Settings.Preview)
            {
                //Rapporten ska förhandsgranskas
                frx.ShowPrepared(true, ModuleInfo.Instance.GUI);
            }

            //Ska rapporten skrivas ut?
            if (job.Settings.Print)
            {
                //Skriv ut
                BELNOLIOCommonClasses.Logging.LogController.Instance.NewMessage("Skriver ut ...");
                try
                {
                    if (!string.IsNullOrEmpty(job.Settings.PrinterName))
                    {
                        //Vi har ett printernamn angiven, använd printer med det angivna namnet
                        frx.PrintSettings.Printer = job.Settings.PrinterName;
                        // The print dialog is turned off only when a printer name is given.
                        frx.PrintSettings.ShowDialog = false;
                    }

                    BELNOLIOCommonClasses.Logging.LogController.Instance.NewMessage("Skriver ut. Stannar applikationen här kan det vara för att utskriftsrutan inte får fokus.");
                    System.Media.SystemSounds.Beep.Play();

                    frx.PrintPrepared();

                    // Writes back the printer actually used, so a printer picked in the dialog is
                    // kept in the job's settings.
                    job.Settings.PrinterName = frx.PrintSettings.Printer;
                }
                catch (Exception ex)
                {
                    BELNOLIOCommonClasses.Logging.LogController.Instance.ItemError("Print misslyckades: " + ex.Message, ex);
                }
            }

            //Ska rapporten exporteras som pdf?
            if (job.Settings.Pdf)
            {
                BELNOLIOCommonClasses.Logging.LogController.Instance.NewMessage("Exporterar PDF");
                try
                {
                    //Exportera
                    FastReport.Export.Pdf.PDFExport pdf = new FastReport.Export.Pdf.PDFExport();
                    pdf.EmbeddingFonts = job.Settings.EmbeddedFonts;
                    pdf.Compressed = job.Settings.Compressed;

                    //Skapa reportens namn om tom
                    job.Settings.PdfFilename = job.GetPDFFilename();

                    //Konvertera ev. fullständigt sökvägens namn till filnamn som passar med hela sökvägen
                    string folder = System.IO.Path.GetDirectoryName(job.Settings.PdfFilename);
                    string filename = job.Settings.PdfFilename;
                    // A bare name such as "order.pdf" has no directory part, so it is placed in
                    // the module's PDF folder. A name with a path, such as "C:\out\order.pdf", is
                    // used as it stands.
                    if (string.IsNullOrEmpty(folder))
                    {
                        //Sätt till Pdf-katalog i modulkatalogen
                        folder = ModuleController.Instance.GetModuleFolder(ModuleFolders.PDF);
                        filename = System.IO.Path.Combine(folder, job.Settings.PdfFilename);
                    }
                    // The folder is taken again from the final path, so the existence check below
                    // covers both cases.
                    folder = System.IO.Path.GetDirectoryName(filename);

                    //Kontrollera om Pdf-katalogen existerar och skapa 
                    if (!System.IO.Directory.Exists(folder))
                    {
                        // CreateDirectory also creates any missing parent folders.
                        System.IO.Directory.CreateDirectory(folder);
                    }

                    //Exportera
                    frx.Export(pdf, filename);
                    BELNOLIOCommonClasses.Logging.LogController.Instance.NewMessage(string.Format("Exporterade: {0}", filename));

                }
                catch (Exception ex)
                {
                    // The error is logged and not rethrown, so the caller continues as if the
                    // export had run.
                    BELNOLIOCommonClasses.Logging.LogController.Instance.ItemError("Pdf misslyckades: " + ex.Message, ex);
                }
            }

        }
    }
}

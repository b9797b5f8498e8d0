using System;

namespace BELNOLIO.Modules.Production.Models
{
    /// <summary>
    /// One report run and what is done with it.
    /// </summary>
    public class Job
    {
        public JobSettings Settings { get; set; } = new JobSettings();

        /// <summary>
        /// The set PDF name, or a new one from the time when none is set.
        /// </summary>
        public string GetPDFFilename()
        {
            if (!string.IsNullOrEmpty(Settings.PdfFilename)) return Settings.PdfFilename;
            return string.Format("Rapport_{0:yyyyMMdd_HHmmss}.pdf", DateTime.Now);
        }
    }

    public class JobSettings
    {
        public bool Design { get; set; }
        public bool Preview { get; set; }
        public bool Print { get; set; }
        public string PrinterName { get; set; }
        public bool Pdf { get; set; }
        public bool EmbeddedFonts { get; set; }
        public bool Compressed { get; set; }
        public string PdfFilename { get; set; }
    }
}

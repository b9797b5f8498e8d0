// Stand-in for the report engine, which cannot be had here. Prepare, ShowPrepared, PrintPrepared
// and Design do the plain minimum; Export writes a small valid one-page PDF to the file name given.
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FastReport
{
    public class PrintSettings
    {
        public string Printer { get; set; } = "";
        public bool ShowDialog { get; set; } = true;
    }

    public class Report
    {
        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public bool Prepare()
        {
            return true;
        }

        /// <summary>
        /// Nothing is shown in this stub, unlike FastReport, which opens a preview of the prepared
        /// pages.
        /// </summary>
        public void ShowPrepared(bool modal, Control owner)
        {
        }

        public void PrintPrepared()
        {
        }

        public bool Design(bool modal)
        {
            return true;
        }

        /// <summary>
        /// The export filter and its settings are ignored in this stub, whereas FastReport writes
        /// the prepared pages through that filter.
        /// </summary>
        public void Export(Export.ExportBase export, string fileName)
        {
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] >>",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new int[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                offsets[i] = pdf.Length;
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(fileName, pdf.ToString(), Encoding.ASCII);
        }
    }
}

namespace FastReport.Export
{
    public class ExportBase
    {
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        public bool EmbeddingFonts { get; set; }
        public bool Compressed { get; set; }
    }
}

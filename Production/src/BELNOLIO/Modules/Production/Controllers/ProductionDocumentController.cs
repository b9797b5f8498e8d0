/*
 * Fills an Excel production sheet from the module's template using EPPlus and saves the result to
 * a destination path. The template file is only read. The method writes the header fields, then
 * lists the recipe lines twice: from row 13 with scaled quantities, and from row 25 with article
 * numbers only. Rows are inserted when the recipe has more than eight lines. GetReportFilename
 * builds a matching destination name in the module's Excel folder.
 */
using BELNOLIO.Modules.Controllers;
using BELNOLIO.Modules.Production.Models;
using OfficeOpenXml;
using System;
using System.IO;

namespace BELNOLIO.Modules.Production.Controllers
{
    public class ProductionDocumentController
    {
        public static void CreateExcelDocument(ProductionDocumentItem model, string destination)
        {
            StaticCache.GetAllArticleGroups();
            string filename = ModuleController.Instance.GetModuleFile(ModuleFiles.Production_Excel);
            //Verifiera mallen
            VerifyTemplate(filename);
            using (FileStream templateDocumentStream = new FileStream(filename, FileMode.Open))
            using (ExcelPackage excelPackage = new ExcelPackage(templateDocumentStream))
            {
                ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets[1];
                ExcelController.SetCellValue(worksheet, "B", 5, model.BookingNo);
                // Dates are written as yyyy-MM-dd text. A null date, or a year of 1899 or earlier,
                // leaves the cell as it is in the template.
                if (model.ExpectedDate != null && model.ExpectedDate.Value.Year > 1899)
                {
                    ExcelController.SetCellValue(worksheet, "E", 5, model.ExpectedDate.Value.ToString("yyyy-MM-dd"));
                }
                if (model.OrderDeliveryDate != null && model.OrderDeliveryDate.Value.Year > 1899)
                {
                    ExcelController.SetCellValue(worksheet, "E", 6, model.OrderDeliveryDate.Value.ToString("yyyy-MM-dd"));
                }

                ExcelController.SetCellValue(worksheet, "A", 9, model.ArticleNo);
                ExcelController.SetCellValue(worksheet, "B", 9, model.ArticleName);
                ExcelController.SetCellValue(worksheet, "C", 9, model.BatchNo);
                ExcelController.SetCellValue(worksheet, "D", 9, model.ArticleName2);
                ExcelController.SetCellValue(worksheet, "E", 9, model.Quantity);
                ExcelController.SetCellValue(worksheet, "F", 9, model.Unit);

                int row = 13;

                // Infoga nya rader
                int toAdd = model.Recipe.Items.Count - 8;
                if (toAdd < 0) toAdd = 0;
                if (toAdd > 0) worksheet.InsertRow(row, toAdd, (row + (toAdd - 1)));

                foreach (RecipeModelItem item in model.Recipe.Items)
                {
                    ExcelController.SetCellValue(worksheet, "A", row, item.ArticleNo);
                    ExcelController.SetCellValue(worksheet, "B", row, item.Text);
                    // The recipe quantity is multiplied by the ordered quantity, so 0.5 with an
                    // order of 40 writes 20.
                    ExcelController.SetCellValue(worksheet, "C", row, item.Quantity * model.Quantity);
                    ExcelController.SetCellValue(worksheet, "D", row, item.Unit);
                    row++;
                }

                // The second block starts at row 25 in the template and moves down by the rows
                // already inserted above it. With toAdd 3, it starts at row 28 and gets its own
                // three inserted rows.
                int row2 = 25 + toAdd;
                if (toAdd > 0) worksheet.InsertRow(row2, toAdd, (row2 + (toAdd - 1)));

                foreach (RecipeModelItem item in model.Recipe.Items)
                {
                    ExcelController.SetCellValue(worksheet, "A", row2, item.ArticleNo);
                    row2++;
                }

                // The filled package is written to destination, while the template file on disk is
                // left unchanged.
                excelPackage.SaveAs(new FileInfo(destination));
            }
        }

        private static void VerifyTemplate(string filename)
        {
            if (!File.Exists(filename))
            {
                throw new Exception("Mallfilen för plocklista saknas: " + filename);
            }

            if (!System.IO.File.Exists(filename))
            {
                throw new Exception("Mallfilen för plocklista saknas: " + filename);
            } 
        }

        /// <summary>
        /// The pivot is zero-based, so booking 1234, pivot 0 and recipe article A1 give
        /// Produktion_1234_1_A1.xlsx in the module's Excel folder.
        /// </summary>
        internal static string GetReportFilename(int productionItemPivot, BELNOLIO.Modules.Production.Models.ProductionDocumentItem model)
        {
            string root = ModuleController.Instance.GetModuleFolder(ModuleFolders.Excel);
            string pivotStr = string.Format("_{0}", productionItemPivot + 1);
            string filename = string.Format("Produktion_{0}{1}_{2}.xlsx", model.BookingNo, pivotStr, model.RecipeArticleNo);
            return Path.Combine(new string[] { root, filename });
        }
    }
}

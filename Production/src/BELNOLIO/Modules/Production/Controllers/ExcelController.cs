using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace BELNOLIO.Modules.Production.Controllers
{
    /// <summary>
    /// Läser och skriver i Excel-filer. Ska ersätta OpenXml som gjort allt hittills.
    /// </summary>
    public class ExcelController
    {
        /// <summary>
        /// Namnet på kolumnerna som innehåller VMB-nyckel
        /// </summary>
        public const string ColumnInKeyPropertyName = "inkey";

        /// <summary>
        /// Returnera ett cellnamns kolumn som ett tal
        /// </summary>
        public static int ColAsInt(string aColName)
        {
            //Med hjälp av en cellnameadress så går det lättare att få reda på ett kolumns nummer
            ExcelCellAddress e = new ExcelCellAddress(aColName + "1");
            // The column letters are turned into an address on row 1 and only the column part is
            // read, so "C" gives 3 and "AA" gives 27.
            return e.Column;
        }

        /// <summary>
        /// Returnera kolumnen från ett cellnamn, ex "A11" => "A"
        /// </summary>
        /// <param name="cellName">Exvel-cellens namn</param>
        /// <returns>Kolumnens namn "A" eller liknande</returns>
        public static string ColFromCellName(string cellName)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                //Filtrera ut alfabetiskt, det som är kvar är kolumnen
                return BELNOLIOCommonClasses.Helpers.NumericStringHelper.AlphaOnly(cellName);
            }
            catch (Exception ex)
            {
                // Only the message text of the inner exception is carried along.
                throw new Exception(string.Format("ColFromCellName({0}): {1}", cellName, ex.Message));
            }
        }

        /// <summary>
        /// Returnera raden från ett cellnamn, ex. "A11" => 11.
        /// </summary>
        /// <param name="cellName">Excel-cellens namn</param>
        /// <returns>Excels rad som ett tal</returns>
        public static int RowFromCellName(string cellName)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                //Filtera ut det numeriska och returnera som signed integer
                return Convert.ToInt32(BELNOLIOCommonClasses.Helpers.NumericStringHelper.NumbersOnly(cellName));
            }
            catch (Exception ex)
            {
                // Input with no digits, such as "A", makes Convert.ToInt32 throw, which reaches
                // the caller wrapped in this message.
                throw new Exception(string.Format("RowFromCellName({0}): {1}", cellName, ex.Message));
            }
        }

        /// <summary>
        /// Returnerar en cells textvärde som en sträng
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet som sökningen ska ske i</param>
        /// <param name="cell">Cell namn som A1 eller liknande</param>
        /// <returns></returns>
        public static string CellAsString(ExcelWorksheet sheet, string cell)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                //Hämta rad från cellnamn
                int row = RowFromCellName(cell);
                //Anropa/centralisera subrutinen
                return CellAsString(sheet, cell, row);
            }
            catch (Exception ex)
            {
                // Passing the full cell name as the column works because ColAsInt appends "1" and
                // reads only the column, so "B7" resolves to column 2, row 7.
                throw new Exception(string.Format("CellAsString({0}): {1}", cell, ex.Message));
            }
        }

        /// <summary>
        /// Returnera ett cellvärde som en sträng, "" vid null
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet som sökningen ska ske i</param>
        /// <param name="col">Kolumnbeteckning som "A" </param>
        /// <param name="row">Radnummer som 10</param>
        /// <returns></returns>
        public static string CellAsString(ExcelWorksheet sheet, string col, int row)
        {
            //Anropa/centralisera subrutinen
            return CellAsString(sheet, ColAsInt(col), row);
        }

        /// <summary>
        /// Returnera ett cellvärde som en sträng
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet  som sökningen ska ske i</param>
        /// <param name="col">Kolumnens nummer som ett tal som 1 med start från 1</param>
        /// <param name="row">Radnummer som ett tal som 5 med start från 1</param>
        public static string CellAsString(ExcelWorksheet sheet, int col, int row)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                //Sätt ingående värdet som tom sträng. Funktionen returnerar inte null utan alltid sträng
                string result = "";

                //Försök hämta cell och kolla innehåll
                object cell = sheet.Cells[row, col].Value;
                // An empty cell gives "" rather than null, so callers can test emptiness without a
                // null check.
                if (cell != null)
                {
                    //Sätt tillbaka ut data
                    result = cell.ToString();
                }

                //Slut
                return result;
            }
            catch (Exception ex)
            {
                // col is a number here, so column 2, row 5 is reported as "25".
                throw new Exception(string.Format("CellAsString({0}{1}): {2}", col, row, ex.Message));
            }
        }

        /// <summary>
        /// Returnera datatypen för ett cellnamn, ex. "A11" => System.string.
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet som sökningen ska ske i</param>
        /// <param name="cell">Excel-cellens namn</param>
        /// <returns>Celldatatypen som Type</returns>
        public static Type CellDataType(ExcelWorksheet sheet, string cell)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                //Filtera ut det numeriska och returnera som signed integer
                int row = RowFromCellName(cell);
                // The full cell name is passed on as the column, as in CellAsString; ColAsInt
                // reads only its letters.
                return CellDataType(sheet, cell, row);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellDataType({0}): {1}", cell, ex.Message));
            }
        }

        /// <summary>
        /// Returnerar Type för ett cellvärdes datatyp som en sträng
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet som sökningen ska ske i</param>
        /// <param name="col">Kolumnbeteckning som "A" </param>
        /// <param name="row">Radnummer som 10</param>
        /// <returns></returns>
        public static Type CellDataType(ExcelWorksheet sheet, string col, int row)
        {
            //Anropa/centralisera subrutinen
            return CellDataType(sheet, ColAsInt(col), row);
        }

        /// <summary>
        /// Returnerar Type för ett cellvärdes datatyp som en sträng
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet  som sökningen ska ske i</param>
        /// <param name="col">Kolumnens nummer som ett tal som 1 med start från 1</param>
        /// <param name="row">Radnummer som ett tal som 5 med start från 1</param>
        public static Type CellDataType(ExcelWorksheet sheet, int col, int row)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                //Sätt ingående värdet som sträng-typ
                Type result = typeof(string);

                //Försök hämta cell och kolla innehåll
                object cell = sheet.Cells[row, col].Value;
                // An empty cell reports string, so a header whose first data cell is empty gets a
                // string column when types are inferred.
                if (cell != null)
                {
                    //Sätt tillbaka ut data
                    result = cell.GetType();
                }

                //Slut
                return result;
            }
            catch (Exception ex)
            {
                // The column and row are run together in the text, so column 1, row 12 and column
                // 11, row 2 both show as "112".
                throw new Exception(string.Format("CellDataType({0}{1}): {2}", col, row, ex.Message));
            }
        }

        /// <summary>
        /// col may be a letter or a full cell name, since ColFromCellName strips the digits before
        /// the column is resolved.
        /// </summary>
        public static DateTime? CellAsDate(ExcelWorksheet sheet, string col, int row)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            // https://stackoverflow.com/questions/1211600/how-do-i-enumerate-an-open-xml-spreadsheet-using-linq
            try
            {
                // Stays null when the cell is empty; any value that is not a double throws on the
                // cast and is rewrapped below.
                DateTime? result = null;

                //Försök hämta cell och kolla innehåll
                //Konvertera celldata till ett DateTime-värde
                double? d = (double?)sheet.Cells[row, ColAsInt(ColFromCellName(col))].Value;
                // Excel stores dates as serial day numbers, so 45000.5 becomes noon on the day
                // with serial 45000.
                if (d != null && d.HasValue)
                {
                    // FromOADate throws for serials outside its range, and the catch below rewraps
                    // that.
                    return DateTime.FromOADate(d.Value);
                }

                //Returnera resultat
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellAsDate({0}{1}): {2}", col, row, ex.Message));
            }
        }

        /// <summary>
        /// Returnera ett cellvärde som ett decimaltal
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet som sökningen ska ske i</param>
        /// <param name="cell">Cell namn som A1 eller liknande</param>
        /// <returns></returns>
        public static decimal? CellAsDecimal(ExcelWorksheet sheet, string cell)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                //Anropa/centralisera subrutinen
                return CellAsDecimal(sheet, ColFromCellName(cell), RowFromCellName(cell));
            }
            catch (Exception ex)
            {
                // The decimal parse message passes through every wrapper layer, so the final text
                // nests prefixes from CellAsDecimal(cell), then CellAsDecimal(col,row).
                throw new Exception(string.Format("CellAsDecimal({0}): {1}", cell, ex.Message));
            }
        }

        /// <summary>
        /// Returnera ett cellvärde som ett decimaltal
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet som sökningen ska ske i</param>
        /// <param name="col">Kolumnbeteckning som "A" </param>
        /// <param name="row">Radnummer som 10</param>
        /// <returns></returns>
        public static decimal? CellAsDecimal(ExcelWorksheet sheet, string col, int row)
        {
            //Anropa/centralisera subrutinen
            return CellAsDecimal(sheet, ColAsInt(col), row);
        }

        /// <summary>
        /// Returnera ett cellvärde som ett decimaltal
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet  som sökningen ska ske i</param>
        /// <param name="col">Kolumnens nummer som ett tal som 1 med start från 1</param>
        /// <param name="row">Radnummer som ett tal som 5 med start från 1</param>
        public static decimal? CellAsDecimal(ExcelWorksheet sheet, int col, int row)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                // null is returned only for an empty cell; text that will not parse falls back to
                // the cell's value, and a value that will not convert either throws.
                decimal? result = null;

                //Försök hämta cell och kolla innehåll
                ExcelRange cell = sheet.Cells[row, col];
                // The cell is first parsed from its displayed Text using the current culture.
                if (cell != null)
                {
                    // Empty text fails TryParse and goes to the fallback, which leaves an empty
                    // cell as null.
                    if (decimal.TryParse(cell.Text, out decimal rs))
                    {
                        //Sätt tillbaka ut data
                        result = rs;
                    }
                    else
                    {
                        //Konvertera celldata till ett decimal-värde
                        try
                        {
                            // The fallback converts the cell's value, swapping "." for "," so
                            // that "1.5" parses under a culture that uses a decimal comma.
                            if (cell.Value != null)
                            {
                                result = Convert.ToDecimal(cell.Value.ToString().Replace(".", ","));
                            }
                        }
                        catch (Exception ex)
                        {
                            // Parse errors are reported in Swedish with the offending text, then
                            // wrapped again by the outer catch.
                            throw new Exception(string.Format("Det går inte att omvandla \"{0}\" till ett decimaltal: {1}", cell.Value, ex.Message));
                        }
                    }
                }

                //Returnera resultat
                return result;
            }
            catch (Exception ex)
            {
                // The column number and row are run together, so column 3, row 10 shows as "310".
                throw new Exception(string.Format("CellAsDecimal({0}{1}): {2}", col, row, ex.Message));
            }
        }

        /// <summary>
        /// Returnera ett cellvärde som ett heltal
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet  som sökningen ska ske i</param>
        /// <param name="col">Kolumnbeteckning som "A" </param>
        /// <param name="row">Radnummer som 10</param>
        /// <returns></returns>
        public static int? CellAsInt(ExcelWorksheet sheet, string col, int row)
        {
            //Anropa/centralisera subrutinen
            return CellAsInt(sheet, ColAsInt(col), row);
        }

        /// <summary>
        /// Returnera ett cellvärde som ett heltal
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet  som sökningen ska ske i</param>
        /// <param name="col">Kolumnens nummer som ett tal som 1 med start från 1</param>
        /// <param name="row">Radnummer som ett tal som 5 med start från 1</param>
        public static int? CellAsInt(ExcelWorksheet sheet, int col, int row)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                // Unlike CellAsDecimal, any text that does not parse gives null here rather than
                // an exception, and that includes decimals such as "2.5".
                int? result = null;

                //Försök hämta cell och kolla innehåll
                ExcelRange cell = sheet.Cells[row, col];
                // TryParse works on the displayed Text, so a value shown as "1,000" with thousands
                // separators fails under most cultures and gives null.
                if (cell != null)
                {
                    // The whole text has to be an integer.
                    if (int.TryParse(cell.Text, out int rs))
                    {
                        //Sätt tillbaka ut data
                        result = rs;
                    }
                }

                //Returnera resultat
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellAsInt({0}{1}): {2}", col, row, ex.Message));
            }
        }


        /// <summary>
        /// Sätter ett värde i en Excel-cell
        /// </summary>
        /// <param name="sheet">Rubricerad wirsheet</param>
        /// <param name="row">Raden som ska bearbetas. Numeriskt 1-79909</param>
        /// <param name="colName">Cellnamnet, ett nummer är kolumnens namn som text "B" eller liknande</param>
        /// <param name="colNo">Cellnamnets nummer. Detta är kolum namn som ett tal</param>
        /// <param name="value">Värdet som ska tilldelas</param>
        public static void SetCellValue(ExcelWorksheet sheet, string cell, object value)
        {
            // ColAsInt ignores the digits of the full cell name, so "C4" writes to column 3, row
            // 4.
            SetCellValue(sheet, ExcelController.ColAsInt(cell), RowFromCellName(cell), value);
        }

        /// <summary>
        /// Sätter ett värde i en Excel-cell
        /// </summary>
        /// <param name="sheet">Rubricerad wirsheet</param>
        /// <param name="row">Raden som ska bearbetas. Numeriskt 1-79909</param>
        /// <param name="colName">Cellnamnet, ett nummer är kolumnens namn som text "B" eller liknande</param>
        /// <param name="colNo">Cellnamnets nummer. Detta är kolum namn som ett tal</param>
        /// <param name="value">Värdet som ska tilldelas</param>
        public static void SetCellValue(ExcelWorksheet sheet, string col, int row, object value)
        {
            // col must be column letters alone, because ColAsInt appends "1" to it.
            SetCellValue(sheet, ExcelController.ColAsInt(col), row, value);
        }

        /// <summary>
        /// Sätter ett värde i en Excel-cell
        /// </summary>
        /// <param name="sheet">Rubricerad wirsheet</param>
        /// <param name="row">Raden som ska bearbetas. Numeriskt 1-79909</param>
        /// <param name="col">Cellnamnets nummer. Detta är kolum namn som ett tal</param>
        /// <param name="value">Värdet som ska tilldelas</param>
        public static void SetCellValue(ExcelWorksheet sheet, int col, int row, object value)
        {
            //Försöker returnerar här, vid fel läggs extra information och meddelandet skickas upp
            try
            {
                //Tilldela till worksheetet
                sheet.Cells[row, col].Value = value;
            }
            catch (Exception ex)
            {
                //Skicka upp felmeddelande
                string msg = string.Format("SetCellValue(): {0}", ex.Message);
                // The error is logged before it is thrown, so a caller that logs as well will
                // record it twice.
                BELNOLIOCommonClasses.Logging.LogController.Instance.ItemError(msg, ex);
                // The new exception keeps only the message and drops the inner exception and its
                // stack.
                throw new Exception(msg);
            }
        }

        /// <summary>
        /// Läser in datakällan från en Excel-fil
        /// </summary>
        /// <param name="fileName">Filens namn</param>
        /// <param name="sheetName">Arkets namn</param>
        public static ExcelWorksheet LoadSheet(string fileName, string sheetName)
        {
            // All failures, including a missing file, come back as an Exception with a
            // "LoadSheet():" prefix.
            try
            {
                //Sätt den interna variabeln när inläsningen har gått bra
                ExcelWorksheet sheet = null;

                //Kontrollera grundläggande saker
                if (string.IsNullOrEmpty(fileName))
                {
                    //Felformatterat anrop, bryt
                    throw new Exception("Inget filnamn har angetts på ExcelController.");
                }

                // The existence check gives a readable Swedish message before EPPlus would fail on
                // its own.
                if (!File.Exists(fileName))
                {
                    //Felformatterat anrop, bryt
                    throw new Exception(String.Format("Angiven fil \"{0}\" finns inte. Kontrollera sökvägen och försök igen.", fileName));
                }

                //Läs in Excel-fil som ett paket
                FileInfo existingFile = new FileInfo(fileName);
                // The package is not disposed here, because the returned worksheet needs it to
                // stay open, so the file handle lives as long as the package does.
                ExcelPackage xlPackage = new ExcelPackage(existingFile, false);

                //Hämta sheeten som ska bearbetas, den med värden
                if (string.IsNullOrEmpty(sheetName))
                {
                    //Letar rätt på första bästa sheet i filen
                    foreach (ExcelWorksheet wsFirst in xlPackage.Workbook.Worksheets)
                    {
                        // The first worksheet in enumeration order is used when no name is given;
                        // an empty workbook gives null.
                        sheet = wsFirst;
                        // The loop exists only to pick up that first element.
                        break;
                    }
                }
                else
                {
                    //Använder sheetens namn
                    sheet = xlPackage.Workbook.Worksheets[sheetName];
                }

                //Returnera resultatet
                return sheet;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("LoadSheet(): {0}", ex.Message));
            }
        }

        /// <summary>
        /// Laddar en Excel-sheet till en Datatable. Första blocket med text används som kolumn för datatabellen.
        /// </summary>
        /// <param name="sheet">ExcelWorksheet objektet som ska till tabellen</param>
        /// <param name="startCell">Vilken cell som ska påbörjas inläsningen ifrån</param>
        /// <param name="everythingAsString">Sätt till false om inläsningen ska anta alla kolumnernas datatyper från data, true innebär att alla ska vara av typen sträng</param>
        /// <returns></returns>
        public static DataTable LoadSheetIntoTable(ExcelWorksheet sheet, string startCell, bool everythingAsString)
        {
            // The table takes its name from the sheet, and startCell such as "B3" sets both the
            // header row and the first column.
            try
            {
                //Skapa ny datatable där arkets namn används
                DataTable dt = new DataTable(sheet.Name);

                //Läs in rubrikrad
                //Hämta startkolums int som börjar från 1
                int startColInt = ColAsInt(startCell);
                // The header is read from startRow and the data starts one row below it.
                int startRow = RowFromCellName(startCell);

                //Sätt starten
                int colInt = startColInt;
                // The header scan stops at the first blank or whitespace-only cell, so that cell
                // fixes the number of columns.
                int rowInt = startRow;
                // A header cell that is blank at startCell gives a table with no columns and no
                // rows.
                string cellText = CellAsString(sheet, colInt, rowInt);

                //Gå igenom alla kolumnrubriktexter tills en tom hittas
                while (!string.IsNullOrWhiteSpace(cellText))
                {
                    // When types are inferred, only the first data row decides each column's type,
                    // and later rows with another type can fail on assignment and land in the
                    // catch below.
                    Type dataType = everythingAsString ? typeof(string) : CellDataType(sheet, colInt, rowInt + 1);
                    // A "*" anywhere in a header marks the column as part of the key, and every
                    // "*" is stripped from the name, so "Id*" becomes "Id".
                    bool InKey = cellText.IndexOf('*') >= 0;
                    // Two headers that are equal once stripped make Columns.Add throw
                    // DuplicateNameException.
                    DataColumn dc = new DataColumn(cellText.Replace("*", ""), dataType);
                    if (InKey)
                    {
                        //Spara info i dc som finns i VMB-nyckeln
                        dc.ExtendedProperties.Add(ColumnInKeyPropertyName, true);
                    }
                    // Columns are added in sheet order, so table index i maps to sheet column
                    // startColInt + i.
                    dt.Columns.Add(dc);
                    colInt++;
                    cellText = CellAsString(sheet, colInt, rowInt);
                }

                //Gå förbi rubriktext
                rowInt++;

                //Läs in innehåll från raderna
                //Sätt start på kolum/rad
                colInt = startColInt;
                // Rows are read until the first-column cell is empty, so a row with an empty first
                // cell ends the read even when later rows hold data.
                cellText = CellAsString(sheet, colInt, rowInt);
                //Gå igenom raderna tills en tom hittas
                while (!string.IsNullOrEmpty(cellText))
                {
                    //Skapa ett tomt DataRow med något null under
                    DataRow dr = dt.Rows.Add(new object[] { });
                    //Läs in cell med datatype/content på texten
                    for (int colI = 0; colI < dt.Columns.Count; colI++)
                    {
                        // cellText is overwritten inside the loop and reset after it, so that
                        // value is only kept for the error message.
                        try
                        {
                            //Hämta celldatan
                            object celldata = sheet.Cells[rowInt, colI + startColInt].Value;
                            
                            //Hämta celltext
                            cellText = CellAsString(sheet, colI + startColInt, rowInt);

                            //Kolla innehållet och sätt datan om det inte är null
                            if (celldata != null)
                            {
                                // Empty cells are left as DBNull; a value whose type does not
                                // match the column throws here.
                                dr[colI] = celldata;
                            }
                        }
                        catch (Exception eInner)
                        {
                            // The whole inner exception is formatted, not just its message, and
                            // the row and column are given as sheet numbers starting from 1.
                            throw new Exception(string.Format("Indatafel, rad {0}, kolumn {1}, värde \"{2}\": {3}", rowInt, colI + startColInt, cellText, eInner));
                        }
                    }
                    //Gå upp en rad och läs in ny kolum
                    rowInt++;
                    // The row test uses the empty check, not the whitespace check the header loop
                    // uses, so a first cell holding only spaces keeps the row.
                    colInt = startColInt;
                    // The next row is tested in the first column only.
                    cellText = CellAsString(sheet, colInt, rowInt);
                }

                // Column types, and any key markers in ExtendedProperties, are set only on the
                // columns.
                return dt;
            }
            catch (Exception e)
            {
                //Skicka upp felmeddelande
                string msg = string.Format("LoadExcelDataIntoTable(): {0}", e.Message);
                // The message is logged, then the original exception is rethrown with its stack,
                // and the wrapped text is not carried.
                BELNOLIOCommonClasses.Logging.LogController.Instance.ItemError(msg, e);
                // Inner errors reach the caller in their wrapped form from the row loop.
                throw;
            }
        }

        /// <summary>
        /// Skrivar en DataTable till ett Excel-ark
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="dt"></param>
        /// <param name="startCell"></param>
        /// <param name="everythingAsString"></param>
        public static void SaveDataTableAsSheet(ExcelWorksheet sheet, DataTable dt, string startCell, bool everythingAsString)
        {
            // The headers go on the start row and the data on the rows below it, the same layout
            // LoadSheetIntoTable reads, but "*" key markers are not written back.
            try
            {
                //Läs in rubrikrad
                //Hämta startkolums int som börjar från 1

                int startColInt = ColAsInt(startCell);
                // everythingAsString is not used; every cell is written with the object that is in
                // the table.
                int startRow = RowFromCellName(startCell);

                //Sätt startpositioner
                int colInt = startColInt;
                // A table with no rows writes only the header row.
                int rowInt = startRow;

                //Skriv titlarna i första raden
                foreach (DataColumn dc in dt.Columns)
                {
                    // Column names go in unchanged, starting at the start column.
                    SetCellValue(sheet, colInt, rowInt, dc.ColumnName);
                    colInt++;
                }
                //Gå förbi rubriktext
                rowInt++;

                //Skriv innehåll från raderna
                //Sätt start på kolum/rad
                foreach (DataRow dr in dt.Rows)
                {
                    // The column counter is reset for each row, so the table index is colInt -
                    // startColInt.
                    colInt = startColInt;
                    // With a start at column 3 and 4 columns, columns 3 to 6 are written.
                    for (; colInt < (dt.Columns.Count + startColInt); colInt++)
                    {
                        // DBNull values are handed to EPPlus as they are.
                        SetCellValue(sheet, colInt, rowInt, dr[colInt - startColInt]);
                    }
                    // Each data row goes on the next sheet row with no gaps.
                    rowInt++;
                }

            }
            catch (Exception e)
            {
                //Skicka upp felmeddelande
                string msg = string.Format("SaveDataTableAsSheet(): {0}", e.Message);
                // The error is logged, then rethrown as a new exception that carries only the
                // message.
                BELNOLIOCommonClasses.Logging.LogController.Instance.ItemError(msg, e);
                // The inner exception from SetCellValue is already prefixed and logged, so one
                // failure is logged twice.
                throw new Exception(msg);
            }
        }

        /// <summary>
        /// Returnerar alla kolumner i aktuell datatabell som innehåller inkey i sina extended properties.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataColumn[] GetColumnsInKey(DataTable dt)
        {
            // Only whether the key is present is checked; its value is ignored.
            List<DataColumn> dtc = new List<DataColumn>();
            foreach (DataColumn dc in dt.Columns)
            {
                // The property is set only by LoadSheetIntoTable for headers that held "*".
                if (dc.ExtendedProperties.ContainsKey(ColumnInKeyPropertyName))
                {
                    dtc.Add(dc);
                }
            }

            // Columns come back in table order, and a table with no key columns gives an empty
            // array.
            return dtc.ToArray();
        }
    }
}

/*
 * Hands out numbers that restart each day, stored as a list of date-and-counter entries in
 * NumberSeries.config in the shared settings folder. Each GenerateNumber call reloads the whole
 * list from disk, finds or adds the entry for the date, increments it and writes the list back.
 * The file therefore carries the state between calls and between instances. SettingsFolder must be
 * set before construction, because the path is fixed in the constructor.
 */
using BELNOLIO.Modules.Controllers;
using BELNOLIO.Modules.Production.DataTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace BELNOLIO.Modules.Production.Controllers
{
    public class NumberGeneratorController
    {
        /// <summary>
        /// Replaced by every Load; Save writes whatever this list holds at that moment.
        /// </summary>
        List<NumberSeries> series;
        public string FileName { get; set; }

        public NumberGeneratorController()
        {
            FileName = Path.Combine(ModuleDataController.SettingsFolder, "NumberSeries.config");
        }

        public int GenerateNumber(DateTime dt)
        {
            Load(FileName);
            // Only the calendar day is compared, so the time of day in dt is ignored.
            var serie = series.FirstOrDefault(w => w.Date.Date == dt.Date);
            if (serie == null)
            {
                // A new day starts at 0 and is incremented below, so three calls on the same date
                // return 1, 2 and 3.
                serie = new NumberSeries { Date = dt.Date, Counter = 0 };
                series.Add(serie);
            }

            serie.Counter = serie.Counter + 1;

            Save(FileName);
            return serie.Counter;
        }
        public void Load(string fileName)
        {
            try
            {
                // With no file yet, counting starts from an empty list instead of failing.
                if (!File.Exists(fileName))
                {
                    series = new List<NumberSeries>();
                    return;
                }

                XmlSerializer x = new XmlSerializer(typeof(List<NumberSeries>));
                using (TextReader reader = new StreamReader(fileName))
                {
                    try
                    {
                        series = (List<NumberSeries>)x.Deserialize(reader);
                    }
                    catch (Exception ex)
                    {
                        // An unreadable file stops the numbering, so no number is handed out twice
                        // and the file is kept as it is.
                        throw new Exception(string.Format("Nummerserien i \"{0}\" kan inte läsas: {1}", fileName, ex.Message), ex);
                    }
                    finally
                    {
                        reader.Close();
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public void Save(string fileName)
        {
            try
            {
                //delete file first if it already exist
                FileInfo fileInfo = new FileInfo(fileName);
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }

                //create directory if it does not exist
                string directory = Path.GetDirectoryName(fileName);
                // Creates the settings folder on the first save, so the file can be written where
                // the constructor pointed.
                if (!Directory.Exists(directory)) { Directory.CreateDirectory(directory); }

                //serialize
                XmlSerializer reportSerializer = new XmlSerializer(typeof(List<NumberSeries>));
                using (TextWriter writer = new StreamWriter(fileName))
                {
                    try { reportSerializer.Serialize(writer, series); }
                    finally { writer.Close(); }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}

/*
 * Globals is the application-wide hub, reached through a lazily created Instance, that holds the
 * licence, the settings, the connection strings and the data folder. The data folder is the user
 * setting DataPath if that is non-empty, otherwise VismaPath joined with Defs.FolderName, and the
 * settings and licence files are resolved inside it. Load must run before Settings is read. When
 * DataPath is empty, VismaPath must be set before any path is resolved.
 */
using BELNOLIO.License;
using BELNOLIOCommonClasses.Helpers;
using BELNOLIOCommonClasses.Logging;
using BELNOLIOCommonClasses.Utils;
using Production.DataTypes;
using Production.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;


namespace Production
{
  public partial class Globals
  {
    static Globals instance;
    static CultureInfo chosenculture;
    BELNOLIOLicence license;
    AppSettings settings;

    public Globals()
    {
    }

    /// <summary>
    /// Created on first read; later reads return the same object.
    /// </summary>
    public static Globals Instance
    {
      get
      {
        if (instance == null)
          instance = new Globals();
        return instance;
      }
    }

    public BELNOLIOLicence License
    {
      get
      {
        if (license == null)
        {
          // Built once from license.xml in the data folder, so the folder must be resolvable on
          // first read; the name and version are stamped after construction.
          license = new BELNOLIOLicence(GetCommonDataFile("license.xml"));
          license.App.appname = "Produktion";
          license.App.version = AssemblyInfo.Version;
        }
        return license;
      }
    }

    public string VismaPath { get; set; }

	
	/// <summary>
	/// Null until Load runs; afterwards never null, because LoadSettings falls back to defaults.
	/// </summary>
	public AppSettings Settings
    {
      get
      {
        return settings;
      }
    }


	public Dictionary<Connections, string> ConnectionStrings { get; set; } 


    public static string GetProfileFolder()
    {
      return Instance.GetCommonDataDir();
    }

    public static string GetDateTimeFormat()
    {
      return "dd-MM-yy";
    }

    public static CultureInfo GetCulture()
    {
      if (chosenculture == null)
      {
        chosenculture = CultureInfo.GetCultureInfo("NL-BE");
      }
      return chosenculture;
    }

    public static void ValidateLicense()
    {
      try
      {
        // A false result throws inside the try, so the catch also logs it; an invalid licence
        // therefore logs two errors before rethrowing.
        if (!GetLicense().Validate())
        {
          LogController.Instance.ItemError("Ogiltlig licens");
          throw new Exception("Invalid license");
        }
      }
      catch (Exception e)
      {
        LogController.Instance.ItemError("Licensuppdatering misslyckades", e);
        throw new Exception("Invalid license");
      }
    }

    public string GetCommonDataDir()
    {
      // An empty DataPath means a folder under VismaPath, e.g. VismaPath "C:\Co" gives "C:\Co"
      // plus Defs.FolderName.
      if (Properties.Settings.Default.DataPath == string.Empty)
        return Path.Combine(VismaPath, Defs.FolderName);
      else
        return Properties.Settings.Default.DataPath;
    }

    public void Save()
    {
      SaveSettings();
    }
    public void Load()
    {
      LoadSettings();
      // Overwrites any stored CompanyPath with the current VismaPath.
      settings.CompanyPath = VismaPath;
    }


	public string GetConnectionString(Connections conn)
    {
      // The first call fills the map from configuration; enum values with no configured entry stay
      // absent, so the indexer throws for them.
      if (ConnectionStrings == null)
      {
		ConnectionStrings = new Dictionary<Connections, string>();
        GenerateConnStrings();
      }
      return ConnectionStrings[conn];
    }

    public void GenerateConnStrings()
    {
      foreach (Connections conn in Enum.GetValues(typeof(Connections)))
      {
        // Each enum member's name is used as the configuration key.
        var setting = System.Configuration.ConfigurationManager.ConnectionStrings[conn.ToString()];
        if (setting != null)
          ConnectionStrings[conn] = setting.ConnectionString;
      }
    }

    private static BELNOLIOLicence GetLicense()
    {
      // Built from the data folder itself rather than license.xml, with its own fixed app values,
      // unlike License.
      return new BELNOLIOLicence(Instance.GetCommonDataDir()) { App = { appname = "SimpleVA", users = "1", version = "3.0" } };

    }

    private void SaveSettings()
    {
      string p = GetCommonDataFile(Defs.SettingsFilename);
      string dir = Path.GetDirectoryName(p);
      if (!Directory.Exists(dir))
      {
        // Creation errors are ignored; serializing then fails if the folder still does not exist.
        try
        {
          Directory.CreateDirectory(dir);
          FilePrivileges.EnsureUserAccess(dir);
        }
        catch
        {
        }
      }

      AppSettings.SerializeToXML(Settings, p);
      FilePrivileges.EnsureUserAccess(p);
    }

    private void LoadSettings()
    {
      string p = GetCommonDataFile(Defs.SettingsFilename);
      // Reset so a failed read leaves null and is replaced by a default AppSettings below.
      settings = null;
      try
      {
        settings = AppSettings.DeserializeFromXML(p);
        EnvInfo.Add(@"Prefs File", p);
      }
      catch (Exception e)
      {
        LogController.Instance.NewMessage("Inläsningsfel: " + e.Message);
      }
      if (settings == null)
      {
        settings = new AppSettings();
      }
    }

    private string GetCommonDataFile(string filename)
    {
      return Path.Combine(GetCommonDataDir(), filename);
    }
  }
}

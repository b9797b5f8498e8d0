// Stand-in for the licence service, which cannot be had here. It never grants a licence:
// Validate() always refuses.
namespace BELNOLIO.License
{
    public class BELNOLIOLicence
    {
        public class AppInfo
        {
            public string appname { get; set; }
            public string version { get; set; }
            public string users { get; set; }
        }

        public AppInfo App { get; } = new AppInfo();

        public BELNOLIOLicence(string fileName)
        {
        }

        public bool Validate()
        {
            return false;
        }
    }
}

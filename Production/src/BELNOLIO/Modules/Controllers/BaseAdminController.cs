/*
 * Lazily builds one shared BaseAdminController on first read of _Instance and returns that same
 * object on every later read.
 */
namespace BELNOLIO.Modules.Controllers
{
    public class BaseAdminController : BELNOLIO.Adk.AdminController
    {
        public BaseAdminController()
        {
        }

        static BaseAdminController _me;
        public static BaseAdminController _Instance
        {
            get
            {
                if (_me == null) { _me = new BaseAdminController(); }
                return _me;
            }
        }
    }
}

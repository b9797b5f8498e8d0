using BELNOLIO.Modules.Controllers;

namespace BELNOLIO.Modules.Production.Controllers
{
    /// <summary>
    /// The module's ADK connection: the shared BaseAdminController.
    /// </summary>
    public class ProdAdminController
    {
        public static BaseAdminController Instance
        {
            get { return BaseAdminController._Instance; }
        }
    }
}

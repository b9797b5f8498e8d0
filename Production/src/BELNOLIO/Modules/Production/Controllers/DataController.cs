/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
using BELNOLIO.Modules.Production.Models;
using BELNOLIO.Adk.Models;

namespace BELNOLIO.Modules.Production.Controllers
{
    public class DataController
    {
        public DataController()
        {
        }

    }
}

using System.Data;

namespace BelnolioAdkLib.Controllers
{
    /// <summary>
    /// A list item that is built from one row of an SQL result.
    /// </summary>
    public interface ISqlHelperStuff
    {
        void CreateFrom(DataRow row);
    }
}

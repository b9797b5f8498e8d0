using AdkNet4Wrapper;
using log4net;


namespace BELNOLIO.Adk
{
    /// <summary>
    /// Uses the ADK API to open a connection.
    /// </summary>
    public class AdkConnect2
    {

        /// <summary>
        /// Opens an ADK connection with the specified FTG company and OS username.
        /// </summary>
        /// <param name="commonfiles">Pathway to commonfiles</param>
        /// <param name="ftg">FTG company name</param>
        /// <param name="username">OS username</param>
        /// <param name="password">Password</param>
        /// <returns>The status returned by ADK.</returns>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static Api.ADKERROR Open(string commonfiles, string ftg, string username, string password)
        {
            // The kit's status comes back unchecked, so callers must test it for failure and raise
            // any AdkConnectionException themselves.
            return Api.AdkOpen2(commonfiles, ftg, username, password);
        }
    }
}

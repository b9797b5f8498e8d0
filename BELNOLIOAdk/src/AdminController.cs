using AdkNet4Wrapper;
using log4net;

namespace BELNOLIO.Adk
{
    /// <summary>
    /// Holds the company to open and opens and closes the ADK connection to it.
    /// </summary>
    public class AdminController
    {
        static readonly ILog logger = LogManager.GetLogger(typeof(AdminController));

        public string CommonFiles { get; set; }
        public string Company { get; set; }
        public string User { get; set; }
        public string Password { get; set; }

        bool connected;

        /// <summary>
        /// Opens the company; a refused open throws AdkConnectionException with Company and
        /// CommonFiles set and the kit's error text as message.
        /// </summary>
        public void ConnectToAdk()
        {
            Api.ADKERROR error = AdkConnect2.Open(CommonFiles, Company, User, Password);
            if (error.lRc != 0)
            {
                string message = Api.AdkGetErrorText(error);
                logger.Error("ConnectToAdk(): " + message);
                throw new AdkConnectionException(message) { Company = Company, CommonFiles = CommonFiles };
            }
            connected = true;
        }

        /// <summary>
        /// Closes the company; a connection that was never opened is left as it is.
        /// </summary>
        public void DisconnectFromAdk()
        {
            if (!connected) return;
            Api.AdkClose();
            connected = false;
        }
    }
}

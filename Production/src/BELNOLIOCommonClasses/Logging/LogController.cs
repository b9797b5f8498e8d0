/*
 * Passes messages on to one log4net logger named after LogController. Instance creates the single
 * object on first use.
 */
using log4net;
using System;

namespace BELNOLIOCommonClasses.Logging
{
    /// <summary>
    /// The program's log, handed on to log4net.
    /// </summary>
    public class LogController
    {
        static LogController _me;
        static readonly ILog logger = LogManager.GetLogger(typeof(LogController));

        public static LogController Instance
        {
            get
            {
                if (_me == null) { _me = new LogController(); }
                return _me;
            }
        }

        /// <summary>
        /// NewMessage and ItemInfo both log at Info level, so their entries look the same in the
        /// log.
        /// </summary>
        public void NewMessage(string message)
        {
            logger.Info(message);
        }

        public void ItemInfo(string message)
        {
            logger.Info(message);
        }

        public void ItemError(string message)
        {
            logger.Error(message);
        }

        /// <summary>
        /// Hands the exception to log4net, so it is logged together with the message and not just
        /// as text.
        /// </summary>
        public void ItemError(string message, Exception ex)
        {
            logger.Error(message, ex);
        }
    }
}

/*
 * Holds constant log message text for reuse across the program.
 */
namespace Production
{
    public class LogMessages
    {
        public const string ImportToAdmin = "Läser in data till Administration";
    }
}

using System.Linq;

namespace BELNOLIOCommonClasses.Helpers
{
    public static class NumericStringHelper
    {
        /// <summary>
        /// The letters of a text, e.g. "A11" gives "A".
        /// </summary>
        public static string AlphaOnly(string text)
        {
            return new string(text.Where(char.IsLetter).ToArray());
        }

        /// <summary>
        /// The digits of a text, e.g. "A11" gives "11".
        /// </summary>
        public static string NumbersOnly(string text)
        {
            return new string(text.Where(char.IsDigit).ToArray());
        }
    }
}

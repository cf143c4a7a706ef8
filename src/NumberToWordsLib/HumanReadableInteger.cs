using System.Globalization;
using Humanizer;

namespace NumberToWordsLib
{
    /// <summary>
    /// Spells an amount out in words, through the Humanizer package.
    /// </summary>
    public static class HumanReadableInteger
    {
        public static string NumberToText(long number, Language language)
        {
            return number.ToWords(new CultureInfo(language == Language.Persian ? "fa" : "en"));
        }
    }
}

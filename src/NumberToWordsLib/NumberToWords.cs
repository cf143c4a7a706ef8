using System;

namespace NumberToWordsLib
{
    #region Enums
    /// <summary>
    /// Enum containing supported languages by NumberToWords library.
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// English language.
        /// </summary>
        English,
        /// <summary>
        /// Persian language.
        /// </summary>
        Persian
    }

    /// <summary>
    /// Digit group
    /// </summary>
    public enum DigitGroup
    {
        /// <summary>
        /// Group of ones.
        /// </summary>
        Ones,
        /// <summary>
        /// Group of teens.
        /// </summary>
        Teens,
        /// <summary>
        /// Group of tenes.
        /// </summary>
        Tens,
        /// <summary>
        /// Group of hundreds.
        /// </summary>
        Hundreds,
        /// <summary>
        /// Group of thousands.
        /// </summary>
        Thousands
    }
}
  
#endregion

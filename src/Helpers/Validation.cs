using System.Linq;

namespace sabt.Helpers
{
    public static class Validation
    {
        /// <summary>
        /// An office code is at least nine digits: state (2), zone (3) and office (4) first.
        /// </summary>
        public static bool ValidateUCode(string uCode)
        {
            return uCode != null && uCode.Length >= 9 && uCode.All(c => c >= '0' && c <= '9');
        }

        public static bool ValidateTextBoxValueLength(string text)
        {
            return (text ?? "").Length <= GeneralConfigurations.TextBoxMaxLength;
        }
    }
}

/*
 * Shows modal message boxes with only an OK button, each with a fixed Persian caption and icon,
 * read right to left and right-aligned.
 */
using System.Windows.Forms;

namespace sabt
{
    /// <summary>
    /// Message boxes in the program's right-to-left layout.
    /// </summary>
    public static class Messaging
    {
        public static void Error(string message)
        {
            // The call blocks until the user closes the box.
            MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Same layout as Error; only the caption and the warning icon differ.
        /// </summary>
        public static void Warn(string message)
        {
            MessageBox.Show(message, "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }
    }
}

/*
 * Thin wrappers over MessageBox.Show that fix each caption and icon; the info and warning boxes
 * return nothing, while the question box returns Yes or No for the caller to test.
 */
using System.Windows.Forms;

namespace WinForms
{
    /// <summary>
    /// The message boxes every screen shows.
    /// </summary>
    public static class FormMessage
    {
        public static void ShowMessegeInfo(string texto)
        {
            MessageBox.Show(texto, "INFORMAÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowMessegeWarning(string texto)
        {
            MessageBox.Show(texto, "ADVERTÊNCIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowMessegeQuestion(string texto)
        {
            return MessageBox.Show(texto, "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}

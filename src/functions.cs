/*
 * Holds one shared error message and, when it is not empty, shows it in a message box and returns
 * true; otherwise returns false.
 */
using System.Windows.Forms;

namespace eMarkBasic
{
    public static class functions
    {
        public static string errorMessage = "";

        public static bool ShowErrorMessage()
        {
            bool shown = false;

            if (functions.errorMessage.Length > 0)
            {
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK);
                shown = true;
            }

            return shown;
        }
    }
}

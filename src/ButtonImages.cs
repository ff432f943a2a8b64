using System;
using System.Windows.Forms;

namespace eMarkBasic
{
    /// <summary>
    /// Hover images of the dialogs' image buttons: the _over image while hovered, the plain one
    /// after. A button wired to these needs one of the tags below; another tag keeps its image.
    /// </summary>
    internal static class ButtonImages
    {
        internal static void MouseHover(object sender, EventArgs e)
        {
            SetImage((Button)sender, true);
        }

        internal static void MouseLeave(object sender, EventArgs e)
        {
            SetImage((Button)sender, false);
        }

        private static void SetImage(Button button, bool hovered)
        {
            switch (button.Tag.ToString())
            {
                case "OK":
                    button.Image = hovered ? Properties.Resources.tamam_over : Properties.Resources.tamam;
                    break;
                case "Cancel":
                    button.Image = hovered ? Properties.Resources.iptal_over : Properties.Resources.iptal;
                    break;
                case "Sign":
                    button.Image = hovered ? Properties.Resources.imzala_over : Properties.Resources.imzala;
                    break;
            }
        }
    }
}

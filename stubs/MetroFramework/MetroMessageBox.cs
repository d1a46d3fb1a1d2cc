// Stand-in for the MetroFramework WinForms control library: MetroMessageBox, a modal message box over its owner.
using System.Windows.Forms;

namespace MetroFramework
{
    public static class MetroMessageBox
    {
        /// <summary>
        /// Shows a modal box over owner (ownerless when owner is null) and returns the button clicked.
        /// A Yes/No box is shown again until Yes or No is clicked, so it answers nothing else.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            DialogResult result;
            do
                result = MessageBox.Show(owner, message, title, buttons, icon);
            while (buttons == MessageBoxButtons.YesNo && result != DialogResult.Yes && result != DialogResult.No);
            return result;
        }
    }
}

/*
 * Opens a modal properties form, optionally on a named page. Properties.Set runs only when the
 * form closes with OK, and the return value tells the caller whether it ran.
 */
using System.Windows.Forms;

namespace PeldeNex.Archives
{
    public partial class Dialog
    {
        public class EnterProperties
        {
            public static bool Show()
            {
                // Delegates with an empty page name, so both overloads share one code path.
                return Show("");
            }

            public static bool Show(string _PageName)
            {
                bool vRC = false;

                PeldeNex.Archives.EnterProperties vDialog = new PeldeNex.Archives.EnterProperties(_PageName);

                if (vDialog.ShowDialog() == DialogResult.OK)
                {
                    Properties.Set();

                    vRC = true;
                }

                vDialog.Dispose();
                return vRC;
            }
        }
    }
}

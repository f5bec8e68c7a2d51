/*
 * Shows a modal item query list with its selection and double-click editing modes set by the
 * caller, and returns the form's Id when it closes with OK.
 */
using System.Windows.Forms;

namespace PeldeNex.Archives
{
    public partial class Dialog
    {
        public class ItemQueryList
        {
            public static int Show(bool _Select, bool _DoubleClickEdit)
            {
                // -1 is returned for any close other than OK.
                int vRC = -1;

                PeldeNex.Archives.ItemQueryList vDialog = new PeldeNex.Archives.ItemQueryList();
                vDialog.SelectMode = _Select;
                vDialog.DoubleClickEdit = _DoubleClickEdit;
                if (vDialog.ShowDialog() == DialogResult.OK)
                    vRC = vDialog.Id;

                vDialog.Dispose();
                return vRC;
            }
        }
    }
}

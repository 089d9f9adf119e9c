using System.Windows.Forms;

namespace TortoiseCommander
{
    /// <summary>
    /// About box: the product's name and version, closed by its OK button.
    /// </summary>
    public partial class F_ABOUT : Form
    {
        public F_ABOUT()
        {
            InitializeComponent();

            lbl_product.Text = Application.ProductName + " " + Application.ProductVersion;
        }
    }
}

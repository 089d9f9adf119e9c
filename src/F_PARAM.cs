using System.Collections.Generic;
using System.Windows.Forms;

namespace TortoiseCommander
{
    /// <summary>
    /// Modal dialog that shows one row per parameter, its caption beside its control, in the
    /// list's order. The caller keeps the list and reads the controls once the dialog is closed.
    /// </summary>
    public partial class F_PARAM : Form
    {
        /// <summary>
        /// One row of the dialog: the control to show and the caption placed beside it.
        /// </summary>
        public class DlgParam
        {
            public Control Ctrl { get; set; }

            public string Label { get; set; }
        }

        public F_PARAM(string title, List<DlgParam> parameters)
        {
            InitializeComponent();

            Text = title;

            foreach (var param in parameters)
            {
                tlp_params.Controls.Add(new Label { Text = param.Label, AutoSize = true });
                tlp_params.Controls.Add(param.Ctrl);
            }
        }
    }
}

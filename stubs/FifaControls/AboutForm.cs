// Stand-in for AboutForm of the maker's control library FifaControls: a small dialog showing the
// product and its release.
using System.Drawing;
using System.Windows.Forms;

namespace FifaControls
{
    public class AboutForm : Form
    {
        public Label labelProduct = new Label();
        public Label labelRelease = new Label();
        private Button buttonOk = new Button();

        public AboutForm()
        {
            Text = "About";
            ClientSize = new Size(280, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            labelProduct.SetBounds(12, 12, 256, 20);
            labelRelease.SetBounds(12, 38, 256, 20);
            buttonOk.SetBounds(193, 72, 75, 25);
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            AcceptButton = buttonOk;
            Controls.AddRange(new Control[] { labelProduct, labelRelease, buttonOk });
        }
    }
}

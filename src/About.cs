/*
 * Shows a small fixed-size dialog with the application's product name and version. The OK button
 * is both the AcceptButton and a DialogResult.OK button, so clicking it or pressing Enter closes
 * the dialog when it is shown modally. Every control is created, placed and added between
 * SuspendLayout and ResumeLayout, so layout runs once at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeatherHacks
{
    /// <summary>
    /// バージョン情報: the product's name and version, closed with OK.
    /// </summary>
    public class About : Form
    {
        private Label labelProduct;
        private Button okButton;

        public About()
        {
            this.labelProduct = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            this.labelProduct.Location = new Point(12, 15);
            this.labelProduct.Size = new Size(260, 40);
            this.labelProduct.Text = Application.ProductName + "  バージョン " + Application.ProductVersion;
            // With DialogResult set, a click closes a dialog opened by ShowDialog without needing
            // a Click handler.
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(197, 60);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.AcceptButton = this.okButton;
            this.ClientSize = new Size(284, 95);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            this.ResumeLayout(false);
        }
    }
}

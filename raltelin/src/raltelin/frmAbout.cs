/*
 * Builds a fixed About box entirely in code. A centred label shows the assembly's product name
 * with a two-part version, and an OK button closes the dialog with an OK result.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace raltelin
{
    public class frmAbout : Form
    {
        public frmAbout()
        {
            Label label = new Label();
            Assembly assembly = typeof(frmAbout).Assembly;
            label.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product
                + " " + assembly.GetName().Version.ToString(2);
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.SetBounds(12, 12, 276, 50);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            // The button's DialogResult closes the modal dialog without a click handler;
            // AcceptButton lets Enter do the same.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(112, 72, 75, 23);
            this.Controls.Add(label);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 107);
            this.Text = "About Visjet";
        }
    }
}

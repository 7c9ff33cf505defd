/*
 * A small modal dialog that asks for a certificate password and exposes the typed text through
 * Password. OK and Cancel close it only through their DialogResult, so the caller checks
 * ShowDialog's result before reading Password.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NetOpenX.Rest.Service.WSManager
{
    /// <summary>
    /// .pfx sertifika dosyasının şifresini sorar.
    /// </summary>
    public class PasswordInput : Form
    {
        private readonly TextBox passwordTextBox;

        public PasswordInput()
        {
            Text = "Sertifika Şifresi";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 85);

            var label = new Label { Text = "Şifre", Location = new Point(12, 15), AutoSize = true };
            // Masked on screen only; Password returns the plain text.
            passwordTextBox = new TextBox { Location = new Point(80, 12), Size = new Size(208, 20), UseSystemPasswordChar = true };
            // Both buttons carry a DialogResult, so either one closes the modal dialog with that
            // result without any Click handler. AcceptButton and CancelButton bind them to Enter
            // and Escape.
            var okButton = new Button { Text = "Tamam", DialogResult = DialogResult.OK, Location = new Point(132, 50), Size = new Size(75, 23) };
            var cancelButton = new Button { Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(213, 50), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { label, passwordTextBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public string Password
        {
            // Meant to be read after ShowDialog returns; a form closed from ShowDialog is hidden,
            // not disposed, so the text box is still readable.
            get { return passwordTextBox.Text; }
        }
    }
}

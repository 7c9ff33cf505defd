/*
 * A fixed-size dialog that collects an application name, a database user and a password. Save
 * packs the three texts into an SSODBConnectionParams and hands it to the owning NetOpenXRestForm
 * through DbConnectionInfoFormDone, then closes with OK. Cancel closes with Cancel and passes
 * nothing on. The dialog must be shown with a NetOpenXRestForm as its owner, because the save
 * handler casts Owner to that type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NetOpenX.Rest.Core.Models;

namespace NetOpenX.Rest.Service.WSManager
{
    /// <summary>
    /// Servisin veritabanı bağlantısını elle girme: uygulama adı, veritabanı kullanıcısı ve şifresi.
    /// Kaydet ile girilenleri sahibi olan NetOpenXRestForm'a (DbConnectionInfoFormDone) verir.
    /// </summary>
    public class DbConnectionInfoForm : Form
    {
        private readonly TextBox applicationNameTextBox;
        private readonly TextBox dbUserNameTextBox;
        private readonly TextBox dbPasswordTextBox;

        public DbConnectionInfoForm()
        {
            Text = "Veritabanı Bağlantısı";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(340, 140);

            applicationNameTextBox = new TextBox { Location = new Point(145, 12), Size = new Size(183, 20) };
            dbUserNameTextBox = new TextBox { Location = new Point(145, 40), Size = new Size(183, 20) };
            // UseSystemPasswordChar only masks the characters on screen; Text still returns the
            // plain password read in saveButton_Click.
            dbPasswordTextBox = new TextBox { Location = new Point(145, 68), Size = new Size(183, 20), UseSystemPasswordChar = true };
            var saveButton = new Button { Text = "Kaydet", Location = new Point(172, 105), Size = new Size(75, 23) };
            // The cancel button carries DialogResult.Cancel, so a click closes the modal dialog
            // without any handler. The save button has no DialogResult and sets one in its Click
            // handler only after the values are passed on.
            var cancelButton = new Button { Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(253, 105), Size = new Size(75, 23) };
            saveButton.Click += saveButton_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Uygulama Adı", Location = new Point(12, 15), AutoSize = true },
                new Label { Text = "Veritabanı Kullanıcısı", Location = new Point(12, 43), AutoSize = true },
                new Label { Text = "Veritabanı Şifresi", Location = new Point(12, 71), AutoSize = true },
                applicationNameTextBox, dbUserNameTextBox, dbPasswordTextBox, saveButton, cancelButton
            });
            // Enter triggers Save and Escape triggers Cancel.
            AcceptButton = saveButton;
            CancelButton = cancelButton;
        }

        /// <summary>
        /// Owner must be a NetOpenXRestForm. The values reach it before DialogResult is set, and
        /// setting DialogResult to OK is what closes the modal dialog.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            ((NetOpenXRestForm)Owner).DbConnectionInfoFormDone(new ServiceParams.SSODBConnectionParams
            {
                ApplicationName = applicationNameTextBox.Text,
                DbUserName = dbUserNameTextBox.Text,
                DBPassword = dbPasswordTextBox.Text
            });
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Login dialog: the entered credentials go to UserNegocio over Form1.Empresa's connection, a miss
 * warns and resets the password box, and a match is published on Form1.User before the dialog
 * closes with Yes.
 */
using System.Drawing;
using System.Windows.Forms;
using Negocios;
using ObjTransfer.Pessoas;

namespace WinForms
{
    /// <summary>
    /// Checks login and password against the active users; on success Form1.User holds the user
    /// and the dialog returns Yes.
    /// </summary>
    public class FormLogin : Form
    {
        private readonly TextBox textBoxLogin = new TextBox { Location = new Point(70, 12), Width = 180 };
        private readonly TextBox textBoxSenha = new TextBox { Location = new Point(70, 40), Width = 180, UseSystemPasswordChar = true };
        private readonly Button buttonEntrar = new Button { Text = "&Entrar", Location = new Point(175, 68), Width = 75 };

        public FormLogin()
        {
            ClientSize = new Size(265, 102);
            Text = "Login";
            Controls.Add(new Label { Text = "Login:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Senha:", Location = new Point(12, 43), AutoSize = true });
            Controls.Add(textBoxLogin);
            Controls.Add(textBoxSenha);
            Controls.Add(buttonEntrar);
            new FormFormat(this).formatar(false);
            AcceptButton = buttonEntrar;
            buttonEntrar.Click += buttonEntrar_Click;
        }

        private void buttonEntrar_Click(object sender, System.EventArgs e)
        {
            // Only the login is trimmed; the password is sent exactly as typed, so surrounding
            // spaces count.
            UserInfo user = new UserNegocio(Form1.Empresa.empconexao).ConsultarUserLogin(textBoxLogin.Text.Trim(), textBoxSenha.Text);
            if (user == null)
            {
                FormMessage.ShowMessegeWarning("Login ou senha inválidos!");
                // The login text is kept, and focus returns to the emptied password box for
                // another try while the dialog stays open.
                textBoxSenha.Clear();
                textBoxSenha.Select();
                return;
            }

            // Set before DialogResult so that the caller, resumed after ShowDialog, already finds
            // the user.
            Form1.User = user;
            DialogResult = DialogResult.Yes;
        }
    }
}

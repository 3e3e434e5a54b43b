/*
 * Modal prompt for a single description: confirming trims the text, refuses a blank one, and
 * stores the rest upper-cased before closing with Yes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WinForms
{
    /// <summary>
    /// Asks for one line of text; SelecioneDescricao holds it in capitals after a confirm, which
    /// returns Yes.
    /// </summary>
    public class FormCadTexto : Form
    {
        private readonly TextBox textBoxDescricao = new TextBox { Location = new Point(12, 12), Width = 260 };
        private readonly Button buttonConfirmar = new Button { Text = "&Confirmar", Location = new Point(278, 10), Width = 85 };

        public string SelecioneDescricao { get; set; }

        public FormCadTexto()
        {
            ClientSize = new Size(375, 44);
            Text = "Descrição";
            Controls.Add(textBoxDescricao);
            Controls.Add(buttonConfirmar);
            new FormFormat(this).formatar(false);
            AcceptButton = buttonConfirmar;
            buttonConfirmar.Click += (s, e) =>
            {
                // Blank or spaces-only text leaves the dialog open and SelecioneDescricao
                // unchanged.
                if (string.IsNullOrEmpty(textBoxDescricao.Text.Trim()))
                    return;
                // Example: "  rua nova " is stored as "RUA NOVA"; upper-casing follows the current
                // culture.
                SelecioneDescricao = textBoxDescricao.Text.Trim().ToUpper();
                DialogResult = DialogResult.Yes;
            };
        }
    }
}

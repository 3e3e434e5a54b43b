using System;
using System.Windows.Forms;

namespace WinForms
{
    /// <summary>
    /// Gives every screen the same look: centred, fixed border, form-level keys, and grids that
    /// select whole rows and are only read.
    /// </summary>
    public class FormFormat
    {
        private readonly Form form;

        public FormFormat(Form form)
        {
            this.form = form;
        }

        /// <summary>
        /// escolher marks a picker, which Escape closes without a choice.
        /// </summary>
        public void formatar(bool escolher)
        {
            form.StartPosition = FormStartPosition.CenterScreen;
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.MaximizeBox = false;
            form.KeyPreview = true;
            Percorrer(form, c =>
            {
                if (c is DataGridView grade)
                {
                    grade.AutoGenerateColumns = false;
                    grade.AllowUserToAddRows = false;
                    grade.AllowUserToDeleteRows = false;
                    grade.ReadOnly = true;
                    grade.MultiSelect = false;
                    grade.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                }
            });

            if (escolher)
                form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) form.DialogResult = DialogResult.Cancel; };
        }

        /// <summary>
        /// The same look, and the button is enabled whenever an input control of the form changes.
        /// </summary>
        public void formatar(Button botao)
        {
            formatar(false);
            EventHandler habilitar = (s, e) => botao.Enabled = true;
            Percorrer(form, c =>
            {
                if (c is TextBoxBase || c is ComboBox)
                    c.TextChanged += habilitar;
                else if (c is RadioButton radio)
                    radio.CheckedChanged += habilitar;
                else if (c is CheckBox check)
                    check.CheckedChanged += habilitar;
                else if (c is NumericUpDown numero)
                    numero.ValueChanged += habilitar;
            });
        }

        private static void Percorrer(Control pai, Action<Control> acao)
        {
            foreach (Control c in pai.Controls)
            {
                acao(c);
                Percorrer(c, acao);
            }
        }
    }
}

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObjTransfer;

namespace WinForms
{
    /// <summary>
    /// Text helpers shared by the screens.
    /// </summary>
    public static class FormTextoFormat
    {
        private static readonly string[] meses = { "JANEIRO", "FEVEREIRO", "MARÇO", "ABRIL", "MAIO", "JUNHO", "JULHO", "AGOSTO",
            "SETEMBRO", "OUTUBRO", "NOVEMBRO", "DEZEMBRO" };

        private static bool formatando;

        /// <summary>
        /// The month's name in capitals; 13 is January again, so the month after December names
        /// right.
        /// </summary>
        public static string MesNome(int mes)
        {
            return meses[(mes - 1) % 12];
        }

        public static string MesNome(DateTime data)
        {
            return MesNome(data.Month);
        }

        /// <summary>
        /// First and last name.
        /// </summary>
        public static string NomeSimples(string nome)
        {
            string[] partes = (nome ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return partes.Length > 1 ? partes[0] + " " + partes[partes.Length - 1] : string.Join("", partes);
        }

        /// <summary>
        /// Currency entry that fills from the cents: typing 1, 5, 0, 0, 0 shows 150,00 in the
        /// current culture, which Convert.ToDecimal reads back.
        /// </summary>
        public static void MoedaFormat(object sender)
        {
            TextBox caixa = (TextBox)sender;
            if (formatando)
                return;

            string digitos = new string(caixa.Text.Where(char.IsDigit).ToArray());
            decimal valor = digitos.Length == 0 ? 0 : Convert.ToDecimal(digitos) / 100;
            formatando = true;
            caixa.Text = valor.ToString("N2");
            caixa.SelectionStart = caixa.Text.Length;
            formatando = false;
        }

        /// <summary>
        /// Keeps digits only, at most n of them when n is above 0.
        /// </summary>
        public static void NumericTexto(object sender, int n)
        {
            TextBox caixa = (TextBox)sender;
            string digitos = new string(caixa.Text.Where(char.IsDigit).ToArray());
            if (n > 0 && digitos.Length > n)
                digitos = digitos.Substring(0, n);
            if (digitos != caixa.Text)
            {
                caixa.Text = digitos;
                caixa.SelectionStart = digitos.Length;
            }
        }

        /// <summary>
        /// Completed years from the date to today.
        /// </summary>
        public static int CalcularAniversario(DateTime data, string tipo, bool novo)
        {
            DateTime hoje = DateTime.Today;
            int anos = hoje.Year - data.Year;
            return data.Date > hoje.AddYears(-anos) ? anos - 1 : anos;
        }

        /// <summary>
        /// A picker of code and description under the title; returns the chosen row's code as
        /// "000" and its description, or null.
        /// </summary>
        public static string[] AbrirFormConsultar_Cod_Descricao(CodDescricaoColecao colecao, string titulo)
        {
            using (Form form = new Form { Text = titulo, ClientSize = new Size(360, 300) })
            {
                DataGridView grade = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false };
                grade.Columns.Add("colCod", "Cod.:");
                grade.Columns.Add("colDescricao", "Descrição:");
                grade.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Button buttonSelecionar = new Button { Text = "&Selecionar", Dock = DockStyle.Bottom };
                buttonSelecionar.Click += (s, e) => { if (grade.SelectedRows.Count > 0) form.DialogResult = DialogResult.Yes; };
                grade.CellDoubleClick += (s, e) => buttonSelecionar.PerformClick();
                form.Controls.Add(grade);
                form.Controls.Add(buttonSelecionar);
                new FormFormat(form).formatar(true);
                foreach (CodDescricaoInfo item in colecao)
                    grade.Rows.Add($"{item.cod:000}", item.descricao);

                if (form.ShowDialog() != DialogResult.Yes)
                    return null;
                return new[] { Convert.ToString(grade.SelectedRows[0].Cells[0].Value), Convert.ToString(grade.SelectedRows[0].Cells[1].Value) };
            }
        }
    }
}

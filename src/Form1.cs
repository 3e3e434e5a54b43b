/*
 * The main window, whose statics are filled from configuration the first time Form1 is touched.
 * They are the connection string "igreja", the unit id from the "unidade" setting, and the
 * logged-in User, which the title reads. Each menu item builds a screen and hands it to Abrir,
 * which shows it modally over this window and disposes it once it closes. Doações > Consultar
 * first asks for a batch number.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using ObjTransfer;
using ObjTransfer.Entrada;
using ObjTransfer.Pessoas;
using WinForms.Entrada.Caixa;
using WinForms.Entrada.Conta;
using WinForms.Entrada.Doacoes;
using WinForms.Pessoa;
using WinForms.Pessoa.Membro;

namespace WinForms
{
    /// <summary>
    /// The main window. Its statics hold what every screen reads: the connection, the unit and the
    /// user who logged in.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// A missing "igreja" entry makes this throw, so Form1's type initializer fails.
        /// </summary>
        public static EmpresaInfo Empresa = new EmpresaInfo { empconexao = ConfigurationManager.ConnectionStrings["igreja"].ConnectionString };
        /// <summary>
        /// Convert.ToInt32 of a missing setting gives 0.
        /// </summary>
        public static UnidadeInfo Unidade = new UnidadeInfo { uniid = Convert.ToInt32(ConfigurationManager.AppSettings["unidade"]) };
        public static UserInfo User;
        public static UserColecao colecaoUser;
        /// <summary>
        /// Set by FormMembroConsultar when its loading thread ends; Form2 closes on it.
        /// </summary>
        public static bool encerrarThread;

        public Form1()
        {
            // With no User set, the title ends in "Igreja - ".
            Text = "Igreja - " + User?.Titulo();
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;

            ToolStripMenuItem doacoes = new ToolStripMenuItem("&Doações");
            // Donation entry starts with a member collection that holds only the logged-in user.
            doacoes.DropDownItems.Add("&Lançar", null, (s, e) => Abrir(new FormDoacoes(new MembroColecao { User })));
            doacoes.DropDownItems.Add("&Consultar", null, (s, e) => ConsultarDoacoes());

            MenuStrip menu = new MenuStrip();
            menu.Items.Add("&Membros", null, (s, e) => Abrir(new FormMembroConsultar(true)));
            menu.Items.Add("&Usuários", null, (s, e) => Abrir(new FormUsarioCad()));
            menu.Items.Add("&Contas", null, (s, e) => Abrir(new FormContaListar()));
            menu.Items.Add(doacoes);
            menu.Items.Add("&Fechamento do caixa", null, (s, e) => Abrir(new FormCaixaMes()));
            // The dialog fills a four-slot array, so one is passed in.
            menu.Items.Add("Dados do c&liente", null, (s, e) => Abrir(new FormVendaDadosCliente { SelecionadoDados = new string[4] }));
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        private void Abrir(Form form)
        {
            // Blocks until the screen closes. Its dialog result is ignored, and it is disposed
            // afterwards.
            form.ShowDialog(this);
            form.Dispose();
        }

        /// <summary>
        /// Asks the batch number and shows that donation batch.
        /// </summary>
        private void ConsultarDoacoes()
        {
            FormCadTexto form = new FormCadTexto { Text = "Número do lançamento" };
            // Opens a batch only on Yes with an integer typed in, so "12" shows batch 12 and "abc"
            // opens nothing.
            if (form.ShowDialog(this) == DialogResult.Yes && int.TryParse(form.SelecioneDescricao, out int n))
                Abrir(new FormDoacoes(new DoacoesInfo { doacoesid = n }));
            form.Dispose();
        }
    }
}

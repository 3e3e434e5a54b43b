/*
 * Covers the way in: FormLogin with right and wrong credentials and with an inactive user, then
 * every command of Form1's menu. The menu test clicks each item, records the type of form it opens
 * and cancels that form, then compares the whole list in menu order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using WinForms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start: the login, and Form1's menu opening each screen.
    /// </summary>
    public class InicioTests : Banco
    {
        /// <summary>
        /// Form1.User is cleared first, so a refused login can be told apart by User staying null.
        /// The form's DialogResult is returned before the form is disposed.
        /// </summary>
        private DialogResult Entrar(string login, string senha, params Action<Form>[] respostas)
        {
            Form1.User = null;
            using (FormLogin form = Tela.Mostrar(new FormLogin()))
            {
                Tela.Campo<TextBox>(form, "textBoxLogin").Text = login;
                Tela.Campo<TextBox>(form, "textBoxSenha").Text = senha;
                Tela.Responder(() => Tela.Clicar(form, "buttonEntrar"), respostas);
                return form.DialogResult;
            }
        }

        [Fact]
        public void UsuarioAtivoEntraComLoginESenha()
        {
            Assert.Equal(DialogResult.Yes, Entrar("admin", "admin"));
            Assert.Equal("ADMINISTRADOR", Form1.User.pessoanome);
        }

        [Fact]
        public void SenhaErradaEUsuarioInativoSaoRecusados()
        {
            // A refused login leaves DialogResult at None and shows a message, which Ok answers.
            Assert.Equal(DialogResult.None, Entrar("admin", "errada", Tela.Ok));
            Assert.Null(Form1.User);

            // User 2 is made inactive, and its correct password is then refused too.
            new UserNegocio(conexao).UpdateUserAtivaDesativa(false, 2);
            Assert.Equal(DialogResult.None, Entrar("admin", "admin", Tela.Ok));
            Assert.Null(Form1.User);
        }

        [Fact]
        public void MenuAbreCadaTela()
        {
            Form1 principal = Tela.Mostrar(new Form1());
            MenuStrip menu = principal.MainMenuStrip;
            List<string> abertas = new List<string>();
            Action<Form> fechar = f =>
            {
                abertas.Add(f.GetType().Name);
                f.DialogResult = DialogResult.Cancel;
            };
            // Top-level items without a submenu open one form each. Every form is recorded and
            // cancelled by the same responder.
            foreach (ToolStripMenuItem item in menu.Items.Cast<ToolStripMenuItem>().Where(i => !i.HasDropDownItems))
                Tela.Responder(() => item.PerformClick(), fechar);

            ToolStripItemCollection doacoes = menu.Items.Cast<ToolStripMenuItem>().Single(i => i.HasDropDownItems).DropDownItems;
            Tela.Responder(() => doacoes[0].PerformClick(), fechar);
            // The submenu's second item first opens a small prompt with one text box and one
            // button. Entering 1 opens FormDoacoes for that id, which the second responder
            // records.
            Tela.Responder(() => doacoes[1].PerformClick(), f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = "1";
                f.Controls.OfType<Button>().Single().PerformClick();
            }, fechar);

            Assert.Equal(new[] { "FormMembroConsultar", "FormUsarioCad", "FormContaListar", "FormCaixaMes", "FormVendaDadosCliente",
                "FormDoacoes", "FormDoacoes" }, abertas);
            principal.Dispose();
        }
    }
}

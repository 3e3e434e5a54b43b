using System;
using System.Windows.Forms;
using Negocios;
using WinForms;
using Xunit;

namespace Tests
{
    public class LoginTests : Banco
    {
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
            Assert.Equal(DialogResult.None, Entrar("admin", "errada", Tela.Ok));
            Assert.Null(Form1.User);

            new UserNegocio(conexao).UpdateUserAtivaDesativa(false, 2);
            Assert.Equal(DialogResult.None, Entrar("admin", "admin", Tela.Ok));
            Assert.Null(Form1.User);
        }
    }
}

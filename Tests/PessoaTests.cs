/*
 * UI tests that open the user-login screen and the customer details dialog through Tela, much as a
 * user would. Each step sets a designer field or calls a handler, then answers the modal dialogs
 * it opens in order. Members are seeded first with the inherited NovoMembro, which returns their
 * id. The tests then check the grid, the buttons and the stored login with UserNegocio over the
 * inherited conexao.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using WinForms.Pessoa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// User logins (Form1's "Usuários") and the customer details dialog.
    /// </summary>
    public class PessoaTests : Banco
    {
        /// <summary>
        /// Looks the grid up by its designer field name on every call, so the name must match the
        /// form's field.
        /// </summary>
        private static DataGridView Grade(Form form) => Tela.Campo<DataGridView>(form, "dataGridViewUser");

        private static void Selecionar(Form form, int pessoaid)
        {
            Grade(form).ClearSelection();
            // First throws when no row has this id in colCod, so the member must already be
            // listed.
            Grade(form).Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["colCod"].Value) == pessoaid).Selected = true;
            Grade(form).Refresh();
            // Lets handlers that react to the new selection run before the next click reads it.
            Application.DoEvents();
        }

        /// <summary>
        /// Reads the colAtivo text of the member's row; like Selecionar, it throws when the row is
        /// missing.
        /// </summary>
        private static string Status(Form form, int pessoaid) => Convert.ToString(Grade(form).Rows.Cast<DataGridViewRow>()
            .First(r => Convert.ToInt32(r.Cells["colCod"].Value) == pessoaid).Cells["colAtivo"].Value);

        [Fact]
        public void UsuarioCriadoPeloCodigoEntraComOCpfEDesativadoNao()
        {
            // This member has both a CPF and an email, so a login can be created for it.
            int ana = NovoMembro("ANA LIMA", "11144477735", false, "ana@exemplo.com");
            FormUsarioCad form = Tela.Mostrar(new FormUsarioCad());
            // Only one row is listed before the new member gets a login.
            Assert.Equal(1, Grade(form).Rows.Count);

            Tela.Campo<TextBox>(form, "textBoxMembroCod").Text = ana.ToString();
            // Setting Text does not raise Leave, so the handler is invoked directly to load the
            // member's name.
            Tela.Evento(form, "textBoxMembroCod_Leave");
            Assert.Equal("MEMBRO ANA LIMA", Tela.Campo<TextBox>(form, "textBoxMembro").Text);
            // Two dialogs are expected: Yes to the confirmation, then OK to the message that
            // follows.
            Tela.Responder(() => Tela.Clicar(form, "buttonCriar"), Tela.Sim, Tela.Ok);
            Assert.Equal("ATIVO", Status(form, ana));
            // The new login accepts the CPF as both login and password, and it points back to the
            // member's id.
            Assert.Equal(ana, new UserNegocio(conexao).ConsultarUserLogin("11144477735", "11144477735").useidpessoa);

            Selecionar(form, ana);
            // buttonAtivar flips the state, so this click deactivates and the next one
            // reactivates; each asks for one Yes.
            Tela.Responder(() => Tela.Clicar(form, "buttonAtivar"), Tela.Sim);
            Assert.Equal("INATIVO", Status(form, ana));
            // An inactive login is no longer found with the same credentials.
            Assert.Null(new UserNegocio(conexao).ConsultarUserLogin("11144477735", "11144477735"));

            Selecionar(form, ana);
            Tela.Responder(() => Tela.Clicar(form, "buttonAtivar"), Tela.Sim);
            Assert.Equal("ATIVO", Status(form, ana));

            Selecionar(form, ana);
            Tela.Responder(() => Tela.Clicar(form, "buttonLocalizar"), Tela.Cancelar);
            // Localizar opened exactly one dialog, a FormMembroCad, which was cancelled.
            Assert.StartsWith("FormMembroCad", Tela.Vistos.Single());
            form.Dispose();
        }

        [Fact]
        public void MembroEscolhidoOuDigitadoSemCpfSemEmailOuComUsuarioERecusado()
        {
            int ana = NovoMembro("ANA LIMA", "11144477735", false, "ana@exemplo.com");
            int semCpf = NovoMembro("BIA ROCHA", "", false, "bia@exemplo.com");
            int semEmail = NovoMembro("CAIO REIS", "52998224725");
            FormUsarioCad form = Tela.Mostrar(new FormUsarioCad());
            TextBox codigo = Tela.Campo<TextBox>(form, "textBoxMembroCod");

            // Each refusal comes after a member who may have a login, so Criar must not stay on.
            foreach (int id in new[] { semCpf, semEmail, 2 })
            {
                // ANA is loaded first each time, so Criar is on before the refused member replaces
                // her.
                codigo.Text = ana.ToString();
                Tela.Evento(form, "textBoxMembroCod_Leave");
                // The search dialog gets the row click as its answer, and the refusal message that
                // follows gets OK.
                Tela.Responder(() => Tela.Clicar(form, "buttonMembroBuscar"), b => Tela.ClicarMembro(b, id), Tela.Ok);
                Assert.False(Tela.Campo<Button>(form, "buttonCriar").Enabled);

                codigo.Text = ana.ToString();
                Tela.Evento(form, "textBoxMembroCod_Leave");
                codigo.Text = id.ToString();
                // Typing the id and leaving the box must be refused with one message, just like
                // picking it in the search.
                Tela.Responder(() => Tela.Evento(form, "textBoxMembroCod_Leave"), Tela.Ok);
                Assert.False(Tela.Campo<Button>(form, "buttonCriar").Enabled);
            }
            // No refusal added a row.
            Assert.Equal(1, Grade(form).Rows.Count);
            form.Dispose();
        }

        [Fact]
        public void DadosDoClienteComCpfValidoPreenchemAsQuatroPosicoes()
        {
            // The form writes its results into this four-slot array, so it is created up front.
            FormVendaDadosCliente form = Tela.Mostrar(new FormVendaDadosCliente { SelecionadoDados = new string[4] });
            MaskedTextBox cpf = Tela.Campo<MaskedTextBox>(form, "maskedTextBoxCpf");
            Panel dados = Tela.Campo<Panel>(form, "panel1");

            // The rejected CPF raises one message, answered with OK. The box is then cleared and
            // the panel stays disabled.
            Tela.Responder(() => cpf.Text = "11144477700", Tela.Ok);
            Assert.Equal("", cpf.Text);
            Assert.False(dados.Enabled);

            // This is assigned outside Responder, so any dialog opened here would block the test.
            // A valid CPF must open none.
            cpf.Text = "11144477735";
            Assert.True(dados.Enabled);
            Tela.Campo<TextBox>(form, "textBoxNome").Text = "ANA LIMA";
            Tela.Campo<TextBox>(form, "textBoxEmail").Text = "ana@exemplo.com";
            Tela.Clicar(form, "buttonSalvar");
            Assert.Equal("11144477735", form.SelecionadoDados[0]);
            Assert.Equal("ANA LIMA", form.SelecionadoDados[1]);
            Assert.Equal("ana@exemplo.com", form.SelecionadoDados[2]);
            // Only the opening character of the fourth slot is checked.
            Assert.StartsWith("(", form.SelecionadoDados[3]);
            form.Dispose();
        }
    }
}

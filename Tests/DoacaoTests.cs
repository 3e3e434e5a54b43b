/*
 * Runs the donation and tithe screen, FormDoacoes, as a user would. Rows are added to a grid one
 * by one, the totals are read from labels, and the batch is posted with buttonLancamento. The
 * posted batch is then checked through EntradaSaidaNegocios and MembroNegocios: account balance,
 * detail rows, tithe flags and the person recorded as responsible. Other tests reopen a saved
 * batch read-only, check the values and months the screen refuses, remove a pending row, and post
 * into a month whose cash book is already closed. Lancamento, Doador and Lancar wrap the steps
 * each test repeats, and Rotulo reads a total after the form has had the chance to update it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using ObjTransfer.Entrada;
using ObjTransfer.Pessoas;
using WinForms;
using WinForms.Entrada.Doacoes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Donations and tithes, from Form1's "Doações".
    /// </summary>
    public class DoacaoTests : Banco
    {
        private static DataGridView Grade(Form form) => Tela.Campo<DataGridView>(form, "dataGridViewDoe");

        /// <summary>
        /// The grid is refreshed and pending window messages are handled before the label is read,
        /// so updates made while repainting or in queued events have already run.
        /// </summary>
        private static string Rotulo(Form form, string nome)
        {
            Grade(form).Refresh();
            Application.DoEvents();
            return Tela.Campo<Label>(form, nome).Text;
        }

        /// <summary>
        /// Opens a new batch with the logged-in user as the only person responsible, which is why
        /// labelLancado shows MEMBRO ADMINISTRADOR.
        /// </summary>
        private static FormDoacoes Lancamento()
        {
            return Tela.Mostrar(new FormDoacoes(new MembroColecao { Form1.User }));
        }

        /// <summary>
        /// The donor is loaded only when the code box loses focus, so the Leave handler is raised
        /// after typing the id.
        /// </summary>
        private static void Doador(Form form, int id)
        {
            Tela.Campo<TextBox>(form, "textBoxCod").Text = id.ToString();
            Tela.Evento(form, "textBoxCod_Leave");
        }

        /// <summary>
        /// The value is typed in cents. Any responders answer the windows that buttonLancar opens,
        /// in order.
        /// </summary>
        private static void Lancar(Form form, string valor, params Action<Form>[] respostas)
        {
            Tela.Campo<TextBox>(form, "textBoxValor").Text = valor;
            Tela.Responder(() => Tela.Clicar(form, "buttonLancar"), respostas);
        }

        /// <summary>
        /// Adds a plain member, then marks them as a tithe payer straight in the table.
        /// </summary>
        private int Dizimista(string nome, string cpf)
        {
            int id = NovoMembro(nome, cpf, false);
            Escalar("UPDATE membro SET membrodizimista = true WHERE membroidpessoa = @id", new { id });
            return id;
        }

        [Fact]
        public void DizimoEOfertaSaoLancadosEmLoteCreditandoAConta()
        {
            int ana = Dizimista("ANA LIMA", "11144477735");
            FormDoacoes form = Lancamento();
            Assert.Contains("MEMBRO ADMINISTRADOR", Tela.Campo<Label>(form, "labelLancado").Text);

            Doador(form, ana);
            Assert.Equal("ANA LIMA", Tela.Campo<TextBox>(form, "textBoxNome").Text);
            Lancar(form, "15000");
            // Adding a tithe row updates the member's last tithe at once, before the batch is
            // posted: 15000 is stored as 150.
            Assert.Equal(150m, new MembroNegocios(conexao).ConsultarMembroId(ana).membroultimodizimo);

            // buttonPadrao picks the default donor, recorded later as person 1 and shown as NAO
            // NOMINAL. Choice 1 of the combo is the offering and fills the note text.
            Tela.Clicar(form, "buttonPadrao");
            Tela.Campo<ComboBox>(form, "comboBoxDoacoes").SelectedIndex = 1;
            Assert.Equal("OFERTAS VOLUNTÁRIAS", Tela.Campo<TextBox>(form, "textBoxObs").Text);
            Lancar(form, "5000");
            Assert.Equal(new[] { "MEMBRO ANA LIMA", "NAO NOMINAL" }, Grade(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colNome"].Value));
            // The totals are split by kind: 150 in tithes and 50 in offerings, R$ 200,00 in all.
            Assert.Equal("Saldo em Dízimos: R$ 150,00", Rotulo(form, "labelSaldoDizimo"));
            Assert.Equal("Saldo em Ofertas: R$ 50,00", Rotulo(form, "labelSaldoOferta"));
            Assert.Equal("R$ 200,00", Rotulo(form, "labelSaldo"));

            // Posting asks for confirmation (Yes), then reports success (Ok). The form closes with
            // DialogResult.Yes.
            Tela.Responder(() => Tela.Clicar(form, "buttonLancamento"), Tela.Sim, Tela.Ok);
            Assert.Equal(DialogResult.Yes, form.DialogResult);
            Assert.Equal(200m, new EntradaSaidaNegocios(conexao).ConsultarBancoConta()[0].contasaldo);
            DoacoesDetalhesColecao detalhes = new EntradaSaidaNegocios(conexao).ConsultarDoacoesDetalhesDoacoesId(1);
            // Details of batch 1 keep the grid's order: the tithe row first, then the offering.
            // Every entry is stored as confirmed and credits account 0's balance with 200.
            Assert.Equal(new[] { true, false }, detalhes.Select(d => d.doacoesdetalhesdizimo));
            Assert.True(detalhes.All(d => d.doacoesdetalhesidentrada.entraconfirmada));
            Assert.Equal(new[] { ana, 1 }, detalhes.Select(d => d.doacoesdetalhesidentrada.entraidfornecedor.pessoaid));
            Assert.Equal("ADMINISTRADOR", new MembroNegocios(conexao).ConsultarDoacoesResponsavelDoeId(1).Single().pessoanome);
            form.Dispose();
        }

        [Fact]
        public void LoteSalvoMostraLinhasTotaisEResponsaveis()
        {
            int ana = Dizimista("ANA LIMA", "11144477735");
            FormDoacoes form = Lancamento();
            // This time the donor comes from the member picker that buttonDizimista opens, not
            // from the code box.
            Tela.Responder(() => Tela.Clicar(form, "buttonDizimista"), b => Tela.ClicarMembro(b, ana));
            Lancar(form, "15000");
            Tela.Clicar(form, "buttonPadrao");
            Tela.Campo<ComboBox>(form, "comboBoxDoacoes").SelectedIndex = 1;
            Lancar(form, "5000");
            Tela.Responder(() => Tela.Clicar(form, "buttonLancamento"), Tela.Sim, Tela.Ok);
            form.Dispose();

            // Reopening a saved batch by its id hides the donor panel. The names are listed
            // without the MEMBRO prefix, and the plan is shown with its code, as in 1.1.01
            // Dízimos.
            FormDoacoes salvo = Tela.Mostrar(new FormDoacoes(new DoacoesInfo { doacoesid = 1 }));
            Assert.False(Tela.Campo<Panel>(salvo, "panelDoador").Visible);
            Assert.Equal(new[] { "ANA LIMA", "NAO NOMINAL" }, Grade(salvo).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colNome"].Value));
            Assert.Equal("1.1.01 Dízimos", Grade(salvo).Rows[0].Cells["colDoacao"].Value);
            Assert.Equal("Saldo em Dízimos: R$ 150,00", Rotulo(salvo, "labelSaldoDizimo"));
            Assert.Equal("Saldo em Ofertas: R$ 50,00", Rotulo(salvo, "labelSaldoOferta"));
            Assert.Contains("MEMBRO ADMINISTRADOR", Tela.Campo<Label>(salvo, "labelLancado").Text);
            // Closing a saved batch asks nothing, since no rows are pending.
            Tela.Responder(() => salvo.Close());
        }

        [Fact]
        public void OfertaSemDetalheValorZeroEMesSemCaixaSaoRecusados()
        {
            int bruno = Dizimista("BRUNO SOUZA", "11144477735");
            // A last tithe of 100 set in the table is loaded into the value box as 100,00 when the
            // donor is chosen.
            Escalar("UPDATE membro SET membroultimodizimo = 100 WHERE membroidpessoa = @bruno", new { bruno });
            FormDoacoes form = Lancamento();
            Doador(form, bruno);
            Assert.Equal("100,00", Tela.Campo<TextBox>(form, "textBoxValor").Text);
            // A value of 0 is refused with a message, and the member's last tithe stays 100.
            Lancar(form, "0", Tela.Ok);
            Assert.Equal(100m, new MembroNegocios(conexao).ConsultarMembroId(bruno).membroultimodizimo);

            Tela.Campo<ComboBox>(form, "comboBoxDoacoes").SelectedIndex = 1;
            // An offering with an empty note is refused as well.
            Tela.Campo<TextBox>(form, "textBoxObs").Text = "";
            Lancar(form, "1000", Tela.Ok);

            Tela.Campo<ComboBox>(form, "comboBoxDoacoes").SelectedIndex = 0;
            // Last month has no open cash book, so the row is refused. The grid stays empty, and
            // the texts in Tela.Vistos contain the refusal.
            Tela.Campo<DateTimePicker>(form, "dateTimePicker1").Value = DateTime.Today.AddMonths(-1);
            Lancar(form, "1000", Tela.Ok);
            Assert.Equal(0, Grade(form).Rows.Count);
            Assert.Contains("pois não existe um caixa aberto", string.Join("", Tela.Vistos));
            Assert.Equal(100m, new MembroNegocios(conexao).ConsultarMembroId(bruno).membroultimodizimo);
            form.Dispose();
        }

        [Fact]
        public void LinhaRemovidaEFecharComPendentesPergunta()
        {
            FormDoacoes form = Lancamento();
            // Two default-donor rows of 10 and 20 add up to R$ 30,00.
            Tela.Clicar(form, "buttonPadrao");
            Lancar(form, "1000");
            Tela.Clicar(form, "buttonPadrao");
            Lancar(form, "2000");
            Assert.Equal("R$ 30,00", Rotulo(form, "labelSaldo"));

            Grade(form).Rows[0].Selected = true;
            // Reading the label here lets the selection take effect before the delete click.
            Rotulo(form, "labelSaldo");
            Tela.Clicar(form, "buttonDelete");
            Assert.Equal(1, Grade(form).Rows.Count);
            Assert.Equal("R$ 20,00", Rotulo(form, "labelSaldo"));

            // Closing with rows still pending asks first. No keeps the form open and Yes closes
            // it.
            Tela.Responder(() => form.Close(), Tela.Nao);
            Assert.True(form.Visible);
            Tela.Responder(() => form.Close(), Tela.Sim);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LancamentoConfereOCaixaDoMesAtual()
        {
            FormDoacoes form = Lancamento();
            Tela.Clicar(form, "buttonPadrao");
            Lancar(form, "1000");
            // A fechamento row is inserted for each cash book, which closes the current month
            // after the row was added.
            Escalar("INSERT INTO caixamesfechamento (caixamesfechamentoidcaixa, caixamesfechamentocredito, caixamesfechamentodebito, " +
                "caixamesfechamentocreditoaberto, caixamesfechamentodebitoaberto, caixamesfechamentoiduser) SELECT caixamesid, 0, 0, 0, 0, 2 FROM caixames");

            // Posting into the closed month shows a message (Ok) and then a question (Yes). The
            // form ends up disposed with nothing saved in doacoes.
            Tela.Responder(() => Tela.Clicar(form, "buttonLancamento"), Tela.Ok, Tela.Sim);
            Assert.True(form.IsDisposed);
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT count(*) FROM doacoes")));
        }
    }
}

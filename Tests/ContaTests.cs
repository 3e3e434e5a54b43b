/*
 * Drives the account screens the way a user would and checks the results against the database.
 * FormContaListar is opened to list, create, edit, search and open account holders, and
 * FormContaTransferencia moves money between two accounts. The private helpers read the grid by
 * column name and fire its cell-click handler for the row with a given description. Balances are
 * checked through EntradaSaidaNegocios rather than the grid, so each test compares what the screen
 * shows with what was stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using WinForms.Entrada.Conta;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Accounts and transfers, from Form1's "Contas".
    /// </summary>
    public class ContaTests : Banco
    {
        /// <summary>
        /// Reads the stored balance of one account from the data layer. Single throws if no account
        /// has that id.
        /// </summary>
        private decimal Saldo(int conta) => new EntradaSaidaNegocios(conexao).ConsultarBancoConta().Single(w => w.contaid == conta).contasaldo;

        /// <summary>
        /// Inserts an account straight through SQL, always with bank id 2, and returns the contaid
        /// produced by RETURNING. Holder and unit default to 1.
        /// </summary>
        private int NovaConta(string descricao, decimal saldo, int titular = 1, int unidade = 1)
        {
            return Convert.ToInt32(Escalar("INSERT INTO conta (contadescricao, contaidbanco, contaidtitular, contaidunid, contasaldo) " +
                "VALUES (@descricao, 2, @titular, @unidade, @saldo) RETURNING contaid", new { descricao, titular, unidade, saldo }));
        }

        private static DataGridView Grade(Form form) => Tela.Campo<DataGridView>(form, "dataGridViewConta");

        /// <summary>
        /// Convert.ToString turns a null cell value into an empty string, so an empty cell never
        /// makes the comparison throw.
        /// </summary>
        private static string[] Coluna(Form form, string coluna) => Grade(form).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[coluna].Value)).ToArray();

        private static void ClicarCelula(Form form, int coluna, string descricao)
        {
            // First throws if no row has this description, so a missing account fails the test at
            // this point.
            DataGridViewRow linha = Grade(form).Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["colContaDesc"].Value) == descricao);
            linha.Selected = true;
            // The selected row and the event's row index refer to the same row, so the handler
            // sees the same row whichever of the two it reads.
            Tela.Evento(form, "dataGridViewConta_CellContentClick", new DataGridViewCellEventArgs(coluna, linha.Index));
        }

        [Fact]
        public void ContasDaUnidadeNovaEditadaEPesquisa()
        {
            // A second unit holds an account of its own. The list that follows shows only CAIXA,
            // so accounts of unit 2 stay out of this listing.
            Escalar("INSERT INTO unidade (uninome) VALUES ('FILIAL')");
            NovaConta("OUTRA UNIDADE", 0, unidade: 2);
            int ana = NovoMembro("ANA LIMA", "11144477735", false);
            FormContaListar form = Tela.Mostrar(new FormContaListar());
            Assert.Equal(new[] { "CAIXA" }, Coluna(form, "colContaDesc"));
            Assert.Equal("NAO NOMINAL", Coluna(form, "colTitular")[0]);
            Assert.Equal("CAIXA INTERNO", Coluna(form, "colBanco")[0]);

            // The lambdas after the click answer the windows it opens, in the order they appear:
            // the account form, then the member picker opened by buttonTitular, then the
            // confirmation.
            Tela.Responder(() => Tela.Clicar(form, "buttonAddPessoa"), f =>
            {
                Tela.Campo<TextBox>(f, "textBoxDescricao").Text = "BANCO DO BRASIL IGREJA";
                Tela.Campo<ComboBox>(f, "comboBoxBanco").SelectedIndex = 1;
                Tela.Campo<TextBox>(f, "textBoxAgencia").Text = "1234";
                // The box is read in cents: typing 25000 shows up in the list as R$ 250,00.
                Tela.Campo<TextBox>(f, "textBoxSaldo").Text = "25000";
                Tela.Clicar(f, "buttonTitular");
                Tela.Clicar(f, "buttonSalvar");
            }, b => Tela.ClicarMembro(b, ana), Tela.Ok);
            Assert.Equal(new[] { "CAIXA", "BANCO DO BRASIL IGREJA" }, Coluna(form, "colContaDesc"));
            Assert.Equal("R$ 250,00", Coluna(form, "colContaSaldo")[1]);
            Assert.Equal("ANA LIMA", Coluna(form, "colTitular")[1]);
            Assert.Equal("11144477735", Coluna(form, "colCpf")[1]);

            // A click on column 1 opens the edit form for that row.
            Tela.Responder(() => ClicarCelula(form, 1, "BANCO DO BRASIL IGREJA"), f =>
            {
                // An existing account's balance can't be edited here. It changes only through
                // entries and transfers.
                Assert.False(Tela.Campo<TextBox>(f, "textBoxSaldo").Enabled);
                Tela.Campo<TextBox>(f, "textBoxDescricao").Text = "BB IGREJA";
                Tela.Clicar(f, "buttonSalvar");
            }, Tela.Ok);
            Assert.Equal(new[] { "CAIXA", "BB IGREJA" }, Coluna(form, "colContaDesc"));
            // The edited account is id 3, after CAIXA (1) and OUTRA UNIDADE (2). Its balance keeps
            // the 250 it was created with.
            Assert.Equal(250m, Saldo(3));

            // Setting the text filters the grid without a button click.
            Tela.Campo<TextBox>(form, "textBoxPesquisar").Text = "BB";
            Assert.Equal(new[] { "BB IGREJA" }, Coluna(form, "colContaDesc"));
            Tela.Clicar(form, "buttonFechar");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void TitularAbreOMembroMenosNaoNominal()
        {
            int ana = NovoMembro("ANA LIMA", "11144477735", false);
            NovaConta("POUPANCA", 0, ana);
            FormContaListar form = Tela.Mostrar(new FormContaListar());

            // Column 8 opens the holder's member form. CAIXA's holder is NAO NOMINAL, and a click
            // on the header row (index -1) is also ignored, so no responders are given for either.
            Tela.Responder(() => ClicarCelula(form, 8, "CAIXA"));
            Tela.Responder(() => Tela.Evento(form, "dataGridViewConta_CellContentClick", new DataGridViewCellEventArgs(8, -1)));
            Tela.Responder(() => ClicarCelula(form, 8, "POUPANCA"), f =>
            {
                Assert.Equal("ANA LIMA", Tela.Campo<TextBox>(f, "textBoxNome").Text);
                f.DialogResult = DialogResult.Cancel;
            });
            form.Dispose();
        }

        [Fact]
        public void TransferenciaMoveOsSaldosEAListaOsMostra()
        {
            int poupanca = NovaConta("POUPANCA", 100m);
            FormContaTransferencia form = Tela.Mostrar(new FormContaTransferencia());
            ComboBox origem = Tela.Campo<ComboBox>(form, "comboBoxOrigem");
            ComboBox destino = Tela.Campo<ComboBox>(form, "comboBoxDestino");
            // POUPANCA is the second origin. The destination list leaves out the chosen origin, so
            // only account 1 remains.
            origem.SelectedIndex = 1;
            Application.DoEvents();
            Assert.Equal(new[] { 1 }, destino.Items.Cast<ObjTransfer.Entrada.Financeiro.ContaBancariaInfo>().Select(c => c.contaid));
            destino.SelectedIndex = 0;

            TextBox valor = Tela.Campo<TextBox>(form, "textBoxValor");
            // 0 and 10001 (R$ 100,01, more than the R$ 100,00 held) are both refused with a
            // message, and the balance is unchanged.
            valor.Text = "0";
            Tela.Responder(() => Tela.Clicar(form, "buttonConfirmar"), Tela.Ok);
            valor.Text = "10001";
            Tela.Responder(() => Tela.Clicar(form, "buttonConfirmar"), Tela.Ok);
            Assert.Equal(100m, Saldo(poupanca));

            valor.Text = "10000";
            // 10000 moves the whole R$ 100,00. The transfer asks for confirmation (Yes), then
            // reports success (Ok).
            Tela.Responder(() => Tela.Clicar(form, "buttonConfirmar"), Tela.Sim, Tela.Ok);
            Assert.Equal(DialogResult.Yes, form.DialogResult);
            Assert.Equal(0m, Saldo(poupanca));
            Assert.Equal(100m, Saldo(1));
            form.Dispose();

            FormContaListar lista = Tela.Mostrar(new FormContaListar());
            // The list shows account 1 first, then POUPANCA, each with its new balance.
            Assert.Equal(new[] { "R$ 100,00", "R$ 0,00" }, Coluna(lista, "colContaSaldo"));
            lista.Dispose();
        }
    }
}

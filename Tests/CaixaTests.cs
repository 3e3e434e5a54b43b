/*
 * Tests the monthly cash closing screen and CaixaMesClasse's status rules against the database.
 * Helpers reset the cash-month tables to a single month relative to the server clock and add
 * postings through EntradaSaidaNegocios. Tela then opens FormCaixaMes, clicks its buttons and
 * answers each message box in the given order. Assertions check the labels shown and also what the
 * closing stored: the closed month's totals, the next month's opening balance, and where open
 * postings end up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using ObjTransfer.Entrada;
using ObjTransfer.Entrada.Financeiro;
using ObjTransfer.Entrada.Financeiro.Caixa;
using WinForms;
using WinForms.Entrada.Caixa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The monthly cash closing (Form1's "Fechamento do caixa") and CaixaMesClasse's rules.
    /// </summary>
    public class CaixaTests : Banco
    {
        private EntradaSaidaNegocios Negocio => new EntradaSaidaNegocios(conexao);

        /// <summary>
        /// Uses the server's date, so month arithmetic agrees with localtimestamp in the SQL rather
        /// than with the test machine's clock.
        /// </summary>
        private DateTime Hoje => Negocio.ConsultarDataHoraServidor();

        /// <summary>
        /// Leaves the unit one cash month, that many months from the server's, closed or not.
        /// </summary>
        private void Caixa(int meses, bool fechado, decimal saldoini = 0)
        {
            // Closings are deleted first because each one points at a caixames row. idcaixa builds
            // the month id in SQL. With meses -1, the only row is last month's, with opening
            // balance saldoini and user 2, whom the screen later names MEMBRO ADMINISTRADOR.
            Escalar("DELETE FROM caixamesfechamento; DELETE FROM caixames; INSERT INTO caixames (caixamesid, caixamesidunid, " +
                "caixamesano, caixamesnum, caixamessaldoini, caixamesiduser) SELECT idcaixa(1, d), 1, extract(year FROM d), " +
                "extract(month FROM d), @saldoini, 2 FROM (SELECT localtimestamp + make_interval(months => @meses) AS d) x", new { meses, saldoini });
            // A closing row with zero totals is enough to make that month closed.
            if (fechado)
                Escalar("INSERT INTO caixamesfechamento (caixamesfechamentoidcaixa, caixamesfechamentocredito, caixamesfechamentodebito, " +
                    "caixamesfechamentocreditoaberto, caixamesfechamentodebitoaberto, caixamesfechamentoiduser) SELECT caixamesid, 0, 0, 0, 0, 2 FROM caixames");
        }

        private int Lancamento(int plano, decimal valor, DateTime venc, bool confirmada)
        {
            EntradaSaidaInfo e = new EntradaSaidaInfo
            {
                entradatalancamento = DateTime.Now, entradatavenc = venc, entradocumento = "", entraobs = "", entraiduser = Form1.User,
                entraidunidade = 1, entravalor = valor, entravalorpago = valor, entraconfirmada = confirmada,
                entraidconta = new ContaBancariaInfo { contaid = 1 }, entraidplanoconta = new PlanoContaInfo { planocontaid = plano },
                entraidfornecedor = new ObjTransfer.Pessoas.PessoaInfo { pessoaid = 1 }
            };
            // Confirmed postings go through the SaldoConta insert, open ones through the plain
            // insert with false.
            return confirmada ? Negocio.InsertEntradaSaidaLancamentoSaldoConta(e) : Negocio.InsertEntradaSaidaLancamento(e, false);
        }

        /// <summary>
        /// Last month open with 100 carried in, a tithe of 150, an expense of 30 and an open
        /// offering of 20.
        /// </summary>
        private int MesPassadoComLancamentos()
        {
            // Adds plan 201 as type 2, an expense; plans 101, 102 and 107 are used as the
            // installation seeds them.
            Escalar("INSERT INTO planoconta VALUES (201, '2.1.01', 'Despesas', 2, false)");
            Caixa(-1, false, 100m);
            DateTime passado = Hoje.AddMonths(-1);
            // Plan 107 is the carried-in posting. The screen does not count it as income, so
            // income shows 150, not 250, and closing creates a new one in the next month.
            Lancamento(107, 100m, passado, true);
            Lancamento(101, 150m, passado, true);
            Lancamento(201, 30m, passado, true);
            // Returns the open offering's id, so tests can follow that posting across the closing.
            return Lancamento(102, 20m, passado, false);
        }

        private static string Rotulo(Form form, string nome) => Tela.Campo<Label>(form, nome).Text;

        [Fact]
        public void FechamentoDoMesPassadoLevaOSaldoEOsEmAbertoAoProximo()
        {
            int aberto = MesPassadoComLancamentos();
            DateTime passado = Hoje.AddMonths(-1);
            FormCaixaMes form = Tela.Mostrar(new FormCaixaMes());
            Assert.Equal("CAIXA DO MÊS DE " + FormTextoFormat.MesNome(passado) + "/" + passado.Year, Rotulo(form, "labelTitle"));
            Assert.Equal("R$ 100,00", Rotulo(form, "labelSaldoIni"));
            Assert.Equal("R$ 150,00", Rotulo(form, "labelSaldoEntrada"));
            Assert.Equal("R$ 30,00", Rotulo(form, "labelSaldoSaida"));
            // 220 = 100 opening + 150 income - 30 expense; the open 20 is shown separately and not
            // included.
            Assert.Equal("R$ 220,00", Rotulo(form, "labelSaldoTrans"));
            Assert.Equal("R$ 20,00", Rotulo(form, "labelEntAberto"));
            Assert.Equal("R$ 0,00", Rotulo(form, "labelSaldoConta"));
            Assert.True(Tela.Campo<Button>(form, "buttonConfirmar").Enabled);
            // The balance is read before closing so the test can show that closing leaves the
            // account untouched.
            decimal saldoConta = Negocio.ConsultarBancoConta()[0].contasaldo;

            // Dialogs are answered in turn. The third Yes moves open postings to the next month;
            // the theory below tries No and Cancel.
            Tela.Responder(() => Tela.Clicar(form, "buttonConfirmar"), Tela.Sim, Tela.Ok, Tela.Sim);
            Assert.Equal(DialogResult.Yes, form.DialogResult);

            // CreateIdCaixa must yield the same id that idcaixa built in SQL, or the closed month
            // would not be found.
            CaixaMesFechamentoInfo fechado = Negocio.ConsultarCaixaMesId(new CaixaMesClasse().CreateIdCaixa(1, passado));
            Assert.Equal(150m, fechado.caixamesfechamentocredito);
            Assert.Equal(30m, fechado.caixamesfechamentodebito);
            Assert.Equal(20m, fechado.caixamesfechamentocreditoaberto);
            CaixaMesFechamentoInfo atual = Negocio.ConsultarCaixaMesAtual(1);
            Assert.Equal(Hoje.Month, atual.caixamesfechamentoidcaixa.caixamesnum);
            Assert.Equal(220m, atual.caixamesfechamentoidcaixa.caixamessaldoini);
            // The new month opens with the 220 carried over, and its closing id is 0 because it is
            // still open.
            Assert.Equal(0, atual.caixamesfechamentoid);
            EntradaSaidaColecao doMes = Negocio.ConsultarEntradaSaidaPeriodo(atual);
            // The current month holds just the new 107 carry-in and the moved 102. Because the
            // moved posting keeps its earlier id, it sorts first.
            Assert.Equal(new[] { 102, 107 }, doMes.OrderBy(w => w.entraid).Select(w => w.entraidplanoconta.planocontaid));
            Assert.Equal(aberto, doMes.Single(w => !w.entraconfirmada).entraid);
            Assert.Equal(saldoConta, Negocio.ConsultarBancoConta()[0].contasaldo);
            form.Dispose();

            // A form opened again shows the current month: opening 220, no income yet, and nothing
            // to close, so confirming is disabled.
            FormCaixaMes novo = Tela.Mostrar(new FormCaixaMes());
            Assert.Equal("R$ 220,00", Rotulo(novo, "labelSaldoIni"));
            Assert.Equal("R$ 0,00", Rotulo(novo, "labelSaldoEntrada"));
            Assert.False(Tela.Campo<Button>(novo, "buttonConfirmar").Enabled);
            novo.Dispose();
        }

        /// <summary>
        /// No leaves the open posting in the closed month. Cancel removes it from that month, and
        /// it does not show up as open in the current month either.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.No, true)]
        [InlineData(DialogResult.Cancel, false)]
        public void EmAbertoFicamNoMesOuSaoDesativados(DialogResult escolha, bool ficam)
        {
            int aberto = MesPassadoComLancamentos();
            FormCaixaMes form = Tela.Mostrar(new FormCaixaMes());
            // The third answer sets DialogResult on the dialog directly, so any button's result
            // can be tried.
            Tela.Responder(() => Tela.Clicar(form, "buttonConfirmar"), Tela.Sim, Tela.Ok, f => f.DialogResult = escolha);

            CaixaMesFechamentoInfo passado = Negocio.ConsultarCaixaMesId(new CaixaMesClasse().CreateIdCaixa(1, Hoje.AddMonths(-1)));
            Assert.Equal(ficam, Negocio.ConsultarEntradaSaidaPeriodo(passado).Any(w => w.entraid == aberto));
            Assert.DoesNotContain(Negocio.ConsultarEntradaSaidaPeriodo(Negocio.ConsultarCaixaMesAtual(1)), w => !w.entraconfirmada);
            form.Dispose();
        }

        [Fact]
        public void MesFechadoPorOutroNomeQuemFechou()
        {
            MesPassadoComLancamentos();
            FormCaixaMes form = Tela.Mostrar(new FormCaixaMes());
            // The closing is inserted after the form has loaded, as if another user closed the
            // month in the meantime.
            Escalar("INSERT INTO caixamesfechamento (caixamesfechamentoidcaixa, caixamesfechamentocredito, caixamesfechamentodebito, " +
                "caixamesfechamentocreditoaberto, caixamesfechamentodebitoaberto, caixamesfechamentoiduser) SELECT caixamesid, 0, 0, 0, 0, 2 FROM caixames");

            // Confirming then shows one OK message naming who closed it, and the form keeps
            // DialogResult None.
            Tela.Responder(() => Tela.Clicar(form, "buttonConfirmar"), Tela.Ok);
            Assert.Contains("O caixa já foi fechado por: MEMBRO ADMINISTRADOR", Tela.Vistos.Single());
            Assert.Single(Negocio.ConsultarBancoConta());
            Assert.Equal(DialogResult.None, form.DialogResult);
            form.Dispose();

            FormCaixaMes fechado = Tela.Mostrar(new FormCaixaMes());
            // A form opened afterwards finds the month closed and names the user recorded on it.
            Assert.StartsWith("Caixa Aberto por: MEMBRO ADMINISTRADOR", Rotulo(fechado, "labelNomeF"));
            fechado.Dispose();
        }

        [Fact]
        public void SemCaixaATelaAvisaESeFecha()
        {
            // With no cash month, opening the form shows one message and sets DialogResult to
            // Cancel.
            Escalar("DELETE FROM caixames");
            FormCaixaMes form = null;
            Tela.Responder(() => form = Tela.Mostrar(new FormCaixaMes()), Tela.Ok);
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            form.Dispose();
        }

        /// <summary>
        /// What each status allows, for the unit's latest month set that many months from the
        /// server's: posting for the current month (EntradaValor), an entry for the current month
        /// (LancamentoValido) and confirming a batch (ConfirmarCaixaMes).
        /// </summary>
        [Theory]
        [InlineData(0, false, EnumCaixaMesStatus.CaixaAberto, true, true, true)]
        [InlineData(1, false, EnumCaixaMesStatus.CaixaAberto, false, true, true)]
        [InlineData(0, true, EnumCaixaMesStatus.CaixaFechado, false, false, false)]
        [InlineData(-1, false, EnumCaixaMesStatus.FecharUltimoCaixa, false, true, true)]
        [InlineData(-1, true, EnumCaixaMesStatus.AbrirCaixa, false, true, false)]
        public void SituacaoDoCaixaEOQuePermite(int meses, bool fechado, EnumCaixaMesStatus situacao, bool entrada, bool lancamento, bool confirmar)
        {
            // Worked rows: offset 0 open is CaixaAberto, where everything is allowed. Offset +1
            // open is still CaixaAberto, but posting for today is refused. Offset -1 closed is
            // AbrirCaixa, where entries pass but confirming does not.
            Caixa(meses, fechado);
            CaixaMesClasse cx = new CaixaMesClasse();
            Assert.Equal(situacao, cx.SituacaoCaixaMes());

            bool e = true, l = true, c = true;
            // Each call gets no answers when it is allowed and a single OK when refused, so a
            // refusal must show exactly one message and an allowed call none.
            Tela.Responder(() => e = cx.EntradaValor(1, Hoje), entrada ? new Action<Form>[0] : new[] { Tela.Ok });
            Tela.Responder(() => l = cx.LancamentoValido(1, Hoje), lancamento ? new Action<Form>[0] : new[] { Tela.Ok });
            Tela.Responder(() => c = cx.ConfirmarCaixaMes(), confirmar ? new Action<Form>[0] : new[] { Tela.Ok });
            Assert.Equal(new[] { entrada, lancamento, confirmar }, new[] { e, l, c });
        }

        [Fact]
        public void SemCaixaSoMesPassadoERecusadoEOFormularioSeFecha()
        {
            // With no cash month the status is CriarCaixa. A date next month is accepted, but last
            // month's is refused with a message.
            Escalar("DELETE FROM caixames");
            CaixaMesClasse cx = new CaixaMesClasse();
            Assert.Equal(EnumCaixaMesStatus.CriarCaixa, cx.SituacaoCaixaMes());
            Assert.True(cx.LancamentoValido(1, Hoje.AddMonths(1)));
            bool valido = true;
            Tela.Responder(() => valido = cx.LancamentoValido(1, Hoje.AddMonths(-1)), Tela.Ok);
            Assert.False(valido);

            // Once last month is added and left open, confirming with a form refuses, disposes
            // that form, and asks for the month to be closed first.
            Caixa(-1, false);
            Form form = Tela.Mostrar(new Form());
            Tela.Responder(() => valido = cx.ConfirmarCaixaMes(form), Tela.Ok);
            Assert.False(valido);
            Assert.True(form.IsDisposed);
            Assert.Contains("ainda está aberto e precisa ser fechado", Tela.Vistos.Single());
        }
    }
}

/*
 * Checks the business rules behind the screens by calling EntradaSaidaNegocios and related classes
 * directly, with no form in between. The tests cover transfers, entries that credit or debit an
 * account depending on the chart-of-accounts type, and the lookup of the monthly cash book by the
 * id that CaixaMesClasse.CreateIdCaixa builds. They also cover closing a month, the installer's
 * refusal to touch an existing database, and CPF/CNPJ check digits. The helpers Conta and Entrada
 * build the inputs, and each test reads the stored state back through the same business class.
 */
using System;
using System.Linq;
using Instalar.Funcoes;
using Negocios;
using ObjTransfer.Entrada;
using ObjTransfer.Entrada.Financeiro;
using ObjTransfer.Entrada.Financeiro.Caixa;
using ObjTransfer.Pessoas;
using WinForms;
using WinForms.Entrada.Caixa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the screens rest on, at the data layer.
    /// </summary>
    public class DadosTests : Banco
    {
        private EntradaSaidaNegocios Negocio => new EntradaSaidaNegocios(conexao);

        /// <summary>
        /// Reads one account back from the data layer. Single throws if the id is absent.
        /// </summary>
        private ContaBancariaInfo Conta(int id) => Negocio.ConsultarBancoConta().Single(w => w.contaid == id);

        /// <summary>
        /// Creates an account through the business layer rather than SQL and returns the id from
        /// InsertBancoConta. It uses the second bank returned by ConsultarBanco and the default
        /// person as holder.
        /// </summary>
        private int NovaConta(decimal saldo)
        {
            return Negocio.InsertBancoConta(new ContaBancariaInfo
            {
                contadescricao = "BANCO",
                contaidbanco = Negocio.ConsultarBanco()[1],
                contaidtitular = new PessoaNegocio(conexao).ConsultarPessoaPadrao(),
                contaidunid = 1,
                contaagencia = "",
                contanumero = "",
                contatipo = "CORRENTE",
                contasaldo = saldo
            });
        }

        /// <summary>
        /// Builds an entry whose paid value equals its value, for unit 1, with the default person
        /// as supplier. Only the account and plan ids are filled in their nested objects.
        /// </summary>
        private EntradaSaidaInfo Entrada(int conta, int plano, decimal valor, DateTime venc)
        {
            return new EntradaSaidaInfo
            {
                entradatalancamento = DateTime.Now,
                entradatavenc = venc,
                entradocumento = "",
                entraiduser = Form1.User,
                entraidunidade = 1,
                entraobs = "",
                entravalor = valor,
                entravalorpago = valor,
                entraidconta = new ContaBancariaInfo { contaid = conta },
                entraidplanoconta = new PlanoContaInfo { planocontaid = plano },
                entraidfornecedor = new PessoaNegocio(conexao).ConsultarPessoaPadrao()
            };
        }

        [Fact]
        public void TransferenciaMoveOsDoisSaldos()
        {
            int destino = NovaConta(50m);
            // The new account is the origin and account 1 the destination. With 20 moved, the
            // origin goes from 50 to 30 and account 1 from 0 to 20.
            int transferencia = Negocio.InsertBancoContaTransferencia(new BancoContaTransferenciaInfo
            {
                transferenciaidcontaorigem = Conta(destino),
                transferenciaidcontadestino = Conta(1),
                transferenciavalor = 20m,
                transferenciaiduser = Form1.User
            });

            Assert.True(transferencia > 0);
            Assert.Equal(30m, Conta(destino).contasaldo);
            Assert.Equal(20m, Conta(1).contasaldo);
        }

        [Fact]
        public void DoacaoEntraConfirmadaECreditaAConta()
        {
            EntradaSaidaInfo e = Entrada(1, 101, 150m, DateTime.Now);
            // Cleared on purpose: the assertions below show that this insert stores the entry as
            // confirmed anyway.
            e.entraconfirmada = false;
            int id = Negocio.InsertEntradaSaidaLancamentoSaldoConta(e);

            // The entry has to be found in the current month's cash book and linked to that book's
            // caixamesid.
            CaixaMesFechamentoInfo caixa = Negocio.ConsultarCaixaMesAtual(1);
            EntradaSaidaInfo gravada = Negocio.ConsultarEntradaSaidaPeriodo(caixa).Single();
            Assert.Equal(id, gravada.entraid);
            Assert.True(gravada.entraconfirmada);
            Assert.Equal(caixa.caixamesfechamentoidcaixa.caixamesid, gravada.entraidcaixames.caixamesfechamentoidcaixa.caixamesid);
            // Plan 101 is read back with the description Dízimos, which shows the plan is joined
            // when the entry is queried.
            Assert.Equal("Dízimos", gravada.entraidplanoconta.planocontadescricao);
            Assert.Equal(150m, Conta(1).contasaldo);

            // Without the balance flag the account stays as it was; a deactivated entry is gone.
            Negocio.InsertEntradaSaidaLancamento(Entrada(1, 107, 40m, DateTime.Now), false);
            Assert.Equal(150m, Conta(1).contasaldo);
            Negocio.DesativarEntradaSaidaLancamento(id);
            // After 101 is deactivated, only the plan-107 entry is left in the period.
            Assert.Equal(107, Negocio.ConsultarEntradaSaidaPeriodo(caixa).Single().entraidplanoconta.planocontaid);
        }

        [Fact]
        public void PlanoDeSaidaDebitaAConta()
        {
            // A plan of type 2 is added, and an entry on it lowers the balance: 0 − 35 = −35.
            Escalar("INSERT INTO planoconta VALUES (201, '2.1.01', 'Despesas', 2, false)");
            Negocio.InsertEntradaSaidaLancamentoSaldoConta(Entrada(1, 201, 35m, DateTime.Now));
            Assert.Equal(-35m, Conta(1).contasaldo);
        }

        [Fact]
        public void CaixaEAchadoPeloIdDeCreateIdCaixaEMostraOFechamento()
        {
            DateTime agora = Negocio.ConsultarDataHoraServidor();
            // The id comes from unit 1 and the server's current date. The query finds the open
            // book for this month, with fechamento id 0 because it has not been closed.
            int id = new CaixaMesClasse().CreateIdCaixa(1, agora);
            CaixaMesFechamentoInfo caixa = Negocio.ConsultarCaixaMesId(id);
            Assert.Equal(agora.Month, caixa.caixamesfechamentoidcaixa.caixamesnum);
            Assert.Equal(0, caixa.caixamesfechamentoid);
            Assert.Equal("ADMINISTRADOR", caixa.caixamesfechamentoidcaixa.caixamesiduser.pessoanome);
            // No book exists for next month, so the id built for that month finds nothing.
            Assert.Null(Negocio.ConsultarCaixaMesId(new CaixaMesClasse().CreateIdCaixa(1, agora.AddMonths(1))));

            caixa.caixamesfechamentocredito = 10m;
            caixa.caixamesfechamentoiduser = Form1.User;
            // Closing the month stores a fechamento row, which the next query returns with the
            // credit and the user who closed it.
            Assert.True(Negocio.InsertCaixaMesFechamento(caixa) > 0);

            CaixaMesFechamentoInfo fechado = Negocio.ConsultarCaixaMesId(id);
            Assert.True(fechado.caixamesfechamentoid > 0);
            Assert.Equal(10m, fechado.caixamesfechamentocredito);
            Assert.Equal(Form1.User.useidpessoa, fechado.caixamesfechamentoiduser.useidpessoa);
        }

        [Fact]
        public void CaixaAtualEOUltimoMes()
        {
            DateTime proximo = Negocio.ConsultarDataHoraServidor().AddMonths(1);
            // An entry dated next month creates that month's book. The returned id matches
            // CreateIdCaixa for that date, and the 75 becomes its opening balance.
            int id = Negocio.InsertCaixaMes(Entrada(1, 107, 75m, proximo));

            // The current book for unit 1 is now the latest month, not today's. Unit 2 has no
            // book, so its query returns null.
            CaixaMesFechamentoInfo atual = Negocio.ConsultarCaixaMesAtual(1);
            Assert.Equal(new CaixaMesClasse().CreateIdCaixa(1, proximo), id);
            Assert.Equal(id, atual.caixamesfechamentoidcaixa.caixamesid);
            Assert.Equal(75m, atual.caixamesfechamentoidcaixa.caixamessaldoini);
            Assert.Null(Negocio.ConsultarCaixaMesAtual(2));
        }

        [Fact]
        public void InstaladorDeixaUmBancoInstaladoComoEsta()
        {
            NovaConta(10m);
            // The installer returns false on a database that is already installed, and the account
            // count stays at 2 (CAIXA plus the one just added).
            Assert.False(new Instalacao().InstalarBanco(conexao));
            Assert.Equal(2, Negocio.ConsultarBancoConta().Count);
        }

        /// <summary>
        /// Cases: a valid CPF and a valid CNPJ, each also with its last digit changed, plus a CPF
        /// that is too short and one with a letter in it. Only the first of each pair passes.
        /// </summary>
        [Theory]
        [InlineData("52998224725", true)]
        [InlineData("52998224724", false)]
        [InlineData("11222333000181", true)]
        [InlineData("11222333000182", false)]
        [InlineData("529982247", false)]
        [InlineData("529.982.247-2X", false)]
        public void CpfCnpjDigitos(string texto, bool valido)
        {
            Assert.Equal(valido, new ValidarCpfCnpj(texto).CpfCnpjValido());
        }
    }
}

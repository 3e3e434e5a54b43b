/*
 * Reads and writes the finance records in PostgreSQL through AcessoDados: monthly cash books with
 * their closings, income and expense entries, bank accounts and transfers, and donation batches.
 * Each query binds its @names from the properties of the objects passed, taking the first object
 * that has a property of that name, so the order of those objects decides which value is used.
 * Rows come back as DataTables and are mapped into the ObjTransfer types, with linked records
 * filled only as far as the joins allow. The writes that move a balance do the insert and the
 * balance update in one statement with data-modifying CTEs, so both happen or neither.
 */
using System;
using System.Data;
using DB;
using ObjTransfer;
using ObjTransfer.Entrada;
using ObjTransfer.Entrada.Financeiro;
using ObjTransfer.Entrada.Financeiro.Caixa;
using ObjTransfer.Pessoas;

namespace Negocios
{
    /// <summary>
    /// Holds no state beyond the connection; each call opens and closes its own connection through
    /// AcessoDados, so separate calls share no transaction.
    /// </summary>
    public class EntradaSaidaNegocios
    {
        /// <summary>
        /// Shared start of the entry queries; callers append WHERE, ORDER BY or further JOINs,
        /// which is why it ends in a space. The joined plan account and supplier columns are what
        /// PreencherEntrada and PreencherPlanoConta read besides the entry's own.
        /// </summary>
        private const string SelectEntrada = "SELECT * FROM entradasaida e " +
            "JOIN planoconta pc ON pc.planocontaid = e.entraidplanoconta " +
            "JOIN pessoa p ON p.pessoaid = e.entraidfornecedor ";

        /// <summary>
        /// Kept besides acesso because ConsultarCaixaMes builds a UserNegocio on the same
        /// connection string.
        /// </summary>
        private readonly string conexao;
        private readonly AcessoDados acesso;

        public EntradaSaidaNegocios(string conexao)
        {
            this.conexao = conexao;
            acesso = new AcessoDados(conexao);
        }

        #region Caixa

        /// <summary>
        /// The unit's latest cash month with its closing, or null when the unit has none.
        /// </summary>
        public CaixaMesFechamentoInfo ConsultarCaixaMesAtual(int unid)
        {
            // Sorting by year and then month, both descending, puts month 1 of a year ahead of
            // month 12 of the year before; LIMIT 1 keeps that latest one.
            return ConsultarCaixaMes("WHERE c.caixamesidunid = @unid ORDER BY c.caixamesano DESC, c.caixamesnum DESC LIMIT 1", new { unid });
        }

        public CaixaMesFechamentoInfo ConsultarCaixaMesId(int id)
        {
            return ConsultarCaixaMes("WHERE c.caixamesid = @id", new { id });
        }

        /// <summary>
        /// filtro is appended after the joins and must bind its names from parametros. The left
        /// join keeps a month that has no closing row yet, whose closing columns then come back as
        /// DBNull. Only the first row is read, so if the join gives several closings for one month
        /// the rest are dropped.
        /// </summary>
        private CaixaMesFechamentoInfo ConsultarCaixaMes(string filtro, object parametros)
        {
            DataTable t = acesso.ExecutarConsulta("SELECT * FROM caixames c " +
                "LEFT JOIN caixamesfechamento f ON f.caixamesfechamentoidcaixa = c.caixamesid " + filtro, parametros);
            if (t.Rows.Count == 0)
                return null;

            DataRow r = t.Rows[0];
            // Each user reference, of the month and of its closing, costs a further query through
            // UserNegocio.
            UserNegocio negocioUser = new UserNegocio(conexao);
            CaixaMesFechamentoInfo f = new CaixaMesFechamentoInfo
            {
                caixamesfechamentoidcaixa = new CaixaMesInfo
                {
                    caixamesid = Convert.ToInt32(r["caixamesid"]),
                    caixamesano = Convert.ToInt32(r["caixamesano"]),
                    caixamesnum = Convert.ToInt32(r["caixamesnum"]),
                    caixamessaldoini = Convert.ToDecimal(r["caixamessaldoini"]),
                    caixamesiduser = negocioUser.ConsultarUserPessoaId(Convert.ToInt32(r["caixamesiduser"])),
                    caixamesdataregistro = Convert.ToDateTime(r["caixamesdataregistro"])
                }
            };

            // A null closing id marks an open month: f then carries only its cash month and keeps
            // the default closing fields.
            if (r["caixamesfechamentoid"] != DBNull.Value)
            {
                f.caixamesfechamentoid = Convert.ToInt32(r["caixamesfechamentoid"]);
                f.caixamesfechamentocredito = Convert.ToDecimal(r["caixamesfechamentocredito"]);
                f.caixamesfechamentodebito = Convert.ToDecimal(r["caixamesfechamentodebito"]);
                f.caixamesfechamentocreditoaberto = Convert.ToDecimal(r["caixamesfechamentocreditoaberto"]);
                f.caixamesfechamentodebitoaberto = Convert.ToDecimal(r["caixamesfechamentodebitoaberto"]);
                f.caixamesfechamentoiduser = negocioUser.ConsultarUserPessoaId(Convert.ToInt32(r["caixamesfechamentoiduser"]));
                f.caixamesfechamentodataregistro = Convert.ToDateTime(r["caixamesfechamentodataregistro"]);
            }
            return f;
        }

        /// <summary>
        /// The database server's clock, so every client agrees on the current month.
        /// </summary>
        public DateTime ConsultarDataHoraServidor()
        {
            // localtimestamp is the server's local time without time zone, so the value does not
            // depend on the client's clock or zone.
            return Convert.ToDateTime(acesso.ExecutarEscalar("SELECT localtimestamp"));
        }

        /// <summary>
        /// Records the closing of f.caixamesfechamentoidcaixa at the server's time; returns its id.
        /// </summary>
        public int InsertCaixaMesFechamento(CaixaMesFechamentoInfo f)
        {
            // caixamesid comes from the cash month and useidpessoa from the closing user, while
            // the four totals come from f itself, which is searched first. Both nested objects
            // must be set, since AcessoDados calls GetType on each argument and a null one throws.
            return Convert.ToInt32(acesso.ExecutarEscalar("INSERT INTO caixamesfechamento (caixamesfechamentoidcaixa, " +
                "caixamesfechamentocredito, caixamesfechamentodebito, caixamesfechamentocreditoaberto, caixamesfechamentodebitoaberto, " +
                "caixamesfechamentoiduser) VALUES (@caixamesid, @caixamesfechamentocredito, @caixamesfechamentodebito, " +
                "@caixamesfechamentocreditoaberto, @caixamesfechamentodebitoaberto, @useidpessoa) RETURNING caixamesfechamentoid",
                f, f.caixamesfechamentoidcaixa, f.caixamesfechamentoiduser));
        }

        /// <summary>
        /// Opens the cash month of the entry's unit and due date, with the entry's value as opening
        /// balance; returns the new cash month id.
        /// </summary>
        public int InsertCaixaMes(EntradaSaidaInfo e)
        {
            // The id is not a sequence value but the result of the database function idcaixa for
            // unit and due date, the same call that sets entraidcaixames in
            // InsertEntradaSaidaLancamento, so the two match for a given unit and due date. Year
            // and month are extracted from the due date after a cast to timestamp; a due date in
            // month 3 gives caixamesnum 3. e.entraiduser supplies useidpessoa.
            return Convert.ToInt32(acesso.ExecutarEscalar("INSERT INTO caixames (caixamesid, caixamesidunid, caixamesano, caixamesnum, " +
                "caixamessaldoini, caixamesiduser) VALUES (idcaixa(@entraidunidade, @entradatavenc), @entraidunidade, " +
                "extract(year FROM @entradatavenc::timestamp), extract(month FROM @entradatavenc::timestamp), @entravalorpago, @useidpessoa) " +
                "RETURNING caixamesid", e, e.entraiduser));
        }

        #endregion

        #region Lançamentos

        /// <summary>
        /// The active entries of that cash month with their plan accounts.
        /// </summary>
        public EntradaSaidaColecao ConsultarEntradaSaidaPeriodo(CaixaMesFechamentoInfo fechamento)
        {
            EntradaSaidaColecao colecao = new EntradaSaidaColecao();
            // Filters by the month's caixamesid, read from fechamento.caixamesfechamentoidcaixa,
            // and drops entries switched off by DesativarEntradaSaidaLancamento; entries due the
            // same day are ordered by id.
            foreach (DataRow r in acesso.ExecutarConsulta(SelectEntrada + "WHERE e.entraidcaixames = @caixamesid AND e.entraativo " +
                "ORDER BY e.entradatavenc, e.entraid", fechamento.caixamesfechamentoidcaixa).Rows)
                colecao.Add(PreencherEntrada(r));
            return colecao;
        }

        /// <summary>
        /// Fills linked records only partly: the cash month, account and user carry their ids
        /// alone, the supplier its id and name from the joined pessoa, and the plan account what
        /// PreencherPlanoConta reads. A null in a number, date or bool column makes Convert throw
        /// InvalidCastException, while a null text column becomes an empty string.
        /// </summary>
        private static EntradaSaidaInfo PreencherEntrada(DataRow r)
        {
            return new EntradaSaidaInfo
            {
                entraid = Convert.ToInt32(r["entraid"]),
                entraidcaixames = new CaixaMesFechamentoInfo
                {
                    caixamesfechamentoidcaixa = new CaixaMesInfo { caixamesid = Convert.ToInt32(r["entraidcaixames"]) }
                },
                entraidunidade = Convert.ToInt32(r["entraidunidade"]),
                entraidplanoconta = PreencherPlanoConta(r),
                entraidconta = new ContaBancariaInfo { contaid = Convert.ToInt32(r["entraidconta"]) },
                entraidfornecedor = new PessoaInfo
                {
                    pessoaid = Convert.ToInt32(r["entraidfornecedor"]),
                    pessoanome = Convert.ToString(r["pessoanome"])
                },
                entraiduser = new UserInfo { useidpessoa = Convert.ToInt32(r["entraiduser"]) },
                entradatalancamento = Convert.ToDateTime(r["entradatalancamento"]),
                entradatavenc = Convert.ToDateTime(r["entradatavenc"]),
                entradocumento = Convert.ToString(r["entradocumento"]),
                entracodtodasparcelas = Convert.ToInt32(r["entracodtodasparcelas"]),
                entranumparcela = Convert.ToInt32(r["entranumparcela"]),
                entranumtotalparcelas = Convert.ToInt32(r["entranumtotalparcelas"]),
                entraobs = Convert.ToString(r["entraobs"]),
                entravalor = Convert.ToDecimal(r["entravalor"]),
                entravalorpago = Convert.ToDecimal(r["entravalorpago"]),
                entraconfirmada = Convert.ToBoolean(r["entraconfirmada"]),
                entraparcelado = Convert.ToBoolean(r["entraparcelado"]),
                entrapadrao = Convert.ToBoolean(r["entrapadrao"])
            };
        }

        /// <summary>
        /// Records the entry as received and credits its value to its account (debits it for a
        /// Saída plan account); returns the new entraid.
        /// </summary>
        public int InsertEntradaSaidaLancamentoSaldoConta(EntradaSaidaInfo e)
        {
            // Sets the flag on the caller's object before the insert, so e stays marked confirmed
            // after the call, and asks for the balance update.
            e.entraconfirmada = true;
            return InsertEntradaSaidaLancamento(e, true);
        }

        /// <summary>
        /// Records the entry as given, in the cash month of its unit and due date; with saldo the
        /// account balance moves too. Returns the new entraid.
        /// </summary>
        public int InsertEntradaSaidaLancamento(EntradaSaidaInfo e, bool saldo)
        {
            // The UPDATE in CTE c runs even though the final SELECT does not read it, because
            // PostgreSQL runs every data-modifying CTE; the @saldo condition is what turns the
            // balance change off. The join to planoconta picks the sign: a Saída plan account
            // subtracts entravalorpago and any other type adds it, so paying 50 from an account at
            // 200 leaves 150 and receiving 50 leaves 250.
            string sql = "WITH e AS (INSERT INTO entradasaida (entraidcaixames, entraidunidade, entraidplanoconta, entraidconta, " +
                "entraidfornecedor, entraiduser, entradatalancamento, entradatavenc, entradocumento, entracodtodasparcelas, " +
                "entranumparcela, entranumtotalparcelas, entraobs, entravalor, entravalorpago, entraconfirmada, entraparcelado, " +
                "entrapadrao) VALUES (idcaixa(@entraidunidade, @entradatavenc), @entraidunidade, @planocontaid, @contaid, @pessoaid, " +
                "@useidpessoa, @entradatalancamento, @entradatavenc, @entradocumento, @entracodtodasparcelas, @entranumparcela, " +
                "@entranumtotalparcelas, @entraobs, @entravalor, @entravalorpago, @entraconfirmada, @entraparcelado, @entrapadrao) " +
                "RETURNING entraid), " +
                "c AS (UPDATE conta SET contasaldo = contasaldo + CASE WHEN planocontaidtipo = @saida THEN -@entravalorpago " +
                "ELSE @entravalorpago END FROM planoconta WHERE contaid = @contaid AND planocontaid = @planocontaid AND @saldo) " +
                "SELECT entraid FROM e";
            // saida is the enum's int value so it compares with the stored planocontaidtipo. The
            // anonymous object comes first, then e, then the linked plan account, account,
            // supplier and user, which supply planocontaid, contaid, pessoaid and useidpessoa; all
            // four must be non-null.
            return Convert.ToInt32(acesso.ExecutarEscalar(sql, new { saldo, saida = (int)EnumPlanoContaTipo.Saída }, e,
                e.entraidplanoconta, e.entraidconta, e.entraidfornecedor, e.entraiduser));
        }

        /// <summary>
        /// Stores the due date, cash month and other fields of the entry.
        /// </summary>
        public int UpdateEntradaSaidaLancamento(EntradaSaidaInfo e)
        {
            // Unlike the insert, the cash month is not recomputed from the due date: it is taken
            // from e.entraidcaixames.caixamesfechamentoidcaixa as the caller set it. No balance is
            // touched, so a changed value or account leaves contasaldo as it was. Returns 0 when
            // no entry has that entraid.
            return acesso.ExecutarManipulacao("UPDATE entradasaida SET entraidcaixames = @caixamesid, entradatavenc = @entradatavenc, " +
                "entraidplanoconta = @planocontaid, entraidconta = @contaid, entraidfornecedor = @pessoaid, " +
                "entradocumento = @entradocumento, entraobs = @entraobs, entravalor = @entravalor, entravalorpago = @entravalorpago, " +
                "entraconfirmada = @entraconfirmada WHERE entraid = @entraid",
                e, e.entraidcaixames.caixamesfechamentoidcaixa, e.entraidplanoconta, e.entraidconta, e.entraidfornecedor);
        }

        /// <summary>
        /// The entry stays stored but no longer counts or shows.
        /// </summary>
        public int DesativarEntradaSaidaLancamento(int id)
        {
            // Only the flag changes; the account balance moved by the insert stays as it was.
            return acesso.ExecutarManipulacao("UPDATE entradasaida SET entraativo = false WHERE entraid = @id", new { id });
        }

        #endregion

        #region Contas

        /// <summary>
        /// Every account with its bank, holder, unit, general flag and balance.
        /// </summary>
        public ContaBancariaColecao ConsultarBancoConta()
        {
            ContaBancariaColecao colecao = new ContaBancariaColecao();
            // Joins bank and holder; the left join with coalesce gives a holder with no
            // pessoafisica row an empty pessoaident instead of a null.
            foreach (DataRow r in acesso.ExecutarConsulta("SELECT c.*, b.bancodescricao, p.*, coalesce(f.fisicacpf, '') AS pessoaident " +
                "FROM conta c JOIN banco b ON b.bancoid = c.contaidbanco JOIN pessoa p ON p.pessoaid = c.contaidtitular " +
                "LEFT JOIN pessoafisica f ON f.fisicaidpessoa = p.pessoaid ORDER BY c.contaid").Rows)
            {
                colecao.Add(new ContaBancariaInfo
                {
                    contaid = Convert.ToInt32(r["contaid"]),
                    contadescricao = Convert.ToString(r["contadescricao"]),
                    contaidbanco = new CodDescricaoInfo
                    {
                        cod = Convert.ToInt32(r["contaidbanco"]),
                        descricao = Convert.ToString(r["bancodescricao"])
                    },
                    contaagencia = Convert.ToString(r["contaagencia"]),
                    contanumero = Convert.ToString(r["contanumero"]),
                    contatipo = Convert.ToString(r["contatipo"]),
                    contaidtitular = PessoaNegocio.PreencherPessoa(r, new PessoaInfo()),
                    contaidunid = Convert.ToInt32(r["contaidunid"]),
                    contageral = Convert.ToBoolean(r["contageral"]),
                    contasaldo = Convert.ToDecimal(r["contasaldo"])
                });
            }
            return colecao;
        }

        public CodDescricaoColecao ConsultarBanco()
        {
            CodDescricaoColecao colecao = new CodDescricaoColecao();
            foreach (DataRow r in acesso.ExecutarConsulta("SELECT * FROM banco ORDER BY bancoid").Rows)
                colecao.Add(new CodDescricaoInfo { cod = Convert.ToInt32(r["bancoid"]), descricao = Convert.ToString(r["bancodescricao"]) });
            return colecao;
        }

        /// <summary>
        /// Stores a new account with its opening balance; returns its id.
        /// </summary>
        public int InsertBancoConta(ContaBancariaInfo c)
        {
            // The anonymous object supplies banco and titular as plain ids taken from the nested
            // bank and holder; everything else comes from c, including the starting contasaldo.
            return Convert.ToInt32(acesso.ExecutarEscalar("INSERT INTO conta (contadescricao, contaidbanco, contaagencia, contanumero, " +
                "contatipo, contaidtitular, contaidunid, contageral, contasaldo) VALUES (@contadescricao, @banco, @contaagencia, " +
                "@contanumero, @contatipo, @titular, @contaidunid, @contageral, @contasaldo) RETURNING contaid",
                new { banco = c.contaidbanco.cod, titular = c.contaidtitular.pessoaid }, c));
        }

        /// <summary>
        /// Stores the account's fields; the balance moves only through entries and transfers.
        /// </summary>
        public int UpdateBancoConta(ContaBancariaInfo c)
        {
            // contaidunid is not in the SET list, so the unit stays as first stored. Returns 0 for
            // an unknown contaid.
            return acesso.ExecutarManipulacao("UPDATE conta SET contadescricao = @contadescricao, contaidbanco = @banco, " +
                "contaagencia = @contaagencia, contanumero = @contanumero, contatipo = @contatipo, contaidtitular = @titular, " +
                "contageral = @contageral WHERE contaid = @contaid",
                new { banco = c.contaidbanco.cod, titular = c.contaidtitular.pessoaid }, c);
        }

        /// <summary>
        /// Records the transfer and moves its value from the origin to the destination balance, in
        /// one statement; returns the transfer id.
        /// </summary>
        public int InsertBancoContaTransferencia(BancoContaTransferenciaInfo t)
        {
            // The three CTEs run in one statement, so the record and both balance changes commit
            // together; moving 100 from an account at 500 to one at 20 leaves 400 and 120. origem
            // and destino come from the nested accounts, useidpessoa from transferenciaiduser.
            return Convert.ToInt32(acesso.ExecutarEscalar("WITH t AS (INSERT INTO transferencia (transferenciaidcontaorigem, " +
                "transferenciaidcontadestino, transferenciavalor, transferenciaiduser) VALUES (@origem, @destino, @transferenciavalor, " +
                "@useidpessoa) RETURNING transferenciaid), " +
                "o AS (UPDATE conta SET contasaldo = contasaldo - @transferenciavalor WHERE contaid = @origem), " +
                "d AS (UPDATE conta SET contasaldo = contasaldo + @transferenciavalor WHERE contaid = @destino) " +
                "SELECT transferenciaid FROM t",
                new { origem = t.transferenciaidcontaorigem.contaid, destino = t.transferenciaidcontadestino.contaid },
                t, t.transferenciaiduser));
        }

        #endregion

        #region Doações

        /// <summary>
        /// The plan accounts a donation can go to.
        /// </summary>
        public PlanoContaColecao ConsultarPlanoContaDoacoes()
        {
            PlanoContaColecao colecao = new PlanoContaColecao();
            // Only plan accounts whose planocontadoacao flag is true.
            foreach (DataRow r in acesso.ExecutarConsulta("SELECT * FROM planoconta WHERE planocontadoacao ORDER BY planocontaid").Rows)
                colecao.Add(PreencherPlanoConta(r));
            return colecao;
        }

        /// <summary>
        /// The type description is the EnumPlanoContaTipo member name for the stored number; a
        /// number with no member prints as the number itself.
        /// </summary>
        private static PlanoContaInfo PreencherPlanoConta(DataRow r)
        {
            int tipo = Convert.ToInt32(r["planocontaidtipo"]);
            return new PlanoContaInfo
            {
                planocontaid = Convert.ToInt32(r["planocontaid"]),
                planocontacod = Convert.ToString(r["planocontacod"]),
                planocontadescricao = Convert.ToString(r["planocontadescricao"]),
                planocontaidtipo = new CodDescricaoInfo { cod = tipo, descricao = ((EnumPlanoContaTipo)tipo).ToString() }
            };
        }

        public int UpdateUltimoDizimo(MembroInfo membro)
        {
            // Takes @membroultimodizimo and @pessoaid from membro's own properties; returns 0 when
            // the person has no membro row.
            return acesso.ExecutarManipulacao("UPDATE membro SET membroultimodizimo = @membroultimodizimo WHERE membroidpessoa = @pessoaid", membro);
        }

        /// <summary>
        /// Opens a donation batch; returns its id.
        /// </summary>
        public int InsertDoacoes(DoacoesInfo doacoesinfo)
        {
            // All columns take their table defaults; responsible persons are linked by
            // MembroNegocios.InsertDoacoesResponsavel and rows added by InsertDoacoesDetalhes.
            return Convert.ToInt32(acesso.ExecutarEscalar("INSERT INTO doacoes DEFAULT VALUES RETURNING doacoesid"));
        }

        public int InsertDoacoesDetalhes(DoacoesDetalhesInfo detalhe)
        {
            // doacoesid comes from the batch and entraid from the linked entry, so the entry must
            // be inserted first to have its id; the reference month fields and tithe flag come
            // from detalhe. Returns 1 for the inserted row.
            return acesso.ExecutarManipulacao("INSERT INTO doacoesdetalhes (doacoesdetalhesiddoacoes, doacoesdetalhesidentrada, " +
                "doacoesdetalhesmesref, doacoesdetalhesmesrefnum, doacoesdetalhesdizimo) VALUES (@doacoesid, @entraid, " +
                "@doacoesdetalhesmesref, @doacoesdetalhesmesrefnum, @doacoesdetalhesdizimo)",
                detalhe, detalhe.doacoesdetalhesiddoacoes, detalhe.doacoesdetalhesidentrada);
        }

        /// <summary>
        /// The rows of a donation batch, each with its entry.
        /// </summary>
        public DoacoesDetalhesColecao ConsultarDoacoesDetalhesDoacoesId(int id)
        {
            DoacoesDetalhesColecao colecao = new DoacoesDetalhesColecao();
            // The extra JOIN extends SelectEntrada's FROM clause; unlike the period query, entries
            // switched off by DesativarEntradaSaidaLancamento still appear here. Each detail gets
            // a fresh DoacoesInfo holding only the batch id.
            foreach (DataRow r in acesso.ExecutarConsulta(SelectEntrada + "JOIN doacoesdetalhes d ON d.doacoesdetalhesidentrada = e.entraid " +
                "WHERE d.doacoesdetalhesiddoacoes = @id ORDER BY d.doacoesdetalhesid", new { id }).Rows)
            {
                colecao.Add(new DoacoesDetalhesInfo
                {
                    doacoesdetalhesiddoacoes = new DoacoesInfo { doacoesid = id },
                    doacoesdetalhesidentrada = PreencherEntrada(r),
                    doacoesdetalhesmesref = Convert.ToString(r["doacoesdetalhesmesref"]),
                    doacoesdetalhesmesrefnum = Convert.ToInt32(r["doacoesdetalhesmesrefnum"]),
                    doacoesdetalhesdizimo = Convert.ToBoolean(r["doacoesdetalhesdizimo"])
                });
            }
            return colecao;
        }

        #endregion
    }
}

/*
 * Reads and writes members, each stored as a pessoa row with pessoafisica, membro and endereco
 * rows sharing its pessoaid, plus the lookup lists of titles, professions, groups and places.
 * Member queries pass a filter to ConsultarMembros, which appends it to SelectMembro and maps each
 * row through PreencherMembro. Writes build their column lists, @-names and SET clauses from the
 * same column constants, so each column name has to equal a property name of an object bound, and
 * the person and its parts are inserted or updated together in one statement.
 */
using System;
using System.Data;
using System.Linq;
using DB;
using ObjTransfer;
using ObjTransfer.Pessoas;

namespace Negocios
{
    /// <summary>
    /// Keeps only the connection string; each method runs its own statement, so separate calls
    /// share no transaction.
    /// </summary>
    public class MembroNegocios
    {
        /// <summary>
        /// A member is a person with its physical data, member data and address.
        /// </summary>
        internal const string SelectMembro = "SELECT *, f.fisicacpf AS pessoaident FROM pessoa p " +
            "JOIN pessoafisica f ON f.fisicaidpessoa = p.pessoaid " +
            "JOIN membro m ON m.membroidpessoa = p.pessoaid " +
            "JOIN endereco e ON e.enderecoidpessoa = p.pessoaid " +
            "JOIN consagrado c ON c.consagradoid = m.membroidconsagrado " +
            "JOIN profissao pr ON pr.profissaoid = m.membroidprofissao ";

        /// <summary>
        /// Each list serves three places: the INSERT column list, Valores for the @-names and
        /// Atribuir for the SET clause. Adding a column means adding a property of the same name to
        /// an object bound.
        /// </summary>
        private const string ColunasPessoa = "pessoanome, pessoaemail, pessoatelefone, pessoaativo, pessoatipo, pessoaidunid";
        private const string ColunasFisica = "fisicacpf, fisicarg, fisicanascimento";
        private const string ColunasMembro = "membrosexo, membrocivil, membrosangue, membropai, membromae, membroconjuge, " +
            "membrodatacasamento, membrofilho, membrobatizada, membrodatabatismo, membroidconsagrado, membrorecebidapor, " +
            "membrodatarecebimento, membropastoranterior, membroigrejaanterior, membroobs, membronivelescolar, " +
            "membrocompescolar, membrodataformacao, membroareaformacao, membroinstituicao, membronacionalidade, " +
            "membronaturalidade, membroidprofissao, membrodizimista";
        private const string ColunasEndereco = "enderecocep, enderecologradouro, endereconum, enderecocomplemento, " +
            "enderecobairro, enderecocidade, enderecouf";

        /// <summary>
        /// Kept for the PessoaNegocio instances that the person lookups create.
        /// </summary>
        private readonly string conexao;
        private readonly AcessoDados acesso;

        public MembroNegocios(string conexao)
        {
            this.conexao = conexao;
            acesso = new AcessoDados(conexao);
        }

        public MembroInfo ConsultarMembroId(int id)
        {
            // ConsultarMembros gives null when nothing matches, so ?. returns null for an unknown
            // id instead of letting First throw.
            return ConsultarMembros("WHERE p.pessoaid = @id", new { id })?.First();
        }

        public MembroColecao ConsultarMembros(int unid)
        {
            // Turns the null for a unit with no members into an empty collection.
            return ConsultarMembros("WHERE p.pessoaidunid = @unid ORDER BY p.pessoanome", new { unid }) ?? new MembroColecao();
        }

        /// <summary>
        /// Members born in that month; the year-1900 empty dates are left out. Null when none.
        /// </summary>
        public MembroColecao ConsultarMembrosAniversariantesMes(int unid, int mes)
        {
            return ConsultarAniversariantes("f.fisicanascimento", unid, mes);
        }

        /// <summary>
        /// Members married in that month, as above.
        /// </summary>
        public MembroColecao ConsultarMembrosAniversariantesCasamento(int unid, int mes)
        {
            return ConsultarAniversariantes("m.membrodatacasamento", unid, mes);
        }

        private MembroColecao ConsultarAniversariantes(string data, int unid, int mes)
        {
            // data is spliced into the SQL text and comes only from the two callers above. Sorted
            // by day within the month, then by name.
            return ConsultarMembros("WHERE p.pessoaidunid = @unid AND extract(month FROM " + data + ") = @mes AND extract(year FROM " +
                data + ") > 1900 ORDER BY extract(day FROM " + data + "), p.pessoanome", new { unid, mes });
        }

        /// <summary>
        /// The persons responsible for a donation batch; empty for an unknown batch.
        /// </summary>
        public MembroColecao ConsultarDoacoesResponsavelDoeId(int id)
        {
            // The filter begins with a JOIN, which works because it is appended right after
            // SelectMembro's joins, before any WHERE.
            return ConsultarMembros("JOIN doacoesresponsavel d ON d.responsavelidpessoa = p.pessoaid " +
                "WHERE d.responsaveliddoacoes = @id ORDER BY p.pessoanome", new { id }) ?? new MembroColecao();
        }

        /// <summary>
        /// filtro may hold joins, WHERE and ORDER BY. Returns null rather than an empty collection
        /// when no row matches, which callers either pass on or replace.
        /// </summary>
        private MembroColecao ConsultarMembros(string filtro, object parametros)
        {
            MembroColecao colecao = new MembroColecao();
            foreach (DataRow r in acesso.ExecutarConsulta(SelectMembro + filtro, parametros).Rows)
                colecao.Add(PreencherMembro(r, new MembroInfo()));
            return colecao.Count > 0 ? colecao : null;
        }

        /// <summary>
        /// Generic so a subtype of MembroInfo comes back filled under its own type. It needs every
        /// column of SelectMembro, including consagradodescricao2 and profissaodescricao from the
        /// joined lookups; a null in a date, number or bool column makes Convert throw
        /// InvalidCastException.
        /// </summary>
        internal static T PreencherMembro<T>(DataRow r, T m) where T : MembroInfo
        {
            PessoaNegocio.PreencherPessoa(r, m);
            m.pessoaend = PessoaNegocio.PreencherEndereco(r, new EnderecoInfo());
            m.fisicacpf = Convert.ToString(r["fisicacpf"]);
            m.fisicarg = Convert.ToString(r["fisicarg"]);
            m.fisicanascimento = Convert.ToDateTime(r["fisicanascimento"]);
            m.membrosexo = Convert.ToBoolean(r["membrosexo"]);
            m.membrocivil = Convert.ToString(r["membrocivil"]);
            m.membrosangue = Convert.ToString(r["membrosangue"]);
            m.membropai = Convert.ToString(r["membropai"]);
            m.membromae = Convert.ToString(r["membromae"]);
            m.membroconjuge = Convert.ToString(r["membroconjuge"]);
            m.membrodatacasamento = Convert.ToDateTime(r["membrodatacasamento"]);
            m.membrofilho = Convert.ToInt32(r["membrofilho"]);
            m.membrobatizada = Convert.ToBoolean(r["membrobatizada"]);
            m.membrodatabatismo = Convert.ToDateTime(r["membrodatabatismo"]);
            m.membroidconsagrado = new CodDescricaoInfo
            {
                cod = Convert.ToInt32(r["membroidconsagrado"]),
                descricao = Convert.ToString(r["consagradodescricao"]),
                descricao2 = Convert.ToString(r["consagradodescricao2"])
            };
            m.membrorecebidapor = Convert.ToString(r["membrorecebidapor"]);
            m.membrodatarecebimento = Convert.ToDateTime(r["membrodatarecebimento"]);
            m.membropastoranterior = Convert.ToString(r["membropastoranterior"]);
            m.membroigrejaanterior = Convert.ToString(r["membroigrejaanterior"]);
            m.membroobs = Convert.ToString(r["membroobs"]);
            m.membronivelescolar = Convert.ToString(r["membronivelescolar"]);
            m.membrocompescolar = Convert.ToString(r["membrocompescolar"]);
            m.membrodataformacao = Convert.ToDateTime(r["membrodataformacao"]);
            m.membroareaformacao = Convert.ToString(r["membroareaformacao"]);
            m.membroinstituicao = Convert.ToString(r["membroinstituicao"]);
            m.membronacionalidade = Convert.ToString(r["membronacionalidade"]);
            m.membronaturalidade = Convert.ToString(r["membronaturalidade"]);
            m.membroidprofissao = new CodDescricaoInfo
            {
                cod = Convert.ToInt32(r["membroidprofissao"]),
                descricao = Convert.ToString(r["profissaodescricao"])
            };
            m.membrodizimista = Convert.ToBoolean(r["membrodizimista"]);
            // Read here though no column constant holds it: InsertMembro and
            // EntradaSaidaNegocios.UpdateUltimoDizimo write it, UpdatePessoaMembro does not.
            m.membroultimodizimo = Convert.ToDecimal(r["membroultimodizimo"]);
            return m;
        }

        public CodDescricaoColecao ConsultarConsagrado()
        {
            return ConsultarCodDescricao("SELECT consagradoid AS cod, consagradodescricao AS descricao, " +
                "consagradodescricao2 AS descricao2 FROM consagrado ORDER BY consagradoid");
        }

        public CodDescricaoColecao ConsultarProfissao()
        {
            return ConsultarCodDescricao("SELECT profissaoid AS cod, profissaodescricao AS descricao FROM profissao ORDER BY profissaoid");
        }

        public CodDescricaoColecao ConsultarGrupoSimples()
        {
            return ConsultarCodDescricao("SELECT grupoid AS cod, grupodescricao AS descricao FROM grupo ORDER BY grupoid");
        }

        /// <summary>
        /// An empty collection, not null, when the person is in no group.
        /// </summary>
        public CodDescricaoColecao ConsultarPessoaMembroGrupos(int id)
        {
            return ConsultarCodDescricao("SELECT g.grupoid AS cod, g.grupodescricao AS descricao FROM pessoagrupo pg " +
                "JOIN grupo g ON g.grupoid = pg.pessoagrupoidgrupo WHERE pg.pessoagrupoidpessoa = @id ORDER BY g.grupoid", new { id });
        }

        /// <summary>
        /// descricao2 is read only when the query names it, which among these callers only
        /// ConsultarConsagrado does; the others get null.
        /// </summary>
        private CodDescricaoColecao ConsultarCodDescricao(string sql, params object[] parametros)
        {
            CodDescricaoColecao colecao = new CodDescricaoColecao();
            foreach (DataRow r in acesso.ExecutarConsulta(sql, parametros).Rows)
            {
                colecao.Add(new CodDescricaoInfo
                {
                    cod = Convert.ToInt32(r["cod"]),
                    descricao = Convert.ToString(r["descricao"]),
                    descricao2 = r.Table.Columns.Contains("descricao2") ? Convert.ToString(r["descricao2"]) : null
                });
            }
            return colecao;
        }

        /// <summary>
        /// The distinct UFs of the stored addresses, in LocalA.
        /// </summary>
        public LocalListColecao ConsultarListaEstado()
        {
            // The literal '' makes b an empty string, so DISTINCT leaves one row per UF.
            return ConsultarLocal("enderecouf", "''");
        }

        /// <summary>
        /// UF in LocalA and city in LocalB.
        /// </summary>
        public LocalListColecao ConsultarListaCidade()
        {
            return ConsultarLocal("enderecouf", "enderecocidade");
        }

        /// <summary>
        /// City in LocalA and bairro in LocalB.
        /// </summary>
        public LocalListColecao ConsultarListaBairro()
        {
            return ConsultarLocal("enderecocidade", "enderecobairro");
        }

        private LocalListColecao ConsultarLocal(string colunaA, string colunaB)
        {
            LocalListColecao colecao = new LocalListColecao();
            // Both arguments are spliced into the SQL and come only from the three methods above.
            // Rows whose first column is empty are dropped, and ORDER BY 1, 2 sorts by the two
            // output columns; a city found under two UFs gives two rows.
            string sql = "SELECT DISTINCT " + colunaA + " AS a, " + colunaB + " AS b FROM endereco WHERE " + colunaA +
                " <> '' ORDER BY 1, 2";
            foreach (DataRow r in acesso.ExecutarConsulta(sql).Rows)
                colecao.Add(new LocalListInfo { LocalA = Convert.ToString(r["a"]), LocalB = Convert.ToString(r["b"]) });
            return colecao;
        }

        public PessoaInfo ConsultarPessoaIdent(string cpf)
        {
            // Looks up through PessoaNegocio with a filter on f.fisicacpf.
            return new PessoaNegocio(conexao).ConsultarPessoa("WHERE f.fisicacpf = @cpf", new { cpf });
        }

        public PessoaInfo ConsultarPessoaPadrao()
        {
            return new PessoaNegocio(conexao).ConsultarPessoaPadrao();
        }

        /// <summary>
        /// Stores the person, its physical data, member data and address; returns the new pessoaid.
        /// </summary>
        public int InsertMembro(MembroInfo m)
        {
            // Each child CTE inserts from p, so the new pessoaid reaches all three child rows in
            // one statement, which commits or fails as a whole. membroultimodizimo is listed apart
            // because ColunasMembro leaves it out for the update.
            string sql = "WITH p AS (INSERT INTO pessoa (" + ColunasPessoa + ") VALUES (" + Valores(ColunasPessoa) + ") RETURNING pessoaid), " +
                "f AS (INSERT INTO pessoafisica (fisicaidpessoa, " + ColunasFisica + ") SELECT pessoaid, " + Valores(ColunasFisica) + " FROM p), " +
                "m AS (INSERT INTO membro (membroidpessoa, membroultimodizimo, " + ColunasMembro + ") SELECT pessoaid, @membroultimodizimo, " +
                Valores(ColunasMembro) + " FROM p), " +
                "e AS (INSERT INTO endereco (enderecoidpessoa, " + ColunasEndereco + ") SELECT pessoaid, " + Valores(ColunasEndereco) + " FROM p) " +
                "SELECT pessoaid FROM p";
            // Codigos comes first so its plain ids win over m's nested membroidconsagrado and
            // membroidprofissao objects; the endereco values come from m.pessoaend.
            return Convert.ToInt32(acesso.ExecutarEscalar(sql, Codigos(m), m, m.pessoaend));
        }

        /// <summary>
        /// Stores the register fields of person, physical data and member; the last tithe is
        /// UpdateUltimoDizimo's.
        /// </summary>
        public int UpdatePessoaMembro(MembroInfo m)
        {
            // Atribuir turns a list such as fisicacpf, fisicarg into fisicacpf = @fisicacpf,
            // fisicarg = @fisicarg. The address is not part of it, as UpdatePessoaEnd stores that,
            // and the returned count is that of the pessoa update.
            string sql = "WITH f AS (UPDATE pessoafisica SET " + Atribuir(ColunasFisica) + " WHERE fisicaidpessoa = @pessoaid), " +
                "m AS (UPDATE membro SET " + Atribuir(ColunasMembro) + " WHERE membroidpessoa = @pessoaid) " +
                "UPDATE pessoa SET " + Atribuir(ColunasPessoa) + " WHERE pessoaid = @pessoaid";
            return acesso.ExecutarManipulacao(sql, Codigos(m), m);
        }

        public int UpdatePessoaEnd(EnderecoInfo endereco)
        {
            // enderecoidpessoa must be set on endereco, since it chooses the row.
            return acesso.ExecutarManipulacao("UPDATE endereco SET " + Atribuir(ColunasEndereco) +
                " WHERE enderecoidpessoa = @enderecoidpessoa", endereco);
        }

        /// <summary>
        /// The anonymous object shadows the two nested lookup properties by name, turning each into
        /// its int code.
        /// </summary>
        private static object Codigos(MembroInfo m)
        {
            return new { membroidconsagrado = m.membroidconsagrado.cod, membroidprofissao = m.membroidprofissao.cod };
        }

        private static string Valores(string colunas)
        {
            return "@" + colunas.Replace(", ", ", @");
        }

        private static string Atribuir(string colunas)
        {
            // Trims each piece, so spacing around the commas does not matter here as it does in
            // Valores.
            return string.Join(", ", colunas.Split(',').Select(c => c.Trim() + " = @" + c.Trim()));
        }

        public int InsertPessoaUserCad(int pessoaid, int userpessoaid)
        {
            return acesso.ExecutarManipulacao("INSERT INTO pessoausercad (usercadidpessoa, usercadiduser) VALUES (@pessoaid, @userpessoaid)",
                new { pessoaid, userpessoaid });
        }

        /// <summary>
        /// tipo: 1 mother, 2 father, 3 spouse.
        /// </summary>
        public int InsertParente(int parente, int pessoa, int tipo)
        {
            return acesso.ExecutarManipulacao("INSERT INTO parente (parenteidparente, parenteidpessoa, parentetipo) " +
                "VALUES (@parente, @pessoa, @tipo)", new { parente, pessoa, tipo });
        }

        /// <summary>
        /// With InsertPessoaMembroGrupos called for each chosen group afterwards, replaces the
        /// person's groups; returns how many links were removed.
        /// </summary>
        public int DeletePessoaMembroGrupos(int id)
        {
            return acesso.ExecutarManipulacao("DELETE FROM pessoagrupo WHERE pessoagrupoidpessoa = @id", new { id });
        }

        public int InsertPessoaMembroGrupos(int id, int grupo)
        {
            return acesso.ExecutarManipulacao("INSERT INTO pessoagrupo (pessoagrupoidpessoa, pessoagrupoidgrupo) VALUES (@id, @grupo)",
                new { id, grupo });
        }

        /// <summary>
        /// The typed title serves both sexes; returns the new id.
        /// </summary>
        public int InsertConsagrado(string descricao)
        {
            // The same @descricao fills both columns, so descricao and descricao2 match when
            // ConsultarConsagrado reads them back.
            return Convert.ToInt32(acesso.ExecutarEscalar("INSERT INTO consagrado (consagradodescricao, consagradodescricao2) " +
                "VALUES (@descricao, @descricao) RETURNING consagradoid", new { descricao }));
        }

        public int InsertGrupos(string descricao)
        {
            return Convert.ToInt32(acesso.ExecutarEscalar("INSERT INTO grupo (grupodescricao) VALUES (@descricao) RETURNING grupoid",
                new { descricao }));
        }

        public int InsertProfissao(string descricao)
        {
            return Convert.ToInt32(acesso.ExecutarEscalar("INSERT INTO profissao (profissaodescricao) VALUES (@descricao) RETURNING profissaoid",
                new { descricao }));
        }

        /// <summary>
        /// Links a person to a batch made by EntradaSaidaNegocios.InsertDoacoes;
        /// ConsultarDoacoesResponsavelDoeId reads these links back.
        /// </summary>
        public int InsertDoacoesResponsavel(int doacoesid, int pessoaid)
        {
            return acesso.ExecutarManipulacao("INSERT INTO doacoesresponsavel (responsaveliddoacoes, responsavelidpessoa) " +
                "VALUES (@doacoesid, @pessoaid)", new { doacoesid, pessoaid });
        }
    }
}

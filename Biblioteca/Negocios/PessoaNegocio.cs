/*
 * Reads people and stored addresses from the database through a single AcessoDados built from the
 * connection string. Person lookups append a clause to one shared SELECT, turn only the first row
 * into an object, and return null when nothing matches. The two static fill methods copy row
 * columns into an object the caller supplies and hand it back. Because of this, queries for
 * subtypes can fill the base fields and then add their own.
 */
using System;
using System.Data;
using DB;
using ObjTransfer;
using ObjTransfer.Pessoas;

namespace Negocios
{
    public class PessoaNegocio
    {
        /// <summary>
        /// The LEFT JOIN with coalesce gives a person without a pessoafisica row an empty
        /// pessoaident instead of DBNull. The trailing space lets a filter be appended directly.
        /// </summary>
        private const string SelectPessoa = "SELECT p.*, coalesce(f.fisicacpf, '') AS pessoaident FROM pessoa p " +
            "LEFT JOIN pessoafisica f ON f.fisicaidpessoa = p.pessoaid ";

        private readonly AcessoDados acesso;

        public PessoaNegocio(string conexao)
        {
            acesso = new AcessoDados(conexao);
        }

        /// <summary>
        /// The address already stored with that CEP; no web service is asked.
        /// </summary>
        public CepInfo ConsultarCep(string cep)
        {
            // When several stored addresses share the CEP, LIMIT 1 returns just one of them.
            DataTable t = acesso.ExecutarConsulta("SELECT * FROM endereco WHERE enderecocep = @cep LIMIT 1", new { cep });
            if (t.Rows.Count == 0)
                return null;
            return PreencherEndereco(t.Rows[0], new CepInfo());
        }

        public PessoaInfo ConsultarPessoaId(int id)
        {
            return ConsultarPessoa("WHERE p.pessoaid = @id", new { id });
        }

        public PessoaInfo ConsultarPessoaPadrao()
        {
            // When several people are flagged as default, ordering by id picks the lowest id.
            return ConsultarPessoa("WHERE p.pessoapadrao ORDER BY p.pessoaid LIMIT 1");
        }

        /// <summary>
        /// filtro becomes part of the SQL text, so it must begin with a clause such as WHERE or
        /// ORDER BY; values go only through parametros.
        /// </summary>
        internal PessoaInfo ConsultarPessoa(string filtro, params object[] parametros)
        {
            DataTable t = acesso.ExecutarConsulta(SelectPessoa + filtro, parametros);
            if (t.Rows.Count == 0)
                return null;
            return PreencherPessoa(t.Rows[0], new PessoaInfo());
        }

        /// <summary>
        /// Being generic, it returns the caller's own subtype. pessoatipo is cast by number, so a
        /// stored 3 becomes Fornecedor.
        /// </summary>
        internal static T PreencherPessoa<T>(DataRow r, T p) where T : PessoaInfo
        {
            p.pessoaid = Convert.ToInt32(r["pessoaid"]);
            p.pessoanome = Convert.ToString(r["pessoanome"]);
            p.pessoaemail = Convert.ToString(r["pessoaemail"]);
            p.pessoatelefone = Convert.ToString(r["pessoatelefone"]);
            p.pessoaativo = Convert.ToBoolean(r["pessoaativo"]);
            p.pessoapadrao = Convert.ToBoolean(r["pessoapadrao"]);
            p.pessoatipo = (EnumPessoaTipo)Convert.ToInt32(r["pessoatipo"]);
            p.pessoaidunid = Convert.ToInt32(r["pessoaidunid"]);
            p.pessoaident = Convert.ToString(r["pessoaident"]);
            return p;
        }

        internal static T PreencherEndereco<T>(DataRow r, T e) where T : EnderecoInfo
        {
            e.enderecoidpessoa = Convert.ToInt32(r["enderecoidpessoa"]);
            e.enderecocep = Convert.ToString(r["enderecocep"]);
            e.enderecologradouro = Convert.ToString(r["enderecologradouro"]);
            e.endereconum = Convert.ToInt32(r["endereconum"]);
            e.enderecocomplemento = Convert.ToString(r["enderecocomplemento"]);
            e.enderecobairro = Convert.ToString(r["enderecobairro"]);
            e.enderecocidade = Convert.ToString(r["enderecocidade"]);
            e.enderecouf = Convert.ToString(r["enderecouf"]);
            return e;
        }
    }
}

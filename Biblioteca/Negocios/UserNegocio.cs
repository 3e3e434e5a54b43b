/*
 * Reads and writes the usuario table. Every read reuses MembroNegocios' member SELECT with an
 * inner join to usuario, so only people who have a user row come back. Each row is filled first as
 * a member and then with its login columns. Single lookups take the first element of the
 * collection, or null if it is empty. The connection string is kept so that member lookups can
 * create their own MembroNegocios.
 */
using System;
using System.Data;
using DB;
using ObjTransfer.Pessoas;

namespace Negocios
{
    public class UserNegocio
    {
        /// <summary>
        /// An inner JOIN, so people without a usuario row are left out; the trailing space lets
        /// ConsultarUsers append its filter.
        /// </summary>
        private const string SelectUser = MembroNegocios.SelectMembro + "JOIN usuario u ON u.useidpessoa = p.pessoaid ";

        private readonly string conexao;
        private readonly AcessoDados acesso;

        public UserNegocio(string conexao)
        {
            this.conexao = conexao;
            acesso = new AcessoDados(conexao);
        }

        /// <summary>
        /// Every user with its member data.
        /// </summary>
        public UserColecao ConsultarUserLista()
        {
            return ConsultarUsers("ORDER BY p.pessoanome");
        }

        /// <summary>
        /// The active user with that login and password, or null.
        /// </summary>
        public UserInfo ConsultarUserLogin(string login, string senha)
        {
            // The password is hashed with md5 inside the query, matching how InsertUser stores it.
            // Inactive users fail the useativo test, so they also get null.
            UserColecao c = ConsultarUsers("WHERE u.uselogin = @login AND u.usesenha = md5(@senha) AND u.useativo", new { login, senha });
            return c.Count > 0 ? c[0] : null;
        }

        internal UserInfo ConsultarUserPessoaId(int pessoaid)
        {
            UserColecao c = ConsultarUsers("WHERE u.useidpessoa = @pessoaid", new { pessoaid });
            return c.Count > 0 ? c[0] : null;
        }

        private UserColecao ConsultarUsers(string filtro, params object[] parametros)
        {
            UserColecao colecao = new UserColecao();
            foreach (DataRow r in acesso.ExecutarConsulta(SelectUser + filtro, parametros).Rows)
            {
                // PreencherMembro sets the person and member fields on this UserInfo; the user
                // columns below are then added to the same object.
                UserInfo u = MembroNegocios.PreencherMembro(r, new UserInfo());
                u.loginid = Convert.ToInt32(r["loginid"]);
                u.useidpessoa = Convert.ToInt32(r["useidpessoa"]);
                u.uselogin = Convert.ToString(r["uselogin"]);
                u.useativo = Convert.ToBoolean(r["useativo"]);
                u.useadmin = Convert.ToBoolean(r["useadmin"]);
                u.usenovologin = Convert.ToBoolean(r["usenovologin"]);
                colecao.Add(u);
            }
            return colecao;
        }

        public MembroInfo ConsultarMembroId(int id)
        {
            return new MembroNegocios(conexao).ConsultarMembroId(id);
        }

        /// <summary>
        /// The password is kept as its md5.
        /// </summary>
        public int InsertUser(UserInfo u)
        {
            // The named parameters come from u's properties. usesenha must hold the plain
            // password, because md5 is applied in the SQL.
            return acesso.ExecutarManipulacao("INSERT INTO usuario (useidpessoa, uselogin, usesenha, useativo, useadmin, usenovologin) " +
                "VALUES (@useidpessoa, @uselogin, md5(@usesenha), @useativo, @useadmin, @usenovologin)", u);
        }

        /// <summary>
        /// Returns the rows changed.
        /// </summary>
        public int UpdateUserAtivaDesativa(bool ativo, int pessoaid)
        {
            // Matches by person id, so every usuario row of that person changes; 0 means no user
            // exists for it.
            return acesso.ExecutarManipulacao("UPDATE usuario SET useativo = @ativo WHERE useidpessoa = @pessoaid", new { ativo, pessoaid });
        }
    }
}

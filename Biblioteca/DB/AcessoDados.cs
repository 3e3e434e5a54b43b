using System;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace DB
{
    /// <summary>
    /// Runs SQL on PostgreSQL. The values go in as parameters taken from the properties of the
    /// objects given, so new { id } fills @id; a property the SQL does not name is left out, and
    /// where two objects have a property of the same name the first one wins.
    /// </summary>
    public class AcessoDados
    {
        private readonly string conexao;

        public AcessoDados(string conexao)
        {
            this.conexao = conexao;
        }

        public DataTable ExecutarConsulta(string sql, params object[] parametros)
        {
            DataTable tabela = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(conexao))
            using (NpgsqlCommand cmd = CriarComando(con, sql, parametros))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
            {
                adapter.Fill(tabela);
            }
            return tabela;
        }

        /// <summary>
        /// Returns the rows changed.
        /// </summary>
        public int ExecutarManipulacao(string sql, params object[] parametros)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(conexao))
            using (NpgsqlCommand cmd = CriarComando(con, sql, parametros))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, such as an id from RETURNING.
        /// </summary>
        public object ExecutarEscalar(string sql, params object[] parametros)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(conexao))
            using (NpgsqlCommand cmd = CriarComando(con, sql, parametros))
            {
                return cmd.ExecuteScalar();
            }
        }

        private NpgsqlCommand CriarComando(NpgsqlConnection con, string sql, object[] parametros)
        {
            con.Open();
            NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
            foreach (object o in parametros)
            {
                foreach (var p in o.GetType().GetProperties())
                {
                    if (!Regex.IsMatch(sql, "@" + p.Name + @"\b") || cmd.Parameters.Contains(p.Name))
                        continue;
                    object valor = p.GetValue(o);
                    cmd.Parameters.AddWithValue(p.Name, valor is Enum ? Convert.ToInt32(valor) : valor ?? DBNull.Value);
                }
            }
            return cmd;
        }
    }
}

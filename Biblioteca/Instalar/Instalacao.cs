using System;
using System.IO;
using DB;

namespace Instalar.Funcoes
{
    /// <summary>
    /// Creates the tables and their first rows from the embedded Banco.sql.
    /// </summary>
    public class Instalacao
    {
        /// <summary>
        /// Runs the script only on a database with no tables yet; returns whether it ran.
        /// </summary>
        public bool InstalarBanco(string conexao)
        {
            AcessoDados acesso = new AcessoDados(conexao);
            if (Convert.ToInt32(acesso.ExecutarEscalar("SELECT count(*) FROM information_schema.tables WHERE table_schema = current_schema()")) > 0)
                return false;

            using (Stream s = typeof(Instalacao).Assembly.GetManifestResourceStream("Banco.sql"))
            using (StreamReader leitor = new StreamReader(s))
            {
                acesso.ExecutarManipulacao(leitor.ReadToEnd());
            }
            return true;
        }
    }
}

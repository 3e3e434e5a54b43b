using System;
using DB;
using Instalar.Funcoes;
using Negocios;
using Npgsql;
using WinForms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test starts on a freshly installed igreja_teste database, logged in as the seeded
    /// administrator, with Form1's statics set as the program's start sets them.
    /// </summary>
    public abstract class Banco
    {
        protected readonly string conexao = Form1.Empresa.empconexao;

        protected Banco()
        {
            NpgsqlConnectionStringBuilder postgres = new NpgsqlConnectionStringBuilder(conexao) { Database = "postgres" };
            AcessoDados servidor = new AcessoDados(postgres.ConnectionString);
            if (servidor.ExecutarConsulta("SELECT 1 FROM pg_database WHERE datname = 'igreja_teste'").Rows.Count == 0)
                servidor.ExecutarManipulacao("CREATE DATABASE igreja_teste");

            new AcessoDados(conexao).ExecutarManipulacao("DROP SCHEMA public CASCADE; CREATE SCHEMA public;");
            Assert.True(new Instalacao().InstalarBanco(conexao));
            Form1.User = new UserNegocio(conexao).ConsultarUserLogin("admin", "admin");
            Form1.colecaoUser = new UserNegocio(conexao).ConsultarUserLista();
        }

        protected object Escalar(string sql, params object[] parametros)
        {
            return new AcessoDados(conexao).ExecutarEscalar(sql, parametros);
        }
    }
}

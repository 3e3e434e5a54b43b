/*
 * Base class for database tests. xUnit creates a new instance for each test, so the constructor
 * rebuilds igreja_teste before every test. Parallel runs are turned off for the assembly because
 * all tests share this database and Form1's static user fields.
 */
using System;
using System.Linq;
using DB;
using Instalar.Funcoes;
using Negocios;
using Npgsql;
using ObjTransfer;
using ObjTransfer.Pessoas;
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
        /// <summary>
        /// Read from Form1's company settings; it must point at the igreja_teste database that the
        /// constructor resets.
        /// </summary>
        protected readonly string conexao = Form1.Empresa.empconexao;

        protected Banco()
        {
            // The existence check and CREATE DATABASE run against the postgres database, because
            // connecting to igreja_teste would fail before it exists.
            NpgsqlConnectionStringBuilder postgres = new NpgsqlConnectionStringBuilder(conexao) { Database = "postgres" };
            AcessoDados servidor = new AcessoDados(postgres.ConnectionString);
            if (servidor.ExecutarConsulta("SELECT 1 FROM pg_database WHERE datname = 'igreja_teste'").Rows.Count == 0)
                servidor.ExecutarManipulacao("CREATE DATABASE igreja_teste");

            // Dropping and recreating the public schema removes every table, so InstalarBanco
            // rebuilds and seeds from empty.
            new AcessoDados(conexao).ExecutarManipulacao("DROP SCHEMA public CASCADE; CREATE SCHEMA public;");
            Assert.True(new Instalacao().InstalarBanco(conexao));
            // This depends on the installer seeding an admin/admin user; a null result would leave
            // Form1.User null for the tests.
            Form1.User = new UserNegocio(conexao).ConsultarUserLogin("admin", "admin");
            Form1.colecaoUser = new UserNegocio(conexao).ConsultarUserLista();
        }

        /// <summary>
        /// Stores a member of unit 1 straight through MembroNegocios, with the fields the register
        /// requires; other text left unset is empty.
        /// </summary>
        protected int NovoMembro(string nome, string cpf, bool sexo = true, string email = "sem@email.com",
            DateTime nascimento = default(DateTime), DateTime casamento = default(DateTime), EnderecoInfo endereco = null)
        {
            MembroInfo m = new MembroInfo
            {
                pessoanome = nome, fisicacpf = cpf, membrosexo = sexo, pessoaemail = email, pessoaativo = true, pessoaidunid = 1,
                pessoatelefone = "71999990000",
                fisicanascimento = nascimento, membrodatacasamento = casamento, pessoaend = endereco ?? new EnderecoInfo(),
                membroidconsagrado = new CodDescricaoInfo { cod = 1 }, membroidprofissao = new CodDescricaoInfo { cod = 1 }
            };
            // Every writable string property still null on the member or its address is set to "",
            // so the insert receives empty text instead of nulls.
            foreach (object o in new object[] { m, m.pessoaend })
                foreach (var p in o.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite && p.GetValue(o) == null))
                    p.SetValue(o, "");
            m.pessoaend.enderecocomplemento = "CASA";
            return new MembroNegocios(conexao).InsertMembro(m);
        }

        protected object Escalar(string sql, params object[] parametros)
        {
            return new AcessoDados(conexao).ExecutarEscalar(sql, parametros);
        }
    }
}

using System;
using System.Windows.Forms;
using Instalar.Funcoes;
using Negocios;

namespace WinForms
{
    internal static class Program
    {
        /// <summary>
        /// Installs the database when it has no tables yet, asks the login, then shows the main
        /// window; closing the login ends the program.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new Instalacao().InstalarBanco(Form1.Empresa.empconexao);

            using (FormLogin login = new FormLogin())
            {
                if (login.ShowDialog() != DialogResult.Yes)
                    return;
            }

            Form1.colecaoUser = new UserNegocio(Form1.Empresa.empconexao).ConsultarUserLista();
            Application.Run(new Form1());
        }
    }
}

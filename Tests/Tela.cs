using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the screens as a user would: shows them, reaches their designer fields, clicks
    /// their buttons, and answers each dialog they open (message boxes included) in turn.
    /// </summary>
    public static class Tela
    {
        public static readonly Action<Form> Sim = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> Nao = f => f.DialogResult = DialogResult.No;
        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Cancelar = f => f.DialogResult = DialogResult.Cancel;

        /// <summary>
        /// Captions and types of the dialogs answered during the last Responder.
        /// </summary>
        public static readonly List<string> Vistos = new List<string>();

        public static T Mostrar<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Clicar(Form form, string botao)
        {
            Campo<Button>(form, botao).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Calls a handler of the form by name, as its designer wiring would.
        /// </summary>
        public static void Evento(object form, string metodo, EventArgs e = null)
        {
            form.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action; each modal dialog it opens gets the next answer. Fails when a dialog
        /// opens with no answer left, or when answers are left over.
        /// </summary>
        public static void Responder(Action acao, params Action<Form>[] respostas)
        {
            Queue<Action<Form>> fila = new Queue<Action<Form>>(respostas);
            HashSet<Form> respondidos = new HashSet<Form>();
            Vistos.Clear();
            string erro = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !respondidos.Contains(f));
                if (dialogo == null)
                    return;
                respondidos.Add(dialogo);
                Vistos.Add(dialogo.GetType().Name + ": " + dialogo.Text);
                if (fila.Count == 0)
                {
                    erro = "Diálogo sem resposta: " + dialogo.Text;
                    dialogo.DialogResult = DialogResult.Cancel;
                    return;
                }
                fila.Dequeue()(dialogo);
            };
            timer.Start();
            try
            {
                acao();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert(erro == null, erro);
            Assert(fila.Count == 0, "Respostas não usadas: " + fila.Count + " (vistos: " + string.Join(", ", Vistos) + ")");
        }

        private static void Assert(bool condicao, string mensagem)
        {
            Xunit.Assert.True(condicao, mensagem);
        }
    }
}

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
        /// Type, caption and (for Mono's message box) text of the dialogs answered during the last
        /// Responder.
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
        /// Clicks the name link of the member's row in FormMembroConsultar.
        /// </summary>
        public static void ClicarMembro(Form busca, int id)
        {
            DataGridView grade = Campo<DataGridView>(busca, "dataGridViewPesquisarCliente");
            DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["colCod"].Value) == id);
            linha.Selected = true;
            Evento(busca, "dataGridViewPesquisarCliente_CellContentClick", new DataGridViewCellEventArgs(3, linha.Index));
        }

        /// <summary>
        /// Calls a handler of the form by name, as its designer wiring would, from the control
        /// given (the form itself by default).
        /// </summary>
        public static void Evento(object form, string metodo, EventArgs e = null, object controle = null)
        {
            form.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { controle ?? form, e ?? EventArgs.Empty });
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
            DateTime ultima = DateTime.Now;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A dialog still open long after its answer would hang the test: close it.
                Form preso = respondidos.FirstOrDefault(f => f.Visible && !f.IsDisposed);
                if (preso != null && (DateTime.Now - ultima).TotalSeconds > 10)
                {
                    erro = "Diálogo não fechou: " + preso.Text + " (vistos: " + string.Join(", ", Vistos) + ")";
                    respondidos.Remove(preso);
                    preso.DialogResult = DialogResult.Cancel;
                    return;
                }
                Form dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !respondidos.Contains(f));
                if (dialogo == null)
                    return;
                respondidos.Add(dialogo);
                ultima = DateTime.Now;
                FieldInfo mensagem = dialogo.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Vistos.Add(dialogo.GetType().Name + ": " + dialogo.Text + (mensagem == null ? "" : " " + mensagem.GetValue(dialogo)));
                if (fila.Count == 0)
                {
                    erro = "Diálogo sem resposta: " + dialogo.Text;
                    dialogo.DialogResult = DialogResult.Cancel;
                    return;
                }
                // Answered from the dialog's own loop, so an answer that opens another dialog
                // leaves this tick free to answer that one.
                Action<Form> resposta = fila.Dequeue();
                dialogo.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        resposta(dialogo);
                    }
                    catch (Exception ex)
                    {
                        erro = ex.ToString();
                        dialogo.DialogResult = DialogResult.Cancel;
                    }
                }));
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

using System.Drawing;
using System.Windows.Forms;

namespace WinForms
{
    /// <summary>
    /// Loading window shown while a screen's thread reads the database; it closes itself once
    /// Form1.encerrarThread is set.
    /// </summary>
    public class Form2 : Form
    {
        private readonly Timer timer = new Timer { Interval = 100 };

        public Form2()
        {
            ClientSize = new Size(240, 60);
            Text = "Aguarde";
            Controls.Add(new Label { Text = "Carregando...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            new FormFormat(this).formatar(false);
            timer.Tick += (s, e) =>
            {
                if (Form1.encerrarThread)
                {
                    timer.Stop();
                    Close();
                }
            };
            timer.Start();
        }
    }
}

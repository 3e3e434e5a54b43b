/*
 * Collects a customer's CPF, name, e-mail and two phones and returns them through the
 * SelecionadoDados array. The CPF box is validated once its mask is complete, and only a valid CPF
 * enables panel1. panel1 holds the other fields and both buttons, so until then nothing else can
 * be typed, saved or closed by button. Salvar writes the values into the array, and Fechar sets
 * the Cancel result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Negocios;
using ObjTransfer.Pessoas;

namespace WinForms.Pessoa
{
    public class FormVendaDadosCliente : Form
    {
        private IContainer components = null;
        private MaskedTextBox maskedTextBoxTel1;
        private TextBox textBoxNome;
        private Label label1;
        private MaskedTextBox maskedTextBoxCpf;
        private TextBox textBoxEmail;
        private MaskedTextBox maskedTextBoxTel2;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private GroupBox groupBox1;
        private Button buttonSalvar;
        private Button buttonFechar;
        private Panel panel1;

        /// <summary>
        /// The caller must set this to an array of at least four slots before Salvar is clicked,
        /// since buttonSalvar_Click writes into it without creating it.
        /// </summary>
        public string[] SelecionadoDados { get; set; }
        
        public FormVendaDadosCliente()
        {
            InitializeComponent();

            //pintura
            FormFormat formFormat = new FormFormat(this);
            formFormat.formatar(false);
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it with Cancel.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills slots 0 to 3 in the order CPF, name, e-mail, phones.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            //PEGAR VALORES BASICO
            SelecionadoDados[0] = maskedTextBoxCpf.Text;
            SelecionadoDados[1] = textBoxNome.Text; 
            SelecionadoDados[2] = textBoxEmail.Text;
            // Both phones share slot 3, joined by a slash; the slash is written even when a phone
            // is left blank.
            SelecionadoDados[3] = maskedTextBoxTel1.Text + "/" + maskedTextBoxTel2.Text;
        }

        /// <summary>
        /// An invalid CPF is cleared and focus returns to the box. Clearing empties the mask, so
        /// validation does not run again.
        /// </summary>
        private void CpfValido()
        {
            ValidarCpfCnpj validar = new ValidarCpfCnpj(maskedTextBoxCpf.Text);

            if (validar.CpfCnpjValido())
                panel1.Enabled = true;
            else
            {
                FormMessage.ShowMessegeWarning("CPF inválido! Tente novamente...");
                maskedTextBoxCpf.Clear();
                maskedTextBoxCpf.Focus();
            }               
        }

        private void maskedTextBoxCpf_TextChanged(object sender, EventArgs e)
        {
            // Validation runs once all 11 digits are in; while this event runs, Mono's Text still
            // holds the mask's literals, so the length of Text cannot tell.
            if (maskedTextBoxCpf.MaskCompleted)
                CpfValido();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 starts disabled and only CpfValido enables it; the CPF mask "000,000,000-00"
        /// takes 11 digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.maskedTextBoxTel1 = new MaskedTextBox();
            this.textBoxNome = new TextBox();
            this.label1 = new Label();
            this.maskedTextBoxCpf = new MaskedTextBox();
            this.textBoxEmail = new TextBox();
            this.maskedTextBoxTel2 = new MaskedTextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.groupBox1 = new GroupBox();
            this.buttonSalvar = new Button();
            this.buttonFechar = new Button();
            this.panel1 = new Panel();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // maskedTextBoxTel1
            // 
            this.maskedTextBoxTel1.Location = new Point(13, 96);
            this.maskedTextBoxTel1.Mask = "(00) 0 0000-0000";
            this.maskedTextBoxTel1.Name = "maskedTextBoxTel1";
            this.maskedTextBoxTel1.Size = new Size(100, 20);
            this.maskedTextBoxTel1.TabIndex = 0;
            // 
            // textBoxNome
            // 
            this.textBoxNome.Location = new Point(13, 18);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new Size(285, 20);
            this.textBoxNome.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "CPF:";
            // 
            // maskedTextBoxCpf
            // 
            this.maskedTextBoxCpf.Location = new Point(12, 32);
            this.maskedTextBoxCpf.Mask = "000,000,000-00";
            this.maskedTextBoxCpf.Name = "maskedTextBoxCpf";
            this.maskedTextBoxCpf.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.maskedTextBoxCpf.Size = new Size(100, 20);
            this.maskedTextBoxCpf.TabIndex = 3;
            this.maskedTextBoxCpf.TextChanged += new EventHandler(this.maskedTextBoxCpf_TextChanged);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new Point(13, 57);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new Size(285, 20);
            this.textBoxEmail.TabIndex = 4;
            // 
            // maskedTextBoxTel2
            // 
            this.maskedTextBoxTel2.Location = new Point(119, 96);
            this.maskedTextBoxTel2.Mask = "(00) 0 0000-0000";
            this.maskedTextBoxTel2.Name = "maskedTextBoxTel2";
            this.maskedTextBoxTel2.Size = new Size(100, 20);
            this.maskedTextBoxTel2.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Nome:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 80);
            this.label3.Name = "label3";
            this.label3.Size = new Size(31, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Tel1:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(119, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(31, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Tel2:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(13, 41);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Email:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.maskedTextBoxCpf);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(309, 249);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados do Cliente:";
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonSalvar.Image = global::WinForms.Properties.Resources.conf_green;
            this.buttonSalvar.ImageAlign = ContentAlignment.TopLeft;
            this.buttonSalvar.Location = new Point(121, 135);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Size = new Size(85, 40);
            this.buttonSalvar.TabIndex = 10;
            this.buttonSalvar.Text = "&Salvar";
            this.buttonSalvar.TextAlign = ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = true;
            this.buttonSalvar.Click += new EventHandler(this.buttonSalvar_Click);
            // 
            // buttonFechar
            // 
            this.buttonFechar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonFechar.Image = global::WinForms.Properties.Resources.exit_red;
            this.buttonFechar.ImageAlign = ContentAlignment.TopLeft;
            this.buttonFechar.Location = new Point(213, 135);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new Size(85, 40);
            this.buttonFechar.TabIndex = 11;
            this.buttonFechar.Text = "&Fechar";
            this.buttonFechar.TextAlign = ContentAlignment.MiddleRight;
            this.buttonFechar.UseVisualStyleBackColor = true;
            this.buttonFechar.Click += new EventHandler(this.buttonFechar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonSalvar);
            this.panel1.Controls.Add(this.maskedTextBoxTel2);
            this.panel1.Controls.Add(this.buttonFechar);
            this.panel1.Controls.Add(this.textBoxEmail);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.textBoxNome);
            this.panel1.Controls.Add(this.maskedTextBoxTel1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Enabled = false;
            this.panel1.Location = new Point(0, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(309, 191);
            this.panel1.TabIndex = 12;
            // 
            // FormVendaDadosCliente
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(309, 249);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormVendaDadosCliente";
            this.Text = "FormVendaDadosCliente";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

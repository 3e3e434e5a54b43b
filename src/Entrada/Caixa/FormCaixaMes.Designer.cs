using System;
using System.Windows.Forms;

namespace WinForms.Entrada.Caixa
{
    partial class FormCaixaMes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSaldo = new System.Windows.Forms.Label();
            this.labelSaldoTrans = new System.Windows.Forms.Label();
            this.labelEntrada = new System.Windows.Forms.Label();
            this.labelSaldoEntrada = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSaldoSaida = new System.Windows.Forms.Label();
            this.groupBoxSaldoMes = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelSaldoIni = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelEntAberto = new System.Windows.Forms.Label();
            this.labelSaiAberto = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelSaldoConta = new System.Windows.Forms.Label();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.panelControle = new System.Windows.Forms.Panel();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.labelNome = new System.Windows.Forms.Label();
            this.labelNomeF = new System.Windows.Forms.Label();
            this.groupBoxSaldoMes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelControle.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSaldo
            // 
            this.labelSaldo.AutoSize = true;
            this.labelSaldo.Location = new System.Drawing.Point(409, 16);
            this.labelSaldo.Name = "labelSaldo";
            this.labelSaldo.Size = new System.Drawing.Size(103, 13);
            this.labelSaldo.TabIndex = 13;
            this.labelSaldo.Text = "Saldo a Transportar:";
            // 
            // labelSaldoTrans
            // 
            this.labelSaldoTrans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSaldoTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldoTrans.ForeColor = System.Drawing.Color.Green;
            this.labelSaldoTrans.Location = new System.Drawing.Point(404, 23);
            this.labelSaldoTrans.Name = "labelSaldoTrans";
            this.labelSaldoTrans.Size = new System.Drawing.Size(125, 40);
            this.labelSaldoTrans.TabIndex = 14;
            this.labelSaldoTrans.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEntrada
            // 
            this.labelEntrada.AutoSize = true;
            this.labelEntrada.ForeColor = System.Drawing.Color.Green;
            this.labelEntrada.Location = new System.Drawing.Point(147, 16);
            this.labelEntrada.Name = "labelEntrada";
            this.labelEntrada.Size = new System.Drawing.Size(97, 13);
            this.labelEntrada.TabIndex = 9;
            this.labelEntrada.Text = "Saldo de Entradas:";
            // 
            // labelSaldoEntrada
            // 
            this.labelSaldoEntrada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSaldoEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldoEntrada.ForeColor = System.Drawing.Color.Green;
            this.labelSaldoEntrada.Location = new System.Drawing.Point(142, 23);
            this.labelSaldoEntrada.Name = "labelSaldoEntrada";
            this.labelSaldoEntrada.Size = new System.Drawing.Size(125, 40);
            this.labelSaldoEntrada.TabIndex = 10;
            this.labelSaldoEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(278, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Saldo de Saídas:";
            // 
            // labelSaldoSaida
            // 
            this.labelSaldoSaida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSaldoSaida.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldoSaida.ForeColor = System.Drawing.Color.Red;
            this.labelSaldoSaida.Location = new System.Drawing.Point(273, 23);
            this.labelSaldoSaida.Name = "labelSaldoSaida";
            this.labelSaldoSaida.Size = new System.Drawing.Size(125, 40);
            this.labelSaldoSaida.TabIndex = 11;
            this.labelSaldoSaida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxSaldoMes
            // 
            this.groupBoxSaldoMes.Controls.Add(this.label2);
            this.groupBoxSaldoMes.Controls.Add(this.labelSaldoIni);
            this.groupBoxSaldoMes.Controls.Add(this.label1);
            this.groupBoxSaldoMes.Controls.Add(this.labelEntrada);
            this.groupBoxSaldoMes.Controls.Add(this.labelSaldoEntrada);
            this.groupBoxSaldoMes.Controls.Add(this.labelSaldoSaida);
            this.groupBoxSaldoMes.Controls.Add(this.labelSaldo);
            this.groupBoxSaldoMes.Controls.Add(this.labelSaldoTrans);
            this.groupBoxSaldoMes.Location = new System.Drawing.Point(12, 78);
            this.groupBoxSaldoMes.Name = "groupBoxSaldoMes";
            this.groupBoxSaldoMes.Size = new System.Drawing.Size(537, 72);
            this.groupBoxSaldoMes.TabIndex = 17;
            this.groupBoxSaldoMes.TabStop = false;
            this.groupBoxSaldoMes.Text = "Saldos do Mês:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Green;
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Saldo Inicial:";
            // 
            // labelSaldoIni
            // 
            this.labelSaldoIni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSaldoIni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldoIni.ForeColor = System.Drawing.Color.Green;
            this.labelSaldoIni.Location = new System.Drawing.Point(11, 23);
            this.labelSaldoIni.Name = "labelSaldoIni";
            this.labelSaldoIni.Size = new System.Drawing.Size(125, 40);
            this.labelSaldoIni.TabIndex = 18;
            this.labelSaldoIni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.Maroon;
            this.labelTitle.Location = new System.Drawing.Point(12, 7);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(537, 30);
            this.labelTitle.TabIndex = 18;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.labelEntAberto);
            this.groupBox1.Controls.Add(this.labelSaiAberto);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.labelSaldoConta);
            this.groupBox1.Location = new System.Drawing.Point(12, 156);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 72);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Saldos em Aberto:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(200, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Saldo de Saídas:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Green;
            this.label6.Location = new System.Drawing.Point(69, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Saldo de Entradas:";
            // 
            // labelEntAberto
            // 
            this.labelEntAberto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEntAberto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntAberto.ForeColor = System.Drawing.Color.Green;
            this.labelEntAberto.Location = new System.Drawing.Point(64, 23);
            this.labelEntAberto.Name = "labelEntAberto";
            this.labelEntAberto.Size = new System.Drawing.Size(125, 40);
            this.labelEntAberto.TabIndex = 10;
            this.labelEntAberto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSaiAberto
            // 
            this.labelSaiAberto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSaiAberto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaiAberto.ForeColor = System.Drawing.Color.Red;
            this.labelSaiAberto.Location = new System.Drawing.Point(195, 23);
            this.labelSaiAberto.Name = "labelSaiAberto";
            this.labelSaiAberto.Size = new System.Drawing.Size(125, 40);
            this.labelSaiAberto.TabIndex = 11;
            this.labelSaiAberto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(331, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Movimento em Conta:";
            // 
            // labelSaldoConta
            // 
            this.labelSaldoConta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSaldoConta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldoConta.ForeColor = System.Drawing.Color.Green;
            this.labelSaldoConta.Location = new System.Drawing.Point(326, 23);
            this.labelSaldoConta.Name = "labelSaldoConta";
            this.labelSaldoConta.Size = new System.Drawing.Size(125, 40);
            this.labelSaldoConta.TabIndex = 14;
            this.labelSaldoConta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.BackColor = System.Drawing.Color.Green;
            this.buttonConfirmar.Enabled = false;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::WinForms.Properties.Resources.conf_green;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(293, 3);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Size = new System.Drawing.Size(166, 40);
            this.buttonConfirmar.TabIndex = 20;
            this.buttonConfirmar.Text = "Fechamento (Enter)";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // panelControle
            // 
            this.panelControle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelControle.Controls.Add(this.buttonFechar);
            this.panelControle.Controls.Add(this.buttonConfirmar);
            this.panelControle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControle.Location = new System.Drawing.Point(0, 279);
            this.panelControle.Name = "panelControle";
            this.panelControle.Size = new System.Drawing.Size(562, 48);
            this.panelControle.TabIndex = 21;
            // 
            // buttonFechar
            // 
            this.buttonFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFechar.Image = global::WinForms.Properties.Resources.exit_red;
            this.buttonFechar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonFechar.Location = new System.Drawing.Point(465, 3);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(85, 40);
            this.buttonFechar.TabIndex = 21;
            this.buttonFechar.Text = "&Fechar";
            this.buttonFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFechar.UseVisualStyleBackColor = true;
            this.buttonFechar.Click += new System.EventHandler(this.buttonFechar_Click);
            // 
            // labelNome
            // 
            this.labelNome.AutoSize = true;
            this.labelNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNome.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelNome.Location = new System.Drawing.Point(14, 39);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(39, 13);
            this.labelNome.TabIndex = 22;
            this.labelNome.Text = "Nome";
            // 
            // labelNomeF
            // 
            this.labelNomeF.AutoSize = true;
            this.labelNomeF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNomeF.ForeColor = System.Drawing.Color.Maroon;
            this.labelNomeF.Location = new System.Drawing.Point(14, 231);
            this.labelNomeF.Name = "labelNomeF";
            this.labelNomeF.Size = new System.Drawing.Size(39, 13);
            this.labelNomeF.TabIndex = 23;
            this.labelNomeF.Text = "Nome";
            // 
            // FormCaixaMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 327);
            this.Controls.Add(this.labelNomeF);
            this.Controls.Add(this.labelNome);
            this.Controls.Add(this.panelControle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.groupBoxSaldoMes);
            this.Name = "FormCaixaMes";
            this.Load += new System.EventHandler(this.FormCaixaMes_Load);
            this.groupBoxSaldoMes.ResumeLayout(false);
            this.groupBoxSaldoMes.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelControle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label labelSaldo;
        private Label labelSaldoTrans;
        private Label labelEntrada;
        private Label labelSaldoEntrada;
        private Label label1;
        private Label labelSaldoSaida;
        private GroupBox groupBoxSaldoMes;
        private Label labelTitle;
        private Label label2;
        private Label labelSaldoIni;
        private GroupBox groupBox1;
        private Label label5;
        private Label label6;
        private Label labelEntAberto;
        private Label labelSaiAberto;
        private Label label9;
        private Label labelSaldoConta;
        private Button buttonConfirmar;
        private Panel panelControle;
        private Button buttonFechar;
        private Label labelNome;
        private Label labelNomeF;
    }
}

namespace WinForms.Entrada.Conta
{
    partial class FormContaTransferencia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxOrigem = new System.Windows.Forms.GroupBox();
            this.labelSaldo = new System.Windows.Forms.Label();
            this.labelTipo = new System.Windows.Forms.Label();
            this.labelBanco = new System.Windows.Forms.Label();
            this.labelAgencia = new System.Windows.Forms.Label();
            this.labelNum = new System.Windows.Forms.Label();
            this.labelTitular = new System.Windows.Forms.Label();
            this.comboBoxOrigem = new System.Windows.Forms.ComboBox();
            this.groupBoxDestino = new System.Windows.Forms.GroupBox();
            this.labelSaldo1 = new System.Windows.Forms.Label();
            this.labelTipo1 = new System.Windows.Forms.Label();
            this.comboBoxDestino = new System.Windows.Forms.ComboBox();
            this.labelBanco1 = new System.Windows.Forms.Label();
            this.labelTitular1 = new System.Windows.Forms.Label();
            this.labelAgencia1 = new System.Windows.Forms.Label();
            this.labelNum1 = new System.Windows.Forms.Label();
            this.textBoxValor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelControle = new System.Windows.Forms.Panel();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.groupBoxOrigem.SuspendLayout();
            this.groupBoxDestino.SuspendLayout();
            this.panelControle.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxOrigem
            // 
            this.groupBoxOrigem.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxOrigem.Controls.Add(this.labelSaldo);
            this.groupBoxOrigem.Controls.Add(this.labelTipo);
            this.groupBoxOrigem.Controls.Add(this.labelBanco);
            this.groupBoxOrigem.Controls.Add(this.labelAgencia);
            this.groupBoxOrigem.Controls.Add(this.labelNum);
            this.groupBoxOrigem.Controls.Add(this.labelTitular);
            this.groupBoxOrigem.Controls.Add(this.comboBoxOrigem);
            this.groupBoxOrigem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOrigem.ForeColor = System.Drawing.Color.Green;
            this.groupBoxOrigem.Location = new System.Drawing.Point(12, 12);
            this.groupBoxOrigem.Name = "groupBoxOrigem";
            this.groupBoxOrigem.Size = new System.Drawing.Size(378, 158);
            this.groupBoxOrigem.TabIndex = 0;
            this.groupBoxOrigem.TabStop = false;
            this.groupBoxOrigem.Text = "Conta de Origem:";
            // 
            // labelSaldo
            // 
            this.labelSaldo.AutoSize = true;
            this.labelSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldo.ForeColor = System.Drawing.Color.Green;
            this.labelSaldo.Location = new System.Drawing.Point(188, 133);
            this.labelSaldo.Name = "labelSaldo";
            this.labelSaldo.Size = new System.Drawing.Size(39, 13);
            this.labelSaldo.TabIndex = 6;
            this.labelSaldo.Text = "Saldo";
            // 
            // labelTipo
            // 
            this.labelTipo.AutoSize = true;
            this.labelTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo.ForeColor = System.Drawing.Color.Green;
            this.labelTipo.Location = new System.Drawing.Point(6, 133);
            this.labelTipo.Name = "labelTipo";
            this.labelTipo.Size = new System.Drawing.Size(32, 13);
            this.labelTipo.TabIndex = 5;
            this.labelTipo.Text = "Tipo";
            // 
            // labelBanco
            // 
            this.labelBanco.AutoSize = true;
            this.labelBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBanco.ForeColor = System.Drawing.Color.Green;
            this.labelBanco.Location = new System.Drawing.Point(6, 70);
            this.labelBanco.Name = "labelBanco";
            this.labelBanco.Size = new System.Drawing.Size(43, 13);
            this.labelBanco.TabIndex = 2;
            this.labelBanco.Text = "Banco";
            // 
            // labelAgencia
            // 
            this.labelAgencia.AutoSize = true;
            this.labelAgencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAgencia.ForeColor = System.Drawing.Color.Green;
            this.labelAgencia.Location = new System.Drawing.Point(6, 91);
            this.labelAgencia.Name = "labelAgencia";
            this.labelAgencia.Size = new System.Drawing.Size(53, 13);
            this.labelAgencia.TabIndex = 3;
            this.labelAgencia.Text = "Agência";
            // 
            // labelNum
            // 
            this.labelNum.AutoSize = true;
            this.labelNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNum.ForeColor = System.Drawing.Color.Green;
            this.labelNum.Location = new System.Drawing.Point(6, 112);
            this.labelNum.Name = "labelNum";
            this.labelNum.Size = new System.Drawing.Size(50, 13);
            this.labelNum.TabIndex = 4;
            this.labelNum.Text = "Número";
            // 
            // labelTitular
            // 
            this.labelTitular.AutoSize = true;
            this.labelTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitular.ForeColor = System.Drawing.Color.Green;
            this.labelTitular.Location = new System.Drawing.Point(6, 49);
            this.labelTitular.Name = "labelTitular";
            this.labelTitular.Size = new System.Drawing.Size(43, 13);
            this.labelTitular.TabIndex = 1;
            this.labelTitular.Text = "Titular";
            // 
            // comboBoxOrigem
            // 
            this.comboBoxOrigem.FormattingEnabled = true;
            this.comboBoxOrigem.Location = new System.Drawing.Point(6, 19);
            this.comboBoxOrigem.Name = "comboBoxOrigem";
            this.comboBoxOrigem.Size = new System.Drawing.Size(366, 21);
            this.comboBoxOrigem.TabIndex = 0;
            this.comboBoxOrigem.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrigem_SelectedIndexChanged);
            // 
            // groupBoxDestino
            // 
            this.groupBoxDestino.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxDestino.Controls.Add(this.labelSaldo1);
            this.groupBoxDestino.Controls.Add(this.labelTipo1);
            this.groupBoxDestino.Controls.Add(this.comboBoxDestino);
            this.groupBoxDestino.Controls.Add(this.labelBanco1);
            this.groupBoxDestino.Controls.Add(this.labelTitular1);
            this.groupBoxDestino.Controls.Add(this.labelAgencia1);
            this.groupBoxDestino.Controls.Add(this.labelNum1);
            this.groupBoxDestino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDestino.ForeColor = System.Drawing.Color.Maroon;
            this.groupBoxDestino.Location = new System.Drawing.Point(12, 176);
            this.groupBoxDestino.Name = "groupBoxDestino";
            this.groupBoxDestino.Size = new System.Drawing.Size(378, 158);
            this.groupBoxDestino.TabIndex = 1;
            this.groupBoxDestino.TabStop = false;
            this.groupBoxDestino.Text = "Conta de Destino:";
            // 
            // labelSaldo1
            // 
            this.labelSaldo1.AutoSize = true;
            this.labelSaldo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldo1.ForeColor = System.Drawing.Color.Maroon;
            this.labelSaldo1.Location = new System.Drawing.Point(189, 129);
            this.labelSaldo1.Name = "labelSaldo1";
            this.labelSaldo1.Size = new System.Drawing.Size(39, 13);
            this.labelSaldo1.TabIndex = 6;
            this.labelSaldo1.Text = "Saldo";
            // 
            // labelTipo1
            // 
            this.labelTipo1.AutoSize = true;
            this.labelTipo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo1.ForeColor = System.Drawing.Color.Maroon;
            this.labelTipo1.Location = new System.Drawing.Point(6, 129);
            this.labelTipo1.Name = "labelTipo1";
            this.labelTipo1.Size = new System.Drawing.Size(32, 13);
            this.labelTipo1.TabIndex = 5;
            this.labelTipo1.Text = "Tipo";
            // 
            // comboBoxDestino
            // 
            this.comboBoxDestino.FormattingEnabled = true;
            this.comboBoxDestino.Location = new System.Drawing.Point(6, 19);
            this.comboBoxDestino.Name = "comboBoxDestino";
            this.comboBoxDestino.Size = new System.Drawing.Size(366, 21);
            this.comboBoxDestino.TabIndex = 0;
            this.comboBoxDestino.SelectedIndexChanged += new System.EventHandler(this.comboBoxDestino_SelectedIndexChanged);
            // 
            // labelBanco1
            // 
            this.labelBanco1.AutoSize = true;
            this.labelBanco1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBanco1.ForeColor = System.Drawing.Color.Maroon;
            this.labelBanco1.Location = new System.Drawing.Point(6, 66);
            this.labelBanco1.Name = "labelBanco1";
            this.labelBanco1.Size = new System.Drawing.Size(43, 13);
            this.labelBanco1.TabIndex = 2;
            this.labelBanco1.Text = "Banco";
            // 
            // labelTitular1
            // 
            this.labelTitular1.AutoSize = true;
            this.labelTitular1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitular1.ForeColor = System.Drawing.Color.Maroon;
            this.labelTitular1.Location = new System.Drawing.Point(6, 45);
            this.labelTitular1.Name = "labelTitular1";
            this.labelTitular1.Size = new System.Drawing.Size(43, 13);
            this.labelTitular1.TabIndex = 1;
            this.labelTitular1.Text = "Titular";
            // 
            // labelAgencia1
            // 
            this.labelAgencia1.AutoSize = true;
            this.labelAgencia1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAgencia1.ForeColor = System.Drawing.Color.Maroon;
            this.labelAgencia1.Location = new System.Drawing.Point(6, 87);
            this.labelAgencia1.Name = "labelAgencia1";
            this.labelAgencia1.Size = new System.Drawing.Size(53, 13);
            this.labelAgencia1.TabIndex = 3;
            this.labelAgencia1.Text = "Agência";
            // 
            // labelNum1
            // 
            this.labelNum1.AutoSize = true;
            this.labelNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNum1.ForeColor = System.Drawing.Color.Maroon;
            this.labelNum1.Location = new System.Drawing.Point(6, 108);
            this.labelNum1.Name = "labelNum1";
            this.labelNum1.Size = new System.Drawing.Size(50, 13);
            this.labelNum1.TabIndex = 4;
            this.labelNum1.Text = "Número";
            // 
            // textBoxValor
            // 
            this.textBoxValor.Enabled = false;
            this.textBoxValor.Location = new System.Drawing.Point(269, 353);
            this.textBoxValor.Name = "textBoxValor";
            this.textBoxValor.Size = new System.Drawing.Size(121, 20);
            this.textBoxValor.TabIndex = 3;
            this.textBoxValor.TextChanged += new System.EventHandler(this.textBoxValor_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(272, 337);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Valor:";
            // 
            // panelControle
            // 
            this.panelControle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelControle.Controls.Add(this.buttonConfirmar);
            this.panelControle.Controls.Add(this.buttonFechar);
            this.panelControle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControle.Location = new System.Drawing.Point(0, 384);
            this.panelControle.Name = "panelControle";
            this.panelControle.Size = new System.Drawing.Size(404, 61);
            this.panelControle.TabIndex = 4;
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
            this.buttonConfirmar.Location = new System.Drawing.Point(143, 9);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Size = new System.Drawing.Size(151, 40);
            this.buttonConfirmar.TabIndex = 0;
            this.buttonConfirmar.Text = "Transferir (Enter)";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // buttonFechar
            // 
            this.buttonFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFechar.Image = global::WinForms.Properties.Resources.exit_red;
            this.buttonFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFechar.Location = new System.Drawing.Point(300, 9);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(92, 40);
            this.buttonFechar.TabIndex = 1;
            this.buttonFechar.Text = "Fechar";
            this.buttonFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFechar.UseVisualStyleBackColor = true;
            this.buttonFechar.Click += new System.EventHandler(this.buttonFechar_Click);
            // 
            // FormContaTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 445);
            this.Controls.Add(this.panelControle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxValor);
            this.Controls.Add(this.groupBoxDestino);
            this.Controls.Add(this.groupBoxOrigem);
            this.Name = "FormContaTransferencia";
            this.Text = "Transferência";
            this.Load += new System.EventHandler(this.FormContaTransferencia_Load);
            this.groupBoxOrigem.ResumeLayout(false);
            this.groupBoxOrigem.PerformLayout();
            this.groupBoxDestino.ResumeLayout(false);
            this.groupBoxDestino.PerformLayout();
            this.panelControle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxOrigem;
        private System.Windows.Forms.ComboBox comboBoxOrigem;
        private System.Windows.Forms.GroupBox groupBoxDestino;
        private System.Windows.Forms.ComboBox comboBoxDestino;
        private System.Windows.Forms.Label labelBanco;
        private System.Windows.Forms.Label labelAgencia;
        private System.Windows.Forms.Label labelNum;
        private System.Windows.Forms.Label labelTitular;
        private System.Windows.Forms.Label labelTipo;
        private System.Windows.Forms.Label labelSaldo;
        private System.Windows.Forms.Label labelSaldo1;
        private System.Windows.Forms.Label labelTipo1;
        private System.Windows.Forms.Label labelBanco1;
        private System.Windows.Forms.Label labelTitular1;
        private System.Windows.Forms.Label labelAgencia1;
        private System.Windows.Forms.Label labelNum1;
        private System.Windows.Forms.TextBox textBoxValor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelControle;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button buttonFechar;
    }
}

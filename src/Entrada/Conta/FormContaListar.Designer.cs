namespace WinForms.Entrada.Conta
{
    partial class FormContaListar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewConta = new System.Windows.Forms.DataGridView();
            this.colCodConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaDesc = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitular = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colCodTitular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxPesquisar = new System.Windows.Forms.TextBox();
            this.buttonAddPessoa = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.buttonTransf = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConta)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewConta
            // 
            this.dataGridViewConta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodConta,
            this.colContaDesc,
            this.colBanco,
            this.colAgencia,
            this.colContaNum,
            this.colContaTipo,
            this.colContaSaldo,
            this.colCpf,
            this.colTitular,
            this.colCodTitular});
            this.dataGridViewConta.Location = new System.Drawing.Point(12, 96);
            this.dataGridViewConta.Name = "dataGridViewConta";
            this.dataGridViewConta.RowHeadersWidth = 10;
            this.dataGridViewConta.Size = new System.Drawing.Size(1328, 439);
            this.dataGridViewConta.TabIndex = 0;
            this.dataGridViewConta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewConta_CellContentClick);
            // 
            // colCodConta
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCodConta.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCodConta.HeaderText = "ID.:";
            this.colCodConta.Name = "colCodConta";
            this.colCodConta.Width = 50;
            // 
            // colContaDesc
            // 
            this.colContaDesc.HeaderText = "Conta:";
            this.colContaDesc.LinkColor = System.Drawing.Color.Maroon;
            this.colContaDesc.Name = "colContaDesc";
            this.colContaDesc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colContaDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colContaDesc.Width = 275;
            // 
            // colBanco
            // 
            this.colBanco.HeaderText = "Banco:";
            this.colBanco.Name = "colBanco";
            this.colBanco.Width = 200;
            // 
            // colAgencia
            // 
            this.colAgencia.HeaderText = "Agência:";
            this.colAgencia.Name = "colAgencia";
            this.colAgencia.Width = 75;
            // 
            // colContaNum
            // 
            this.colContaNum.HeaderText = "Nº Conta:";
            this.colContaNum.Name = "colContaNum";
            this.colContaNum.Width = 75;
            // 
            // colContaTipo
            // 
            this.colContaTipo.HeaderText = "Tipo:";
            this.colContaTipo.Name = "colContaTipo";
            // 
            // colContaSaldo
            // 
            this.colContaSaldo.HeaderText = "Saldo:";
            this.colContaSaldo.Name = "colContaSaldo";
            // 
            // colCpf
            // 
            this.colCpf.HeaderText = "CPF/CNPJ:";
            this.colCpf.Name = "colCpf";
            // 
            // colTitular
            // 
            this.colTitular.HeaderText = "Titular:";
            this.colTitular.LinkColor = System.Drawing.Color.Maroon;
            this.colTitular.Name = "colTitular";
            this.colTitular.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTitular.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTitular.Width = 300;
            // 
            // colCodTitular
            // 
            this.colCodTitular.HeaderText = "Cod.:";
            this.colCodTitular.Name = "colCodTitular";
            this.colCodTitular.Visible = false;
            this.colCodTitular.Width = 75;
            // 
            // textBoxPesquisar
            // 
            this.textBoxPesquisar.Location = new System.Drawing.Point(12, 70);
            this.textBoxPesquisar.Name = "textBoxPesquisar";
            this.textBoxPesquisar.Size = new System.Drawing.Size(1328, 20);
            this.textBoxPesquisar.TabIndex = 1;
            this.textBoxPesquisar.TextChanged += new System.EventHandler(this.textBoxPesquisar_TextChanged);
            // 
            // buttonAddPessoa
            // 
            this.buttonAddPessoa.BackColor = System.Drawing.Color.Green;
            this.buttonAddPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddPessoa.FlatAppearance.BorderSize = 0;
            this.buttonAddPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddPessoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddPessoa.ForeColor = System.Drawing.Color.White;
            this.buttonAddPessoa.Image = global::WinForms.Properties.Resources.icons8_Add_User_Male_32;
            this.buttonAddPessoa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddPessoa.Location = new System.Drawing.Point(1152, 23);
            this.buttonAddPessoa.Name = "buttonAddPessoa";
            this.buttonAddPessoa.Size = new System.Drawing.Size(188, 41);
            this.buttonAddPessoa.TabIndex = 15;
            this.buttonAddPessoa.Text = "&Adicionar Conta (Alt+A)";
            this.buttonAddPessoa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddPessoa.UseVisualStyleBackColor = false;
            this.buttonAddPessoa.Click += new System.EventHandler(this.buttonAddPessoa_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.Maroon;
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(1328, 30);
            this.labelTitle.TabIndex = 16;
            this.labelTitle.Text = "LISTA DE CONTAS BANCÁRIAS";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonFechar
            // 
            this.buttonFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFechar.Image = global::WinForms.Properties.Resources.exit_red;
            this.buttonFechar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonFechar.Location = new System.Drawing.Point(1255, 541);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(85, 40);
            this.buttonFechar.TabIndex = 17;
            this.buttonFechar.Text = "&Fechar";
            this.buttonFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFechar.UseVisualStyleBackColor = true;
            this.buttonFechar.Click += new System.EventHandler(this.buttonFechar_Click);
            // 
            // buttonTransf
            // 
            this.buttonTransf.BackColor = System.Drawing.Color.Maroon;
            this.buttonTransf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTransf.FlatAppearance.BorderSize = 0;
            this.buttonTransf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTransf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTransf.ForeColor = System.Drawing.Color.White;
            this.buttonTransf.Image = global::WinForms.Properties.Resources.icons8_Cash_in_Hand_32;
            this.buttonTransf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTransf.Location = new System.Drawing.Point(972, 23);
            this.buttonTransf.Name = "buttonTransf";
            this.buttonTransf.Size = new System.Drawing.Size(174, 41);
            this.buttonTransf.TabIndex = 18;
            this.buttonTransf.Text = "&Transferência (Alt+T)";
            this.buttonTransf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTransf.UseVisualStyleBackColor = false;
            this.buttonTransf.Click += new System.EventHandler(this.buttonTransf_Click);
            // 
            // FormContaListar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1352, 593);
            this.Controls.Add(this.buttonTransf);
            this.Controls.Add(this.buttonFechar);
            this.Controls.Add(this.buttonAddPessoa);
            this.Controls.Add(this.textBoxPesquisar);
            this.Controls.Add(this.dataGridViewConta);
            this.Controls.Add(this.labelTitle);
            this.Name = "FormContaListar";
            this.Text = "Lista de Contas Bancárias:";
            this.Load += new System.EventHandler(this.FormContaListar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodConta;
        private System.Windows.Forms.DataGridViewLinkColumn colContaDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContaNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContaTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContaSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCpf;
        private System.Windows.Forms.DataGridViewLinkColumn colTitular;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodTitular;
        private System.Windows.Forms.TextBox textBoxPesquisar;
        private System.Windows.Forms.Button buttonAddPessoa;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonFechar;
        private System.Windows.Forms.Button buttonTransf;
    }
}

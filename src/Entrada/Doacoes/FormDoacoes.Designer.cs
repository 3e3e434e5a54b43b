namespace WinForms.Entrada.Doacoes
{
    partial class FormDoacoes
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBoxCod = new System.Windows.Forms.TextBox();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.groupBoxDoadores = new System.Windows.Forms.GroupBox();
            this.buttonPadrao = new System.Windows.Forms.Button();
            this.groupBoxLancamentos = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxDoacoes = new System.Windows.Forms.ComboBox();
            this.comboBoxConta = new System.Windows.Forms.ComboBox();
            this.labelLanc = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxObs = new System.Windows.Forms.TextBox();
            this.textBoxValor = new System.Windows.Forms.TextBox();
            this.buttonLancar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxAno = new System.Windows.Forms.TextBox();
            this.comboBoxMes = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxCpf = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxConsagrado = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDizimista = new System.Windows.Forms.Button();
            this.dataGridViewDoe = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.labelSaldo = new System.Windows.Forms.Label();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.buttonLancamento = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.labelSaldoDizimo = new System.Windows.Forms.Label();
            this.labelSaldoOferta = new System.Windows.Forms.Label();
            this.panelDoador = new System.Windows.Forms.Panel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelControle = new System.Windows.Forms.Panel();
            this.labelLancado = new System.Windows.Forms.Label();
            this.colDataRecolhimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDoacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdPlano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxDoadores.SuspendLayout();
            this.groupBoxLancamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDoe)).BeginInit();
            this.panelDoador.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelControle.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxCod
            // 
            this.textBoxCod.Location = new System.Drawing.Point(6, 32);
            this.textBoxCod.Name = "textBoxCod";
            this.textBoxCod.Size = new System.Drawing.Size(70, 20);
            this.textBoxCod.TabIndex = 1;
            this.textBoxCod.TextChanged += new System.EventHandler(this.textBoxCod_TextChanged);
            this.textBoxCod.Leave += new System.EventHandler(this.textBoxCod_Leave);
            // 
            // textBoxNome
            // 
            this.textBoxNome.Location = new System.Drawing.Point(536, 32);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.ReadOnly = true;
            this.textBoxNome.Size = new System.Drawing.Size(550, 20);
            this.textBoxNome.TabIndex = 7;
            this.textBoxNome.TabStop = false;
            // 
            // groupBoxDoadores
            // 
            this.groupBoxDoadores.Controls.Add(this.buttonPadrao);
            this.groupBoxDoadores.Controls.Add(this.groupBoxLancamentos);
            this.groupBoxDoadores.Controls.Add(this.label9);
            this.groupBoxDoadores.Controls.Add(this.textBoxCpf);
            this.groupBoxDoadores.Controls.Add(this.label8);
            this.groupBoxDoadores.Controls.Add(this.textBoxConsagrado);
            this.groupBoxDoadores.Controls.Add(this.label2);
            this.groupBoxDoadores.Controls.Add(this.label1);
            this.groupBoxDoadores.Controls.Add(this.buttonDizimista);
            this.groupBoxDoadores.Controls.Add(this.textBoxCod);
            this.groupBoxDoadores.Controls.Add(this.textBoxNome);
            this.groupBoxDoadores.Location = new System.Drawing.Point(13, 3);
            this.groupBoxDoadores.Name = "groupBoxDoadores";
            this.groupBoxDoadores.Size = new System.Drawing.Size(1152, 120);
            this.groupBoxDoadores.TabIndex = 0;
            this.groupBoxDoadores.TabStop = false;
            this.groupBoxDoadores.Text = "Dizimistas e Ofertantes";
            // 
            // buttonPadrao
            // 
            this.buttonPadrao.BackgroundImage = global::WinForms.Properties.Resources.icons8_Blind_32;
            this.buttonPadrao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonPadrao.FlatAppearance.BorderSize = 0;
            this.buttonPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPadrao.Location = new System.Drawing.Point(1092, 29);
            this.buttonPadrao.Name = "buttonPadrao";
            this.buttonPadrao.Size = new System.Drawing.Size(24, 23);
            this.buttonPadrao.TabIndex = 8;
            this.buttonPadrao.UseVisualStyleBackColor = true;
            this.buttonPadrao.Click += new System.EventHandler(this.buttonPadrao_Click);
            // 
            // groupBoxLancamentos
            // 
            this.groupBoxLancamentos.Controls.Add(this.label11);
            this.groupBoxLancamentos.Controls.Add(this.comboBoxDoacoes);
            this.groupBoxLancamentos.Controls.Add(this.comboBoxConta);
            this.groupBoxLancamentos.Controls.Add(this.labelLanc);
            this.groupBoxLancamentos.Controls.Add(this.label10);
            this.groupBoxLancamentos.Controls.Add(this.textBoxObs);
            this.groupBoxLancamentos.Controls.Add(this.textBoxValor);
            this.groupBoxLancamentos.Controls.Add(this.buttonLancar);
            this.groupBoxLancamentos.Controls.Add(this.label3);
            this.groupBoxLancamentos.Controls.Add(this.dateTimePicker1);
            this.groupBoxLancamentos.Controls.Add(this.label4);
            this.groupBoxLancamentos.Controls.Add(this.label6);
            this.groupBoxLancamentos.Controls.Add(this.textBoxAno);
            this.groupBoxLancamentos.Controls.Add(this.comboBoxMes);
            this.groupBoxLancamentos.Controls.Add(this.label5);
            this.groupBoxLancamentos.Enabled = false;
            this.groupBoxLancamentos.Location = new System.Drawing.Point(6, 58);
            this.groupBoxLancamentos.Name = "groupBoxLancamentos";
            this.groupBoxLancamentos.Size = new System.Drawing.Size(1140, 59);
            this.groupBoxLancamentos.TabIndex = 10;
            this.groupBoxLancamentos.TabStop = false;
            this.groupBoxLancamentos.Text = "Lancamentos:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(324, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "Tipos de Doações:";
            // 
            // comboBoxDoacoes
            // 
            this.comboBoxDoacoes.FormattingEnabled = true;
            this.comboBoxDoacoes.Location = new System.Drawing.Point(323, 31);
            this.comboBoxDoacoes.Name = "comboBoxDoacoes";
            this.comboBoxDoacoes.Size = new System.Drawing.Size(172, 21);
            this.comboBoxDoacoes.TabIndex = 14;
            this.comboBoxDoacoes.SelectedIndexChanged += new System.EventHandler(this.comboBoxDoacoes_SelectedIndexChanged);
            // 
            // comboBoxConta
            // 
            this.comboBoxConta.FormattingEnabled = true;
            this.comboBoxConta.Location = new System.Drawing.Point(609, 31);
            this.comboBoxConta.Name = "comboBoxConta";
            this.comboBoxConta.Size = new System.Drawing.Size(216, 21);
            this.comboBoxConta.TabIndex = 13;
            // 
            // labelLanc
            // 
            this.labelLanc.AutoSize = true;
            this.labelLanc.Location = new System.Drawing.Point(609, 15);
            this.labelLanc.Name = "labelLanc";
            this.labelLanc.Size = new System.Drawing.Size(38, 13);
            this.labelLanc.TabIndex = 12;
            this.labelLanc.Text = "Conta:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(831, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Detalhes sobre a doação:";
            // 
            // textBoxObs
            // 
            this.textBoxObs.Location = new System.Drawing.Point(831, 31);
            this.textBoxObs.Multiline = true;
            this.textBoxObs.Name = "textBoxObs";
            this.textBoxObs.Size = new System.Drawing.Size(213, 21);
            this.textBoxObs.TabIndex = 10;
            // 
            // textBoxValor
            // 
            this.textBoxValor.Location = new System.Drawing.Point(501, 31);
            this.textBoxValor.Name = "textBoxValor";
            this.textBoxValor.Size = new System.Drawing.Size(102, 20);
            this.textBoxValor.TabIndex = 8;
            this.textBoxValor.TextChanged += new System.EventHandler(this.textBoxValor_TextChanged);
            // 
            // buttonLancar
            // 
            this.buttonLancar.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.buttonLancar.FlatAppearance.BorderSize = 0;
            this.buttonLancar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLancar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLancar.ForeColor = System.Drawing.Color.White;
            this.buttonLancar.Image = global::WinForms.Properties.Resources.conf_green;
            this.buttonLancar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLancar.Location = new System.Drawing.Point(1050, 23);
            this.buttonLancar.Name = "buttonLancar";
            this.buttonLancar.Size = new System.Drawing.Size(84, 35);
            this.buttonLancar.TabIndex = 11;
            this.buttonLancar.Text = "Lançar";
            this.buttonLancar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonLancar.UseVisualStyleBackColor = false;
            this.buttonLancar.Click += new System.EventHandler(this.buttonLancar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(501, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Valor: R$";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 31);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(116, 20);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Data de Recolhimento:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(128, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Referente ao Mês:";
            // 
            // textBoxAno
            // 
            this.textBoxAno.Location = new System.Drawing.Point(255, 31);
            this.textBoxAno.Name = "textBoxAno";
            this.textBoxAno.Size = new System.Drawing.Size(62, 20);
            this.textBoxAno.TabIndex = 6;
            this.textBoxAno.Leave += new System.EventHandler(this.textBoxAno_Leave);
            // 
            // comboBoxMes
            // 
            this.comboBoxMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMes.FormattingEnabled = true;
            this.comboBoxMes.Items.AddRange(new object[] {
            "JANEIRO",
            "FEVEREIRO",
            "MARÇO",
            "ABRIL",
            "MAIO",
            "JUNHO",
            "JULHO",
            "AGOSTO",
            "SETEMBRO",
            "OUTUBRO",
            "NOVEMBRO",
            "DEZEMBRO"});
            this.comboBoxMes.Location = new System.Drawing.Point(128, 31);
            this.comboBoxMes.Name = "comboBoxMes";
            this.comboBoxMes.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMes.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(255, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Ano:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(82, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "CPF:";
            // 
            // textBoxCpf
            // 
            this.textBoxCpf.Location = new System.Drawing.Point(82, 32);
            this.textBoxCpf.Name = "textBoxCpf";
            this.textBoxCpf.ReadOnly = true;
            this.textBoxCpf.Size = new System.Drawing.Size(134, 20);
            this.textBoxCpf.TabIndex = 3;
            this.textBoxCpf.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Posição:";
            // 
            // textBoxConsagrado
            // 
            this.textBoxConsagrado.Location = new System.Drawing.Point(222, 32);
            this.textBoxConsagrado.Name = "textBoxConsagrado";
            this.textBoxConsagrado.ReadOnly = true;
            this.textBoxConsagrado.Size = new System.Drawing.Size(308, 20);
            this.textBoxConsagrado.TabIndex = 5;
            this.textBoxConsagrado.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(536, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Doador:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cod.:";
            // 
            // buttonDizimista
            // 
            this.buttonDizimista.BackgroundImage = global::WinForms.Properties.Resources.icons8_Find_User_Male_32;
            this.buttonDizimista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDizimista.FlatAppearance.BorderSize = 0;
            this.buttonDizimista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDizimista.Location = new System.Drawing.Point(1122, 29);
            this.buttonDizimista.Name = "buttonDizimista";
            this.buttonDizimista.Size = new System.Drawing.Size(24, 23);
            this.buttonDizimista.TabIndex = 9;
            this.buttonDizimista.UseVisualStyleBackColor = true;
            this.buttonDizimista.Click += new System.EventHandler(this.buttonDizimista_Click);
            // 
            // dataGridViewDoe
            // 
            this.dataGridViewDoe.AllowUserToOrderColumns = true;
            this.dataGridViewDoe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDoe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDataRecolhimento,
            this.colMes,
            this.colCod,
            this.colNome,
            this.colValor,
            this.colDoacao,
            this.colObs,
            this.colNum,
            this.colIdPlano,
            this.colIdConta});
            this.dataGridViewDoe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDoe.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewDoe.Name = "dataGridViewDoe";
            this.dataGridViewDoe.RowHeadersVisible = false;
            this.dataGridViewDoe.Size = new System.Drawing.Size(1177, 362);
            this.dataGridViewDoe.TabIndex = 1;
            this.dataGridViewDoe.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDoe_CellContentClick);
            this.dataGridViewDoe.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewDoe_RowPostPaint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(995, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Saldo:";
            // 
            // labelSaldo
            // 
            this.labelSaldo.BackColor = System.Drawing.Color.LightGreen;
            this.labelSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldo.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelSaldo.Location = new System.Drawing.Point(994, 37);
            this.labelSaldo.Name = "labelSaldo";
            this.labelSaldo.Size = new System.Drawing.Size(172, 25);
            this.labelSaldo.TabIndex = 6;
            this.labelSaldo.Text = "R$ 0.00";
            this.labelSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonFechar
            // 
            this.buttonFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFechar.Image = global::WinForms.Properties.Resources.exit_red;
            this.buttonFechar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonFechar.Location = new System.Drawing.Point(1080, 76);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(85, 40);
            this.buttonFechar.TabIndex = 8;
            this.buttonFechar.Text = "&Fechar";
            this.buttonFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFechar.UseVisualStyleBackColor = true;
            this.buttonFechar.Click += new System.EventHandler(this.buttonFechar_Click);
            // 
            // buttonLancamento
            // 
            this.buttonLancamento.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.buttonLancamento.Enabled = false;
            this.buttonLancamento.FlatAppearance.BorderSize = 0;
            this.buttonLancamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLancamento.ForeColor = System.Drawing.Color.White;
            this.buttonLancamento.Image = global::WinForms.Properties.Resources.conf_green;
            this.buttonLancamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLancamento.Location = new System.Drawing.Point(902, 76);
            this.buttonLancamento.Name = "buttonLancamento";
            this.buttonLancamento.Size = new System.Drawing.Size(172, 40);
            this.buttonLancamento.TabIndex = 7;
            this.buttonLancamento.Text = "Confirmar Lançamento";
            this.buttonLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonLancamento.UseVisualStyleBackColor = false;
            this.buttonLancamento.Click += new System.EventHandler(this.buttonLancamento_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonDelete.Enabled = false;
            this.buttonDelete.FlatAppearance.BorderSize = 0;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.ForeColor = System.Drawing.Color.Maroon;
            this.buttonDelete.Image = global::WinForms.Properties.Resources.icons8_Trash_16;
            this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonDelete.Location = new System.Drawing.Point(12, 3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(87, 29);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Remover";
            this.buttonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // labelSaldoDizimo
            // 
            this.labelSaldoDizimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldoDizimo.ForeColor = System.Drawing.Color.Maroon;
            this.labelSaldoDizimo.Location = new System.Drawing.Point(937, 5);
            this.labelSaldoDizimo.Name = "labelSaldoDizimo";
            this.labelSaldoDizimo.Size = new System.Drawing.Size(227, 19);
            this.labelSaldoDizimo.TabIndex = 4;
            this.labelSaldoDizimo.Text = "Saldo em Dízimos: R$ 0,00";
            this.labelSaldoDizimo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSaldoOferta
            // 
            this.labelSaldoOferta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldoOferta.ForeColor = System.Drawing.Color.Maroon;
            this.labelSaldoOferta.Location = new System.Drawing.Point(704, 5);
            this.labelSaldoOferta.Name = "labelSaldoOferta";
            this.labelSaldoOferta.Size = new System.Drawing.Size(227, 19);
            this.labelSaldoOferta.TabIndex = 3;
            this.labelSaldoOferta.Text = "Saldo em Ofertas: R$ 0,00";
            this.labelSaldoOferta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelDoador
            // 
            this.panelDoador.Controls.Add(this.groupBoxDoadores);
            this.panelDoador.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDoador.Location = new System.Drawing.Point(0, 0);
            this.panelDoador.Name = "panelDoador";
            this.panelDoador.Size = new System.Drawing.Size(1177, 128);
            this.panelDoador.TabIndex = 9;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.dataGridViewDoe);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGrid.Location = new System.Drawing.Point(0, 128);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1177, 362);
            this.panelGrid.TabIndex = 10;
            // 
            // panelControle
            // 
            this.panelControle.Controls.Add(this.labelLancado);
            this.panelControle.Controls.Add(this.buttonDelete);
            this.panelControle.Controls.Add(this.label7);
            this.panelControle.Controls.Add(this.labelSaldo);
            this.panelControle.Controls.Add(this.labelSaldoOferta);
            this.panelControle.Controls.Add(this.buttonLancamento);
            this.panelControle.Controls.Add(this.labelSaldoDizimo);
            this.panelControle.Controls.Add(this.buttonFechar);
            this.panelControle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControle.Location = new System.Drawing.Point(0, 490);
            this.panelControle.Name = "panelControle";
            this.panelControle.Size = new System.Drawing.Size(1177, 128);
            this.panelControle.TabIndex = 11;
            // 
            // labelLancado
            // 
            this.labelLancado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLancado.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelLancado.Location = new System.Drawing.Point(3, 35);
            this.labelLancado.Name = "labelLancado";
            this.labelLancado.Size = new System.Drawing.Size(752, 79);
            this.labelLancado.TabIndex = 9;
            this.labelLancado.Text = "Responsáveis: ";
            // 
            // colDataRecolhimento
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDataRecolhimento.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDataRecolhimento.HeaderText = "Recolhido:";
            this.colDataRecolhimento.Name = "colDataRecolhimento";
            this.colDataRecolhimento.Width = 75;
            // 
            // colMes
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMes.DefaultCellStyle = dataGridViewCellStyle2;
            this.colMes.HeaderText = "Referente:";
            this.colMes.Name = "colMes";
            this.colMes.Width = 75;
            // 
            // colCod
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCod.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCod.HeaderText = "Cod.:";
            this.colCod.Name = "colCod";
            this.colCod.Width = 50;
            // 
            // colNome
            // 
            this.colNome.HeaderText = "Doador:";
            this.colNome.LinkColor = System.Drawing.Color.Green;
            this.colNome.Name = "colNome";
            this.colNome.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colNome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colNome.Width = 250;
            // 
            // colValor
            // 
            this.colValor.HeaderText = "Valor:";
            this.colValor.Name = "colValor";
            // 
            // colDoacao
            // 
            this.colDoacao.HeaderText = "Doações:";
            this.colDoacao.Name = "colDoacao";
            this.colDoacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDoacao.Width = 200;
            // 
            // colObs
            // 
            this.colObs.HeaderText = "Obs:";
            this.colObs.Name = "colObs";
            this.colObs.Width = 375;
            // 
            // colNum
            // 
            this.colNum.HeaderText = "Num:";
            this.colNum.Name = "colNum";
            this.colNum.Visible = false;
            // 
            // colIdPlano
            // 
            this.colIdPlano.HeaderText = "plano";
            this.colIdPlano.Name = "colIdPlano";
            this.colIdPlano.Visible = false;
            // 
            // colIdConta
            // 
            this.colIdConta.HeaderText = "Conta";
            this.colIdConta.Name = "colIdConta";
            this.colIdConta.Visible = false;
            // 
            // FormDoacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 618);
            this.Controls.Add(this.panelControle);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelDoador);
            this.Name = "FormDoacoes";
            this.Text = "Lançamentos de Dízimos e Ofertas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDizimos_FormClosing);
            this.Load += new System.EventHandler(this.FormDizimos_Load);
            this.groupBoxDoadores.ResumeLayout(false);
            this.groupBoxDoadores.PerformLayout();
            this.groupBoxLancamentos.ResumeLayout(false);
            this.groupBoxLancamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDoe)).EndInit();
            this.panelDoador.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelControle.ResumeLayout(false);
            this.panelControle.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox textBoxCod;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.GroupBox groupBoxDoadores;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonLancar;
        private System.Windows.Forms.Button buttonDizimista;
        private System.Windows.Forms.TextBox textBoxValor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxMes;
        private System.Windows.Forms.DataGridView dataGridViewDoe;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelSaldo;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonLancamento;
        private System.Windows.Forms.Button buttonFechar;
        private System.Windows.Forms.TextBox textBoxConsagrado;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxCpf;
        private System.Windows.Forms.GroupBox groupBoxLancamentos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxObs;
        private System.Windows.Forms.Button buttonPadrao;
        private System.Windows.Forms.Label labelSaldoDizimo;
        private System.Windows.Forms.Label labelSaldoOferta;
        private System.Windows.Forms.Panel panelDoador;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelControle;
        private System.Windows.Forms.Label labelLancado;
        private System.Windows.Forms.ComboBox comboBoxConta;
        private System.Windows.Forms.Label labelLanc;
        private System.Windows.Forms.ComboBox comboBoxDoacoes;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataRecolhimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCod;
        private System.Windows.Forms.DataGridViewLinkColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDoacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdPlano;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdConta;
    }
}

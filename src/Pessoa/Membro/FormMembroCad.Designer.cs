namespace WinForms.Pessoa.Membro
{
    partial class FormMembroCad
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxEnd = new System.Windows.Forms.GroupBox();
            this.textBoxNum = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.buttonEnd = new System.Windows.Forms.Button();
            this.textBoxUF = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCidade = new System.Windows.Forms.TextBox();
            this.labelCidade = new System.Windows.Forms.Label();
            this.textBoxBairro = new System.Windows.Forms.TextBox();
            this.labelBairro = new System.Windows.Forms.Label();
            this.textBoxLogradouro = new System.Windows.Forms.TextBox();
            this.labelLogradouro = new System.Windows.Forms.Label();
            this.maskedTextBoxCep = new System.Windows.Forms.MaskedTextBox();
            this.labelCep = new System.Windows.Forms.Label();
            this.textBoxComplemento = new System.Windows.Forms.TextBox();
            this.labelComplemento = new System.Windows.Forms.Label();
            this.groupBoxDadosPessoais = new System.Windows.Forms.GroupBox();
            this.textBoxNatUf = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxSangue = new System.Windows.Forms.ComboBox();
            this.groupBoxAtivo = new System.Windows.Forms.GroupBox();
            this.radioButtonAtivoNao = new System.Windows.Forms.RadioButton();
            this.radioButtonAtivoSim = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.labelAno = new System.Windows.Forms.Label();
            this.textBoxNaturalidade = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxNacionalidade = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxCivil = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxSexo = new System.Windows.Forms.ComboBox();
            this.buttonAddNiver = new System.Windows.Forms.Button();
            this.textBoxNiver = new System.Windows.Forms.TextBox();
            this.labelNiver = new System.Windows.Forms.Label();
            this.labelRG = new System.Windows.Forms.Label();
            this.textBoxRG = new System.Windows.Forms.TextBox();
            this.maskedTextBoxCpf = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxTel2 = new System.Windows.Forms.MaskedTextBox();
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.maskedTextBoxTel1 = new System.Windows.Forms.MaskedTextBox();
            this.labelCpf = new System.Windows.Forms.Label();
            this.labelTel = new System.Windows.Forms.Label();
            this.labelNome = new System.Windows.Forms.Label();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.labelId = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.tabControlPessoa = new System.Windows.Forms.TabControl();
            this.tabPageDados = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelAnoCasam = new System.Windows.Forms.Label();
            this.buttonConjuge = new System.Windows.Forms.Button();
            this.buttonAddMae = new System.Windows.Forms.Button();
            this.buttonAddPai = new System.Windows.Forms.Button();
            this.numericUpDownFilho = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.buttonAddDataCasamento = new System.Windows.Forms.Button();
            this.textBoxDataCasamento = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxMae = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxPai = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxConjuge = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPageMinisterio = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxGrupos = new System.Windows.Forms.GroupBox();
            this.buttonGruposAdd = new System.Windows.Forms.Button();
            this.buttonGruposBuscar = new System.Windows.Forms.Button();
            this.labelGruposDescricao = new System.Windows.Forms.Label();
            this.textBoxGruposCod = new System.Windows.Forms.TextBox();
            this.buttonAddGrupo = new System.Windows.Forms.Button();
            this.dataGridViewGrupo = new System.Windows.Forms.DataGridView();
            this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxCategoria = new System.Windows.Forms.GroupBox();
            this.buttonConsagradoAdd = new System.Windows.Forms.Button();
            this.buttonConsagradoBuscar = new System.Windows.Forms.Button();
            this.labelConsagradoDescricao = new System.Windows.Forms.Label();
            this.textBoxCodConsagrado = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxObs = new System.Windows.Forms.TextBox();
            this.labelAnoBatismo = new System.Windows.Forms.Label();
            this.labelAnoReceb = new System.Windows.Forms.Label();
            this.groupBoxDiz = new System.Windows.Forms.GroupBox();
            this.radioButtonDizNao = new System.Windows.Forms.RadioButton();
            this.radioButtonDizSim = new System.Windows.Forms.RadioButton();
            this.buttonBatismo = new System.Windows.Forms.Button();
            this.textBoxDataBatismo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxBat = new System.Windows.Forms.GroupBox();
            this.radioButtonBatNao = new System.Windows.Forms.RadioButton();
            this.radioButtonBatSim = new System.Windows.Forms.RadioButton();
            this.textBoxPastor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxAnterior = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonDataReceb = new System.Windows.Forms.Button();
            this.textBoxDataReceb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxRecebidoPor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageProfissional = new System.Windows.Forms.TabPage();
            this.groupBoxProfissao = new System.Windows.Forms.GroupBox();
            this.buttonProfissaoAdd = new System.Windows.Forms.Button();
            this.buttonProfissaoBuscar = new System.Windows.Forms.Button();
            this.labelProfissaoDescricao = new System.Windows.Forms.Label();
            this.textBoxProfissaoCod = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonAddDataFormacao = new System.Windows.Forms.Button();
            this.textBoxDataFormacao = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxNivel = new System.Windows.Forms.ComboBox();
            this.textBoxEscolaridade = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxInstituicao = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxArea = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.groupBoxEnd.SuspendLayout();
            this.groupBoxDadosPessoais.SuspendLayout();
            this.groupBoxAtivo.SuspendLayout();
            this.tabControlPessoa.SuspendLayout();
            this.tabPageDados.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFilho)).BeginInit();
            this.tabPageMinisterio.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrupo)).BeginInit();
            this.groupBoxCategoria.SuspendLayout();
            this.groupBoxDiz.SuspendLayout();
            this.groupBoxBat.SuspendLayout();
            this.tabPageProfissional.SuspendLayout();
            this.groupBoxProfissao.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEnd
            // 
            this.groupBoxEnd.Controls.Add(this.textBoxNum);
            this.groupBoxEnd.Controls.Add(this.label28);
            this.groupBoxEnd.Controls.Add(this.buttonEnd);
            this.groupBoxEnd.Controls.Add(this.textBoxUF);
            this.groupBoxEnd.Controls.Add(this.label1);
            this.groupBoxEnd.Controls.Add(this.textBoxCidade);
            this.groupBoxEnd.Controls.Add(this.labelCidade);
            this.groupBoxEnd.Controls.Add(this.textBoxBairro);
            this.groupBoxEnd.Controls.Add(this.labelBairro);
            this.groupBoxEnd.Controls.Add(this.textBoxLogradouro);
            this.groupBoxEnd.Controls.Add(this.labelLogradouro);
            this.groupBoxEnd.Controls.Add(this.maskedTextBoxCep);
            this.groupBoxEnd.Controls.Add(this.labelCep);
            this.groupBoxEnd.Controls.Add(this.textBoxComplemento);
            this.groupBoxEnd.Controls.Add(this.labelComplemento);
            this.groupBoxEnd.Location = new System.Drawing.Point(6, 189);
            this.groupBoxEnd.Name = "groupBoxEnd";
            this.groupBoxEnd.Size = new System.Drawing.Size(582, 161);
            this.groupBoxEnd.TabIndex = 1;
            this.groupBoxEnd.TabStop = false;
            this.groupBoxEnd.Text = "Endereço:";
            // 
            // textBoxNum
            // 
            this.textBoxNum.Location = new System.Drawing.Point(534, 66);
            this.textBoxNum.Name = "textBoxNum";
            this.textBoxNum.Size = new System.Drawing.Size(42, 20);
            this.textBoxNum.TabIndex = 6;
            this.textBoxNum.TextChanged += new System.EventHandler(this.textBoxNum_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(534, 53);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(22, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Nº:";
            // 
            // buttonEnd
            // 
            this.buttonEnd.BackgroundImage = global::WinForms.Properties.Resources.consultar_cep;
            this.buttonEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonEnd.FlatAppearance.BorderSize = 0;
            this.buttonEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEnd.Location = new System.Drawing.Point(93, 28);
            this.buttonEnd.Name = "buttonEnd";
            this.buttonEnd.Size = new System.Drawing.Size(93, 29);
            this.buttonEnd.TabIndex = 2;
            this.buttonEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEnd.UseVisualStyleBackColor = true;
            this.buttonEnd.Click += new System.EventHandler(this.ButtonEnd_Click);
            // 
            // textBoxUF
            // 
            this.textBoxUF.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxUF.Location = new System.Drawing.Point(535, 135);
            this.textBoxUF.Name = "textBoxUF";
            this.textBoxUF.Size = new System.Drawing.Size(42, 20);
            this.textBoxUF.TabIndex = 14;
            this.textBoxUF.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(535, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "UF:";
            // 
            // textBoxCidade
            // 
            this.textBoxCidade.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxCidade.Location = new System.Drawing.Point(286, 135);
            this.textBoxCidade.Name = "textBoxCidade";
            this.textBoxCidade.Size = new System.Drawing.Size(242, 20);
            this.textBoxCidade.TabIndex = 12;
            this.textBoxCidade.TabStop = false;
            // 
            // labelCidade
            // 
            this.labelCidade.AutoSize = true;
            this.labelCidade.Location = new System.Drawing.Point(287, 122);
            this.labelCidade.Name = "labelCidade";
            this.labelCidade.Size = new System.Drawing.Size(43, 13);
            this.labelCidade.TabIndex = 11;
            this.labelCidade.Text = "Cidade:";
            // 
            // textBoxBairro
            // 
            this.textBoxBairro.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxBairro.Location = new System.Drawing.Point(6, 135);
            this.textBoxBairro.Name = "textBoxBairro";
            this.textBoxBairro.Size = new System.Drawing.Size(274, 20);
            this.textBoxBairro.TabIndex = 10;
            this.textBoxBairro.TabStop = false;
            // 
            // labelBairro
            // 
            this.labelBairro.AutoSize = true;
            this.labelBairro.Location = new System.Drawing.Point(6, 122);
            this.labelBairro.Name = "labelBairro";
            this.labelBairro.Size = new System.Drawing.Size(37, 13);
            this.labelBairro.TabIndex = 9;
            this.labelBairro.Text = "Bairro:";
            // 
            // textBoxLogradouro
            // 
            this.textBoxLogradouro.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxLogradouro.Location = new System.Drawing.Point(6, 102);
            this.textBoxLogradouro.Name = "textBoxLogradouro";
            this.textBoxLogradouro.Size = new System.Drawing.Size(570, 20);
            this.textBoxLogradouro.TabIndex = 8;
            this.textBoxLogradouro.TabStop = false;
            // 
            // labelLogradouro
            // 
            this.labelLogradouro.AutoSize = true;
            this.labelLogradouro.Location = new System.Drawing.Point(6, 89);
            this.labelLogradouro.Name = "labelLogradouro";
            this.labelLogradouro.Size = new System.Drawing.Size(64, 13);
            this.labelLogradouro.TabIndex = 7;
            this.labelLogradouro.Text = "Logradouro:";
            // 
            // maskedTextBoxCep
            // 
            this.maskedTextBoxCep.Location = new System.Drawing.Point(6, 33);
            this.maskedTextBoxCep.Mask = "00,000-000";
            this.maskedTextBoxCep.Name = "maskedTextBoxCep";
            this.maskedTextBoxCep.Size = new System.Drawing.Size(83, 20);
            this.maskedTextBoxCep.TabIndex = 1;
            // 
            // labelCep
            // 
            this.labelCep.AutoSize = true;
            this.labelCep.Location = new System.Drawing.Point(6, 20);
            this.labelCep.Name = "labelCep";
            this.labelCep.Size = new System.Drawing.Size(31, 13);
            this.labelCep.TabIndex = 0;
            this.labelCep.Text = "CEP:";
            // 
            // textBoxComplemento
            // 
            this.textBoxComplemento.Location = new System.Drawing.Point(6, 66);
            this.textBoxComplemento.Name = "textBoxComplemento";
            this.textBoxComplemento.Size = new System.Drawing.Size(522, 20);
            this.textBoxComplemento.TabIndex = 4;
            // 
            // labelComplemento
            // 
            this.labelComplemento.AutoSize = true;
            this.labelComplemento.Location = new System.Drawing.Point(6, 53);
            this.labelComplemento.Name = "labelComplemento";
            this.labelComplemento.Size = new System.Drawing.Size(74, 13);
            this.labelComplemento.TabIndex = 3;
            this.labelComplemento.Text = "Complemento:";
            // 
            // groupBoxDadosPessoais
            // 
            this.groupBoxDadosPessoais.Controls.Add(this.textBoxNatUf);
            this.groupBoxDadosPessoais.Controls.Add(this.label30);
            this.groupBoxDadosPessoais.Controls.Add(this.comboBoxSangue);
            this.groupBoxDadosPessoais.Controls.Add(this.groupBoxAtivo);
            this.groupBoxDadosPessoais.Controls.Add(this.label31);
            this.groupBoxDadosPessoais.Controls.Add(this.labelAno);
            this.groupBoxDadosPessoais.Controls.Add(this.textBoxNaturalidade);
            this.groupBoxDadosPessoais.Controls.Add(this.label26);
            this.groupBoxDadosPessoais.Controls.Add(this.textBoxNacionalidade);
            this.groupBoxDadosPessoais.Controls.Add(this.label27);
            this.groupBoxDadosPessoais.Controls.Add(this.label3);
            this.groupBoxDadosPessoais.Controls.Add(this.comboBoxCivil);
            this.groupBoxDadosPessoais.Controls.Add(this.label2);
            this.groupBoxDadosPessoais.Controls.Add(this.comboBoxSexo);
            this.groupBoxDadosPessoais.Controls.Add(this.buttonAddNiver);
            this.groupBoxDadosPessoais.Controls.Add(this.textBoxNiver);
            this.groupBoxDadosPessoais.Controls.Add(this.labelNiver);
            this.groupBoxDadosPessoais.Controls.Add(this.labelRG);
            this.groupBoxDadosPessoais.Controls.Add(this.textBoxRG);
            this.groupBoxDadosPessoais.Controls.Add(this.maskedTextBoxCpf);
            this.groupBoxDadosPessoais.Controls.Add(this.maskedTextBoxTel2);
            this.groupBoxDadosPessoais.Controls.Add(this.textBoxId);
            this.groupBoxDadosPessoais.Controls.Add(this.maskedTextBoxTel1);
            this.groupBoxDadosPessoais.Controls.Add(this.labelCpf);
            this.groupBoxDadosPessoais.Controls.Add(this.labelTel);
            this.groupBoxDadosPessoais.Controls.Add(this.labelNome);
            this.groupBoxDadosPessoais.Controls.Add(this.textBoxNome);
            this.groupBoxDadosPessoais.Controls.Add(this.labelId);
            this.groupBoxDadosPessoais.Controls.Add(this.labelEmail);
            this.groupBoxDadosPessoais.Controls.Add(this.textBoxEmail);
            this.groupBoxDadosPessoais.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDadosPessoais.Name = "groupBoxDadosPessoais";
            this.groupBoxDadosPessoais.Size = new System.Drawing.Size(582, 177);
            this.groupBoxDadosPessoais.TabIndex = 0;
            this.groupBoxDadosPessoais.TabStop = false;
            this.groupBoxDadosPessoais.Text = "Dados Pessoais";
            // 
            // textBoxNatUf
            // 
            this.textBoxNatUf.Location = new System.Drawing.Point(441, 148);
            this.textBoxNatUf.MaxLength = 2;
            this.textBoxNatUf.Name = "textBoxNatUf";
            this.textBoxNatUf.Size = new System.Drawing.Size(42, 20);
            this.textBoxNatUf.TabIndex = 27;
            this.textBoxNatUf.Text = "BA";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(441, 135);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(24, 13);
            this.label30.TabIndex = 26;
            this.label30.Text = "UF:";
            // 
            // comboBoxSangue
            // 
            this.comboBoxSangue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSangue.FormattingEnabled = true;
            this.comboBoxSangue.Items.AddRange(new object[] {
            "",
            "A+",
            "A-",
            "B+",
            "B-",
            "AB+",
            "AB-",
            "O+",
            "O-"});
            this.comboBoxSangue.Location = new System.Drawing.Point(489, 148);
            this.comboBoxSangue.Name = "comboBoxSangue";
            this.comboBoxSangue.Size = new System.Drawing.Size(87, 21);
            this.comboBoxSangue.TabIndex = 29;
            // 
            // groupBoxAtivo
            // 
            this.groupBoxAtivo.Controls.Add(this.radioButtonAtivoNao);
            this.groupBoxAtivo.Controls.Add(this.radioButtonAtivoSim);
            this.groupBoxAtivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAtivo.Location = new System.Drawing.Point(463, 13);
            this.groupBoxAtivo.Name = "groupBoxAtivo";
            this.groupBoxAtivo.Size = new System.Drawing.Size(113, 41);
            this.groupBoxAtivo.TabIndex = 10;
            this.groupBoxAtivo.TabStop = false;
            this.groupBoxAtivo.Text = "Ativado:";
            // 
            // radioButtonAtivoNao
            // 
            this.radioButtonAtivoNao.AutoSize = true;
            this.radioButtonAtivoNao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAtivoNao.Location = new System.Drawing.Point(54, 18);
            this.radioButtonAtivoNao.Name = "radioButtonAtivoNao";
            this.radioButtonAtivoNao.Size = new System.Drawing.Size(48, 17);
            this.radioButtonAtivoNao.TabIndex = 1;
            this.radioButtonAtivoNao.Text = "Não";
            this.radioButtonAtivoNao.UseVisualStyleBackColor = true;
            // 
            // radioButtonAtivoSim
            // 
            this.radioButtonAtivoSim.AutoSize = true;
            this.radioButtonAtivoSim.Checked = true;
            this.radioButtonAtivoSim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAtivoSim.Location = new System.Drawing.Point(6, 18);
            this.radioButtonAtivoSim.Name = "radioButtonAtivoSim";
            this.radioButtonAtivoSim.Size = new System.Drawing.Size(45, 17);
            this.radioButtonAtivoSim.TabIndex = 0;
            this.radioButtonAtivoSim.TabStop = true;
            this.radioButtonAtivoSim.Text = "Sim";
            this.radioButtonAtivoSim.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(489, 132);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(87, 13);
            this.label31.TabIndex = 28;
            this.label31.Text = "Tipo Sanguíneo:";
            // 
            // labelAno
            // 
            this.labelAno.AutoSize = true;
            this.labelAno.ForeColor = System.Drawing.Color.Maroon;
            this.labelAno.Location = new System.Drawing.Point(521, 57);
            this.labelAno.Name = "labelAno";
            this.labelAno.Size = new System.Drawing.Size(0, 13);
            this.labelAno.TabIndex = 15;
            // 
            // textBoxNaturalidade
            // 
            this.textBoxNaturalidade.Location = new System.Drawing.Point(192, 149);
            this.textBoxNaturalidade.Name = "textBoxNaturalidade";
            this.textBoxNaturalidade.Size = new System.Drawing.Size(243, 20);
            this.textBoxNaturalidade.TabIndex = 25;
            this.textBoxNaturalidade.Text = "SALVADOR";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(192, 133);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 13);
            this.label26.TabIndex = 24;
            this.label26.Text = "Naturalidade:";
            // 
            // textBoxNacionalidade
            // 
            this.textBoxNacionalidade.Location = new System.Drawing.Point(14, 149);
            this.textBoxNacionalidade.Name = "textBoxNacionalidade";
            this.textBoxNacionalidade.Size = new System.Drawing.Size(172, 20);
            this.textBoxNacionalidade.TabIndex = 23;
            this.textBoxNacionalidade.Text = "BRASILEIRO";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 133);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 13);
            this.label27.TabIndex = 22;
            this.label27.Text = "Nacionalidade:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Estado Civil:";
            // 
            // comboBoxCivil
            // 
            this.comboBoxCivil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCivil.FormattingEnabled = true;
            this.comboBoxCivil.Items.AddRange(new object[] {
            "SOLTEIRO",
            "CASADO",
            "VIÚVO",
            "DIVORCIADO"});
            this.comboBoxCivil.Location = new System.Drawing.Point(346, 33);
            this.comboBoxCivil.Name = "comboBoxCivil";
            this.comboBoxCivil.Size = new System.Drawing.Size(111, 21);
            this.comboBoxCivil.TabIndex = 9;
            this.comboBoxCivil.Text = "SOLTEIRO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(306, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Sexo:";
            // 
            // comboBoxSexo
            // 
            this.comboBoxSexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSexo.FormattingEnabled = true;
            this.comboBoxSexo.Items.AddRange(new object[] {
            "M",
            "F"});
            this.comboBoxSexo.Location = new System.Drawing.Point(306, 33);
            this.comboBoxSexo.Name = "comboBoxSexo";
            this.comboBoxSexo.Size = new System.Drawing.Size(34, 21);
            this.comboBoxSexo.TabIndex = 7;
            this.comboBoxSexo.Text = "M";
            this.comboBoxSexo.SelectedIndexChanged += new System.EventHandler(this.comboBoxSexo_SelectedIndexChanged);
            // 
            // buttonAddNiver
            // 
            this.buttonAddNiver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonAddNiver.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonAddNiver.Location = new System.Drawing.Point(550, 71);
            this.buttonAddNiver.Name = "buttonAddNiver";
            this.buttonAddNiver.Size = new System.Drawing.Size(24, 23);
            this.buttonAddNiver.TabIndex = 16;
            this.buttonAddNiver.Text = "...";
            this.buttonAddNiver.UseVisualStyleBackColor = true;
            this.buttonAddNiver.Click += new System.EventHandler(this.ButtonAddNiver_Click);
            // 
            // textBoxNiver
            // 
            this.textBoxNiver.Location = new System.Drawing.Point(414, 73);
            this.textBoxNiver.Name = "textBoxNiver";
            this.textBoxNiver.ReadOnly = true;
            this.textBoxNiver.Size = new System.Drawing.Size(130, 20);
            this.textBoxNiver.TabIndex = 14;
            this.textBoxNiver.TabStop = false;
            // 
            // labelNiver
            // 
            this.labelNiver.AutoSize = true;
            this.labelNiver.Location = new System.Drawing.Point(416, 58);
            this.labelNiver.Name = "labelNiver";
            this.labelNiver.Size = new System.Drawing.Size(107, 13);
            this.labelNiver.TabIndex = 13;
            this.labelNiver.Text = "Data de Nascimento:";
            // 
            // labelRG
            // 
            this.labelRG.AutoSize = true;
            this.labelRG.Location = new System.Drawing.Point(213, 17);
            this.labelRG.Name = "labelRG";
            this.labelRG.Size = new System.Drawing.Size(26, 13);
            this.labelRG.TabIndex = 4;
            this.labelRG.Text = "RG:";
            // 
            // textBoxRG
            // 
            this.textBoxRG.Location = new System.Drawing.Point(212, 33);
            this.textBoxRG.Name = "textBoxRG";
            this.textBoxRG.Size = new System.Drawing.Size(88, 20);
            this.textBoxRG.TabIndex = 5;
            this.textBoxRG.TextChanged += new System.EventHandler(this.textBoxRG_TextChanged);
            // 
            // maskedTextBoxCpf
            // 
            this.maskedTextBoxCpf.Location = new System.Drawing.Point(101, 33);
            this.maskedTextBoxCpf.Mask = "000.000.000-00";
            this.maskedTextBoxCpf.Name = "maskedTextBoxCpf";
            this.maskedTextBoxCpf.Size = new System.Drawing.Size(105, 20);
            this.maskedTextBoxCpf.TabIndex = 3;
            this.maskedTextBoxCpf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxCpf.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.maskedTextBoxCpf.Leave += new System.EventHandler(this.MaskedTextBoxCpf_Leave);
            // 
            // maskedTextBoxTel2
            // 
            this.maskedTextBoxTel2.Location = new System.Drawing.Point(460, 110);
            this.maskedTextBoxTel2.Mask = "(00) 0 0000-0000";
            this.maskedTextBoxTel2.Name = "maskedTextBoxTel2";
            this.maskedTextBoxTel2.Size = new System.Drawing.Size(116, 20);
            this.maskedTextBoxTel2.TabIndex = 21;
            this.maskedTextBoxTel2.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // textBoxId
            // 
            this.textBoxId.Location = new System.Drawing.Point(14, 33);
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.ReadOnly = true;
            this.textBoxId.Size = new System.Drawing.Size(82, 20);
            this.textBoxId.TabIndex = 1;
            this.textBoxId.TabStop = false;
            this.textBoxId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // maskedTextBoxTel1
            // 
            this.maskedTextBoxTel1.Location = new System.Drawing.Point(338, 110);
            this.maskedTextBoxTel1.Mask = "(00) 0 0000-0000";
            this.maskedTextBoxTel1.Name = "maskedTextBoxTel1";
            this.maskedTextBoxTel1.Size = new System.Drawing.Size(116, 20);
            this.maskedTextBoxTel1.TabIndex = 20;
            this.maskedTextBoxTel1.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labelCpf
            // 
            this.labelCpf.AutoSize = true;
            this.labelCpf.Location = new System.Drawing.Point(102, 17);
            this.labelCpf.Name = "labelCpf";
            this.labelCpf.Size = new System.Drawing.Size(30, 13);
            this.labelCpf.TabIndex = 2;
            this.labelCpf.Text = "CPF:";
            // 
            // labelTel
            // 
            this.labelTel.AutoSize = true;
            this.labelTel.Location = new System.Drawing.Point(338, 94);
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new System.Drawing.Size(57, 13);
            this.labelTel.TabIndex = 19;
            this.labelTel.Text = "Telefones:";
            // 
            // labelNome
            // 
            this.labelNome.AutoSize = true;
            this.labelNome.Location = new System.Drawing.Point(14, 56);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(38, 13);
            this.labelNome.TabIndex = 11;
            this.labelNome.Text = "Nome:";
            // 
            // textBoxNome
            // 
            this.textBoxNome.Location = new System.Drawing.Point(14, 72);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(394, 20);
            this.textBoxNome.TabIndex = 12;
            // 
            // labelId
            // 
            this.labelId.AutoSize = true;
            this.labelId.Location = new System.Drawing.Point(13, 17);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(21, 13);
            this.labelId.TabIndex = 0;
            this.labelId.Text = "ID:";
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(13, 94);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(35, 13);
            this.labelEmail.TabIndex = 17;
            this.labelEmail.Text = "Email:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(14, 110);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(318, 20);
            this.textBoxEmail.TabIndex = 18;
            this.textBoxEmail.Text = "sem@email.com";
            // 
            // tabControlPessoa
            // 
            this.tabControlPessoa.Controls.Add(this.tabPageDados);
            this.tabControlPessoa.Controls.Add(this.tabPageMinisterio);
            this.tabControlPessoa.Controls.Add(this.tabPageProfissional);
            this.tabControlPessoa.Location = new System.Drawing.Point(10, 42);
            this.tabControlPessoa.Name = "tabControlPessoa";
            this.tabControlPessoa.SelectedIndex = 0;
            this.tabControlPessoa.Size = new System.Drawing.Size(602, 492);
            this.tabControlPessoa.TabIndex = 0;
            // 
            // tabPageDados
            // 
            this.tabPageDados.Controls.Add(this.groupBox4);
            this.tabPageDados.Controls.Add(this.groupBoxDadosPessoais);
            this.tabPageDados.Controls.Add(this.groupBoxEnd);
            this.tabPageDados.Location = new System.Drawing.Point(4, 22);
            this.tabPageDados.Name = "tabPageDados";
            this.tabPageDados.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDados.Size = new System.Drawing.Size(594, 466);
            this.tabPageDados.TabIndex = 0;
            this.tabPageDados.Text = "Dados";
            this.tabPageDados.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelAnoCasam);
            this.groupBox4.Controls.Add(this.buttonConjuge);
            this.groupBox4.Controls.Add(this.buttonAddMae);
            this.groupBox4.Controls.Add(this.buttonAddPai);
            this.groupBox4.Controls.Add(this.numericUpDownFilho);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.buttonAddDataCasamento);
            this.groupBox4.Controls.Add(this.textBoxDataCasamento);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textBoxMae);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.textBoxPai);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.textBoxConjuge);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Location = new System.Drawing.Point(6, 356);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(582, 102);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Familiares:";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // labelAnoCasam
            // 
            this.labelAnoCasam.AutoSize = true;
            this.labelAnoCasam.ForeColor = System.Drawing.Color.Maroon;
            this.labelAnoCasam.Location = new System.Drawing.Point(481, 58);
            this.labelAnoCasam.Name = "labelAnoCasam";
            this.labelAnoCasam.Size = new System.Drawing.Size(0, 13);
            this.labelAnoCasam.TabIndex = 14;
            // 
            // buttonConjuge
            // 
            this.buttonConjuge.BackgroundImage = global::WinForms.Properties.Resources.icons8_Find_User_Male_32;
            this.buttonConjuge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConjuge.FlatAppearance.BorderSize = 0;
            this.buttonConjuge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConjuge.Location = new System.Drawing.Point(335, 72);
            this.buttonConjuge.Name = "buttonConjuge";
            this.buttonConjuge.Size = new System.Drawing.Size(27, 23);
            this.buttonConjuge.TabIndex = 11;
            this.buttonConjuge.UseVisualStyleBackColor = true;
            this.buttonConjuge.Click += new System.EventHandler(this.buttonConjuge_Click);
            // 
            // buttonAddMae
            // 
            this.buttonAddMae.BackgroundImage = global::WinForms.Properties.Resources.icons8_Find_User_Male_32;
            this.buttonAddMae.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonAddMae.FlatAppearance.BorderSize = 0;
            this.buttonAddMae.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddMae.Location = new System.Drawing.Point(550, 30);
            this.buttonAddMae.Name = "buttonAddMae";
            this.buttonAddMae.Size = new System.Drawing.Size(27, 23);
            this.buttonAddMae.TabIndex = 7;
            this.buttonAddMae.UseVisualStyleBackColor = true;
            this.buttonAddMae.Click += new System.EventHandler(this.buttonAddMae_Click);
            // 
            // buttonAddPai
            // 
            this.buttonAddPai.BackgroundImage = global::WinForms.Properties.Resources.icons8_Find_User_Male_32;
            this.buttonAddPai.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonAddPai.FlatAppearance.BorderSize = 0;
            this.buttonAddPai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddPai.Location = new System.Drawing.Point(260, 29);
            this.buttonAddPai.Name = "buttonAddPai";
            this.buttonAddPai.Size = new System.Drawing.Size(27, 23);
            this.buttonAddPai.TabIndex = 3;
            this.buttonAddPai.UseVisualStyleBackColor = true;
            this.buttonAddPai.Click += new System.EventHandler(this.buttonAddPai_Click);
            // 
            // numericUpDownFilho
            // 
            this.numericUpDownFilho.Location = new System.Drawing.Point(534, 73);
            this.numericUpDownFilho.Name = "numericUpDownFilho";
            this.numericUpDownFilho.Size = new System.Drawing.Size(34, 20);
            this.numericUpDownFilho.TabIndex = 17;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(534, 57);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(37, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "Filhos:";
            // 
            // buttonAddDataCasamento
            // 
            this.buttonAddDataCasamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonAddDataCasamento.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonAddDataCasamento.Location = new System.Drawing.Point(504, 72);
            this.buttonAddDataCasamento.Name = "buttonAddDataCasamento";
            this.buttonAddDataCasamento.Size = new System.Drawing.Size(24, 23);
            this.buttonAddDataCasamento.TabIndex = 15;
            this.buttonAddDataCasamento.Text = "...";
            this.buttonAddDataCasamento.UseVisualStyleBackColor = true;
            this.buttonAddDataCasamento.Click += new System.EventHandler(this.buttonAddDataCasamento_Click);
            // 
            // textBoxDataCasamento
            // 
            this.textBoxDataCasamento.Location = new System.Drawing.Point(368, 73);
            this.textBoxDataCasamento.Name = "textBoxDataCasamento";
            this.textBoxDataCasamento.ReadOnly = true;
            this.textBoxDataCasamento.Size = new System.Drawing.Size(130, 20);
            this.textBoxDataCasamento.TabIndex = 13;
            this.textBoxDataCasamento.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(368, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Data de Casamento:";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // textBoxMae
            // 
            this.textBoxMae.Location = new System.Drawing.Point(293, 32);
            this.textBoxMae.Name = "textBoxMae";
            this.textBoxMae.Size = new System.Drawing.Size(251, 20);
            this.textBoxMae.TabIndex = 5;
            this.textBoxMae.Leave += new System.EventHandler(this.textBoxMae_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(293, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Nome da Mãe:";
            // 
            // textBoxPai
            // 
            this.textBoxPai.Location = new System.Drawing.Point(6, 32);
            this.textBoxPai.Name = "textBoxPai";
            this.textBoxPai.Size = new System.Drawing.Size(248, 20);
            this.textBoxPai.TabIndex = 1;
            this.textBoxPai.ModifiedChanged += new System.EventHandler(this.textBoxPai_ModifiedChanged);
            this.textBoxPai.Leave += new System.EventHandler(this.textBoxPai_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Nome do Pai:";
            // 
            // textBoxConjuge
            // 
            this.textBoxConjuge.Location = new System.Drawing.Point(6, 73);
            this.textBoxConjuge.Name = "textBoxConjuge";
            this.textBoxConjuge.Size = new System.Drawing.Size(323, 20);
            this.textBoxConjuge.TabIndex = 9;
            this.textBoxConjuge.Leave += new System.EventHandler(this.textBoxConjuge_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "Nome do Cônjuge:";
            // 
            // tabPageMinisterio
            // 
            this.tabPageMinisterio.Controls.Add(this.groupBox1);
            this.tabPageMinisterio.Location = new System.Drawing.Point(4, 22);
            this.tabPageMinisterio.Name = "tabPageMinisterio";
            this.tabPageMinisterio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMinisterio.Size = new System.Drawing.Size(594, 466);
            this.tabPageMinisterio.TabIndex = 1;
            this.tabPageMinisterio.Text = "Ministério";
            this.tabPageMinisterio.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxGrupos);
            this.groupBox1.Controls.Add(this.groupBoxCategoria);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.textBoxObs);
            this.groupBox1.Controls.Add(this.labelAnoBatismo);
            this.groupBox1.Controls.Add(this.labelAnoReceb);
            this.groupBox1.Controls.Add(this.groupBoxDiz);
            this.groupBox1.Controls.Add(this.buttonBatismo);
            this.groupBox1.Controls.Add(this.textBoxDataBatismo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.groupBoxBat);
            this.groupBox1.Controls.Add(this.textBoxPastor);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBoxAnterior);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.buttonDataReceb);
            this.groupBox1.Controls.Add(this.textBoxDataReceb);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboBoxRecebidoPor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(582, 353);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados Ministeriais:";
            // 
            // groupBoxGrupos
            // 
            this.groupBoxGrupos.Controls.Add(this.buttonGruposAdd);
            this.groupBoxGrupos.Controls.Add(this.buttonGruposBuscar);
            this.groupBoxGrupos.Controls.Add(this.labelGruposDescricao);
            this.groupBoxGrupos.Controls.Add(this.textBoxGruposCod);
            this.groupBoxGrupos.Controls.Add(this.buttonAddGrupo);
            this.groupBoxGrupos.Controls.Add(this.dataGridViewGrupo);
            this.groupBoxGrupos.Location = new System.Drawing.Point(6, 161);
            this.groupBoxGrupos.Name = "groupBoxGrupos";
            this.groupBoxGrupos.Size = new System.Drawing.Size(278, 183);
            this.groupBoxGrupos.TabIndex = 17;
            this.groupBoxGrupos.TabStop = false;
            this.groupBoxGrupos.Text = "Grupos:";
            // 
            // buttonGruposAdd
            // 
            this.buttonGruposAdd.BackgroundImage = global::WinForms.Properties.Resources.icons8_Create_Document_32;
            this.buttonGruposAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonGruposAdd.FlatAppearance.BorderSize = 0;
            this.buttonGruposAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGruposAdd.Location = new System.Drawing.Point(62, 20);
            this.buttonGruposAdd.Margin = new System.Windows.Forms.Padding(0);
            this.buttonGruposAdd.Name = "buttonGruposAdd";
            this.buttonGruposAdd.Size = new System.Drawing.Size(20, 20);
            this.buttonGruposAdd.TabIndex = 2;
            this.buttonGruposAdd.UseVisualStyleBackColor = true;
            this.buttonGruposAdd.Click += new System.EventHandler(this.buttonGruposAdd_Click);
            // 
            // buttonGruposBuscar
            // 
            this.buttonGruposBuscar.BackgroundImage = global::WinForms.Properties.Resources.icons8_Conversion_32;
            this.buttonGruposBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonGruposBuscar.FlatAppearance.BorderSize = 0;
            this.buttonGruposBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGruposBuscar.Location = new System.Drawing.Point(42, 20);
            this.buttonGruposBuscar.Name = "buttonGruposBuscar";
            this.buttonGruposBuscar.Size = new System.Drawing.Size(20, 20);
            this.buttonGruposBuscar.TabIndex = 1;
            this.buttonGruposBuscar.UseVisualStyleBackColor = true;
            this.buttonGruposBuscar.Click += new System.EventHandler(this.buttonGruposBuscar_Click);
            // 
            // labelGruposDescricao
            // 
            this.labelGruposDescricao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelGruposDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGruposDescricao.Location = new System.Drawing.Point(89, 19);
            this.labelGruposDescricao.Name = "labelGruposDescricao";
            this.labelGruposDescricao.Size = new System.Drawing.Size(155, 21);
            this.labelGruposDescricao.TabIndex = 3;
            this.labelGruposDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxGruposCod
            // 
            this.textBoxGruposCod.Location = new System.Drawing.Point(6, 20);
            this.textBoxGruposCod.Name = "textBoxGruposCod";
            this.textBoxGruposCod.Size = new System.Drawing.Size(30, 20);
            this.textBoxGruposCod.TabIndex = 0;
            this.textBoxGruposCod.TextChanged += new System.EventHandler(this.textBoxGruposCod_TextChanged);
            this.textBoxGruposCod.Leave += new System.EventHandler(this.textBoxGruposCod_Leave);
            // 
            // buttonAddGrupo
            // 
            this.buttonAddGrupo.BackgroundImage = global::WinForms.Properties.Resources.add_32;
            this.buttonAddGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonAddGrupo.Enabled = false;
            this.buttonAddGrupo.FlatAppearance.BorderSize = 0;
            this.buttonAddGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddGrupo.Location = new System.Drawing.Point(250, 20);
            this.buttonAddGrupo.Name = "buttonAddGrupo";
            this.buttonAddGrupo.Size = new System.Drawing.Size(23, 23);
            this.buttonAddGrupo.TabIndex = 18;
            this.buttonAddGrupo.UseVisualStyleBackColor = true;
            this.buttonAddGrupo.Click += new System.EventHandler(this.buttonAddGrupo_Click);
            // 
            // dataGridViewGrupo
            // 
            this.dataGridViewGrupo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGrupo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCod,
            this.colDescricao});
            this.dataGridViewGrupo.Enabled = false;
            this.dataGridViewGrupo.Location = new System.Drawing.Point(0, 46);
            this.dataGridViewGrupo.Name = "dataGridViewGrupo";
            this.dataGridViewGrupo.RowHeadersVisible = false;
            this.dataGridViewGrupo.Size = new System.Drawing.Size(273, 127);
            this.dataGridViewGrupo.TabIndex = 21;
            // 
            // colCod
            // 
            dataGridViewCellStyle1.Format = "000";
            this.colCod.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCod.HeaderText = "Cód.:";
            this.colCod.Name = "colCod";
            this.colCod.Visible = false;
            this.colCod.Width = 30;
            // 
            // colDescricao
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDescricao.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDescricao.HeaderText = "Pressione (F2) para limpar lista...";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Width = 250;
            // 
            // groupBoxCategoria
            // 
            this.groupBoxCategoria.Controls.Add(this.buttonConsagradoAdd);
            this.groupBoxCategoria.Controls.Add(this.buttonConsagradoBuscar);
            this.groupBoxCategoria.Controls.Add(this.labelConsagradoDescricao);
            this.groupBoxCategoria.Controls.Add(this.textBoxCodConsagrado);
            this.groupBoxCategoria.Location = new System.Drawing.Point(6, 66);
            this.groupBoxCategoria.Name = "groupBoxCategoria";
            this.groupBoxCategoria.Size = new System.Drawing.Size(260, 50);
            this.groupBoxCategoria.TabIndex = 6;
            this.groupBoxCategoria.TabStop = false;
            this.groupBoxCategoria.Text = "Posição na Igreja:";
            // 
            // buttonConsagradoAdd
            // 
            this.buttonConsagradoAdd.BackgroundImage = global::WinForms.Properties.Resources.icons8_Create_Document_32;
            this.buttonConsagradoAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonConsagradoAdd.FlatAppearance.BorderSize = 0;
            this.buttonConsagradoAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsagradoAdd.Location = new System.Drawing.Point(62, 20);
            this.buttonConsagradoAdd.Margin = new System.Windows.Forms.Padding(0);
            this.buttonConsagradoAdd.Name = "buttonConsagradoAdd";
            this.buttonConsagradoAdd.Size = new System.Drawing.Size(20, 20);
            this.buttonConsagradoAdd.TabIndex = 2;
            this.buttonConsagradoAdd.UseVisualStyleBackColor = true;
            this.buttonConsagradoAdd.Click += new System.EventHandler(this.buttonConsagradoAdd_Click);
            // 
            // buttonConsagradoBuscar
            // 
            this.buttonConsagradoBuscar.BackgroundImage = global::WinForms.Properties.Resources.icons8_Conversion_32;
            this.buttonConsagradoBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonConsagradoBuscar.FlatAppearance.BorderSize = 0;
            this.buttonConsagradoBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsagradoBuscar.Location = new System.Drawing.Point(42, 20);
            this.buttonConsagradoBuscar.Name = "buttonConsagradoBuscar";
            this.buttonConsagradoBuscar.Size = new System.Drawing.Size(20, 20);
            this.buttonConsagradoBuscar.TabIndex = 1;
            this.buttonConsagradoBuscar.UseVisualStyleBackColor = true;
            this.buttonConsagradoBuscar.Click += new System.EventHandler(this.buttonConsagradoBuscar_Click);
            // 
            // labelConsagradoDescricao
            // 
            this.labelConsagradoDescricao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelConsagradoDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConsagradoDescricao.Location = new System.Drawing.Point(89, 19);
            this.labelConsagradoDescricao.Name = "labelConsagradoDescricao";
            this.labelConsagradoDescricao.Size = new System.Drawing.Size(165, 21);
            this.labelConsagradoDescricao.TabIndex = 3;
            this.labelConsagradoDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCodConsagrado
            // 
            this.textBoxCodConsagrado.Location = new System.Drawing.Point(6, 20);
            this.textBoxCodConsagrado.Name = "textBoxCodConsagrado";
            this.textBoxCodConsagrado.Size = new System.Drawing.Size(30, 20);
            this.textBoxCodConsagrado.TabIndex = 0;
            this.textBoxCodConsagrado.TextChanged += new System.EventHandler(this.textBoxCodConsagrado_TextChanged);
            this.textBoxCodConsagrado.Leave += new System.EventHandler(this.textBoxCodConsagrado_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(290, 161);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 13);
            this.label33.TabIndex = 19;
            this.label33.Text = "Observações:";
            // 
            // textBoxObs
            // 
            this.textBoxObs.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxObs.Location = new System.Drawing.Point(290, 177);
            this.textBoxObs.Multiline = true;
            this.textBoxObs.Name = "textBoxObs";
            this.textBoxObs.Size = new System.Drawing.Size(286, 167);
            this.textBoxObs.TabIndex = 20;
            // 
            // labelAnoBatismo
            // 
            this.labelAnoBatismo.AutoSize = true;
            this.labelAnoBatismo.ForeColor = System.Drawing.Color.Maroon;
            this.labelAnoBatismo.Location = new System.Drawing.Point(327, 21);
            this.labelAnoBatismo.Name = "labelAnoBatismo";
            this.labelAnoBatismo.Size = new System.Drawing.Size(0, 13);
            this.labelAnoBatismo.TabIndex = 4;
            // 
            // labelAnoReceb
            // 
            this.labelAnoReceb.AutoSize = true;
            this.labelAnoReceb.ForeColor = System.Drawing.Color.Maroon;
            this.labelAnoReceb.Location = new System.Drawing.Point(526, 70);
            this.labelAnoReceb.Name = "labelAnoReceb";
            this.labelAnoReceb.Size = new System.Drawing.Size(0, 13);
            this.labelAnoReceb.TabIndex = 11;
            // 
            // groupBoxDiz
            // 
            this.groupBoxDiz.Controls.Add(this.radioButtonDizNao);
            this.groupBoxDiz.Controls.Add(this.radioButtonDizSim);
            this.groupBoxDiz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDiz.Location = new System.Drawing.Point(6, 19);
            this.groupBoxDiz.Name = "groupBoxDiz";
            this.groupBoxDiz.Size = new System.Drawing.Size(113, 41);
            this.groupBoxDiz.TabIndex = 0;
            this.groupBoxDiz.TabStop = false;
            this.groupBoxDiz.Text = "Dizimista?";
            // 
            // radioButtonDizNao
            // 
            this.radioButtonDizNao.AutoSize = true;
            this.radioButtonDizNao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDizNao.Location = new System.Drawing.Point(54, 18);
            this.radioButtonDizNao.Name = "radioButtonDizNao";
            this.radioButtonDizNao.Size = new System.Drawing.Size(48, 17);
            this.radioButtonDizNao.TabIndex = 1;
            this.radioButtonDizNao.Text = "Não";
            this.radioButtonDizNao.UseVisualStyleBackColor = true;
            // 
            // radioButtonDizSim
            // 
            this.radioButtonDizSim.AutoSize = true;
            this.radioButtonDizSim.Checked = true;
            this.radioButtonDizSim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDizSim.Location = new System.Drawing.Point(6, 18);
            this.radioButtonDizSim.Name = "radioButtonDizSim";
            this.radioButtonDizSim.Size = new System.Drawing.Size(45, 17);
            this.radioButtonDizSim.TabIndex = 0;
            this.radioButtonDizSim.TabStop = true;
            this.radioButtonDizSim.Text = "Sim";
            this.radioButtonDizSim.UseVisualStyleBackColor = true;
            // 
            // buttonBatismo
            // 
            this.buttonBatismo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonBatismo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonBatismo.Location = new System.Drawing.Point(380, 35);
            this.buttonBatismo.Name = "buttonBatismo";
            this.buttonBatismo.Size = new System.Drawing.Size(24, 23);
            this.buttonBatismo.TabIndex = 5;
            this.buttonBatismo.Text = "...";
            this.buttonBatismo.UseVisualStyleBackColor = true;
            this.buttonBatismo.Click += new System.EventHandler(this.buttonBatismo_Click);
            // 
            // textBoxDataBatismo
            // 
            this.textBoxDataBatismo.Location = new System.Drawing.Point(244, 37);
            this.textBoxDataBatismo.Name = "textBoxDataBatismo";
            this.textBoxDataBatismo.ReadOnly = true;
            this.textBoxDataBatismo.Size = new System.Drawing.Size(130, 20);
            this.textBoxDataBatismo.TabIndex = 3;
            this.textBoxDataBatismo.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(244, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Data de Batismo:";
            // 
            // groupBoxBat
            // 
            this.groupBoxBat.Controls.Add(this.radioButtonBatNao);
            this.groupBoxBat.Controls.Add(this.radioButtonBatSim);
            this.groupBoxBat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxBat.Location = new System.Drawing.Point(125, 19);
            this.groupBoxBat.Name = "groupBoxBat";
            this.groupBoxBat.Size = new System.Drawing.Size(113, 41);
            this.groupBoxBat.TabIndex = 1;
            this.groupBoxBat.TabStop = false;
            this.groupBoxBat.Text = "Batizado?";
            // 
            // radioButtonBatNao
            // 
            this.radioButtonBatNao.AutoSize = true;
            this.radioButtonBatNao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonBatNao.Location = new System.Drawing.Point(54, 18);
            this.radioButtonBatNao.Name = "radioButtonBatNao";
            this.radioButtonBatNao.Size = new System.Drawing.Size(48, 17);
            this.radioButtonBatNao.TabIndex = 1;
            this.radioButtonBatNao.Text = "Não";
            this.radioButtonBatNao.UseVisualStyleBackColor = true;
            // 
            // radioButtonBatSim
            // 
            this.radioButtonBatSim.AutoSize = true;
            this.radioButtonBatSim.Checked = true;
            this.radioButtonBatSim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonBatSim.Location = new System.Drawing.Point(6, 18);
            this.radioButtonBatSim.Name = "radioButtonBatSim";
            this.radioButtonBatSim.Size = new System.Drawing.Size(45, 17);
            this.radioButtonBatSim.TabIndex = 0;
            this.radioButtonBatSim.TabStop = true;
            this.radioButtonBatSim.Text = "Sim";
            this.radioButtonBatSim.UseVisualStyleBackColor = true;
            // 
            // textBoxPastor
            // 
            this.textBoxPastor.Location = new System.Drawing.Point(290, 135);
            this.textBoxPastor.Name = "textBoxPastor";
            this.textBoxPastor.Size = new System.Drawing.Size(286, 20);
            this.textBoxPastor.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Pastor:";
            // 
            // textBoxAnterior
            // 
            this.textBoxAnterior.Location = new System.Drawing.Point(6, 135);
            this.textBoxAnterior.Name = "textBoxAnterior";
            this.textBoxAnterior.Size = new System.Drawing.Size(278, 20);
            this.textBoxAnterior.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Igreja Anterior:";
            // 
            // buttonDataReceb
            // 
            this.buttonDataReceb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonDataReceb.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonDataReceb.Location = new System.Drawing.Point(549, 86);
            this.buttonDataReceb.Name = "buttonDataReceb";
            this.buttonDataReceb.Size = new System.Drawing.Size(24, 23);
            this.buttonDataReceb.TabIndex = 12;
            this.buttonDataReceb.Text = "...";
            this.buttonDataReceb.UseVisualStyleBackColor = true;
            this.buttonDataReceb.Click += new System.EventHandler(this.buttonDataReceb_Click);
            // 
            // textBoxDataReceb
            // 
            this.textBoxDataReceb.Location = new System.Drawing.Point(413, 88);
            this.textBoxDataReceb.Name = "textBoxDataReceb";
            this.textBoxDataReceb.ReadOnly = true;
            this.textBoxDataReceb.Size = new System.Drawing.Size(130, 20);
            this.textBoxDataReceb.TabIndex = 10;
            this.textBoxDataReceb.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(413, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Data de Recebimento:";
            // 
            // comboBoxRecebidoPor
            // 
            this.comboBoxRecebidoPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRecebidoPor.FormattingEnabled = true;
            this.comboBoxRecebidoPor.Items.AddRange(new object[] {
            "ACLAMAÇÃO",
            "BATISMO",
            "CARTA",
            "RECONCILIAÇÃO"});
            this.comboBoxRecebidoPor.Location = new System.Drawing.Point(272, 88);
            this.comboBoxRecebidoPor.Name = "comboBoxRecebidoPor";
            this.comboBoxRecebidoPor.Size = new System.Drawing.Size(135, 21);
            this.comboBoxRecebidoPor.TabIndex = 8;
            this.comboBoxRecebidoPor.Text = "BATISMO";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(269, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Recebido na Igreja por:";
            // 
            // tabPageProfissional
            // 
            this.tabPageProfissional.Controls.Add(this.groupBoxProfissao);
            this.tabPageProfissional.Controls.Add(this.groupBox5);
            this.tabPageProfissional.Location = new System.Drawing.Point(4, 22);
            this.tabPageProfissional.Name = "tabPageProfissional";
            this.tabPageProfissional.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProfissional.Size = new System.Drawing.Size(594, 466);
            this.tabPageProfissional.TabIndex = 2;
            this.tabPageProfissional.Text = "Profissional";
            this.tabPageProfissional.UseVisualStyleBackColor = true;
            // 
            // groupBoxProfissao
            // 
            this.groupBoxProfissao.Controls.Add(this.buttonProfissaoAdd);
            this.groupBoxProfissao.Controls.Add(this.buttonProfissaoBuscar);
            this.groupBoxProfissao.Controls.Add(this.labelProfissaoDescricao);
            this.groupBoxProfissao.Controls.Add(this.textBoxProfissaoCod);
            this.groupBoxProfissao.Location = new System.Drawing.Point(6, 153);
            this.groupBoxProfissao.Name = "groupBoxProfissao";
            this.groupBoxProfissao.Size = new System.Drawing.Size(582, 50);
            this.groupBoxProfissao.TabIndex = 2;
            this.groupBoxProfissao.TabStop = false;
            this.groupBoxProfissao.Text = "Profissão:";
            // 
            // buttonProfissaoAdd
            // 
            this.buttonProfissaoAdd.BackgroundImage = global::WinForms.Properties.Resources.icons8_Create_Document_32;
            this.buttonProfissaoAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonProfissaoAdd.FlatAppearance.BorderSize = 0;
            this.buttonProfissaoAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProfissaoAdd.Location = new System.Drawing.Point(62, 20);
            this.buttonProfissaoAdd.Margin = new System.Windows.Forms.Padding(0);
            this.buttonProfissaoAdd.Name = "buttonProfissaoAdd";
            this.buttonProfissaoAdd.Size = new System.Drawing.Size(20, 20);
            this.buttonProfissaoAdd.TabIndex = 2;
            this.buttonProfissaoAdd.UseVisualStyleBackColor = true;
            this.buttonProfissaoAdd.Click += new System.EventHandler(this.buttonProfissaoAdd_Click);
            // 
            // buttonProfissaoBuscar
            // 
            this.buttonProfissaoBuscar.BackgroundImage = global::WinForms.Properties.Resources.icons8_Conversion_32;
            this.buttonProfissaoBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonProfissaoBuscar.FlatAppearance.BorderSize = 0;
            this.buttonProfissaoBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProfissaoBuscar.Location = new System.Drawing.Point(42, 20);
            this.buttonProfissaoBuscar.Name = "buttonProfissaoBuscar";
            this.buttonProfissaoBuscar.Size = new System.Drawing.Size(20, 20);
            this.buttonProfissaoBuscar.TabIndex = 1;
            this.buttonProfissaoBuscar.UseVisualStyleBackColor = true;
            this.buttonProfissaoBuscar.Click += new System.EventHandler(this.buttonProfissaoBuscar_Click);
            // 
            // labelProfissaoDescricao
            // 
            this.labelProfissaoDescricao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProfissaoDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProfissaoDescricao.Location = new System.Drawing.Point(89, 19);
            this.labelProfissaoDescricao.Name = "labelProfissaoDescricao";
            this.labelProfissaoDescricao.Size = new System.Drawing.Size(485, 21);
            this.labelProfissaoDescricao.TabIndex = 3;
            this.labelProfissaoDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProfissaoCod
            // 
            this.textBoxProfissaoCod.Location = new System.Drawing.Point(6, 20);
            this.textBoxProfissaoCod.Name = "textBoxProfissaoCod";
            this.textBoxProfissaoCod.Size = new System.Drawing.Size(30, 20);
            this.textBoxProfissaoCod.TabIndex = 0;
            this.textBoxProfissaoCod.TextChanged += new System.EventHandler(this.textBoxProfissaoCod_TextChanged);
            this.textBoxProfissaoCod.Leave += new System.EventHandler(this.textBoxProfissaoCod_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonAddDataFormacao);
            this.groupBox5.Controls.Add(this.textBoxDataFormacao);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.comboBoxNivel);
            this.groupBox5.Controls.Add(this.textBoxEscolaridade);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.textBoxInstituicao);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.textBoxArea);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(582, 141);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Escolaridade:";
            // 
            // buttonAddDataFormacao
            // 
            this.buttonAddDataFormacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonAddDataFormacao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonAddDataFormacao.Location = new System.Drawing.Point(550, 32);
            this.buttonAddDataFormacao.Name = "buttonAddDataFormacao";
            this.buttonAddDataFormacao.Size = new System.Drawing.Size(24, 23);
            this.buttonAddDataFormacao.TabIndex = 6;
            this.buttonAddDataFormacao.Text = "...";
            this.buttonAddDataFormacao.UseVisualStyleBackColor = true;
            this.buttonAddDataFormacao.Click += new System.EventHandler(this.buttonAddDataFormacao_Click);
            // 
            // textBoxDataFormacao
            // 
            this.textBoxDataFormacao.Location = new System.Drawing.Point(429, 33);
            this.textBoxDataFormacao.Name = "textBoxDataFormacao";
            this.textBoxDataFormacao.ReadOnly = true;
            this.textBoxDataFormacao.Size = new System.Drawing.Size(115, 20);
            this.textBoxDataFormacao.TabIndex = 5;
            this.textBoxDataFormacao.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(426, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Data de Formação:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Nível de Formação:";
            // 
            // comboBoxNivel
            // 
            this.comboBoxNivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxNivel.FormattingEnabled = true;
            this.comboBoxNivel.Items.AddRange(new object[] {
            "ANALFABETO(NÃO SABE LER/ESCREVER)",
            "ENSINO FUNDAMENTAL COMPLETO",
            "ENSINO FUNDAMENTAL INCOMPLETO",
            "ENSINO MÉDIO COMPLETO",
            "ENSINO MÉDIO INCOMPLETO",
            "ENSINO SUPERIOR COMPELTO",
            "ENSINO SUPERIOR INCOMPLETO"});
            this.comboBoxNivel.Location = new System.Drawing.Point(6, 32);
            this.comboBoxNivel.Name = "comboBoxNivel";
            this.comboBoxNivel.Size = new System.Drawing.Size(232, 21);
            this.comboBoxNivel.TabIndex = 1;
            this.comboBoxNivel.Text = "ENSINO MÉDIO COMPLETO";
            // 
            // textBoxEscolaridade
            // 
            this.textBoxEscolaridade.Location = new System.Drawing.Point(244, 33);
            this.textBoxEscolaridade.Name = "textBoxEscolaridade";
            this.textBoxEscolaridade.Size = new System.Drawing.Size(179, 20);
            this.textBoxEscolaridade.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(246, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(138, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Complemento Escolaridade:";
            // 
            // textBoxInstituicao
            // 
            this.textBoxInstituicao.Location = new System.Drawing.Point(6, 111);
            this.textBoxInstituicao.Name = "textBoxInstituicao";
            this.textBoxInstituicao.Size = new System.Drawing.Size(570, 20);
            this.textBoxInstituicao.TabIndex = 10;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(123, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "Instituição de Formação:";
            // 
            // textBoxArea
            // 
            this.textBoxArea.Location = new System.Drawing.Point(6, 72);
            this.textBoxArea.Name = "textBoxArea";
            this.textBoxArea.Size = new System.Drawing.Size(570, 20);
            this.textBoxArea.TabIndex = 8;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(97, 13);
            this.label19.TabIndex = 7;
            this.label19.Text = "Área de Formação:";
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.Maroon;
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(600, 30);
            this.labelTitle.TabIndex = 9;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSalvar.Image = global::WinForms.Properties.Resources.conf_green;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(435, 556);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Size = new System.Drawing.Size(85, 40);
            this.buttonSalvar.TabIndex = 4;
            this.buttonSalvar.Text = "&Salvar";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = true;
            this.buttonSalvar.Click += new System.EventHandler(this.ButtonSalvar_Click);
            // 
            // buttonFechar
            // 
            this.buttonFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFechar.Image = global::WinForms.Properties.Resources.exit_red;
            this.buttonFechar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonFechar.Location = new System.Drawing.Point(527, 556);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(85, 40);
            this.buttonFechar.TabIndex = 5;
            this.buttonFechar.Text = "&Fechar";
            this.buttonFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFechar.UseVisualStyleBackColor = true;
            this.buttonFechar.Click += new System.EventHandler(this.ButtonFechar_Click);
            // 
            // FormMembroCad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(624, 608);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.tabControlPessoa);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.buttonFechar);
            this.Name = "FormMembroCad";
            this.Load += new System.EventHandler(this.FormPessoaCad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPessoaCad_KeyDown);
            this.groupBoxEnd.ResumeLayout(false);
            this.groupBoxEnd.PerformLayout();
            this.groupBoxDadosPessoais.ResumeLayout(false);
            this.groupBoxDadosPessoais.PerformLayout();
            this.groupBoxAtivo.ResumeLayout(false);
            this.groupBoxAtivo.PerformLayout();
            this.tabControlPessoa.ResumeLayout(false);
            this.tabPageDados.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFilho)).EndInit();
            this.tabPageMinisterio.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxGrupos.ResumeLayout(false);
            this.groupBoxGrupos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrupo)).EndInit();
            this.groupBoxCategoria.ResumeLayout(false);
            this.groupBoxCategoria.PerformLayout();
            this.groupBoxDiz.ResumeLayout(false);
            this.groupBoxDiz.PerformLayout();
            this.groupBoxBat.ResumeLayout(false);
            this.groupBoxBat.PerformLayout();
            this.tabPageProfissional.ResumeLayout(false);
            this.groupBoxProfissao.ResumeLayout(false);
            this.groupBoxProfissao.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Button buttonFechar;
        private System.Windows.Forms.GroupBox groupBoxEnd;
        private System.Windows.Forms.TextBox textBoxUF;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCidade;
        private System.Windows.Forms.Label labelCidade;
        private System.Windows.Forms.TextBox textBoxBairro;
        private System.Windows.Forms.Label labelBairro;
        private System.Windows.Forms.TextBox textBoxLogradouro;
        private System.Windows.Forms.Label labelLogradouro;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCep;
        private System.Windows.Forms.Label labelCep;
        private System.Windows.Forms.TextBox textBoxComplemento;
        private System.Windows.Forms.Label labelComplemento;
        private System.Windows.Forms.GroupBox groupBoxDadosPessoais;
        private System.Windows.Forms.Label labelRG;
        private System.Windows.Forms.TextBox textBoxRG;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCpf;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTel2;
        private System.Windows.Forms.TextBox textBoxId;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTel1;
        private System.Windows.Forms.Label labelCpf;
        private System.Windows.Forms.Label labelTel;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Label labelId;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Button buttonEnd;
        private System.Windows.Forms.Button buttonAddNiver;
        private System.Windows.Forms.TextBox textBoxNiver;
        private System.Windows.Forms.Label labelNiver;
        private System.Windows.Forms.TabControl tabControlPessoa;
        private System.Windows.Forms.TabPage tabPageDados;
        private System.Windows.Forms.TabPage tabPageMinisterio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxCivil;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxSexo;
        private System.Windows.Forms.TabPage tabPageProfissional;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxNivel;
        private System.Windows.Forms.TextBox textBoxEscolaridade;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxInstituicao;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxArea;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button buttonAddDataFormacao;
        private System.Windows.Forms.TextBox textBoxDataFormacao;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxNum;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxNaturalidade;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxNacionalidade;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelAno;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelAnoCasam;
        private System.Windows.Forms.Button buttonConjuge;
        private System.Windows.Forms.Button buttonAddMae;
        private System.Windows.Forms.Button buttonAddPai;
        private System.Windows.Forms.NumericUpDown numericUpDownFilho;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button buttonAddDataCasamento;
        private System.Windows.Forms.TextBox textBoxDataCasamento;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxMae;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxPai;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxConjuge;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxDiz;
        private System.Windows.Forms.RadioButton radioButtonDizNao;
        private System.Windows.Forms.RadioButton radioButtonDizSim;
        private System.Windows.Forms.Button buttonBatismo;
        private System.Windows.Forms.TextBox textBoxDataBatismo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBoxBat;
        private System.Windows.Forms.RadioButton radioButtonBatNao;
        private System.Windows.Forms.RadioButton radioButtonBatSim;
        private System.Windows.Forms.TextBox textBoxPastor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxAnterior;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonDataReceb;
        private System.Windows.Forms.TextBox textBoxDataReceb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxRecebidoPor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelAnoBatismo;
        private System.Windows.Forms.Label labelAnoReceb;
        private System.Windows.Forms.GroupBox groupBoxAtivo;
        private System.Windows.Forms.RadioButton radioButtonAtivoNao;
        private System.Windows.Forms.RadioButton radioButtonAtivoSim;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboBoxSangue;
        private System.Windows.Forms.TextBox textBoxNatUf;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button buttonAddGrupo;
        private System.Windows.Forms.DataGridView dataGridViewGrupo;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBoxObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.GroupBox groupBoxCategoria;
        private System.Windows.Forms.Button buttonConsagradoAdd;
        private System.Windows.Forms.Button buttonConsagradoBuscar;
        private System.Windows.Forms.Label labelConsagradoDescricao;
        private System.Windows.Forms.TextBox textBoxCodConsagrado;
        private System.Windows.Forms.GroupBox groupBoxProfissao;
        private System.Windows.Forms.Button buttonProfissaoAdd;
        private System.Windows.Forms.Button buttonProfissaoBuscar;
        private System.Windows.Forms.Label labelProfissaoDescricao;
        private System.Windows.Forms.TextBox textBoxProfissaoCod;
        private System.Windows.Forms.GroupBox groupBoxGrupos;
        private System.Windows.Forms.Button buttonGruposAdd;
        private System.Windows.Forms.Button buttonGruposBuscar;
        private System.Windows.Forms.Label labelGruposDescricao;
        private System.Windows.Forms.TextBox textBoxGruposCod;
        private System.Windows.Forms.Label labelTitle;
    }
}

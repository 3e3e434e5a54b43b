namespace WinForms.Pessoa.Membro
{
    using System.Windows.Forms;
    partial class FormMembroConsultar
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
            dataGridViewPesquisarCliente = new System.Windows.Forms.DataGridView();
            textBoxPesquisar = new System.Windows.Forms.TextBox();
            panelTitulo = new System.Windows.Forms.Panel();
            buttonNiver = new System.Windows.Forms.Button();
            buttonCliente = new System.Windows.Forms.Button();
            labelBuscarPorNome = new System.Windows.Forms.Label();
            buttonAvancado = new System.Windows.Forms.Button();
            buttonBuscar = new System.Windows.Forms.Button();
            panelAvancado = new System.Windows.Forms.Panel();
            groupBoxAvancada = new System.Windows.Forms.GroupBox();
            label12 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            comboBoxFilhos = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            labelProfissao = new System.Windows.Forms.Label();
            comboBoxUF = new System.Windows.Forms.ComboBox();
            comboBoxProfissao = new System.Windows.Forms.ComboBox();
            comboBoxCidade = new System.Windows.Forms.ComboBox();
            buttonSimples = new System.Windows.Forms.Button();
            comboBoxBairro = new System.Windows.Forms.ComboBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            textBoxMail = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            textBoxCod = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            maskedTextBoxCpf = new System.Windows.Forms.MaskedTextBox();
            label3 = new System.Windows.Forms.Label();
            maskedTextBoxTel = new System.Windows.Forms.MaskedTextBox();
            label4 = new System.Windows.Forms.Label();
            textBoxRG = new System.Windows.Forms.TextBox();
            labelRG = new System.Windows.Forms.Label();
            buttonLimpar = new System.Windows.Forms.Button();
            buttonBuscarAvancada = new System.Windows.Forms.Button();
            comboBoxSangue = new System.Windows.Forms.ComboBox();
            label31 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            comboBoxGrupo = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            comboBoxBatizado = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            comboBoxDizimista = new System.Windows.Forms.ComboBox();
            comboBoxPosicao = new System.Windows.Forms.ComboBox();
            comboBoxRecebidoPor = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            comboBoxNivel = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            comboBoxCivil = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            comboBoxSexo = new System.Windows.Forms.ComboBox();
            panelGrid = new System.Windows.Forms.Panel();
            labelListaMembro = new System.Windows.Forms.Label();
            labelListados = new System.Windows.Forms.Label();
            buttonFechar = new System.Windows.Forms.Button();
            labelNiver = new System.Windows.Forms.Label();
            labelNiverCasa = new System.Windows.Forms.Label();
            colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNascimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColNome = new System.Windows.Forms.DataGridViewLinkColumn();
            ColEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNatural = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFilhos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridViewPesquisarCliente).BeginInit();
            panelTitulo.SuspendLayout();
            panelAvancado.SuspendLayout();
            groupBoxAvancada.SuspendLayout();
            groupBox1.SuspendLayout();
            panelGrid.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridViewPesquisarCliente
            // 
            dataGridViewPesquisarCliente.AllowUserToAddRows = false;
            dataGridViewPesquisarCliente.AllowUserToDeleteRows = false;
            dataGridViewPesquisarCliente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewPesquisarCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewPesquisarCliente.Columns.AddRange(new DataGridViewColumn[] { colCod, colNascimento, colCpf, ColNome, ColEmail, ColTel, colNatural, colSang, colFilhos });
            dataGridViewPesquisarCliente.Location = new System.Drawing.Point(12, 30);
            dataGridViewPesquisarCliente.Name = "dataGridViewPesquisarCliente";
            dataGridViewPesquisarCliente.ReadOnly = true;
            dataGridViewPesquisarCliente.RowHeadersWidth = 10;
            dataGridViewPesquisarCliente.Size = new System.Drawing.Size(1325, 391);
            dataGridViewPesquisarCliente.TabIndex = 0;
            dataGridViewPesquisarCliente.CellContentClick += dataGridViewPesquisarCliente_CellContentClick;
            dataGridViewPesquisarCliente.RowPostPaint += dataGridViewPesquisarCliente_RowPostPaint;
            dataGridViewPesquisarCliente.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dataGridViewPesquisarCliente_RowPrePaint);
            // 
            // textBoxPesquisar
            // 
            textBoxPesquisar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textBoxPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBoxPesquisar.ForeColor = System.Drawing.SystemColors.WindowText;
            textBoxPesquisar.Location = new System.Drawing.Point(12, 62);
            textBoxPesquisar.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            textBoxPesquisar.Name = "textBoxPesquisar";
            textBoxPesquisar.Size = new System.Drawing.Size(1175, 20);
            textBoxPesquisar.TabIndex = 1;
            textBoxPesquisar.TextChanged += textBoxPesquisar_TextChanged;
            // 
            // panelTitulo
            // 
            panelTitulo.BackColor = System.Drawing.SystemColors.Control;
            panelTitulo.Controls.Add(buttonNiver);
            panelTitulo.Controls.Add(buttonCliente);
            panelTitulo.Controls.Add(labelBuscarPorNome);
            panelTitulo.Controls.Add(buttonAvancado);
            panelTitulo.Controls.Add(buttonBuscar);
            panelTitulo.Controls.Add(textBoxPesquisar);
            panelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            panelTitulo.Location = new System.Drawing.Point(0, 0);
            panelTitulo.Name = "panelTitulo";
            panelTitulo.Size = new System.Drawing.Size(1349, 86);
            panelTitulo.TabIndex = 0;
            // 
            // buttonNiver
            // 
            buttonNiver.BackColor = System.Drawing.Color.Green;
            buttonNiver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonNiver.FlatAppearance.BorderSize = 0;
            buttonNiver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonNiver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonNiver.ForeColor = System.Drawing.Color.White;
            buttonNiver.Image = Properties.Resources.icons8_Confetti_32;
            buttonNiver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonNiver.Location = new System.Drawing.Point(218, 12);
            buttonNiver.Name = "buttonNiver";
            buttonNiver.Size = new System.Drawing.Size(182, 41);
            buttonNiver.TabIndex = 5;
            buttonNiver.Text = "&Aniversariantes (Alt+A)";
            buttonNiver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonNiver.UseVisualStyleBackColor = false;
            buttonNiver.Click += buttonNiver_Click;
            // 
            // buttonCliente
            // 
            buttonCliente.BackColor = System.Drawing.Color.Maroon;
            buttonCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonCliente.FlatAppearance.BorderSize = 0;
            buttonCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonCliente.ForeColor = System.Drawing.Color.White;
            buttonCliente.Image = Properties.Resources.icons8_Add_User_Male_32;
            buttonCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonCliente.Location = new System.Drawing.Point(12, 12);
            buttonCliente.Name = "buttonCliente";
            buttonCliente.Size = new System.Drawing.Size(200, 41);
            buttonCliente.TabIndex = 0;
            buttonCliente.Text = "Adicionar &Membro (Alt+M)";
            buttonCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonCliente.UseVisualStyleBackColor = false;
            buttonCliente.Click += buttonCliente_Click;
            // 
            // labelBuscarPorNome
            // 
            labelBuscarPorNome.AutoSize = true;
            labelBuscarPorNome.BackColor = System.Drawing.Color.White;
            labelBuscarPorNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelBuscarPorNome.ForeColor = System.Drawing.Color.Silver;
            labelBuscarPorNome.Location = new System.Drawing.Point(16, 65);
            labelBuscarPorNome.Name = "labelBuscarPorNome";
            labelBuscarPorNome.Size = new System.Drawing.Size(102, 13);
            labelBuscarPorNome.TabIndex = 2;
            labelBuscarPorNome.Text = "Buscar por nome";
            labelBuscarPorNome.Click += labelBuscarPorNome_Click;
            // 
            // buttonAvancado
            // 
            buttonAvancado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonAvancado.BackColor = System.Drawing.Color.DarkBlue;
            buttonAvancado.FlatAppearance.BorderSize = 0;
            buttonAvancado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonAvancado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonAvancado.ForeColor = System.Drawing.Color.White;
            buttonAvancado.Image = Properties.Resources.icons8_Zoom_In_16;
            buttonAvancado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonAvancado.Location = new System.Drawing.Point(1220, 62);
            buttonAvancado.Name = "buttonAvancado";
            buttonAvancado.Size = new System.Drawing.Size(117, 20);
            buttonAvancado.TabIndex = 4;
            buttonAvancado.Text = "Avançada";
            buttonAvancado.UseVisualStyleBackColor = false;
            buttonAvancado.Click += buttonAvancado_Click;
            // 
            // buttonBuscar
            // 
            buttonBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonBuscar.BackColor = System.Drawing.Color.Black;
            buttonBuscar.BackgroundImage = Properties.Resources.icons8_Search_Branco_32;
            buttonBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            buttonBuscar.FlatAppearance.BorderSize = 0;
            buttonBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonBuscar.ForeColor = System.Drawing.SystemColors.WindowText;
            buttonBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonBuscar.Location = new System.Drawing.Point(1185, 62);
            buttonBuscar.Name = "buttonBuscar";
            buttonBuscar.Size = new System.Drawing.Size(30, 20);
            buttonBuscar.TabIndex = 3;
            buttonBuscar.UseVisualStyleBackColor = false;
            buttonBuscar.Click += buttonBuscar_Click;
            // 
            // panelAvancado
            // 
            panelAvancado.Controls.Add(groupBoxAvancada);
            panelAvancado.Dock = System.Windows.Forms.DockStyle.Top;
            panelAvancado.Location = new System.Drawing.Point(0, 86);
            panelAvancado.Name = "panelAvancado";
            panelAvancado.Size = new System.Drawing.Size(1349, 181);
            panelAvancado.TabIndex = 1;
            panelAvancado.Visible = false;
            // 
            // groupBoxAvancada
            // 
            groupBoxAvancada.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBoxAvancada.Controls.Add(label12);
            groupBoxAvancada.Controls.Add(label15);
            groupBoxAvancada.Controls.Add(label11);
            groupBoxAvancada.Controls.Add(comboBoxFilhos);
            groupBoxAvancada.Controls.Add(label10);
            groupBoxAvancada.Controls.Add(labelProfissao);
            groupBoxAvancada.Controls.Add(comboBoxUF);
            groupBoxAvancada.Controls.Add(comboBoxProfissao);
            groupBoxAvancada.Controls.Add(comboBoxCidade);
            groupBoxAvancada.Controls.Add(buttonSimples);
            groupBoxAvancada.Controls.Add(comboBoxBairro);
            groupBoxAvancada.Controls.Add(groupBox1);
            groupBoxAvancada.Controls.Add(buttonLimpar);
            groupBoxAvancada.Controls.Add(buttonBuscarAvancada);
            groupBoxAvancada.Controls.Add(comboBoxSangue);
            groupBoxAvancada.Controls.Add(label31);
            groupBoxAvancada.Controls.Add(label14);
            groupBoxAvancada.Controls.Add(label13);
            groupBoxAvancada.Controls.Add(comboBoxGrupo);
            groupBoxAvancada.Controls.Add(label9);
            groupBoxAvancada.Controls.Add(comboBoxBatizado);
            groupBoxAvancada.Controls.Add(label8);
            groupBoxAvancada.Controls.Add(comboBoxDizimista);
            groupBoxAvancada.Controls.Add(comboBoxPosicao);
            groupBoxAvancada.Controls.Add(comboBoxRecebidoPor);
            groupBoxAvancada.Controls.Add(label7);
            groupBoxAvancada.Controls.Add(label18);
            groupBoxAvancada.Controls.Add(comboBoxNivel);
            groupBoxAvancada.Controls.Add(label5);
            groupBoxAvancada.Controls.Add(comboBoxCivil);
            groupBoxAvancada.Controls.Add(label6);
            groupBoxAvancada.Controls.Add(comboBoxSexo);
            groupBoxAvancada.Location = new System.Drawing.Point(12, 6);
            groupBoxAvancada.Name = "groupBoxAvancada";
            groupBoxAvancada.Size = new System.Drawing.Size(1325, 172);
            groupBoxAvancada.TabIndex = 0;
            groupBoxAvancada.TabStop = false;
            groupBoxAvancada.Text = "Pesquisa Avançada:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(1030, 82);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(34, 13);
            label12.TabIndex = 27;
            label12.Text = "Bairro";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(1271, 37);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(37, 13);
            label15.TabIndex = 15;
            label15.Text = "Filhos:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(768, 82);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(43, 13);
            label11.TabIndex = 25;
            label11.Text = "Cidade:";
            // 
            // comboBoxFilhos
            // 
            comboBoxFilhos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxFilhos.FormattingEnabled = true;
            comboBoxFilhos.Items.AddRange(new object[] { "*", "00", "01", "02", "03", "04+" });
            comboBoxFilhos.Location = new System.Drawing.Point(1271, 53);
            comboBoxFilhos.Name = "comboBoxFilhos";
            comboBoxFilhos.Size = new System.Drawing.Size(48, 21);
            comboBoxFilhos.TabIndex = 16;
            comboBoxFilhos.Text = "*";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(721, 82);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(24, 13);
            label10.TabIndex = 23;
            label10.Text = "UF:";
            // 
            // labelProfissao
            // 
            labelProfissao.AutoSize = true;
            labelProfissao.Location = new System.Drawing.Point(436, 82);
            labelProfissao.Name = "labelProfissao";
            labelProfissao.Size = new System.Drawing.Size(53, 13);
            labelProfissao.TabIndex = 21;
            labelProfissao.Text = "Profissão:";
            // 
            // comboBoxUF
            // 
            comboBoxUF.FormattingEnabled = true;
            comboBoxUF.Items.AddRange(new object[] { "*" });
            comboBoxUF.Location = new System.Drawing.Point(721, 98);
            comboBoxUF.Name = "comboBoxUF";
            comboBoxUF.Size = new System.Drawing.Size(41, 21);
            comboBoxUF.TabIndex = 24;
            comboBoxUF.Text = "*";
            comboBoxUF.SelectedIndexChanged += comboBoxUF_SelectedIndexChanged;
            // 
            // comboBoxProfissao
            // 
            comboBoxProfissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxProfissao.FormattingEnabled = true;
            comboBoxProfissao.Items.AddRange(new object[] { "*", "ANALFABETO(NÃO SABE LER/ESCREVER)", "ENSINO FUNDAMENTAL COMPLETO", "ENSINO FUNDAMENTAL INCOMPLETO", "ENSINO MÉDIO COMPLETO", "ENSINO MÉDIO INCOMPLETO", "ENSINO SUPERIOR COMPELTO", "ENSINO SUPERIOR INCOMPLETO" });
            comboBoxProfissao.Location = new System.Drawing.Point(436, 98);
            comboBoxProfissao.Name = "comboBoxProfissao";
            comboBoxProfissao.Size = new System.Drawing.Size(279, 21);
            comboBoxProfissao.TabIndex = 22;
            comboBoxProfissao.Text = "*";
            // 
            // comboBoxCidade
            // 
            comboBoxCidade.FormattingEnabled = true;
            comboBoxCidade.Items.AddRange(new object[] { "*" });
            comboBoxCidade.Location = new System.Drawing.Point(768, 98);
            comboBoxCidade.Name = "comboBoxCidade";
            comboBoxCidade.Size = new System.Drawing.Size(256, 21);
            comboBoxCidade.TabIndex = 26;
            comboBoxCidade.Text = "*";
            comboBoxCidade.SelectedIndexChanged += comboBoxCidade_SelectedIndexChanged;
            // 
            // buttonSimples
            // 
            buttonSimples.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonSimples.BackColor = System.Drawing.Color.Green;
            buttonSimples.FlatAppearance.BorderSize = 0;
            buttonSimples.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSimples.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonSimples.ForeColor = System.Drawing.Color.White;
            buttonSimples.Image = Properties.Resources.icons8_Up_3_16;
            buttonSimples.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonSimples.Location = new System.Drawing.Point(1202, 8);
            buttonSimples.Name = "buttonSimples";
            buttonSimples.Size = new System.Drawing.Size(117, 20);
            buttonSimples.TabIndex = 31;
            buttonSimples.Text = "Simples";
            buttonSimples.UseVisualStyleBackColor = false;
            buttonSimples.Click += buttonSimples_Click;
            // 
            // comboBoxBairro
            // 
            comboBoxBairro.FormattingEnabled = true;
            comboBoxBairro.Items.AddRange(new object[] { "*" });
            comboBoxBairro.Location = new System.Drawing.Point(1030, 98);
            comboBoxBairro.Name = "comboBoxBairro";
            comboBoxBairro.Size = new System.Drawing.Size(284, 21);
            comboBoxBairro.TabIndex = 28;
            comboBoxBairro.Text = "*";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(textBoxMail);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(textBoxCod);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(maskedTextBoxCpf);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(maskedTextBoxTel);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(textBoxRG);
            groupBox1.Controls.Add(labelRG);
            groupBox1.Location = new System.Drawing.Point(6, 18);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(683, 61);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Por Dados Pessoais:";
            // 
            // textBoxMail
            // 
            textBoxMail.Location = new System.Drawing.Point(359, 35);
            textBoxMail.Name = "textBoxMail";
            textBoxMail.Size = new System.Drawing.Size(318, 20);
            textBoxMail.TabIndex = 9;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(360, 19);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(38, 13);
            label2.TabIndex = 8;
            label2.Text = "E-mail:";
            // 
            // textBoxCod
            // 
            textBoxCod.Location = new System.Drawing.Point(6, 35);
            textBoxCod.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            textBoxCod.Name = "textBoxCod";
            textBoxCod.Size = new System.Drawing.Size(51, 20);
            textBoxCod.TabIndex = 1;
            textBoxCod.TextChanged += textBoxCod_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(32, 13);
            label1.TabIndex = 0;
            label1.Text = "Cod.:";
            // 
            // maskedTextBoxCpf
            // 
            maskedTextBoxCpf.Location = new System.Drawing.Point(63, 35);
            maskedTextBoxCpf.Mask = "000,000,000-00";
            maskedTextBoxCpf.Name = "maskedTextBoxCpf";
            maskedTextBoxCpf.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            maskedTextBoxCpf.Size = new System.Drawing.Size(94, 20);
            maskedTextBoxCpf.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(63, 19);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(30, 13);
            label3.TabIndex = 2;
            label3.Text = "CPF:";
            // 
            // maskedTextBoxTel
            // 
            maskedTextBoxTel.Location = new System.Drawing.Point(257, 35);
            maskedTextBoxTel.Mask = "(00) 0 0000-0000";
            maskedTextBoxTel.Name = "maskedTextBoxTel";
            maskedTextBoxTel.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            maskedTextBoxTel.Size = new System.Drawing.Size(96, 20);
            maskedTextBoxTel.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(257, 19);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(52, 13);
            label4.TabIndex = 6;
            label4.Text = "Telefone:";
            // 
            // textBoxRG
            // 
            textBoxRG.Location = new System.Drawing.Point(163, 35);
            textBoxRG.Name = "textBoxRG";
            textBoxRG.Size = new System.Drawing.Size(88, 20);
            textBoxRG.TabIndex = 5;
            textBoxRG.TextChanged += textBoxRG_TextChanged;
            // 
            // labelRG
            // 
            labelRG.AutoSize = true;
            labelRG.Location = new System.Drawing.Point(164, 19);
            labelRG.Name = "labelRG";
            labelRG.Size = new System.Drawing.Size(26, 13);
            labelRG.TabIndex = 4;
            labelRG.Text = "RG:";
            // 
            // buttonLimpar
            // 
            buttonLimpar.BackColor = System.Drawing.Color.Brown;
            buttonLimpar.FlatAppearance.BorderSize = 0;
            buttonLimpar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonLimpar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonLimpar.ForeColor = System.Drawing.Color.White;
            buttonLimpar.Image = Properties.Resources.icons8_Broom_32;
            buttonLimpar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonLimpar.Location = new System.Drawing.Point(1037, 125);
            buttonLimpar.Name = "buttonLimpar";
            buttonLimpar.Size = new System.Drawing.Size(132, 39);
            buttonLimpar.TabIndex = 29;
            buttonLimpar.Text = "&Limpar (Alt+L)";
            buttonLimpar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonLimpar.UseVisualStyleBackColor = false;
            buttonLimpar.Click += buttonLimpar_Click;
            // 
            // buttonBuscarAvancada
            // 
            buttonBuscarAvancada.BackColor = System.Drawing.Color.RoyalBlue;
            buttonBuscarAvancada.FlatAppearance.BorderSize = 0;
            buttonBuscarAvancada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonBuscarAvancada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonBuscarAvancada.ForeColor = System.Drawing.Color.White;
            buttonBuscarAvancada.Image = Properties.Resources.icons8_Find_User_Male_32;
            buttonBuscarAvancada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonBuscarAvancada.Location = new System.Drawing.Point(1175, 125);
            buttonBuscarAvancada.Name = "buttonBuscarAvancada";
            buttonBuscarAvancada.Size = new System.Drawing.Size(144, 39);
            buttonBuscarAvancada.TabIndex = 30;
            buttonBuscarAvancada.Text = "&Buscar (Alt+B)";
            buttonBuscarAvancada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonBuscarAvancada.UseVisualStyleBackColor = false;
            buttonBuscarAvancada.Click += buttonBuscarAvancada_Click;
            // 
            // comboBoxSangue
            // 
            comboBoxSangue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxSangue.FormattingEnabled = true;
            comboBoxSangue.Items.AddRange(new object[] { "*", "A+", "A-", "B+", "B-", "AB+", "AB-", "O+", "O-" });
            comboBoxSangue.Location = new System.Drawing.Point(845, 52);
            comboBoxSangue.Name = "comboBoxSangue";
            comboBoxSangue.Size = new System.Drawing.Size(62, 21);
            comboBoxSangue.TabIndex = 6;
            comboBoxSangue.Text = "*";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(845, 36);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(62, 13);
            label31.TabIndex = 5;
            label31.Text = "Tipo Sang.:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(12, 81);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(39, 13);
            label14.TabIndex = 17;
            label14.Text = "Grupo:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(1037, 36);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(48, 13);
            label13.TabIndex = 9;
            label13.Text = "Posição:";
            // 
            // comboBoxGrupo
            // 
            comboBoxGrupo.FormattingEnabled = true;
            comboBoxGrupo.Items.AddRange(new object[] { "*" });
            comboBoxGrupo.Location = new System.Drawing.Point(12, 98);
            comboBoxGrupo.Name = "comboBoxGrupo";
            comboBoxGrupo.Size = new System.Drawing.Size(149, 21);
            comboBoxGrupo.Sorted = true;
            comboBoxGrupo.TabIndex = 18;
            comboBoxGrupo.Text = "*";
            comboBoxGrupo.SelectedIndexChanged += comboBoxGrupo_SelectedIndexChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(1212, 36);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(51, 13);
            label9.TabIndex = 13;
            label9.Text = "Batizado:";
            // 
            // comboBoxBatizado
            // 
            comboBoxBatizado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxBatizado.FormattingEnabled = true;
            comboBoxBatizado.Items.AddRange(new object[] { "*", "SIM", "NÃO" });
            comboBoxBatizado.Location = new System.Drawing.Point(1212, 53);
            comboBoxBatizado.Name = "comboBoxBatizado";
            comboBoxBatizado.Size = new System.Drawing.Size(53, 21);
            comboBoxBatizado.TabIndex = 14;
            comboBoxBatizado.Text = "*";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(1155, 36);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(51, 13);
            label8.TabIndex = 11;
            label8.Text = "Dizimista:";
            // 
            // comboBoxDizimista
            // 
            comboBoxDizimista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxDizimista.FormattingEnabled = true;
            comboBoxDizimista.Items.AddRange(new object[] { "*", "SIM", "NÃO" });
            comboBoxDizimista.Location = new System.Drawing.Point(1153, 53);
            comboBoxDizimista.Name = "comboBoxDizimista";
            comboBoxDizimista.Size = new System.Drawing.Size(53, 21);
            comboBoxDizimista.TabIndex = 12;
            comboBoxDizimista.Text = "*";
            // 
            // comboBoxPosicao
            // 
            comboBoxPosicao.FormattingEnabled = true;
            comboBoxPosicao.Items.AddRange(new object[] { "*" });
            comboBoxPosicao.Location = new System.Drawing.Point(1037, 53);
            comboBoxPosicao.Name = "comboBoxPosicao";
            comboBoxPosicao.Size = new System.Drawing.Size(110, 21);
            comboBoxPosicao.Sorted = true;
            comboBoxPosicao.TabIndex = 10;
            comboBoxPosicao.Text = "*";
            // 
            // comboBoxRecebidoPor
            // 
            comboBoxRecebidoPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxRecebidoPor.FormattingEnabled = true;
            comboBoxRecebidoPor.Items.AddRange(new object[] { "*", "ACLAMAÇÃO", "BATISMO", "CARTA", "RECONCILIAÇÃO" });
            comboBoxRecebidoPor.Location = new System.Drawing.Point(913, 53);
            comboBoxRecebidoPor.Name = "comboBoxRecebidoPor";
            comboBoxRecebidoPor.Size = new System.Drawing.Size(118, 21);
            comboBoxRecebidoPor.TabIndex = 8;
            comboBoxRecebidoPor.Text = "*";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(913, 36);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(118, 13);
            label7.TabIndex = 7;
            label7.Text = "Recebido na Igreja por:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(167, 82);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(101, 13);
            label18.TabIndex = 19;
            label18.Text = "Nível de Formação:";
            // 
            // comboBoxNivel
            // 
            comboBoxNivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxNivel.FormattingEnabled = true;
            comboBoxNivel.Items.AddRange(new object[] { "*", "ANALFABETO(NÃO SABE LER/ESCREVER)", "ENSINO FUNDAMENTAL COMPLETO", "ENSINO FUNDAMENTAL INCOMPLETO", "ENSINO MÉDIO COMPLETO", "ENSINO MÉDIO INCOMPLETO", "ENSINO SUPERIOR COMPELTO", "ENSINO SUPERIOR INCOMPLETO" });
            comboBoxNivel.Location = new System.Drawing.Point(167, 98);
            comboBoxNivel.Name = "comboBoxNivel";
            comboBoxNivel.Size = new System.Drawing.Size(263, 21);
            comboBoxNivel.TabIndex = 20;
            comboBoxNivel.Text = "*";
            comboBoxNivel.SelectedIndexChanged += comboBoxNivel_SelectedIndexChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(741, 36);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 13);
            label5.TabIndex = 3;
            label5.Text = "Estado Civil:";
            // 
            // comboBoxCivil
            // 
            comboBoxCivil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxCivil.FormattingEnabled = true;
            comboBoxCivil.Items.AddRange(new object[] { "*", "SOLTEIRO", "CASADO", "VIÚVO", "DIVORCIADO" });
            comboBoxCivil.Location = new System.Drawing.Point(741, 52);
            comboBoxCivil.Name = "comboBoxCivil";
            comboBoxCivil.Size = new System.Drawing.Size(98, 21);
            comboBoxCivil.TabIndex = 4;
            comboBoxCivil.Text = "*";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(695, 36);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(34, 13);
            label6.TabIndex = 1;
            label6.Text = "Sexo:";
            // 
            // comboBoxSexo
            // 
            comboBoxSexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxSexo.FormattingEnabled = true;
            comboBoxSexo.Items.AddRange(new object[] { "*", "M", "F" });
            comboBoxSexo.Location = new System.Drawing.Point(695, 52);
            comboBoxSexo.Name = "comboBoxSexo";
            comboBoxSexo.Size = new System.Drawing.Size(40, 21);
            comboBoxSexo.TabIndex = 2;
            comboBoxSexo.Text = "*";
            // 
            // panelGrid
            // 
            panelGrid.Controls.Add(labelListaMembro);
            panelGrid.Controls.Add(dataGridViewPesquisarCliente);
            panelGrid.Dock = System.Windows.Forms.DockStyle.Top;
            panelGrid.Location = new System.Drawing.Point(0, 267);
            panelGrid.Name = "panelGrid";
            panelGrid.Size = new System.Drawing.Size(1349, 424);
            panelGrid.TabIndex = 2;
            // 
            // labelListaMembro
            // 
            labelListaMembro.AutoSize = true;
            labelListaMembro.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelListaMembro.ForeColor = System.Drawing.Color.Maroon;
            labelListaMembro.Location = new System.Drawing.Point(12, 3);
            labelListaMembro.Name = "labelListaMembro";
            labelListaMembro.Size = new System.Drawing.Size(175, 24);
            labelListaMembro.TabIndex = 10;
            labelListaMembro.Text = "Lista de Membros";
            // 
            // labelListados
            // 
            labelListados.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelListados.AutoSize = true;
            labelListados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelListados.ForeColor = System.Drawing.Color.Maroon;
            labelListados.Location = new System.Drawing.Point(9, 697);
            labelListados.Name = "labelListados";
            labelListados.Size = new System.Drawing.Size(60, 13);
            labelListados.TabIndex = 3;
            labelListados.Text = "Registros";
            // 
            // buttonFechar
            // 
            buttonFechar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonFechar.Image = Properties.Resources.exit_red;
            buttonFechar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            buttonFechar.Location = new System.Drawing.Point(1252, 697);
            buttonFechar.Name = "buttonFechar";
            buttonFechar.Size = new System.Drawing.Size(85, 40);
            buttonFechar.TabIndex = 5;
            buttonFechar.Text = "&Fechar";
            buttonFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonFechar.UseVisualStyleBackColor = true;
            buttonFechar.Click += buttonFechar_Click;
            // 
            // labelNiver
            // 
            labelNiver.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelNiver.AutoSize = true;
            labelNiver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelNiver.ForeColor = System.Drawing.Color.Green;
            labelNiver.Location = new System.Drawing.Point(148, 697);
            labelNiver.Name = "labelNiver";
            labelNiver.Size = new System.Drawing.Size(0, 13);
            labelNiver.TabIndex = 6;
            // 
            // labelNiverCasa
            // 
            labelNiverCasa.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelNiverCasa.AutoSize = true;
            labelNiverCasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelNiverCasa.ForeColor = System.Drawing.Color.Green;
            labelNiverCasa.Location = new System.Drawing.Point(374, 697);
            labelNiverCasa.Name = "labelNiverCasa";
            labelNiverCasa.Size = new System.Drawing.Size(0, 13);
            labelNiverCasa.TabIndex = 7;

            //
            // colCod
            //
            colCod.DataPropertyName = "pessoaid";
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "000000";
            colCod.DefaultCellStyle = dataGridViewCellStyle1;
            colCod.HeaderText = "Id:";
            colCod.Name = "colCod";
            colCod.ReadOnly = true;
            colCod.Width = 50;
            //
            // colNascimento
            //
            colNascimento.DataPropertyName = "fisicanascimento";
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colNascimento.DefaultCellStyle = dataGridViewCellStyle2;
            colNascimento.HeaderText = "Nascimento:";
            colNascimento.Name = "colNascimento";
            colNascimento.ReadOnly = true;
            colNascimento.Width = 75;
            //
            // colCpf
            //
            colCpf.DataPropertyName = "fisicacpf";
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle3.Format = "000.000.000-00";
            colCpf.DefaultCellStyle = dataGridViewCellStyle3;
            colCpf.HeaderText = "CPF:";
            colCpf.Name = "colCpf";
            colCpf.ReadOnly = true;
            // 
            // ColNome
            // 
            ColNome.DataPropertyName = "membrotitulo";
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            ColNome.DefaultCellStyle = dataGridViewCellStyle4;
            ColNome.HeaderText = "Nome:";
            ColNome.LinkColor = System.Drawing.Color.Maroon;
            ColNome.Name = "ColNome";
            ColNome.ReadOnly = true;
            ColNome.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColNome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            ColNome.Width = 350;
            //
            // ColEmail
            //
            ColEmail.DataPropertyName = "pessoaemail";
            ColEmail.HeaderText = "Email:";
            ColEmail.Name = "ColEmail";
            ColEmail.ReadOnly = true;
            ColEmail.Width = 250;
            // 
            // ColTel
            // 
            ColTel.DataPropertyName = "pessoatelefone";
            ColTel.HeaderText = "Telefone:";
            ColTel.Name = "ColTel";
            ColTel.ReadOnly = true;
            ColTel.Width = 150;
            
            //
            // colNatural
            //
            colNatural.DataPropertyName = "membronaturalidade";
            colNatural.HeaderText = "Naturalidade:";
            colNatural.Name = "colNatural";
            colNatural.ReadOnly = true;
            colNatural.Width = 200;
            //
            // colSang
            //
            colSang.DataPropertyName = "membrosangue";
            DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colSang.DefaultCellStyle = dataGridViewCellStyle5;
            colSang.HeaderText = "Sang.:";
            colSang.Name = "colSang";
            colSang.ReadOnly = true;
            colSang.Width = 40;
            //
            // colFilhos
            //
            colFilhos.DataPropertyName = "membrofilho";
            DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "00";
            colFilhos.DefaultCellStyle = dataGridViewCellStyle6;
            colFilhos.HeaderText = "Filhos:";
            colFilhos.Name = "colFilhos";
            colFilhos.ReadOnly = true;
            colFilhos.Width = 40;
            // 
            // FormMembroConsultar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1349, 749);
            Controls.Add(labelNiverCasa);
            Controls.Add(labelNiver);
            Controls.Add(labelListados);
            Controls.Add(panelGrid);
            Controls.Add(panelAvancado);
            Controls.Add(panelTitulo);
            Controls.Add(buttonFechar);
            KeyPreview = true;
            Name = "FormMembroConsultar";
            Text = "Consultar Cliente";
            Load += FormClienteConsultar_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridViewPesquisarCliente).EndInit();
            panelTitulo.ResumeLayout(false);
            panelTitulo.PerformLayout();
            panelAvancado.ResumeLayout(false);
            groupBoxAvancada.ResumeLayout(false);
            groupBoxAvancada.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panelGrid.ResumeLayout(false);
            panelGrid.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridViewPesquisarCliente;
        private System.Windows.Forms.TextBox textBoxPesquisar;
        private System.Windows.Forms.Button buttonFechar;
        private System.Windows.Forms.Button buttonBuscar;
        private System.Windows.Forms.Button buttonAvancado;
        private System.Windows.Forms.Panel panelTitulo;
        private System.Windows.Forms.Panel panelAvancado;
        private System.Windows.Forms.Panel panelGrid;
        
        private System.Windows.Forms.GroupBox groupBoxAvancada;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCpf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCod;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxCivil;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxSexo;
        private System.Windows.Forms.Label labelRG;
        private System.Windows.Forms.TextBox textBoxRG;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxNivel;
        private System.Windows.Forms.ComboBox comboBoxRecebidoPor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxPosicao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxBatizado;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxDizimista;
        private System.Windows.Forms.ComboBox comboBoxCidade;
        private System.Windows.Forms.ComboBox comboBoxUF;
        private System.Windows.Forms.ComboBox comboBoxBairro;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBoxGrupo;
        private System.Windows.Forms.ComboBox comboBoxSangue;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label labelBuscarPorNome;
        private System.Windows.Forms.Button buttonCliente;
        private System.Windows.Forms.Button buttonLimpar;
        private System.Windows.Forms.Button buttonBuscarAvancada;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonSimples;
        
        private System.Windows.Forms.TextBox textBoxMail;
        private System.Windows.Forms.Label label2;
        private Label labelProfissao;
        private ComboBox comboBoxProfissao;
        private Label labelListados;
        private Label label15;
        private ComboBox comboBoxFilhos;
        private System.Windows.Forms.Button buttonNiver;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNascimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCpf;
        private System.Windows.Forms.DataGridViewLinkColumn ColNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNatural;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSang;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilhos;
        private Label labelListaMembro;
        private Label labelNiver;
        private Label labelNiverCasa;
    }
}

/*
 * Lets an operator turn an existing member into a system user and manage the users already
 * created. PreencherGrid loads every user through UserNegocio into colecaoUser and the grid. A
 * member is picked either in the search dialog or by typing a code, then checked for CPF, e-mail
 * and an existing user before the read-only fields are filled. infoMembro carries the chosen
 * member from that lookup to CriarNovoUser, and Criar is enabled only once PreencherUser accepts
 * the member. The selected grid row drives the activate/deactivate toggle and opening the member's
 * record.
 */
using ObjTransfer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using ObjTransfer.Pessoas;
using WinForms.Pessoa.Membro;

namespace WinForms.Pessoa
{
    public class FormUsarioCad : Form
    {
        /// <summary>
        /// Member from the latest lookup, shared by PreencherUser, UserExiste and CriarNovoUser;
        /// each reads it without a null check, so a lookup must come first.
        /// </summary>
        MembroInfo infoMembro;
        UserNegocio negUser;
        /// <summary>
        /// Users as loaded by the last PreencherGrid; read by UserExiste and buttonLocalizar_Click,
        /// and left null when the query returns null.
        /// </summary>
        UserColecao colecaoUser;
        /// <summary>
        /// Read once when the form is built; some methods read Form1.Empresa.empconexao again
        /// instead.
        /// </summary>
        string conexao = Form1.Empresa.empconexao;

        private IContainer components = null;
        private Button buttonAtivar;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox textBoxMembroCod;
        private TextBox textBoxEmail;
        private Label label4;
        private TextBox textBoxCpf;
        private Label label5;
        private TextBox textBoxMembro;
        private Label label2;
        private Button buttonCriar;
        private Button buttonMembroBuscar;
        private DataGridView dataGridViewUser;
        private GroupBox groupBox2;
        private DataGridViewTextBoxColumn colCod;
        private DataGridViewTextBoxColumn colLogin;
        private DataGridViewTextBoxColumn colSenha;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colAtivo;
        private Button buttonLocalizar;

        public FormUsarioCad()
        {
            InitializeComponent();
            FormFormat formFormat = new FormFormat(this);
            formFormat.formatar(false);
        }
        private void FormUsarioCad_Load(object sender, EventArgs e)
        {
            PreencherGrid();
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call and replaces colecaoUser with a fresh query,
        /// so UserExiste sees users created since the form opened.
        /// </summary>
        private void PreencherGrid()
        {
           
            dataGridViewUser.Rows.Clear();

            negUser = new UserNegocio(Form1.Empresa.empconexao);
            colecaoUser = negUser.ConsultarUserLista();

            if (colecaoUser != null)
            {
                // The password column always gets the same fixed mask, never the stored value. The
                // status text written here, "ATIVO" or "INATIVO", is what buttonAtivar_Click reads
                // back, so the two must stay in step.
                foreach (var w in colecaoUser)                
                    dataGridViewUser.Rows.Add(w.useidpessoa,
                                              w.uselogin,
                                              "**********",                                                                                              
                                              w.pessoanome,
                                              w.useativo ? "ATIVO" : "INATIVO");                
            }
            
            // With nothing selected, RowPostPaint disables Ativar and Localizar until the operator
            // picks a row.
            dataGridViewUser.ClearSelection();
        }

        private void buttonMembroBuscar_Click(object sender, EventArgs e)
        {            
            //BUSCA PESSOA NA LISTA
            FormMembroConsultar form = new FormMembroConsultar(EnumPessoaTipo.Membro);

            // Only a Yes result from the search dialog counts as a choice; any other result leaves
            // the form as it was.
            if (form.ShowDialog(this) == DialogResult.Yes)
            {
                PessoaInfo infoPessoa = form.SelecionadoCliente;
                negUser = new UserNegocio(conexao);

                //CONSULTA SE PESSOA É MEMBRO E SE TEM USUARIO EXISTENTE
                infoMembro = negUser.ConsultarMembroId(infoPessoa.pessoaid);                
                // A member shown before is cleared, so a refused one cannot be created with Criar.
                LimparCampos();

                if (string.IsNullOrEmpty(infoMembro.fisicacpf))
                    MessageBox.Show("Este registro não possui um CPF cadastrado, é necessário ter um CPF vinculado ao registro para criar um usuário!");
                else if (infoMembro.pessoaemail == "sem@email.com")
                    MessageBox.Show("Este registro não possui um EMAIL cadastrado, é necessário ter um EMAIL vinculado ao registro para criar um usuário!");
                else
                     PreencherUser();
                                 
            }
        }

        /// <summary>
        /// Either rejects the member because a user already exists, leaving Criar disabled, or
        /// fills the fields and enables Criar with focus on it.
        /// </summary>
        private void PreencherUser()
        {
            if (UserExiste())
            {
                textBoxMembroCod.Clear();
                MessageBox.Show("Este membro já possui um usuário cadastrado!");
                buttonCriar.Enabled = false;
            }
            else
            {
                textBoxMembro.Text = infoMembro.Titulo();
                // The code is zero-padded to five digits, so pessoaid 42 shows as "00042".
                textBoxMembroCod.Text = string.Format("{0:00000}", infoMembro.pessoaid);
                textBoxCpf.Text = infoMembro.fisicacpf;
                textBoxEmail.Text = infoMembro.pessoaemail;
                
                buttonCriar.Enabled = true;
                buttonCriar.Select();
            }
        }

        /// <summary>
        /// Linear scan of colecaoUser matching pessoaid; with no collection loaded it reports no
        /// user.
        /// </summary>
        private bool UserExiste()
        {          
            if (colecaoUser != null)
            {
                foreach (var w in colecaoUser)
                    if (w.pessoaid == infoMembro.pessoaid)
                        return true;
            }
            return false;
        }

        /// <summary>
        /// The new user is active, not an admin and flagged for a new login, with both login and
        /// password set to the member's CPF, as the message shown afterwards tells the operator.
        /// Fields are cleared and the grid reloaded only when InsertUser returns a positive count;
        /// otherwise nothing changes on screen.
        /// </summary>
        private void CriarNovoUser()
        {
            negUser = new UserNegocio(Form1.Empresa.empconexao);

            //CRIA INFO USER DE INSERT
            UserInfo infoUser = new UserInfo()
            {
                loginid = 0,
                useativo = true,
                useidpessoa = infoMembro.pessoaid,
                uselogin = infoMembro.fisicacpf,
                useadmin = false,
                usesenha = infoMembro.fisicacpf,
                usenovologin = true
            };

            //INSERIR NOVO USUARIO
            if (negUser.InsertUser(infoUser) > 0)
            {
                LimparCampos();
                PreencherGrid();
                FormMessage.ShowMessegeInfo("No primeiro acesso, o usuário deverá inserir o CPF no login/senha para acessar o sistema!");
            }      
        }

        /// <summary>
        /// Also disables Criar, so Criar can only be enabled again by PreencherUser after a fresh,
        /// accepted lookup.
        /// </summary>
        private void LimparCampos()
        {
            textBoxMembro.Clear();
            textBoxMembroCod.Clear();
            textBoxCpf.Clear();
            textBoxEmail.Clear();
            buttonCriar.Enabled = false;
        }       

        /// <summary>
        /// Runs when the code box loses focus; an empty box is ignored, otherwise its text is
        /// converted to an int and looked up as a member id.
        /// </summary>
        private void textBoxMembroCod_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxMembroCod.Text))
            {
                negUser = new UserNegocio(conexao);

                //CONSULTA SE PESSOA É MEMBRO E SE TEM USUARIO EXISTENTE
                infoMembro = negUser.ConsultarMembroId(Convert.ToInt32(textBoxMembroCod.Text));


                //VERIFICA SE MEMBRO EXISTE
                if (infoMembro != null)
                {
                    // A typed code gets the same clearing and CPF and e-mail checks as a member
                    // picked in the search.
                    LimparCampos();
                    if (string.IsNullOrEmpty(infoMembro.fisicacpf))
                        MessageBox.Show("Este registro não possui um CPF cadastrado, é necessário ter um CPF vinculado ao registro para criar um usuário!");
                    else if (infoMembro.pessoaemail == "sem@email.com")
                        MessageBox.Show("Este registro não possui um EMAIL cadastrado, é necessário ter um EMAIL vinculado ao registro para criar um usuário!");
                    else
                        PreencherUser();
                }
                else
                {
                    // An unknown code shows a message, empties the box and puts focus back so
                    // another code can be typed.
                    MessageBox.Show("Nenhum registro foi encontrado, insira outro código!");
                    textBoxMembroCod.Clear();
                    textBoxMembroCod.Select();
                }

            }
        }

        private void buttonCriar_Click(object sender, EventArgs e)
        {
            // Creation happens only after the operator confirms with Yes.
            if (MessageBox.Show("Criar um novo usuário?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.Yes)
                CriarNovoUser();

        }

        /// <summary>
        /// Runs for each painted row and sets both buttons from whether any row is selected,
        /// keeping them in step with the ClearSelection calls elsewhere.
        /// </summary>
        private void dataGridViewUser_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (dataGridViewUser.SelectedRows.Count > 0)
            {
                buttonAtivar.Enabled = true;
                buttonLocalizar.Enabled = true;
            }                
            else
            {
                buttonAtivar.Enabled = false;
                buttonLocalizar.Enabled = false;
            }                
        }

        private void buttonAtivar_Click(object sender, EventArgs e)
        {
            if (dataGridViewUser.SelectedRows.Count > 0)
            {
                bool ativo;
                int codUser;
                string strAtiva;

                // The new state is the opposite of the row's status text: "ATIVO" leads to
                // deactivation, any other text to activation.
                if (Convert.ToString(dataGridViewUser.SelectedRows[0].Cells["colAtivo"].Value) == "ATIVO")
                {
                    strAtiva = "DESATIVAR";
                    ativo = false;
                }                   
                else
                {
                    strAtiva = "ATIVAR";
                    ativo = true;
                }                   
                // colCod holds useidpessoa as filled in by PreencherGrid, so that person id is
                // what UpdateUserAtivaDesativa receives.
                codUser = Convert.ToInt32(dataGridViewUser.SelectedRows[0].Cells["colCod"].Value);

                if (FormMessage.ShowMessegeQuestion("Deseja " + strAtiva + " este usuário?") == DialogResult.Yes)
                {
                    negUser = new UserNegocio(conexao);

                    // A positive count reloads the grid, which also clears the selection; zero or
                    // less only shows a warning.
                    if ( negUser.UpdateUserAtivaDesativa(ativo, codUser) > 0)
                        PreencherGrid();
                    else
                        FormMessage.ShowMessegeWarning("Falha ao tentar!");
                }
            }
            else
                FormMessage.ShowMessegeWarning("Selecione o usuário na lista!");
        }

        private void dataGridViewUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void textBoxMembroCod_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 0);
        }

        private void buttonLocalizar_Click(object sender, EventArgs e)
        {
            if (dataGridViewUser.SelectedRows.Count > 0)
            {
                // Finds the user in colecaoUser whose useidpessoa matches the selected row's code
                // and opens FormMembroCad modally for that person id; the form is disposed as soon
                // as it closes.
                FormMembroCad form = new
                    FormMembroCad(colecaoUser.Where(w => w.useidpessoa == Convert.ToInt32(dataGridViewUser.SelectedRows[0].Cells["colCod"].Value)).FirstOrDefault().useidpessoa);
                    form.ShowDialog(this);
                    form.Dispose();

                // Clearing the selection disables Ativar and Localizar again through RowPostPaint.
                dataGridViewUser.ClearSelection();
            }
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
        /// Criar, Ativar and Localizar start disabled, the member name and e-mail boxes are
        /// disabled and the CPF box is read-only, so the code box and the search button are the
        /// only ways to pick a member. The "00000" format on colCod pads the numeric codes to five
        /// digits.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.buttonAtivar = new Button();
            this.groupBox1 = new GroupBox();
            this.buttonCriar = new Button();
            this.buttonMembroBuscar = new Button();
            this.textBoxEmail = new TextBox();
            this.label4 = new Label();
            this.textBoxCpf = new TextBox();
            this.label5 = new Label();
            this.textBoxMembroCod = new TextBox();
            this.label1 = new Label();
            this.textBoxMembro = new TextBox();
            this.label2 = new Label();
            this.dataGridViewUser = new DataGridView();
            this.colCod = new DataGridViewTextBoxColumn();
            this.colLogin = new DataGridViewTextBoxColumn();
            this.colSenha = new DataGridViewTextBoxColumn();
            this.colNome = new DataGridViewTextBoxColumn();
            this.colAtivo = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.buttonLocalizar = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewUser)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAtivar
            // 
            this.buttonAtivar.Enabled = false;
            this.buttonAtivar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAtivar.ForeColor = Color.Maroon;
            this.buttonAtivar.Location = new Point(12, 343);
            this.buttonAtivar.Name = "buttonAtivar";
            this.buttonAtivar.Size = new Size(125, 23);
            this.buttonAtivar.TabIndex = 0;
            this.buttonAtivar.Text = "Ativar/Desativar";
            this.buttonAtivar.UseVisualStyleBackColor = true;
            this.buttonAtivar.Click += new EventHandler(this.buttonAtivar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonCriar);
            this.groupBox1.Controls.Add(this.buttonMembroBuscar);
            this.groupBox1.Controls.Add(this.textBoxEmail);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxCpf);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxMembroCod);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxMembro);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(776, 61);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Criar um novo usuário:";
            // 
            // buttonCriar
            // 
            this.buttonCriar.Enabled = false;
            this.buttonCriar.Location = new Point(695, 28);
            this.buttonCriar.Name = "buttonCriar";
            this.buttonCriar.Size = new Size(75, 23);
            this.buttonCriar.TabIndex = 18;
            this.buttonCriar.Text = "Criar";
            this.buttonCriar.UseVisualStyleBackColor = true;
            this.buttonCriar.Click += new EventHandler(this.buttonCriar_Click);
            // 
            // buttonMembroBuscar
            // 
            this.buttonMembroBuscar.BackgroundImage = global::WinForms.Properties.Resources.icons8_Find_User_Male_32;
            this.buttonMembroBuscar.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonMembroBuscar.FlatAppearance.BorderSize = 0;
            this.buttonMembroBuscar.FlatStyle = FlatStyle.Flat;
            this.buttonMembroBuscar.Location = new Point(662, 25);
            this.buttonMembroBuscar.Name = "buttonMembroBuscar";
            this.buttonMembroBuscar.Size = new Size(27, 23);
            this.buttonMembroBuscar.TabIndex = 18;
            this.buttonMembroBuscar.UseVisualStyleBackColor = true;
            this.buttonMembroBuscar.Click += new EventHandler(this.buttonMembroBuscar_Click);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Enabled = false;
            this.textBoxEmail.Location = new Point(386, 31);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new Size(270, 20);
            this.textBoxEmail.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(386, 15);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Email:";
            // 
            // textBoxCpf
            // 
            this.textBoxCpf.Location = new Point(60, 32);
            this.textBoxCpf.Name = "textBoxCpf";
            this.textBoxCpf.ReadOnly = true;
            this.textBoxCpf.Size = new Size(100, 20);
            this.textBoxCpf.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(60, 16);
            this.label5.Name = "label5";
            this.label5.Size = new Size(30, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "CPF:";
            // 
            // textBoxMembroCod
            // 
            this.textBoxMembroCod.Location = new Point(6, 32);
            this.textBoxMembroCod.Name = "textBoxMembroCod";
            this.textBoxMembroCod.Size = new Size(48, 20);
            this.textBoxMembroCod.TabIndex = 3;
            this.textBoxMembroCod.TextChanged += new EventHandler(this.textBoxMembroCod_TextChanged);
            this.textBoxMembroCod.Leave += new EventHandler(this.textBoxMembroCod_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Cod.:";
            // 
            // textBoxMembro
            // 
            this.textBoxMembro.Enabled = false;
            this.textBoxMembro.Location = new Point(166, 32);
            this.textBoxMembro.Name = "textBoxMembro";
            this.textBoxMembro.Size = new Size(214, 20);
            this.textBoxMembro.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(166, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Membro:";
            // 
            // dataGridViewUser
            // 
            this.dataGridViewUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUser.Columns.AddRange(new DataGridViewColumn[] {
            this.colCod,
            this.colLogin,
            this.colSenha,
            this.colNome,
            this.colAtivo});
            this.dataGridViewUser.Dock = DockStyle.Fill;
            this.dataGridViewUser.Location = new Point(3, 16);
            this.dataGridViewUser.Name = "dataGridViewUser";
            this.dataGridViewUser.RowHeadersVisible = false;
            this.dataGridViewUser.Size = new Size(770, 239);
            this.dataGridViewUser.TabIndex = 16;
            this.dataGridViewUser.CellClick += new DataGridViewCellEventHandler(this.dataGridViewUser_CellClick);
            this.dataGridViewUser.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridViewUser_RowPostPaint);
            // 
            // colCod
            // 
            dataGridViewCellStyle1.Format = "00000";
            this.colCod.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCod.HeaderText = "Cod.:";
            this.colCod.Name = "colCod";
            this.colCod.Width = 50;
            // 
            // colLogin
            // 
            this.colLogin.HeaderText = "Login:";
            this.colLogin.Name = "colLogin";
            this.colLogin.Width = 125;
            // 
            // colSenha
            // 
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.colSenha.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSenha.HeaderText = "Senha:";
            this.colSenha.Name = "colSenha";
            this.colSenha.Width = 75;
            // 
            // colNome
            // 
            this.colNome.HeaderText = "Nome:";
            this.colNome.Name = "colNome";
            this.colNome.Width = 400;
            // 
            // colAtivo
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.colAtivo.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAtivo.HeaderText = "Status:";
            this.colAtivo.Name = "colAtivo";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridViewUser);
            this.groupBox2.Location = new Point(12, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(776, 258);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lista de Usuários:";
            // 
            // buttonLocalizar
            // 
            this.buttonLocalizar.Enabled = false;
            this.buttonLocalizar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalizar.Image = global::WinForms.Properties.Resources.icons8_Search_16;
            this.buttonLocalizar.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonLocalizar.Location = new Point(705, 340);
            this.buttonLocalizar.Name = "buttonLocalizar";
            this.buttonLocalizar.Size = new Size(83, 23);
            this.buttonLocalizar.TabIndex = 18;
            this.buttonLocalizar.Text = "Localizar";
            this.buttonLocalizar.TextAlign = ContentAlignment.MiddleRight;
            this.buttonLocalizar.UseVisualStyleBackColor = true;
            this.buttonLocalizar.Click += new EventHandler(this.buttonLocalizar_Click);
            // 
            // FormUsarioCad
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 377);
            this.Controls.Add(this.buttonLocalizar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonAtivar);
            this.Name = "FormUsarioCad";
            this.Text = "FormUsarioCad";
            this.Load += new EventHandler(this.FormUsarioCad_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dataGridViewUser)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

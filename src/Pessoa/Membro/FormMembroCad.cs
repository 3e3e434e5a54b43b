/*
 * Edits a member or other person record in a tabbed form and saves it through MembroNegocios. Each
 * constructor either starts a blank record for a person type or loads a stored one, by id or from
 * a MembroInfo. Loading goes through PreencherFormPessoa, which also puts the form into edit mode.
 * On save, CamposObrigatorios checks the required fields for the person type and
 * PreencherPessoaInfo copies every control into infoMembro. Then either the insert path runs
 * (record, creating user, relatives, groups) or the update path does (record, address, and groups
 * when changed). Position, profession and group codes are resolved against three lists loaded once
 * in Inicializar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using ObjTransfer;
using ObjTransfer.Pessoas;

namespace WinForms.Pessoa.Membro
{
    public partial class FormMembroCad : Form
    {
        #region Variáveis

        /// <summary>
        /// Person id of the father chosen through Selecionar; 0 means none was picked. Like mae and
        /// conjuge, it is written as a relative link only on the insert path of ButtonSalvar_Click.
        /// </summary>
        private int pai;
        private int mae;
        private int conjuge;
        /// <summary>
        /// True once PreencherFormPessoa has filled the form from a stored record; it selects the
        /// update path in ButtonSalvar_Click.
        /// </summary>
        private bool alterarRegistro;
        /// <summary>
        /// Set when the group grid is changed by buttonAddGrupo_Click or the F2 key. On the update
        /// path the stored groups are rewritten only when it is true.
        /// </summary>
        private bool alterarGrupo;
        /// <summary>
        /// Person type. For a new record it comes from the constructor, for a loaded one from the
        /// record itself. It picks the required-field rules and the title.
        /// </summary>
        private EnumPessoaTipo enumPessoa;
        /// <summary>
        /// Record being edited. It is null until a record is loaded or PreencherPessoaInfo creates
        /// one at save time; MaskedTextBoxCpf_Leave and FormPessoaCad_Load treat null as a new
        /// record.
        /// </summary>
        private MembroInfo infoMembro;
        private MembroNegocios negocioMembro;
        private PessoaNegocio negocioPessoa;
        private IContainer components;
        /// <summary>
        /// Code and description lists loaded once in Inicializar and used by the code boxes and the
        /// search dialogs. Of the three, only colecaoProfissao is read again, after a new
        /// profession is inserted.
        /// </summary>
        private CodDescricaoColecao colecaoGrupo;
        private CodDescricaoColecao colecaoProfissao;
        private CodDescricaoColecao colecaoConsagrado;
        /// <summary>
        /// Connection string read from Form1.Empresa when the form is built. Every MembroNegocios
        /// and PessoaNegocio created here uses it.
        /// </summary>
        private string conexao = Form1.Empresa.empconexao;

        #endregion Variáveis

        /// <summary>
        /// Set to the saved record after a successful insert, with pessoaid holding the new id, so
        /// the caller can read it once the dialog returns Yes.
        /// </summary>
        public MembroInfo SelecionadoMembro { get; set; }

        /// <summary>
        /// Starts a blank record of the given type. The active/inactive group is hidden, so its
        /// default checked "Sim" stays on and the new person is saved as active.
        /// </summary>
        public FormMembroCad(EnumPessoaTipo enumP)
        {
            Inicializar();
            enumPessoa = enumP;
            groupBoxAtivo.Visible = false;
        }

        /// <summary>
        /// Loads the stored record with this id and fills the form in edit mode.
        /// </summary>
        public FormMembroCad(int id)
        {
            Inicializar();
            ConsultarMembro(id);
        }

        /// <summary>
        /// Fills the form, in edit mode, from a record the caller already holds, without reading it
        /// again.
        /// </summary>
        public FormMembroCad(MembroInfo m)
        {
            Inicializar();
            infoMembro = m;
            PreencherFormPessoa();
        }

        /// <summary>
        /// Shared setup for all three constructors. InitializeComponent must run first because
        /// every later line touches controls. The three lists must be loaded before
        /// FormPessoaCad_Load resolves the default codes.
        /// </summary>
        private void Inicializar()
        {
            InitializeComponent();
            var formFormat = new FormFormat(this);
            formFormat.formatar(buttonSalvar);
            textBoxUF.MaxLength = 2;
            textBoxNatUf.MaxLength = 2;
            negocioMembro = new MembroNegocios(conexao);
            colecaoConsagrado = negocioMembro.ConsultarConsagrado();
            colecaoProfissao = negocioMembro.ConsultarProfissao();
            colecaoGrupo = negocioMembro.ConsultarGrupoSimples();
            // The CPF box gets first focus, because its Leave check is where a new record's lookup
            // starts.
            maskedTextBoxCpf.Select();
        }

        /// <summary>
        /// Replaces negocioMembro and infoMembro with the stored record, then refills every
        /// control. It is also used when the CPF lookup opens a person who is already registered,
        /// which turns a new-record form into an edit form.
        /// </summary>
        private void ConsultarMembro(int id)
        {
            negocioMembro = new MembroNegocios(conexao);
            infoMembro = negocioMembro.ConsultarMembroId(id);
            PreencherFormPessoa();
        }

        /// <summary>
        /// Looks up the typed CEP and fills street, district, city and state. The CEP box keeps the
        /// MaskedTextBox default text format, so the string still holds the mask's comma and
        /// hyphen, unlike the CPF and phone boxes. A hit moves focus to the complement; a miss only
        /// warns and leaves the fields as they were.
        /// </summary>
        private void ButtonEnd_Click(object sender, EventArgs e)
        {
            negocioPessoa = new PessoaNegocio(conexao);
            var cep = negocioPessoa.ConsultarCep(maskedTextBoxCep.Text);
            if (cep != null)
            {
                textBoxLogradouro.Text = cep.enderecologradouro;
                textBoxBairro.Text = cep.enderecobairro;
                textBoxCidade.Text = cep.enderecocidade;
                textBoxUF.Text = cep.enderecouf;
                textBoxComplemento.Select();
            }
            else
            {
                FormMessage.ShowMessegeWarning(
                    "CEP não encontrado, tente outro CEP!");
            }
        }

        /// <summary>
        /// Asks for a date in the FormAddData dialog. On Yes the chosen text is converted and
        /// formatted as day, current-culture abbreviated month and four-digit year joined by "de".
        /// Any other result returns an empty string, which every caller treats as nothing chosen.
        /// </summary>
        private string DataCampo()
        {
            var form = new FormAddData();
            form.ShowDialog(this);
            form.Dispose();
            if (form.DialogResult == DialogResult.Yes)
                return Convert.ToDateTime(form.textoData).ToString(
                    "dd 'de' MMM 'de' yyyy");
            return "";
        }

        private void ButtonAddNiver_Click(object sender, EventArgs e)
        {
            // On an empty result both the date box and the age label keep their old text. The
            // label shows the number CalcularAniversario returns for the parsed date, followed by
            // " Anos". Focus goes to the email box either way.
            var data = DataCampo();
            if (!string.IsNullOrEmpty(data)) textBoxNiver.Text = data;
            if (!string.IsNullOrEmpty(data))
                labelAno.Text = FormTextoFormat.CalcularAniversario(
                    DateTime.Parse(data), "Vida", true).ToString() + " Anos";
            textBoxEmail.Select();
        }

        /// <summary>
        /// Fills every field with fixed sample values; MaskedTextBoxCpf_Leave calls it when one
        /// specific CPF is typed. The masked boxes get digits only, and the date boxes get
        /// dd/MM/yyyy text that PreencherPessoaInfo later converts.
        /// </summary>
        private void PreencherFormClienteTeste()
        {
            textBoxId.Text = "0";
            maskedTextBoxCpf.Text = "11222333000181";
            textBoxEmail.Text =
                "contato@empresateste.example";
            textBoxNome.Text = "Empresa Teste Ltda";
            textBoxNiver.Text = "06/12/1987";
            maskedTextBoxTel1.Text = "7130000000";
            maskedTextBoxTel2.Text = "71900000000";
            textBoxBairro.Text = "Bairro Teste";
            maskedTextBoxCep.Text = "40000000";
            textBoxCidade.Text = "Feira de Santana";
            textBoxComplemento.Text = "Complemento Teste";
            textBoxNum.Text = "85";
            textBoxLogradouro.Text = "Rua Teste";
            textBoxUF.Text = "ba";
            comboBoxSangue.Text = "O+";
            textBoxPai.Text = "Pai Teste";
            textBoxMae.Text = "Mae Teste";
            textBoxConjuge.Text = "Conjuge Teste";
            textBoxDataCasamento.Text = "15/11/2018";
            numericUpDownFilho.Value = 3;
            textBoxDataBatismo.Text = "31/10/2005";
            comboBoxRecebidoPor.Text = "Aclamação";
            textBoxDataReceb.Text = "15/03/2013";
            textBoxPastor.Text = "Pastor Joao";
            textBoxAnterior.Text = "Nova igreja";
            textBoxObs.Text = "tudo certo";
            comboBoxNivel.Text = "ENSINO SUPERIOR INCOMPLETO";
            textBoxEscolaridade.Text = "Graduacao";
            textBoxDataFormacao.Text = "15/03/2017";
            textBoxArea.Text = "desenvolvimento de software";
            textBoxInstituicao.Text = "universidade do parana";
            comboBoxCivil.Text = "Casado";
            comboBoxSexo.Text = "M";
            textBoxRG.Text = "1234567890";
        }

        /// <summary>
        /// Saves when the required fields pass. resultado starts at 0 and is the only success
        /// signal: it holds the new id on insert and the update result on edit.
        /// </summary>
        private void ButtonSalvar_Click(object sender, EventArgs e)
        {
            if (CamposObrigatorios())
            {
                PreencherPessoaInfo();
                var resultado = 0;
                // New record: after confirmation it inserts, then records who created it, links
                // any chosen relatives and writes the groups, all keyed by the new id. These
                // follow-up writes run only when the insert returned an id above 0.
                if (!alterarRegistro)
                {
                    if (FormMessage.ShowMessegeQuestion("Deseja salvar o registro?") ==
                        DialogResult.Yes)
                    {
                        negocioMembro = new MembroNegocios(conexao);
                        resultado = negocioMembro.InsertMembro(infoMembro);
                        if (resultado > 0)
                        {
                            // The returned id becomes the record's pessoaid before the record is
                            // exposed through SelecionadoMembro.
                            infoMembro.pessoaid = resultado;
                            SelecionadoMembro = infoMembro;
                            // The creating user is the logged-in Form1.User. When there is none,
                            // the first user in Form1.colecaoUser flagged useadmin is recorded
                            // instead.
                            if (Form1.User != null)
                            {
                                negocioMembro.InsertPessoaUserCad(resultado, Form1.User.useidpessoa);
                            }
                            else
                            {
                                var admin = Form1.colecaoUser.Where(w => w.useadmin).FirstOrDefault();
                                negocioMembro.InsertPessoaUserCad(resultado, admin.useidpessoa);                               
                            }
                              
                            // Relative links pass 1 for the mother, 2 for the father and 3 for the
                            // spouse. An id of 0 means no person was picked through Selecionar, so
                            // a name typed by hand is saved only as text by PreencherPessoaInfo.
                            if (mae > 0) negocioMembro.InsertParente(mae, resultado, 1);
                            if (pai > 0) negocioMembro.InsertParente(pai, resultado, 2);
                            if (conjuge > 0) negocioMembro.InsertParente(conjuge, resultado, 3);
                            SalvarGrupos(resultado);
                        }
                    }
                }
                else
                {
                    if (FormMessage.ShowMessegeQuestion(
                            "Deseja salvar as alterações?") == DialogResult.Yes)
                    {
                        // resultado carries the update result into the shared success check below, where
                        // any value above 0 counts as saved.
                        resultado = negocioMembro.UpdatePessoaMembro(infoMembro);
                        // The address is updated separately from the person. Its enderecoidpessoa
                        // comes from infoMembro.pessoaid, set in PreencherPessoaInfo.
                        negocioMembro.UpdatePessoaEnd(infoMembro.pessoaend);
                        
                        if (alterarGrupo) SalvarGrupos(infoMembro.pessoaid);
                    }
                }

                // Both branches report through resultado. A declined confirmation leaves it at 0
                // and shows the failure warning.
                if (resultado > 0)
                {
                    // After success the save button is disabled, and DialogResult Yes closes a
                    // modal form so the caller can read the result.
                    buttonSalvar.Enabled = false;
                    FormMessage.ShowMessegeInfo("Salvo com sucesso!");
                    DialogResult = DialogResult.Yes;
                }
                else
                {
                    FormMessage.ShowMessegeWarning(
                        "Falha ao tentar salvar!");
                }
            }
        }

        /// <summary>
        /// Replaces the person's groups. All stored links are deleted first, then one link is
        /// inserted per grid row from its hidden colCod cell, so the stored set ends up matching
        /// the grid.
        /// </summary>
        private void SalvarGrupos(int id)
        {
            negocioMembro.DeletePessoaMembroGrupos(id);
            foreach (DataGridViewRow item in dataGridViewGrupo.Rows)
                negocioMembro.InsertPessoaMembroGrupos(id,
                    Convert.ToInt32(item.Cells["colCod"].Value));
        }

        private bool CamposObrigatorios()
        {
            var nome = textBoxNome.Text.Trim();
            var tel = maskedTextBoxTel1.Text.Trim();
            var email = textBoxEmail.Text.Trim();
            // Not trimmed: with ExcludePromptAndLiterals an untouched CPF box already yields an
            // empty string.
            var cpf = maskedTextBoxCpf.Text;
            var compl = textBoxComplemento.Text.Trim();
            switch (enumPessoa)
            {
                case EnumPessoaTipo.Membro:
                    if (string.IsNullOrEmpty(cpf) || string.IsNullOrEmpty(nome) || string.IsNullOrEmpty(tel) ||
                        string.IsNullOrEmpty(email) || string.IsNullOrEmpty(compl))
                    {
                        if (string.IsNullOrEmpty(cpf)) labelCpf.ForeColor = System.Drawing.Color.Red;
                        if (string.IsNullOrEmpty(nome)) labelNome.ForeColor = System.Drawing.Color.Red;
                        if (string.IsNullOrEmpty(tel)) labelTel.ForeColor = System.Drawing.Color.Red;
                        if (string.IsNullOrEmpty(email)) labelEmail.ForeColor = System.Drawing.Color.Red;
                        if (string.IsNullOrEmpty(compl)) labelComplemento.ForeColor = System.Drawing.Color.Red;
                        MessageBox.Show(
                            "Todos os campos, em vermelho, devem ser preenchidos!",
                            "ADVERTÊNCIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    return true;
                case EnumPessoaTipo.Funcionario:
                    // Compared on the untrimmed text, so this exact default must be replaced
                    // before the other checks run.
                    if (textBoxEmail.Text == "sem@email.com")
                    {
                        FormMessage.ShowMessegeWarning(
                            "Insira um email válido!");
                        textBoxEmail.Select();
                        return false;
                    }

                    if (string.IsNullOrEmpty(nome) || string.IsNullOrEmpty(cpf))
                    {
                        if (string.IsNullOrEmpty(nome)) labelNome.ForeColor = System.Drawing.Color.Red;
                        if (string.IsNullOrEmpty(cpf)) labelCpf.ForeColor = System.Drawing.Color.Red;
                        if (string.IsNullOrEmpty(email)) labelEmail.ForeColor = System.Drawing.Color.Red;
                        MessageBox.Show(
                            "Todos os campos, em vermelho, devem ser preenchidos!",
                            "ADVERTÊNCIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    return true;
                case EnumPessoaTipo.Fornecedor:

                    if (string.IsNullOrEmpty(nome))
                    {
                        if (string.IsNullOrEmpty(nome)) labelNome.ForeColor = System.Drawing.Color.Red;
                        MessageBox.Show(
                            "Todos os campos, em vermelho, devem ser preenchidos!",
                            "ADVERTÊNCIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Copies every control into infoMembro, creating it for a new record. It runs only after
        /// CamposObrigatorios passes and right before the insert or update.
        /// </summary>
        private void PreencherPessoaInfo()
        {
            if (infoMembro == null) infoMembro = new MembroInfo();

            infoMembro.fisicacpf = maskedTextBoxCpf.Text;
            infoMembro.pessoaemail = textBoxEmail.Text;
            infoMembro.pessoanome = textBoxNome.Text;
            infoMembro.pessoaativo = radioButtonAtivoSim.Checked;
            // Both phone boxes strip the mask literals, so the value is digits joined by a slash,
            // for example "7130000000/71900000000". With an empty second box it is just the first
            // number. PreencherFormPessoa splits on the same slash.
            infoMembro.pessoatelefone = maskedTextBoxTel1.Text +
                (string.IsNullOrEmpty(maskedTextBoxTel2.Text) ? "" : "/" + maskedTextBoxTel2.Text);
            infoMembro.membroultimodizimo = 0L;
            infoMembro.membroareaformacao = textBoxArea.Text;
            infoMembro.membrobatizada = radioButtonBatSim.Checked;
            infoMembro.membrocivil = comboBoxCivil.Text;
            infoMembro.membroconjuge = textBoxConjuge.Text;

            // An empty date box is stored with year 1900 and today's month and day.
            // PreencherFormPessoa shows only dates whose year is above 1900, so these come back
            // blank.
            infoMembro.fisicanascimento = string.IsNullOrEmpty(textBoxNiver.Text) 
                ? new DateTime(1900, DateTime.Now.Month, DateTime.Now.Day) : Convert.ToDateTime(textBoxNiver.Text);
            infoMembro.membrodatabatismo = string.IsNullOrEmpty(textBoxDataBatismo.Text) 
                ? new DateTime(1900, DateTime.Now.Month, DateTime.Now.Day) : Convert.ToDateTime(textBoxDataBatismo.Text);
            infoMembro.membrodatacasamento = string.IsNullOrEmpty(textBoxDataCasamento.Text) 
                ? new DateTime(1900, DateTime.Now.Month, DateTime.Now.Day) : Convert.ToDateTime(textBoxDataCasamento.Text);
            infoMembro.membrodataformacao = string.IsNullOrEmpty(textBoxDataFormacao.Text)
                ? new DateTime(1900, DateTime.Now.Month, DateTime.Now.Day) : Convert.ToDateTime(textBoxDataFormacao.Text);
            infoMembro.membrodatarecebimento = string.IsNullOrEmpty(textBoxDataReceb.Text) 
                ? new DateTime(1900, DateTime.Now.Month, DateTime.Now.Day) : Convert.ToDateTime(textBoxDataReceb.Text);
            infoMembro.membrodizimista = radioButtonDizSim.Checked;
            infoMembro.membrofilho = Convert.ToInt32(numericUpDownFilho.Value);
            
            infoMembro.membroidconsagrado = new CodDescricaoInfo();
            // Convert.ToInt32 throws on empty or non-numeric text, so both code boxes must hold a
            // code here. The load-time defaults and the Leave lookups, which fall back to "MEMBRO"
            // and "*TRABALHADOR", keep them filled. Only the code is set on each CodDescricaoInfo.
            infoMembro.membroidconsagrado.cod = Convert.ToInt32(textBoxCodConsagrado.Text);
            infoMembro.membroidprofissao = new CodDescricaoInfo();
            infoMembro.membroidprofissao.cod = Convert.ToInt32(textBoxProfissaoCod.Text);

            infoMembro.membroigrejaanterior = textBoxAnterior.Text;
            infoMembro.membroinstituicao = textBoxInstituicao.Text;
            infoMembro.membromae = textBoxMae.Text;
            infoMembro.membronacionalidade = textBoxNacionalidade.Text;
            infoMembro.membronivelescolar = comboBoxNivel.Text;
            // Naturalidade and its state share one field: "SALVADOR" and "BA" become
            // "SALVADOR(BA)". PreencherFormPessoa splits it back at the parenthesis.
            infoMembro.membronaturalidade = textBoxNaturalidade.Text+"("+textBoxNatUf.Text+")";
            infoMembro.membroobs = textBoxObs.Text;
            infoMembro.membropai = textBoxPai.Text;
            infoMembro.membropastoranterior = textBoxPastor.Text;
            infoMembro.membrorecebidapor = comboBoxRecebidoPor.Text;
            infoMembro.fisicarg = textBoxRG.Text;
            infoMembro.membrosangue = comboBoxSangue.Text;
            // Sex is stored as a flag: true for "M" and false for anything else.
            infoMembro.membrosexo = comboBoxSexo.Text == "M" ? true : false;
            infoMembro.membroultimodizimo = 1L;
            infoMembro.membrocompescolar = textBoxEscolaridade.Text;
            // The person is tied to the current Form1.Unidade.
            infoMembro.pessoaidunid = Form1.Unidade.uniid;
            infoMembro.pessoatipo = enumPessoa;
            // The address object is rebuilt on every save; an empty number box gives 0.
            infoMembro.pessoaend = new EnderecoInfo
            {
                enderecobairro = textBoxBairro.Text,
                enderecocep = maskedTextBoxCep.Text,
                enderecocidade = textBoxCidade.Text,
                enderecocomplemento = textBoxComplemento.Text,
                enderecologradouro = textBoxLogradouro.Text,
                enderecouf = textBoxUF.Text,
                endereconum = string.IsNullOrEmpty(textBoxNum.Text) ? 0 : Convert.ToInt32(textBoxNum.Text),
                enderecoidpessoa = infoMembro == null ? 0 : infoMembro.pessoaid
            };
        }

        /// <summary>
        /// When a CPF is entered on a new record, checks it and looks it up. One fixed value fills
        /// sample data instead. An invalid CPF is cleared and focus returns to the box. A valid CPF
        /// that is already stored asks whether to open that record: Yes loads it, No clears the
        /// box. A valid, unknown CPF is left as typed.
        /// </summary>
        private void MaskedTextBoxCpf_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(maskedTextBoxCpf.Text))
            {
                if (maskedTextBoxCpf.Text == "12345678909")
                {
                    PreencherFormClienteTeste();
                }
                else
                {
                    if (infoMembro == null)
                    {
                        var validcpf = new ValidarCpfCnpj(maskedTextBoxCpf.Text);
                        if (validcpf.CpfCnpjValido())
                        {
                            var clienteInfo = negocioMembro.ConsultarPessoaIdent(maskedTextBoxCpf.Text);
                            if (clienteInfo != null)
                            {
                                if (FormMessage.ShowMessegeQuestion(
                                        "Este CPF já esta cadastrado em nome de (" +
                                        clienteInfo.pessoanome + ")" +
                                        "\nDeseja abrir este cadastro?") == DialogResult.Yes)
                                {
                                    // Opening the stored record fills all fields and sets
                                    // alterarRegistro, so a later save updates that person rather
                                    // than inserting a new one.
                                    ConsultarMembro(clienteInfo.pessoaid);
                                }
                                else
                                {
                                    maskedTextBoxCpf.Clear();
                                    maskedTextBoxCpf.Select();
                                }
                            }
                        }
                        else
                        {
                            maskedTextBoxCpf.Clear();
                            maskedTextBoxCpf.Select();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills every control from infoMembro and switches to edit mode. membroidconsagrado,
        /// membroidprofissao, pessoaend, pessoatelefone and membronaturalidade are dereferenced
        /// without checks, so they must be set. The method ends with the save button disabled; in
        /// this file only Selecionar and the F2 key enable it again.
        /// </summary>
        private void PreencherFormPessoa()
        {
            alterarRegistro = true;
            enumPessoa = infoMembro.pessoatipo;
            labelTitle.Text = infoMembro.membroidconsagrado.descricao2 + " " + FormTextoFormat.NomeSimples(infoMembro.pessoanome);
            alterarRegistro = true;
            // The id is shown with five digits, for example 42 as "00042".
            textBoxId.Text = $"{infoMembro.pessoaid:00000}";
            maskedTextBoxCpf.Text = infoMembro.fisicacpf;
            maskedTextBoxCpf.ReadOnly = true;
            if (!string.IsNullOrEmpty(infoMembro.fisicacpf))
            {
                maskedTextBoxCpf.ReadOnly = true;
            }

            if (infoMembro.pessoaativo)
                radioButtonAtivoSim.Checked = true;
            else
                radioButtonAtivoNao.Checked = true;
            textBoxEmail.Text = infoMembro.pessoaemail;
            textBoxNome.Text = infoMembro.pessoanome;
            // Years of 1900 or less are the empty-date marker from PreencherPessoaInfo and stay
            // blank. The birth date shows the full month name; the other dates use the abbreviated
            // one.
            if (infoMembro.fisicanascimento.Year > 1900)
            {
                textBoxNiver.Text = infoMembro.fisicanascimento.ToString("dd'/'MMMM'/'yyyy");
                labelAno.Text = FormTextoFormat.CalcularAniversario(infoMembro.fisicanascimento, "Vida", false)
                    .ToString() + " Anos";
            }

            // Reverses the slash join from PreencherPessoaInfo. "7130000000/71900000000" fills
            // both boxes, and a text without a slash fills only the first.
            var telefones = infoMembro.pessoatelefone.Split('/');
            if (telefones.Length > 1)
            {
                maskedTextBoxTel1.Text = telefones[0];
                maskedTextBoxTel2.Text = telefones[1];
            }
            else
            {
                maskedTextBoxTel1.Text = telefones[0];
            }
            maskedTextBoxCep.Text = infoMembro.pessoaend.enderecocep;
            textBoxComplemento.Text = infoMembro.pessoaend.enderecocomplemento;
            textBoxNum.Text = infoMembro.pessoaend.endereconum.ToString();
            textBoxLogradouro.Text = infoMembro.pessoaend.enderecologradouro;
            textBoxBairro.Text = infoMembro.pessoaend.enderecobairro;
            textBoxCidade.Text = infoMembro.pessoaend.enderecocidade;
            textBoxUF.Text = infoMembro.pessoaend.enderecouf;
            // Sex is set before marital status because changing sex can fire
            // comboBoxSexo_SelectedIndexChanged. That handler rebuilds the marital list and
            // selects its first entry, so the stored status must be written after it.
            comboBoxSexo.Text = infoMembro.membrosexo ? "M" : "F";
            comboBoxCivil.Text = infoMembro.membrocivil;

            textBoxRG.Text = infoMembro.fisicarg;
            comboBoxSangue.Text = infoMembro.membrosangue;
            textBoxPai.Text = infoMembro.membropai;
            textBoxMae.Text = infoMembro.membromae;
            textBoxConjuge.Text = infoMembro.membroconjuge;
            if (infoMembro.membrodatacasamento.Year > 1900)
            {
                textBoxDataCasamento.Text = infoMembro.membrodatacasamento.ToString("dd'/'MMM'/'yyyy");
                labelAnoCasam.Text = FormTextoFormat
                    .CalcularAniversario(infoMembro.membrodatacasamento, "Casamento", false).ToString() + " Anos";
            }
            if (infoMembro.membrodatabatismo.Year > 1900)
            {
                textBoxDataBatismo.Text = infoMembro.membrodatabatismo.ToString("dd'/'MMM'/'yyyy");
                labelAnoBatismo.Text = FormTextoFormat.CalcularAniversario(infoMembro.membrodatabatismo, "Batismo", false)
                    .ToString() + " Anos";
            }
            if (infoMembro.membrodatarecebimento.Year > 1900)
            {
                textBoxDataReceb.Text = infoMembro.membrodatarecebimento.ToString("dd'/'MMM'/'yyyy");
                labelAnoReceb.Text = FormTextoFormat
                    .CalcularAniversario(infoMembro.membrodatarecebimento, "Congregação", false).ToString() + " Anos";
            }

            if (infoMembro.membrodataformacao.Year > 1900)
            {
                textBoxDataFormacao.Text = infoMembro.membrodataformacao.ToString("dd'/'MMM'/'yyyy");
            }
            numericUpDownFilho.Value = infoMembro.membrofilho;
            comboBoxRecebidoPor.Text = infoMembro.membrorecebidapor;
            textBoxPastor.Text = infoMembro.membropastoranterior;
            textBoxAnterior.Text = infoMembro.membroigrejaanterior;
            textBoxObs.Text = infoMembro.membroobs;
            comboBoxNivel.Text = infoMembro.membronivelescolar;
            textBoxEscolaridade.Text = infoMembro.membrocompescolar;
            textBoxArea.Text = infoMembro.membroareaformacao;
            textBoxInstituicao.Text = infoMembro.membroinstituicao;
            textBoxNacionalidade.Text = infoMembro.membronacionalidade;
            // Splits "SALVADOR(BA)" at "(" into "SALVADOR" and "BA)", then drops the ")". A value
            // without a parenthesis fills only the city box and keeps the default state.
            var tnat = infoMembro.membronaturalidade.Split('(');
            textBoxNaturalidade.Text = tnat[0];
            if (tnat.Length > 1)
                textBoxNatUf.Text = tnat[1].Replace(")", "");

            if (infoMembro.membrodizimista)
                radioButtonDizSim.Checked = true;
            else
                radioButtonDizNao.Checked = true;
            if (infoMembro.membrobatizada)
                radioButtonBatSim.Checked = true;
            else
                radioButtonBatNao.Checked = true;

            // Codes are shown with three digits, for example 7 as "007", matching what
            // SelecionarItem returns.
            textBoxCodConsagrado.Text = $"{infoMembro.membroidconsagrado.cod:000}";
            labelConsagradoDescricao.Text = infoMembro.membroidconsagrado.descricao;
            textBoxProfissaoCod.Text = $"{infoMembro.membroidprofissao.cod:000}";
            labelProfissaoDescricao.Text = infoMembro.membroidprofissao.descricao.ToUpper();
            // The group grid is reloaded from storage, replacing any rows; a null result leaves it
            // empty.
            var grupos = negocioMembro.ConsultarPessoaMembroGrupos(infoMembro.pessoaid);
            dataGridViewGrupo.Rows.Clear();
            if (grupos != null)
                foreach (CodDescricaoInfo item in grupos)
                    dataGridViewGrupo.Rows.Add(item.cod, item.descricao);
            dataGridViewGrupo.ClearSelection();
            buttonSalvar.Enabled = false;
        }

        /// <summary>
        /// A modal form ends by returning Cancel to its caller; a non-modal one closes itself.
        /// </summary>
        private void ButtonFechar_Click(object sender, EventArgs e)
        {
            if (Modal)
                DialogResult = DialogResult.Cancel;
            else
                Close();
        }

        /// <summary>
        /// For a new record, sets the default position "MEMBRO", profession "*TRABALHADOR" and
        /// group "MEMBROS", and sets the title by type. Other types keep an empty title. New and
        /// loaded forms both start with no grid selection and the save button disabled.
        /// </summary>
        private void FormPessoaCad_Load(object sender, EventArgs e)
        {
            // The number box turns white when it gets focus.
            textBoxNum.GotFocus += textBoxNum_RecebeFoco;
            if (infoMembro == null)
            {
                PesquisarTxtBox(colecaoConsagrado, textBoxCodConsagrado, labelConsagradoDescricao, "MEMBRO");
                PesquisarTxtBox(colecaoProfissao, textBoxProfissaoCod, labelProfissaoDescricao, "*TRABALHADOR");
                GrupoMembro();
                switch (enumPessoa)
                {
                    case EnumPessoaTipo.Membro:
                        labelTitle.Text = "CADASTRO DE MEMBROS";
                        break;
                    case EnumPessoaTipo.Funcionario:
                        labelTitle.Text = "CADASTRO DE FUNCIONÁRIOS";
                        // The removed tab's controls still exist, and PreencherPessoaInfo still
                        // reads them, so the ministry fields are saved with their defaults.
                        tabControlPessoa.Controls.Remove(tabPageMinisterio);
                        break;
                }
            }

            dataGridViewGrupo.ClearSelection();
            buttonSalvar.Enabled = false;
        }

        private void textBoxNum_RecebeFoco(object sender, EventArgs e)
        {
            textBoxNum.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same pattern as the birth date: the box and its "Anos" label change only when a date was
        /// chosen. Focus then moves to the position code.
        /// </summary>
        private void buttonBatismo_Click(object sender, EventArgs e)
        {
            var data = DataCampo();

            if (!string.IsNullOrEmpty(data))
            {
                textBoxDataBatismo.Text = data;
                labelAnoBatismo.Text = FormTextoFormat.CalcularAniversario(DateTime.Parse(data), "Batismo", true)
                    .ToString() + " Anos";
            }

            textBoxCodConsagrado.Select();
        }

        /// <summary>
        /// Fills the reception date and its years label when one is chosen, then moves focus to the
        /// previous-church box.
        /// </summary>
        private void buttonDataReceb_Click(object sender, EventArgs e)
        {
            var data = DataCampo();

            if (!string.IsNullOrEmpty(data))
            {
                textBoxDataReceb.Text = data;
                labelAnoReceb.Text = FormTextoFormat.CalcularAniversario(DateTime.Parse(data), "Congregação", true)
                    .ToString() + " Anos";
            }

            textBoxAnterior.Select();
        }

        /// <summary>
        /// Fills the marriage date and its years label when chosen; focus stays where it was.
        /// </summary>
        private void buttonAddDataCasamento_Click(object sender, EventArgs e)
        {
            var data = DataCampo();

            if (!string.IsNullOrEmpty(data))
            {
                textBoxDataCasamento.Text = data;
                labelAnoCasam.Text = FormTextoFormat.CalcularAniversario(DateTime.Parse(data), "Casamento", true)
                    .ToString() + " Anos";
            }
        }

        /// <summary>
        /// Only the date is set; this date has no years label.
        /// </summary>
        private void buttonAddDataFormacao_Click(object sender, EventArgs e)
        {
            var data = DataCampo();

            if (!string.IsNullOrEmpty(data)) textBoxDataFormacao.Text = data;
        }

        /// <summary>
        /// Adds the resolved group to the grid unless a row with the same numeric code exists, so
        /// "7" and "007" count as one. A non-empty description label shows that the code is
        /// resolved, because the code box's TextChanged handler blanks it on every edit. The inputs
        /// are cleared and alterarGrupo is set even when the group was already listed.
        /// </summary>
        private void buttonAddGrupo_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(labelGruposDescricao.Text))
            {
                if (dataGridViewGrupo.Rows.Count > 0)
                {
                    var exist = false;
                    foreach (DataGridViewRow item in dataGridViewGrupo.Rows)
                    {
                        if (Convert.ToInt32(textBoxGruposCod.Text) ==
                            Convert.ToInt32(item.Cells[0].Value))
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (!exist)
                        dataGridViewGrupo.Rows.Add(textBoxGruposCod.Text, labelGruposDescricao.Text);
                }
                else
                {
                    dataGridViewGrupo.Rows.Add(textBoxGruposCod.Text, labelGruposDescricao.Text);
                }

                textBoxGruposCod.Clear();
                labelGruposDescricao.Text = "";
                textBoxGruposCod.Select();
                dataGridViewGrupo.ClearSelection();
                alterarGrupo = true;
            }
            else
            {
                MessageBox.Show("Selecione qual grupo pertence!");
            }
        }

        /// <summary>
        /// F2 resets the group grid to only the "MEMBROS" group, as the grid's column header tells
        /// the user. It also marks the groups as changed, so saving rewrites them.
        /// </summary>
        private void FormPessoaCad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                dataGridViewGrupo.Rows.Clear();
                GrupoMembro();
                alterarGrupo = true;
                buttonSalvar.Enabled = true;
            }
        }

        /// <summary>
        /// Adds each listed group whose description is exactly "MEMBROS"; when there is none, the
        /// grid stays empty.
        /// </summary>
        private void GrupoMembro()
        {
            // adiciona somente grupo membro(membro)

            foreach (CodDescricaoInfo item in colecaoGrupo)
                if (item.descricao == "MEMBROS")
                    dataGridViewGrupo.Rows.Add(item.cod, item.descricao);
            dataGridViewGrupo.ClearSelection();
        }

        private void buttonAddPai_Click(object sender, EventArgs e)
        {
            Selecionar(sender);
        }

        private void buttonAddMae_Click(object sender, EventArgs e)
        {
            Selecionar(sender);
        }

        private void buttonConjuge_Click(object sender, EventArgs e)
        {
            Selecionar(sender);
        }

        /// <summary>
        /// Opens the member search and, on Yes, copies the chosen person's name and id into the
        /// father, mother or spouse fields. The target is picked by the clicked button's Name, so
        /// renaming those buttons makes the switch miss. Any pick enables save.
        /// </summary>
        private void Selecionar(object o)
        {
            var botao = (Control) o;
            var buscar = new FormMembroConsultar(EnumPessoaTipo.Membro);
            if (buscar.ShowDialog(this) == DialogResult.Yes)
            {
                var info = buscar.SelecionadoCliente;
                switch (botao.Name)
                {
                    case "buttonConjuge":
                        textBoxConjuge.Text = info.pessoanome;
                        conjuge = info.pessoaid;
                        break;
                    case "buttonAddMae":
                        textBoxMae.Text = info.pessoanome;
                        mae = info.pessoaid;
                        break;
                    case "buttonAddPai":
                        textBoxPai.Text = info.pessoanome;
                        pai = info.pessoaid;
                        break;
                    default:
                        break;
                }

                buttonSalvar.Enabled = true;
            }
            buscar.Dispose();
        }

        private void textBoxSalario_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.MoedaFormat(sender);
        }

        /// <summary>
        /// For the second sex entry, "F", the search shows each position's descricao2. It works on
        /// a copy, so the shared colecaoConsagrado keeps its own descriptions. A cancelled search
        /// changes nothing.
        /// </summary>
        private void buttonConsagradoBuscar_Click(object sender, EventArgs e)
        {
            var novo = new CodDescricaoColecao();
            if (comboBoxSexo.SelectedIndex == 1)
                //    I M P E D E   Q U E   A L T E R A   A   L I S T A   D E   C A T E G O R I A
                foreach (var item in colecaoConsagrado)
                {
                    var i = new CodDescricaoInfo
                    {
                        cod = item.cod,
                        descricao = item.descricao2
                    };
                    //COLOCA NA COLECAO NOVA COMO FEMININIO, CRIADO PARA NAO ALTERAR A COLEÇÃO PADRÃO.
                    novo.Add(i);
                }
            var r = FormTextoFormat.AbrirFormConsultar_Cod_Descricao(
                comboBoxSexo.SelectedIndex == 1 ? novo : colecaoConsagrado, "Consagração");
            if (r != null)
            {
                textBoxCodConsagrado.Text = r[0];
                labelConsagradoDescricao.Text = r[1];
                comboBoxRecebidoPor.Select();
            }
        }

        /// <summary>
        /// Picks a profession from the search dialog; a null result leaves the fields as they were.
        /// </summary>
        private void buttonProfissaoBuscar_Click(object sender, EventArgs e)
        {
            var r = FormTextoFormat.AbrirFormConsultar_Cod_Descricao(colecaoProfissao, "Profissões");
            if (r != null)
            {
                textBoxProfissaoCod.Text = r[0];
                labelProfissaoDescricao.Text = r[1];
            }
        }

        /// <summary>
        /// Any edit blanks the description, so a stale description never sits next to a changed
        /// code. The Leave lookup fills it again.
        /// </summary>
        private void textBoxProfissaoCod_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 3);
            labelProfissaoDescricao.Text = "";
        }

        /// <summary>
        /// A chosen group also enables and focuses the add button, so it can go straight into the
        /// grid.
        /// </summary>
        private void buttonGruposBuscar_Click(object sender, EventArgs e)
        {
            var r = FormTextoFormat.AbrirFormConsultar_Cod_Descricao(colecaoGrupo, "Grupos");
            if (r != null)
            {
                textBoxGruposCod.Text = r[0];
                labelGruposDescricao.Text = r[1];
                buttonAddGrupo.Enabled = true;
                buttonAddGrupo.Select();
            }
        }

        private void textBoxGruposCod_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 3);
            labelGruposDescricao.Text = "";
        }

        private void textBoxCodConsagrado_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 3);
            labelConsagradoDescricao.Text = "";
        }

        /// <summary>
        /// Finds an entry by code when the text parses as an integer, otherwise by exact
        /// description. It returns the code padded to three digits plus the description, or null
        /// when nothing matches. For example, "7" and "007" both find code 7 and return "007",
        /// while "MEMBRO" is matched by description. The first match wins.
        /// </summary>
        private string[] SelecionarItem(CodDescricaoColecao colecao, string id)
        {
            if (int.TryParse(id, out var r))
            {
                foreach (var item in colecao)
                    if (item.cod == r)
                        return new[] {$"{item.cod:000}", item.descricao};
            }
            else
            {
                foreach (var item in colecao)
                    if (item.descricao == id)
                        return new[] {$"{item.cod:000}", item.descricao};
            }

            return null;
        }

        private void textBoxCodConsagrado_Leave(object sender, EventArgs e)
        {
            PesquisarTxtBox(colecaoConsagrado, sender, labelConsagradoDescricao);
        }

        /// <summary>
        /// Resolves the box text, or texto when given, to code and description. When the box text
        /// matches nothing, the position and profession boxes fall back to "MEMBRO" and
        /// "*TRABALHADOR"; a fallback that matches nothing leaves the box as it is.
        /// </summary>
        private void PesquisarTxtBox(CodDescricaoColecao colecao, object box, Label label, string texto = null)
        {
            // The box must be a TextBox, because the cast throws otherwise.
            var caixa = (TextBox) box;
            string[] r = null;
            if (string.IsNullOrEmpty(texto))
                r = SelecionarItem(colecao, caixa.Text);
            else
                r = SelecionarItem(colecao, texto);

            if (r != null)
            {
                caixa.Text = r[0];
                label.Text = r[1];
                // For the group code, a hit also enables and focuses the add button.
                if (caixa.Name == "textBoxGruposCod")
                {
                    buttonAddGrupo.Enabled = true;
                    buttonAddGrupo.Select();
                }
            }
            else if (string.IsNullOrEmpty(texto))
            {
                // The fallback call passes texto, so a second miss stops here instead of recursing
                // again. The group box has no fallback and keeps its text.
                if (caixa.Name == "textBoxCodConsagrado")
                    PesquisarTxtBox(colecaoConsagrado, caixa, labelConsagradoDescricao, "MEMBRO");
                if (caixa.Name == "textBoxProfissaoCod")
                    PesquisarTxtBox(colecaoProfissao, caixa, labelProfissaoDescricao, "*TRABALHADOR");
            }
        }

        private void textBoxGruposCod_Leave(object sender, EventArgs e)
        {
            PesquisarTxtBox(colecaoGrupo, sender, labelGruposDescricao);
        }

        private void textBoxProfissaoCod_Leave(object sender, EventArgs e)
        {
            PesquisarTxtBox(colecaoProfissao, sender, labelProfissaoDescricao);
        }

        private void textBoxPai_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void textBoxNum_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 0);
        }

        /// <summary>
        /// Creates a new position from the text dialog and selects it, showing the new id with
        /// three digits. Focus then moves on to the reception combo.
        /// </summary>
        private void buttonConsagradoAdd_Click(object sender, EventArgs e)
        {
            var form = new FormCadTexto();
            if (form.ShowDialog(this) == DialogResult.Yes)
            {
                var descricao = form.SelecioneDescricao;
                negocioMembro = new MembroNegocios(conexao);
                var id = negocioMembro.InsertConsagrado(descricao);
                if (id > 0)
                {
                    textBoxCodConsagrado.Text = string.Format("{0:000}", id);
                    labelConsagradoDescricao.Text = descricao;
                    comboBoxRecebidoPor.Select();
                }
            }

            form.Dispose();
        }

        /// <summary>
        /// Creates a new group from the text dialog. The group fills the code box and label, and
        /// the add button is enabled so it can go into the grid.
        /// </summary>
        private void buttonGruposAdd_Click(object sender, EventArgs e)
        {
            var form = new FormCadTexto();
            if (form.ShowDialog(this) == DialogResult.Yes)
            {
                var descricao = form.SelecioneDescricao;
                negocioMembro = new MembroNegocios(conexao);
                var id = negocioMembro.InsertGrupos(descricao);
                if (id > 0)
                {
                    textBoxGruposCod.Text = string.Format("{0:000}", id);
                    labelGruposDescricao.Text = descricao;
                    buttonAddGrupo.Enabled = true;
                    buttonAddGrupo.Select();
                }
            }

            form.Dispose();
        }

        /// <summary>
        /// Creates a new profession and chooses it. The list is read again, so the profession
        /// search and the code box's lookup know it.
        /// </summary>
        private void buttonProfissaoAdd_Click(object sender, EventArgs e)
        {
            var form = new FormCadTexto();
            if (form.ShowDialog(this) == DialogResult.Yes)
            {
                var descricao = form.SelecioneDescricao;
                negocioMembro = new MembroNegocios(conexao);
                var id = negocioMembro.InsertProfissao(descricao);
                if (id > 0)
                {
                    colecaoProfissao = negocioMembro.ConsultarProfissao();
                    textBoxProfissaoCod.Text = string.Format("{0:000}", id);
                    labelProfissaoDescricao.Text = descricao;
                }
            }

            form.Dispose();
        }

        /// <summary>
        /// Focus jumps to the next family field only when something was typed; an empty box keeps
        /// the normal tab order.
        /// </summary>
        private void textBoxPai_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxPai.Text)) textBoxMae.Select();
        }

        private void textBoxMae_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxMae.Text)) textBoxConjuge.Select();
        }

        private void textBoxConjuge_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxConjuge.Text)) buttonAddDataCasamento.Select();
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the marital status list in masculine form for index 0 ("M") and feminine for
        /// any other index, then selects the first entry. Changing sex therefore resets the status
        /// to single.
        /// </summary>
        private void comboBoxSexo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] lstm = {"SOLTEIRO", "CASADO", "VIÚVO", "DIVORCIADO"};
            string[] lstf = {"SOLTEIRA", "CASADA", "VIÚVA", "DIVORCIADA"};
            string[] lst;
            if (comboBoxSexo.SelectedIndex == 0)
                lst = lstm;
            else
                lst = lstf;
            comboBoxCivil.Items.Clear();
            foreach (var item in lst) comboBoxCivil.Items.Add(item);
            comboBoxCivil.SelectedIndex = 0;
        }

        private void label11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The RG box uses the same NumericTexto filter, with the same argument, as the address
        /// number box.
        /// </summary>
        private void textBoxRG_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 0);
        }
    }
}

/*
 * Lists the members of the current unit in a grid and filters them in memory. On load,
 * ExecutarConsulta fetches the member list and the lookup lists on a worker thread while the UI
 * thread waits; the grid is then filled and the filter combos are bound to those lists. The simple
 * search filters by name, while the advanced panel either looks a member up by one personal-data
 * field or chains combo filters, each narrowing the previous result. Typing in a personal-data box
 * clears the other boxes and the combos, choosing a combo clears the boxes, and the limpando flag
 * stops these handlers from triggering each other. A second mode swaps the list for this month's
 * birthdays and wedding anniversaries, and a click on a name either returns that member or opens
 * it for editing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace WinForms.Pessoa.Membro
{
    using Negocios;
    using ObjTransfer;
    using ObjTransfer.Pessoas;
    using System.Drawing;

    public partial class FormMembroConsultar : Form
    {
        /// <summary>
        /// Set only by the bool constructor. When false, a click on a name closes the form with
        /// that member instead of opening the edit form.
        /// </summary>
        public bool Todos { get; set; }
        /// <summary>
        /// Filled from the bound item of the clicked row just before the form returns
        /// DialogResult.Yes in pick mode.
        /// </summary>
        public MembroInfo SelecionadoCliente { get; set; }

        /// <summary>
        /// Worker started by ExecutarConsulta. ExecutarThread reaches its own thread through this
        /// field.
        /// </summary>
        Thread thread;
        /// <summary>
        /// Recreated before most queries. The worker thread also assigns a new one.
        /// </summary>
        MembroNegocios negocioMembro;

        /// <summary>
        /// Cached list that every search filters in memory, so a search never queries again. It is
        /// replaced after an add or edit and when the birthday mode is toggled.
        /// </summary>
        MembroColecao colecaoMembros;
        /// <summary>
        /// Pairs in LocalA/LocalB form. The state list fills comboBoxUF; the city and neighbourhood
        /// lists feed the cascading combos.
        /// </summary>
        LocalListColecao colecaoEstado;
        LocalListColecao colecaoCidade;
        LocalListColecao colecaoBairro;
        /// <summary>
        /// Bound to the position, group and profession combos on load, each after a "*" entry with
        /// cod 0 is appended.
        /// </summary>
        CodDescricaoColecao colecaoConsagrado;
        CodDescricaoColecao colecaoGrupo;
        CodDescricaoColecao colecaoProfissao;

        EnumPessoaTipo enumPessoa;
        /// <summary>
        /// Trimmed text of the name box. It must be set before RealizarPesquisa runs, because that
        /// method calls ToUpper on it.
        /// </summary>
        string pesquisa;

        /// <summary>
        /// Connection string read from Form1.Empresa when the form is built, then passed to every
        /// MembroNegocios created here.
        /// </summary>
        string conexao = Form1.Empresa.empconexao;
        /// <summary>
        /// Pixels the grid and its panel lose when the advanced panel opens and get back on
        /// Simples. Both handlers use this one value, so the layout returns to its size.
        /// </summary>
        int height = 100;

        public FormMembroConsultar(bool todos)
        {
            Inicializar();
            Todos = todos;
        }
        public FormMembroConsultar(EnumPessoaTipo pessoa)
        {
            Inicializar();
            this.enumPessoa = pessoa;
        }

        /// <summary>
        /// Shared setup for both constructors: builds the controls, applies FormFormat, makes Enter
        /// run the simple search and creates the business object.
        /// </summary>
        private void Inicializar()
        {
            this.InitializeComponent();

            FormFormat format = new FormFormat(this);
            format.formatar(escolher: false);

            this.AcceptButton = buttonBuscar;
            negocioMembro = new MembroNegocios(conexao);
        }

        /// <summary>
        /// Same steps as buttonBuscar_Click.
        /// </summary>
        private void buttonPesquisar_Click(object sender, EventArgs e)
        {
            pesquisa = textBoxPesquisar.Text.Trim();
            RealizarPesquisa();
        }

        /// <summary>
        /// Filters the cached list by name. Names and pesquisa are both upper-cased before the
        /// comparison. An empty pesquisa matches every member, because
        /// Contains("") is true.
        /// </summary>
        private void RealizarPesquisa()
        {
            // The grid is unbound before being bound to the new list.
            dataGridViewPesquisarCliente.DataSource = null;

            // A new collection receives the matches, so colecaoMembros stays whole for later
            // searches. For example, "ana" matches both "MARIANA" and "ANA PAULA".
            MembroColecao filtrados = new MembroColecao();
            foreach (var v in colecaoMembros.Where(w => w.pessoanome.ToUpper().Contains(pesquisa.ToUpper())))
            {
                filtrados.Add(v);
            }

            // Clearing the selection leaves no row looking picked after the rebind.
            dataGridViewPesquisarCliente.DataSource = filtrados;
            dataGridViewPesquisarCliente.ClearSelection();
        }

        /// <summary>
        /// Binds the given list. When it is null, binds a one-row list whose only value is a
        /// message in the name column. Afterwards focus goes to the add button and no row stays
        /// selected.
        /// </summary>
        private void PreencherGrid(MembroColecao colecao)
        {
            if (colecao != null)
            {
                dataGridViewPesquisarCliente.DataSource = colecao;
            }
            else
            {
                // The placeholder sets only the name, so its id cell reads as the default value
                // rather than a member code.
                MembroInfo info = new MembroInfo()
                {
                    pessoanome = "NENHUM REGISTRO FOI ENCONTRADO!"
                };

                colecao = new MembroColecao() { info };

                dataGridViewPesquisarCliente.DataSource = null;

                dataGridViewPesquisarCliente.DataSource = colecao;
            }
            buttonCliente.Select();

            dataGridViewPesquisarCliente.ClearSelection();
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonBuscar_Click(object sender, EventArgs e)
        {
            pesquisa = textBoxPesquisar.Text.Trim();
            RealizarPesquisa();
        }

        /// <summary>
        /// Shows the Form2 loading window owned by this form and runs ExecutarThread on a new
        /// thread. The empty loop keeps the UI thread here until the worker ends, so every
        /// collection has been assigned when this method returns. It then sets the shared
        /// Form1.encerrarThread flag.
        /// </summary>
        private void ExecutarConsulta()
        {
            Form2 loading = new Form2();
            loading.Show(this);

            thread = new Thread(new ThreadStart(ExecutarThread));
            thread.Start();
            do
            {
            } while (thread.IsAlive);
            Form1.encerrarThread = true;
        }

        private void FormClienteConsultar_Load(object sender, EventArgs e)
        {
            // Must come first, since every later step here reads the collections it fills.
            ExecutarConsulta();
            buttonBuscar.Select();

            // The "Buscar por nome" label sits over the name box as a hint: it hides on focus and
            // comes back on leave if the box is empty.
            textBoxPesquisar.GotFocus += textBoxPesquisar_AoReceberFoco;
            textBoxPesquisar.LostFocus += textBoxPesquisar_AoPerderFoco;
            PreencherGrid(colecaoMembros);

            // Hooks Text_TextMudar to each TextBox and MaskedTextBox inside the nested group box.
            // The match uses the exact type, so subclasses are skipped. This runs in Load, after
            // InitializeComponent has set the designer texts, so those assignments do not trigger
            // it.
            foreach (Control t1 in groupBoxAvancada.Controls)
            {
                if (t1.GetType() == typeof(GroupBox))
                {
                    foreach (Control t2 in t1.Controls)
                    {
                        if (t2.GetType() == typeof(TextBox))
                        {
                            ((TextBox)t2).TextChanged += Text_TextMudar;
                        }
                        else if (t2.GetType() == typeof(MaskedTextBox))
                        {
                            ((MaskedTextBox)t2).TextChanged += Text_TextMudar;
                        }
                    }
                }
            }

            // Only combos placed directly in groupBoxAvancada get this handler. comboBoxUF and
            // comboBoxCidade keep their cascade handlers as well.
            foreach (Control t1 in groupBoxAvancada.Controls)
            {
                if (t1.GetType() == typeof(ComboBox))
                {
                    ((ComboBox)t1).SelectedIndexChanged += comboBox_SelecaoMudar;
                }
            }

            // One instance serves as the "*" entry in all three lookup lists.
            CodDescricaoInfo info = new CodDescricaoInfo()
            {
                cod = 0,
                descricao = "*"
            };

            // DisplayMember and ValueMember are set before DataSource, so the binding shows
            // descricao and carries cod.
            comboBoxPosicao.DisplayMember = "descricao";
            comboBoxPosicao.ValueMember = "cod";
            colecaoConsagrado.Add(info);
            comboBoxPosicao.DataSource = colecaoConsagrado;

            comboBoxGrupo.DisplayMember = "descricao";
            comboBoxGrupo.ValueMember = "cod";
            colecaoGrupo.Add(info);
            comboBoxGrupo.DataSource = colecaoGrupo;

            comboBoxProfissao.DisplayMember = "descricao";
            comboBoxProfissao.ValueMember = "cod";
            colecaoProfissao.Add(info);
            comboBoxProfissao.DataSource = colecaoProfissao;
            // Selects the appended "*" entry by its text, since it sits at the end of the bound
            // list.
            comboBoxProfissao.Text = "*";

            // comboBoxUF keeps its designer "*" item and gains one item per state. When the query
            // returned null, only "*" stays.
            if (colecaoEstado != null)
            {
                foreach (LocalListInfo i in colecaoEstado)
                {
                    comboBoxUF.Items.Add(i.LocalA);
                }
            }

            // The grid and its panel grow by 30 px once, on load.
            dataGridViewPesquisarCliente.Height += 30;
            panelGrid.Height += 30;
            dataGridViewPesquisarCliente.ClearSelection();
        }

        /// <summary>
        /// Runs on the worker thread. It uses its own MembroNegocios and runs every query one after
        /// another, leaving the results in the fields that Load reads next.
        /// </summary>
        void ExecutarThread()
        {
            negocioMembro = new MembroNegocios(conexao);

            // Only members of the current unit, Form1.Unidade.uniid, are loaded.
            colecaoMembros = negocioMembro.ConsultarMembros(Form1.Unidade.uniid);

            colecaoConsagrado = negocioMembro.ConsultarConsagrado();
            colecaoGrupo = negocioMembro.ConsultarGrupoSimples();
            colecaoProfissao = negocioMembro.ConsultarProfissao();
            colecaoBairro = negocioMembro.ConsultarListaBairro();
            colecaoCidade = negocioMembro.ConsultarListaCidade();
            colecaoEstado = negocioMembro.ConsultarListaEstado();

            thread.Abort();
        }

        /// <summary>
        /// Opens the advanced panel and shrinks the grid by height. buttonBuscar is disabled after
        /// Clear, because Clear fires textBoxPesquisar_TextChanged, which enables it again.
        /// </summary>
        private void buttonAvancado_Click(object sender, EventArgs e)
        {
            textBoxPesquisar.Clear();

            panelTitulo.Visible = false;
            panelAvancado.Visible = true;
            buttonBuscar.Enabled = false;
            textBoxCod.Select();

            dataGridViewPesquisarCliente.Height -= height;
            panelGrid.Height -= height;
        }

        private void comboBoxNivel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Brings the hint label back only when the box was left empty.
        /// </summary>
        private void textBoxPesquisar_AoPerderFoco(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(textBoxPesquisar.Text))
            {
                labelBuscarPorNome.Visible = true;
            }
        }

        private void textBoxPesquisar_AoReceberFoco(object sender, EventArgs e)
        {
            labelBuscarPorNome.Visible = false;
        }

        /// <summary>
        /// Any edit to the name box enables buttonBuscar again, undoing the disable from the
        /// advanced mode.
        /// </summary>
        private void textBoxPesquisar_TextChanged(object sender, EventArgs e)
        {
            buttonBuscar.Enabled = true;
        }

        /// <summary>
        /// A click on the hint label goes to the box it covers.
        /// </summary>
        private void labelBuscarPorNome_Click(object sender, EventArgs e)
        {
            textBoxPesquisar_AoReceberFoco(sender, e);
            textBoxPesquisar.Select();
        }

        /// <summary>
        /// Opens the registration form as a modal dialog. On Yes, the member list is reloaded on
        /// the UI thread, without the worker, and LimparTudo resets the filters and refills the
        /// grid.
        /// </summary>
        private void buttonCliente_Click(object sender, EventArgs e)
        {
            FormMembroCad cad = new FormMembroCad(EnumPessoaTipo.Membro);
            if (cad.ShowDialog(this) == DialogResult.Yes)
            {
                negocioMembro = new MembroNegocios(conexao);
                colecaoMembros = negocioMembro.ConsultarMembros(Form1.Unidade.uniid);
                LimparTudo();
            }
            cad.Dispose();
        }

        /// <summary>
        /// Works in one of two modes. If all five personal-data fields are empty, each combo that
        /// is not "*" narrows the list in turn. Otherwise the first non-empty field, checked in the
        /// order code, RG, CPF, phone, e-mail, looks up members in the full cache and the combos
        /// are ignored. For example, Sexo "F" and Batizado "SIM" first keep the women, then only
        /// the baptized among them.
        /// </summary>
        private void buttonBuscarAvancada_Click(object sender, EventArgs e)
        {
            dataGridViewPesquisarCliente.DataSource = null;

            // Starts as the cache itself. Each filter replaces colecao with a new collection, so
            // the cache is never changed.
            MembroColecao colecao = colecaoMembros;

            MembroColecao filtrados = new MembroColecao();

            // The joined text is empty only when all five fields are. The masks use
            // ExcludePromptAndLiterals, so an untouched CPF or phone box reads as empty.
            if (String.IsNullOrEmpty(textBoxCod.Text + textBoxRG.Text + maskedTextBoxCpf.Text + maskedTextBoxTel.Text + textBoxMail.Text))
            {
                if (comboBoxSexo.Text != "*")
                {
                    // "M" maps to true and "F" to false.
                    bool sexo = comboBoxSexo.Text == "M" ? true : false;
                    foreach (var v in colecao.Where(w => w.membrosexo == sexo))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                if (comboBoxCivil.Text != "*")
                {
                    // Each step needs a new collection, because the previous one has become
                    // colecao.
                    filtrados = new MembroColecao();
                    foreach (var v in colecao.Where(w => w.membrocivil == comboBoxCivil.Text))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                if (comboBoxSangue.Text != "*")
                {
                    filtrados = new MembroColecao();
                    foreach (var v in colecao.Where(w => w.membrosangue == comboBoxSangue.Text))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                // Compares the stored text with the combo text exactly, e.g. "ENSINO MÉDIO
                // COMPLETO".
                if (comboBoxNivel.Text != "*")
                {
                    filtrados = new MembroColecao();
                    foreach (var v in colecao.Where(w => w.membronivelescolar == comboBoxNivel.Text))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                if (comboBoxRecebidoPor.Text != "*")
                {
                    filtrados = new MembroColecao();
                    foreach (var v in colecao.Where(w => w.membrorecebidapor == comboBoxRecebidoPor.Text))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                if (comboBoxDizimista.Text != "*")
                {
                    filtrados = new MembroColecao();
                    // "SIM" maps to true and "NÃO" to false. The same applies to Batizado below.
                    bool dizimista = comboBoxDizimista.Text == "SIM" ? true : false;
                    foreach (var v in colecao.Where(w => w.membrodizimista == dizimista))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                if (comboBoxBatizado.Text != "*")
                {
                    filtrados = new MembroColecao();
                    bool batizado = comboBoxBatizado.Text == "SIM" ? true : false;
                    foreach (var v in colecao.Where(w => w.membrobatizada == batizado))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                if (comboBoxPosicao.Text != "*")
                {
                    filtrados = new MembroColecao();

                    // The combo is bound to CodDescricaoInfo items, so the match is made on cod,
                    // not on the shown text.
                    CodDescricaoInfo info = (CodDescricaoInfo)comboBoxPosicao.SelectedItem;

                    foreach (var v in colecao.Where(w => w.membroidconsagrado.cod == info.cod))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                // Queries the groups of each member still in colecao, one call per member, and
                // keeps a member when any of its groups has the chosen cod. Because it runs after
                // the earlier filters, it only queries the members those filters left.
                if (comboBoxGrupo.Text != "*")
                {
                    filtrados = new MembroColecao();
                    negocioMembro = new MembroNegocios(conexao);

                    foreach (MembroInfo v in colecao)
                    {
                        // This local hides the field of the same name.
                        CodDescricaoColecao colecaoGrupo = negocioMembro.ConsultarPessoaMembroGrupos(v.pessoaid);

                        CodDescricaoInfo info = (CodDescricaoInfo)comboBoxGrupo.SelectedItem;

                        if (colecaoGrupo.Where(w => w.cod == info.cod).FirstOrDefault() != null)
                        {
                            filtrados.Add(v);
                        }
                    }
                    colecao = filtrados;
                }

                if (comboBoxProfissao.Text != "*")
                {
                    filtrados = new MembroColecao();

                    CodDescricaoInfo info = (CodDescricaoInfo)comboBoxProfissao.SelectedItem;

                    foreach (var v in colecao.Where(w => w.membroidprofissao.cod == info.cod))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                // State, city and neighbourhood must equal the address fields exactly.
                if (comboBoxUF.Text != "*")
                {
                    filtrados = new MembroColecao();
                    foreach (var v in colecao.Where(w => w.pessoaend.enderecouf == comboBoxUF.Text))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                if (comboBoxCidade.Text != "*")
                {
                    filtrados = new MembroColecao();
                    foreach (var v in colecao.Where(w => w.pessoaend.enderecocidade == comboBoxCidade.Text))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                if (comboBoxBairro.Text != "*")
                {
                    filtrados = new MembroColecao();
                    foreach (var v in colecao.Where(w => w.pessoaend.enderecobairro == comboBoxBairro.Text))
                    {
                        filtrados.Add(v);
                    }
                    colecao = filtrados;
                }

                // "00" to "03" are parsed to an int, so "02" keeps members with exactly 2
                // children; "04+" keeps those with more than 3.
                if (comboBoxFilhos.Text != "*")
                {
                    filtrados = new MembroColecao();

                    if (comboBoxFilhos.Text != "04+")
                    {

                        foreach (var v in colecao.Where(w => w.membrofilho == Convert.ToInt32(comboBoxFilhos.Text)))
                        {
                            filtrados.Add(v);
                        }
                    }
                    else
                    {
                        foreach (var v in colecao.Where(w => w.membrofilho > 3))
                        {
                            filtrados.Add(v);
                        }
                    }
                    colecao = filtrados;
                }
            }
            else
            {
                // Lookup mode always searches the full cache, and only the first filled field in
                // the order below is used.
                colecao = new MembroColecao();

                if (!String.IsNullOrEmpty(textBoxCod.Text))
                {
                    foreach (var v in colecaoMembros.Where(w => w.pessoaid == Convert.ToInt32(textBoxCod.Text)))
                    {
                        colecao.Add(v);
                    }
                }
                else if (!String.IsNullOrEmpty(textBoxRG.Text))
                {
                    foreach (var v in colecaoMembros.Where(w => w.fisicarg == textBoxRG.Text))
                    {
                        colecao.Add(v);
                    }
                }
                else if (!String.IsNullOrEmpty(maskedTextBoxCpf.Text))
                {
                    // The mask returns digits only, so the stored CPF must equal those digits
                    // exactly.
                    foreach (var v in colecaoMembros.Where(w => w.fisicacpf == maskedTextBoxCpf.Text))
                    {
                        colecao.Add(v);
                    }
                }
                else if (!String.IsNullOrEmpty(maskedTextBoxTel.Text))
                {
                    // Partial match: a phone box with only some digits typed keeps every member
                    // whose phone contains them.
                    foreach (var v in colecaoMembros.Where(w => w.pessoatelefone.Contains(maskedTextBoxTel.Text)))
                    {
                        colecao.Add(v);
                    }
                }
                else if (!String.IsNullOrEmpty(textBoxMail.Text))
                {
                    // Both the typed and the stored e-mail are lower-cased, so case never stops a
                    // match.
                    foreach (var v in colecaoMembros.Where(w => w.pessoaemail.ToLower().Contains(textBoxMail.Text.ToLower())))
                    {
                        colecao.Add(v);
                    }
                }
            }

            // An empty result binds an empty list. The placeholder row from PreencherGrid does not
            // appear here.
            dataGridViewPesquisarCliente.DataSource = colecao;
            dataGridViewPesquisarCliente.ClearSelection();
        }

        private void buttonLimpar_Click(object sender, EventArgs e)
        {
            LimparTudo();
        }

        /// <summary>
        /// Resets every advanced filter: combos to "*" and personal-data boxes to empty text. It
        /// then shows the full cached list.
        /// </summary>
        void LimparTudo()
        {
            foreach (Control comp in groupBoxAvancada.Controls)
            {
                if (comp.GetType() == typeof(ComboBox))
                {
                    comp.Text = "*";
                }
                else if (comp.GetType() == typeof(GroupBox))
                {
                    foreach (Control comp2 in comp.Controls)
                    {
                        if (comp2.GetType() == typeof(TextBox))
                        {
                            comp2.Text = "";
                        }
                        else if (comp2.GetType() == typeof(MaskedTextBox))
                        {
                            comp2.Text = "";
                        }
                        else if (comp2.GetType() == typeof(ComboBox))
                        {
                            comp2.Text = "*";
                        }
                    }
                }
            }
            PreencherGrid(colecaoMembros);
        }

        /// <summary>
        /// Empties only the boxes in the nested group box and leaves the combos as they are.
        /// </summary>
        void LimparText()
        {
            foreach (Control comp in groupBoxAvancada.Controls)
            {
                if (comp.GetType() == typeof(GroupBox))
                {
                    foreach (Control comp2 in comp.Controls)
                    {
                        if (comp2.GetType() == typeof(TextBox))
                        {
                            comp2.Text = "";
                        }
                        else if (comp2.GetType() == typeof(MaskedTextBox))
                        {
                            comp2.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets only the combos placed directly in groupBoxAvancada.
        /// </summary>
        void LimparCombo()
        {
            foreach (Control comp in groupBoxAvancada.Controls)
            {
                if (comp.GetType() == typeof(ComboBox))
                {
                    comp.Text = "*";
                }
            }
        }

        /// <summary>
        /// Rebuilds the city list for the chosen state from colecaoCidade (LocalA is the state,
        /// LocalB the city). Resetting the city to "*" also clears the neighbourhood list through
        /// its own handler.
        /// </summary>
        private void comboBoxUF_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The city list is rebuilt from "*" each time, so the wildcard is always offered and
            // any previous city is cleared.
            comboBoxCidade.Items.Clear();
            comboBoxCidade.Items.Add("*");
            comboBoxCidade.Text = "*";

            if (comboBoxUF.Text != "*")
            {
                // For example, picking state "SP" adds the LocalB of every pair whose LocalA is
                // "SP".
                foreach (var v in colecaoCidade.Where(w => w.LocalA == comboBoxUF.Text))
                {
                    comboBoxCidade.Items.Add(v.LocalB);
                }
            }

        }

        /// <summary>
        /// Same cascade one level down: LocalA is the city and LocalB the neighbourhood.
        /// </summary>
        private void comboBoxCidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxBairro.Items.Clear();
            comboBoxBairro.Items.Add("*");
            comboBoxBairro.Text = "*";

            if (comboBoxCidade.Text != "*")
            {
                foreach (var v in colecaoBairro.Where(w => w.LocalA == comboBoxCidade.Text))
                {
                    comboBoxBairro.Items.Add(v.LocalB);
                }
            }
        }
        /// <summary>
        /// Set while one of the two handlers below clears the other side, so the changes it makes
        /// do not come back to clear the box being typed in or the combo just picked.
        /// </summary>
        private bool limpando = false;

        /// <summary>
        /// Choosing a combo empties the personal-data boxes, since any filled box would switch the
        /// search to lookup mode, which ignores the combos.
        /// </summary>
        private void comboBox_SelecaoMudar(object sender, EventArgs e)
        {
            if (limpando)
                return;
            limpando = true;
            LimparText();
            limpando = false;
        }

        /// <summary>
        /// Controls are compared by Name, so the box being typed in keeps its text.
        /// </summary>
        private void Text_TextMudar(object sender, EventArgs e)
        {
            if (limpando)
                return;
            limpando = true;
            // The control whose text changed.
            Control actual = (Control)sender;
            foreach (Control comp in groupBoxAvancada.Controls)
            {
                if (comp.GetType() == typeof(GroupBox))
                {
                    foreach (Control comp2 in comp.Controls)
                    {
                        if (comp2.Name != actual.Name)
                        {
                            if (comp2.GetType() == typeof(TextBox))
                            {
                                comp2.Text = "";
                            }
                            else if (comp2.GetType() == typeof(MaskedTextBox))
                            {
                                comp2.Text = "";
                            }
                        }
                    }
                }
            }
            // The combos also go back to "*", because lookup mode ignores them.
            LimparCombo();
            // Cleared at the end so the next user edit is handled again.
            limpando = false;
        }

        private void textBoxCod_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 0);
        }

        private void textBoxRG_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 0);
        }

        /// <summary>
        /// LimparTudo runs first to restore the full list. Then the panels swap back and the grid
        /// gets back the height removed in buttonAvancado_Click.
        /// </summary>
        private void buttonSimples_Click(object sender, EventArgs e)
        {
            LimparTudo();
            panelAvancado.Visible = false;
            panelTitulo.Visible = true;
            textBoxPesquisar.Select();
            dataGridViewPesquisarCliente.Height += height;
            panelGrid.Height += height;
        }

        private void comboBoxGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every row paint. AllowUserToAddRows is false, so the count is only the bound
        /// rows; 7 rows gives "07 Registros...". In birthday mode the two extra rows added there
        /// are counted too.
        /// </summary>
        private void dataGridViewPesquisarCliente_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            labelListados.Text = string.Format("{0:00}", dataGridViewPesquisarCliente.Rows.Count) + " Registros...";
        }

        private void dataGridViewPesquisarCliente_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is ColNome, the link column, by its position in the Columns.AddRange order
            // in the designer. RowPrePaint depends on the same index. Its header (row -1) opens
            // nothing.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0)
            {
                // The id is read from the selected row. Convert.ToInt32 turns a null cell into 0,
                // so rows without an id open nothing.
                int id = Convert.ToInt32(dataGridViewPesquisarCliente.SelectedRows[0].Cells["colCod"].Value);
                if (id > 0)
                {
                    // Opened to pick a member (not with the bool), the click returns that member.
                    if (!Todos)
                    {
                        SelecionadoCliente = (MembroInfo)dataGridViewPesquisarCliente.SelectedRows[0].DataBoundItem;
                        DialogResult = DialogResult.Yes;
                        return;
                    }
                    // Edits the member by id. On Yes, the full reload runs through the worker
                    // again and the grid is refilled.
                    FormMembroCad cad = new FormMembroCad(id);
                    if (cad.ShowDialog(this) == DialogResult.Yes)
                    {
                        ExecutarConsulta();
                        PreencherGrid(colecaoMembros);
                    }
                    cad.Dispose();
                }
                dataGridViewPesquisarCliente.ClearSelection();
            }
        }

        /// <summary>
        /// The button text holds the mode. Changing that text means changing this comparison and
        /// the text set below together.
        /// </summary>
        private void buttonNiver_Click(object sender, EventArgs e)
        {
            if (buttonNiver.Text != "&Listar Membros (Alt+L)")
            {
                buttonNiver.Text = "&Listar Membros (Alt+L)";
                buttonNiver.BackColor = Color.Blue;

                dataGridViewPesquisarCliente.Columns["colNatural"].HeaderText = "Completando:";
                dataGridViewPesquisarCliente.Columns["colNascimento"].HeaderText = "Aniversário:";

                // Month runs from 1 to 12, so subtracting 1 gives the index; March picks "Março".
                string[] mes = new string[] { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
                labelListaMembro.Text = "Lista de Aniversariantes do Mês de " + mes[DateTime.Now.Month - 1];

                negocioMembro = new MembroNegocios(conexao);
                // Both queries are limited to the current unit and the current month.
                MembroColecao niver = negocioMembro.ConsultarMembrosAniversariantesMes(Form1.Unidade.uniid, DateTime.Now.Month);
                MembroColecao niverCasa = negocioMembro.ConsultarMembrosAniversariantesCasamento(Form1.Unidade.uniid, DateTime.Now.Month);

                // The cache is replaced, so name searches in this mode filter the birthday list.
                // Switching back reloads the full list.
                colecaoMembros = new MembroColecao();

                if (niver != null)
                {
                    foreach (var v in niver)
                    {
                        // Only the years are subtracted, e.g. a birth year 30 years back shows "30
                        // anos de vida!" whatever the day.
                        v.membronaturalidade = (DateTime.Now.Year - v.fisicanascimento.Year).ToString() + " anos de vida!";
                        colecaoMembros.Add(v);
                    }
                    labelNiver.Text = string.Format("{0:00}", niver.Count) + " Aniversariantes do Mês...";
                }

                if (niverCasa != null)
                {
                    // A blank row, then a section row, both holding only a name. RowPrePaint skips
                    // the blank one because its name is empty, and styles the section row and
                    // every row after it.
                    colecaoMembros.Add(new MembroInfo()
                    {
                        pessoanome = ""
                    });

                    colecaoMembros.Add(new MembroInfo()
                    {
                        pessoanome = "ANIVERSARIANTES DO MÊS: CASAMENTO"
                    });

                    foreach (var v in niverCasa)
                    {
                        v.membronaturalidade = (DateTime.Now.Year - v.membrodatacasamento.Year).ToString() + " anos de casamento!";
                        // The wedding date goes into the birth field, so the column headed
                        // "Aniversário:" shows it.
                        v.fisicanascimento = v.membrodatacasamento;
                        colecaoMembros.Add(v);
                    }
                    labelNiverCasa.Text = string.Format("{0:00}", niverCasa.Count) + " Aniversário de Casamento...";
                }
                PreencherGrid(colecaoMembros);

                // Bolds the age text in every row, including the extra rows.
                foreach (DataGridViewRow dataGridViewRow in dataGridViewPesquisarCliente.Rows)
                {
                    dataGridViewRow.Cells["colNatural"].Style.Font = new Font(dataGridViewPesquisarCliente.Font, FontStyle.Bold);
                }
            }
            else
            {
                // Undoes the birthday mode: labels, button and headers go back to their defaults,
                // and the full member list is reloaded.
                labelNiverCasa.Text = "";
                labelNiver.Text = "";
                buttonNiver.Text = "&Aniversariantes (Alt+A)";
                buttonNiver.BackColor = Color.Green;

                dataGridViewPesquisarCliente.Columns["colNatural"].HeaderText = "Naturalidade:";
                dataGridViewPesquisarCliente.Columns["colNascimento"].HeaderText = "Nascimento:";
                labelListaMembro.Text = "Lista de Membros";

                negocioMembro = new MembroNegocios(conexao);
                colecaoMembros = negocioMembro.ConsultarMembros(Form1.Unidade.uniid);
                PreencherGrid(colecaoMembros);
            }
        }

        /// <summary>
        /// A row whose id reads 0 but has a name, such as the section row or the placeholder, gets
        /// a green background and a large centered name. Every row below it is tinted light cyan,
        /// setting the wedding section apart. This runs on every row paint, so the styles are set
        /// again on each repaint.
        /// </summary>
        private void dataGridViewPesquisarCliente_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            int id = Convert.ToInt32(dataGridViewPesquisarCliente.Rows[e.RowIndex].Cells["colCod"].Value);
            var nome = dataGridViewPesquisarCliente.Rows[e.RowIndex].Cells["colNome"].Value;

            if (id == 0 && !String.IsNullOrEmpty(Convert.ToString(nome)))
            {
                foreach (DataGridViewCell dgvCell in dataGridViewPesquisarCliente.Rows[e.RowIndex].Cells)
                {
                    // Index 3 is the link column, as in CellContentClick.
                    if (dgvCell.ColumnIndex == 3)
                    {
                        ((DataGridViewLinkCell)dgvCell).LinkColor = Color.Maroon;
                        dgvCell.Style.Font = new Font("Impact", 12);
                        dgvCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    dgvCell.Style.BackColor = Color.LightGreen;
                }

                foreach (DataGridViewRow dgv in dataGridViewPesquisarCliente.Rows)
                {
                    if (dgv.Index > e.RowIndex)
                    {
                        foreach (DataGridViewCell dgvCell in dgv.Cells)
                        {
                            dgvCell.Style.BackColor = Color.FromArgb(224, 255, 255);
                        }
                    }
                }
            }
        }
    }
}

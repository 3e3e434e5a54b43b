/*
 * Builds a batch of tithe and offering entries in the grid and saves it as one donation record.
 * There are two modes. The responsibles constructor starts an editable batch. The DoacoesInfo
 * constructor shows a saved donation read-only and hides the entry panel and action buttons. In
 * the editable mode, buttonLancar turns the entry fields into a grid row of display strings.
 * Hidden columns carry the month number, plan id and account id. CalcularDoacoes parses those
 * strings back into totals whenever rows repaint. Confirmar writes the donation header, its
 * responsibles and one entry plus detail per row, resolving ids against the plan and account lists
 * that Load fetched.
 */
using Negocios;
using ObjTransfer.Entrada;
using ObjTransfer.Entrada.Financeiro;
using ObjTransfer.Pessoas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinForms.Entrada.Caixa;
using WinForms.Pessoa.Membro;

namespace WinForms.Entrada.Doacoes
{
    public partial class FormDoacoes : Form
    {
        /// <summary>
        /// Read from Form1.Empresa when the form is built and passed to every business object the
        /// form creates.
        /// </summary>
        private readonly string conexao = Form1.Empresa.empconexao;
        /// <summary>
        /// Current donor. It is null when the default person was chosen, and buttonLancar then
        /// writes the typed code with "NAO NOMINAL" as the name.
        /// </summary>
        private MembroInfo infoMembro;
        private MembroNegocios negocioMembro;
        /// <summary>
        /// Responsible members, either passed in or loaded by PreencherGridColecao. They are listed
        /// in labelLancado and inserted by Confirmar.
        /// </summary>
        private MembroColecao colecaoResp = null;
        private DoacoesInfo infoDoe;
        private EntradaSaidaNegocios negocioEnt;
        private DoacoesDetalhesColecao colecaoDetalhes = null;
        private PlanoContaColecao colecaoPlano = null;
        /// <summary>
        /// Set by CalcularDoacoes: SaldoDoacoes receives the total of all rows and SaldoDizimos
        /// only the tithe rows.
        /// </summary>
        private decimal SaldoDoacoes = 0;
        private decimal SaldoDizimos = 0;
        /// <summary>
        /// Full account list from Load. Confirmar looks up each row's colIdConta here with First,
        /// so that id must be present.
        /// </summary>
        ContaBancariaColecao colecaoConta = null;
        /// <summary>
        /// Editable mode. Setting AcceptButton makes Enter add a row through buttonLancar.
        /// </summary>
        public FormDoacoes(MembroColecao resp)
        {
            InitializeComponent();
            FormFormat f = new FormFormat(this);
            f.formatar(false);
            this.AcceptButton = buttonLancar;
            this.colecaoResp = resp;
            PreencherResp();
        }

        /// <summary>
        /// Read-only mode for a saved donation. A non-null infoDoe also stops FormClosing from
        /// asking to discard the rows.
        /// </summary>
        public FormDoacoes(DoacoesInfo doe)
        {
            InitializeComponent();
            FormFormat f = new FormFormat(this);
            f.formatar(false);
            this.AcceptButton = buttonLancar;
            this.infoDoe = doe;
            panelDoador.Visible = false;
            buttonLancamento.Visible = false;
            buttonDelete.Visible = false;
            this.labelLancado.Visible = true;
            PreencherGridColecao();
        }

        /// <summary>
        /// Appends each responsible on its own line after the designer text "Responsáveis: ". Each
        /// constructor path calls it once; a second call would list everyone again.
        /// </summary>
        private void PreencherResp()
        {
            foreach (MembroInfo m in colecaoResp)
            {
                labelLancado.Text += Environment.NewLine;
                labelLancado.Text += m.membroidconsagrado.descricao2 + " " + m.pessoanome;
            }
        }

        /// <summary>
        /// Sets the defaults and loads the plan and account lists once for the form's lifetime.
        /// Month index is Month - 1 because index 0 is JANEIRO, so March selects index 2.
        /// </summary>
        private void FormDizimos_Load(object sender, EventArgs e)
        {
            this.comboBoxMes.SelectedIndex = DateTime.Now.Month - 1;
            this.textBoxAno.Text = DateTime.Now.Year.ToString();
            this.textBoxValor.Text = "0";
            this.textBoxObs.MaxLength = 230;
            this.textBoxCod.Select();
            negocioEnt = new EntradaSaidaNegocios(conexao);
            colecaoPlano = negocioEnt.ConsultarPlanoContaDoacoes();
            colecaoConta = negocioEnt.ConsultarBancoConta();
            negocioEnt = null;
            this.comboBoxDoacoes.DisplayMember = "planocontadescricao";
            this.comboBoxDoacoes.ValueMember = "planocontaid";
            this.comboBoxDoacoes.DataSource = colecaoPlano;
            // Plan id 101 is the one Confirmar marks as tithe, so new entries start as tithes.
            this.comboBoxDoacoes.SelectedItem = colecaoPlano.Where(w => w.planocontaid == 101).FirstOrDefault();
            this.comboBoxConta.DisplayMember = "contadescricao";
            this.comboBoxConta.ValueMember = "contaid";
            // Only accounts of the current unit or accounts flagged as general are offered.
            this.comboBoxConta.DataSource = colecaoConta.Where(w => w.contaidunid == Form1.Unidade.uniid || w.contageral).ToList();
            this.labelSaldoOferta.Text = "Saldo em Ofertas: " + 0.ToString("C2");
            this.labelSaldoDizimo.Text = "Saldo em Dízimos: " + 0.ToString("C2");
            dataGridViewDoe.ClearSelection();
        }

        private void textBoxValor_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.MoedaFormat(sender);
        }

        /// <summary>
        /// Only a DialogResult.Yes from the search counts. The member is reloaded by id because the
        /// search returns only a PessoaInfo.
        /// </summary>
        private void buttonDizimista_Click(object sender, EventArgs e)
        {
            FormMembroConsultar f = new FormMembroConsultar(EnumPessoaTipo.Membro);
            if (f.ShowDialog(this) == DialogResult.Yes)
            {
                PessoaInfo i = f.SelecionadoCliente;
                this.negocioMembro = new MembroNegocios(conexao);
                this.infoMembro = this.negocioMembro.ConsultarMembroId(i.pessoaid);
                PreencherDoador(infoMembro);
            }
            f.Dispose();
        }

        /// <summary>
        /// Setting textBoxCod first fires textBoxCod_TextChanged, which runs LimparCampos and
        /// disables the entry group. The fields are filled after that, so they survive. For a
        /// non-default person, CPF, position and last tithe come from the infoMembro field, not
        /// from p, so callers must set infoMembro first. For the default person infoMembro is
        /// cleared, which makes the row non-nominal.
        /// </summary>
        private void PreencherDoador(PessoaInfo p)
        {
            this.textBoxCod.Text = string.Format("{0:000000}", p.pessoaid);
            this.textBoxNome.Text = p.pessoanome;
            if (p.pessoapadrao == false)
            {
                this.textBoxCpf.Text = infoMembro.fisicacpf;
                this.textBoxConsagrado.Text = infoMembro.membroidconsagrado.descricao;
                // Prefills the member's last tithe, replacing the "0" that LimparCampos just
                // wrote.
                this.textBoxValor.Text = infoMembro.membroultimodizimo.ToString();
                if (this.infoMembro.membrodizimista == false)
                {
                    MessageBox.Show("Este membro está cadastrado como NÃO DIZIMISTA, atualizar cadastro!");
                }

            }
            else
            {
                infoMembro = null;
            }

            // Entry is enabled only after a donor is resolved; focus moves past the code box that
            // LimparCampos selected.
            this.groupBoxLancamentos.Enabled = true;
            this.textBoxValor.Select();
        }

        /// <summary>
        /// Any edit of the code wipes the resolved donor and disables entry, so textBoxCod_Leave,
        /// which requires an empty name, looks the code up again.
        /// </summary>
        private void textBoxCod_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.NumericTexto(sender, 0);
            this.LimparCampos();
        }

        /// <summary>
        /// Does not clear textBoxCod itself. Callers that want it empty call Clear first.
        /// </summary>
        private void LimparCampos()
        {
            this.textBoxNome.Clear();
            this.textBoxCpf.Clear();
            this.textBoxObs.Clear();
            this.textBoxConsagrado.Clear();
            this.textBoxValor.Text = "0";
            this.groupBoxLancamentos.Enabled = false;
            this.comboBoxDoacoes.SelectedItem = this.colecaoPlano.Where(w => w.planocontaid == 101).FirstOrDefault();
            this.textBoxCod.Select();
        }

        /// <summary>
        /// Totals come only from the grid's display text, so row order and colValor format matter.
        /// Each value is the "C2" string minus "R$ ", parsed in the current culture. For example,
        /// rows of 50 tithe and 20 offering give 50 in Dízimos, 20 in Ofertas and 70 in the main
        /// total.
        /// </summary>
        private void CalcularDoacoes()
        {
            decimal valor = 0;
            decimal valorDizimos = 0;
            decimal valorDoacoes = 0;
            SaldoDizimos = 0;
            SaldoDoacoes = 0;
            foreach (DataGridViewRow dr in dataGridViewDoe.Rows)
            {
                String vlr = dr.Cells["colValor"].Value.ToString();
                valor += Convert.ToDecimal(vlr.Replace("R$ ", ""));
                // The type cell holds the plan account's code and description ("<code> DÍZIMOS" on a
                // new row, "<code> Dízimos" on a saved one); rows whose description is DÍZIMOS count
                // as tithes, every other row as an offering.
                if (dr.Cells["colDoacao"].Value.ToString().ToUpper().EndsWith(" DÍZIMOS"))
                {
                    valorDizimos += Convert.ToDecimal(vlr.Replace("R$ ", ""));
                }
                else
                {
                    valorDoacoes += Convert.ToDecimal(vlr.Replace("R$ ", ""));
                }
            }
            // SaldoDoacoes gets the grand total, valor, not valorDoacoes.
            SaldoDoacoes = valor;
            SaldoDizimos = valorDizimos;
            this.labelSaldoOferta.Text = "Saldo em Ofertas: " + valorDoacoes.ToString("C2");
            this.labelSaldoDizimo.Text = "Saldo em Dízimos: " + valorDizimos.ToString("C2");
            this.labelSaldo.Text = valor.ToString("C2");
        }

        /// <summary>
        /// Plans other than the one shown as "Dízimos" need a detail text.
        /// comboBoxDoacoes_SelectedIndexChanged prefills it for two types so they pass. The value
        /// must be positive, and a row is added only when EntradaValor returns true for the unit
        /// and date; otherwise focus returns to the date picker.
        /// </summary>
        private void buttonLancar_Click(object sender, EventArgs e)
        {

            if (comboBoxDoacoes.Text != "Dízimos")
            {
                if (string.IsNullOrEmpty(textBoxObs.Text))
                {
                    FormMessage.ShowMessegeWarning("Antes de lancar, é necessário especificar o tipo de oferta, no campo 'Destalhes sobre a oferta'!");
                    textBoxObs.Select();
                    return;
                }
            }
            if (Convert.ToDecimal(textBoxValor.Text) <= 0)
            {
                FormMessage.ShowMessegeWarning("Nenhum valor foi informado!");
                textBoxValor.Select();
                return;
            }
            // First three letters of the month plus the year text; MARÇO gives "MAR/" followed by
            // the year.
            string d = comboBoxMes.Text.Substring(0, 3) + "/" + textBoxAno.Text;
            String[] row = new String[] { };
            PlanoContaInfo plano = (PlanoContaInfo)comboBoxDoacoes.SelectedItem;
            ContaBancariaInfo conta = (ContaBancariaInfo)comboBoxConta.SelectedItem;
            CaixaMesClasse caixaMesClasse = new CaixaMesClasse();
            bool podeprosseguir = caixaMesClasse.EntradaValor(unid: Form1.Unidade.uniid, date: this.dateTimePicker1.Value.Date);
            if (podeprosseguir == true)
            {
                // Values follow the designer column order. The last three fill the hidden columns:
                // month number 1 to 12, plan id and account id, all read by Confirmar. A
                // non-nominal row keeps the code exactly as typed.
                row = new String[] { this.dateTimePicker1.Value.Date.ToShortDateString(), d, infoMembro == null ? textBoxCod.Text : string.Format("{0:000000}", infoMembro.pessoaid), infoMembro == null ? "NAO NOMINAL" : infoMembro.Titulo(), string.Format("{0:C2}", Convert.ToDecimal(textBoxValor.Text)), plano.planocontacod + " " + plano.planocontadescricao.ToUpper(), textBoxObs.Text, (comboBoxMes.SelectedIndex + 1).ToString(), plano.planocontaid.ToString(), conta.contaid.ToString()};
                dataGridViewDoe.Rows.Add(row);
                dataGridViewDoe.ClearSelection();
                // The stored last tithe changes only for a named member's tithe whose value
                // differs. The in-memory member is updated first so UpdateUltimoDizimo receives
                // the new value.
                if (comboBoxDoacoes.Text == "Dízimos" && infoMembro != null && Convert.ToDecimal(textBoxValor.Text) != infoMembro.membroultimodizimo)
                {
                    infoMembro.membroultimodizimo = Convert.ToDecimal(textBoxValor.Text);
                    this.negocioEnt = new EntradaSaidaNegocios(conexao);
                    negocioEnt.UpdateUltimoDizimo(infoMembro);
                    this.negocioEnt = null;
                }
                this.textBoxCod.Clear();
                LimparCampos();

            }
            else
            {
                dateTimePicker1.Select();
            }
        }

        /// <summary>
        /// Loads responsibles and details by the donation id. The grid grows by 128, the height of
        /// the hidden donor panel. Each row fills only the first seven columns, leaving the hidden
        /// ids empty. The recollection date comes from entradatavenc, which Confirmar fills from
        /// that column.
        /// </summary>
        private void PreencherGridColecao()
        {
            this.negocioMembro = new MembroNegocios(conexao);
            negocioEnt = new EntradaSaidaNegocios(conexao);
            colecaoResp = negocioMembro.ConsultarDoacoesResponsavelDoeId(infoDoe.doacoesid);
            colecaoDetalhes = negocioEnt.ConsultarDoacoesDetalhesDoacoesId(infoDoe.doacoesid);
            negocioEnt = null;
            negocioMembro = null;
            panelGrid.Height += 128;
            if (colecaoDetalhes != null)
            {
                string[] row = new String[] { };
                foreach (DoacoesDetalhesInfo d in colecaoDetalhes)
                {

                    row = new string[] { d.doacoesdetalhesidentrada.entradatavenc.ToShortDateString(), d.doacoesdetalhesmesref, string.Format("{0:000000}", d.doacoesdetalhesidentrada.entraidfornecedor.pessoaid), d.doacoesdetalhesidentrada.entraidfornecedor.pessoanome, string.Format("{0:C2}", d.doacoesdetalhesidentrada.entravalorpago), String.Join(" ", d.doacoesdetalhesidentrada.entraidplanoconta.planocontacod, d.doacoesdetalhesidentrada.entraidplanoconta.planocontadescricao), d.doacoesdetalhesidentrada.entraobs };

                    dataGridViewDoe.Rows.Add(row);

                }

            }
            PreencherResp();
            dataGridViewDoe.ClearSelection();
        }

        /// <summary>
        /// A null result means no member has this code; the code is cleared so the user can type
        /// another.
        /// </summary>
        private void ConsultarDoador(int id)
        {
            this.negocioMembro = new MembroNegocios(conexao);
            this.infoMembro = this.negocioMembro.ConsultarMembroId(id);
            if (this.infoMembro != null)
            {
                PreencherDoador(infoMembro);
            }
            else
            {
                MessageBox.Show("Nenhum membro foi encontrado com este código! Tente outro...");
                this.textBoxCod.Clear();
                this.textBoxCod.Select();
            }
        }

        /// <summary>
        /// Looks up only when a code is typed and no donor is shown yet. "12" parses to 12, and
        /// PreencherDoador then rewrites the box as "000012".
        /// </summary>
        private void textBoxCod_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxCod.Text) == false && string.IsNullOrEmpty(this.textBoxNome.Text))
            {
                int id;
                if (int.TryParse(textBoxCod.Text, out id))
                {
                    ConsultarDoador(id);
                }
                else
                {
                    MessageBox.Show("Informe um código numérico válido!");
                    this.textBoxCod.Select();
                }
            }
        }

        /// <summary>
        /// Runs on every painted row, which is how totals and the confirm button refresh after rows
        /// are added. When the grid is empty no row paints, so buttonDelete_Click resets the labels
        /// itself. Delete is enabled only while a row is selected, and the code clears selection
        /// after each add.
        /// </summary>
        private void dataGridViewDoe_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (dataGridViewDoe.Rows.Count > 0)
            {
                this.CalcularDoacoes();
                buttonLancamento.Enabled = true;
                if (dataGridViewDoe.SelectedRows.Count > 0)
                {
                    buttonDelete.Enabled = true;
                }
                else
                {
                    buttonDelete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only the length is checked: any text that is not four characters becomes the current
        /// year.
        /// </summary>
        private void textBoxAno_Leave(object sender, EventArgs e)
        {
            if (this.textBoxAno.Text.Length != 4)
                this.textBoxAno.Text = DateTime.Now.Date.Year.ToString();
        }

        /// <summary>
        /// Removes the first selected row. Emptying the grid resets totals and disables confirming
        /// here, because RowPostPaint will not run.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridViewDoe.SelectedRows.Count > 0)
            {
                dataGridViewDoe.Rows.Remove(dataGridViewDoe.SelectedRows[0]);
                if (dataGridViewDoe.Rows.Count == 0)
                {
                    labelSaldoOferta.Text = "Saldo em Ofertas: " + 0.ToString("C2");
                    this.labelSaldoDizimo.Text = "Saldo em Dízimos: " + 0.ToString("C2");
                    labelSaldo.Text = 0.ToString("C2");
                    this.buttonLancamento.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("Selecione um item na lista!");
            }
            dataGridViewDoe.ClearSelection();
        }

        /// <summary>
        /// Confirmar runs only when ConfirmarCaixaMes returns true for this form.
        /// </summary>
        private void buttonLancamento_Click(object sender, EventArgs e) //dar entrada
        {
            CaixaMesClasse caixaMesClasse = new CaixaMesClasse();
            bool podeprosseguir = caixaMesClasse.ConfirmarCaixaMes(this);
            if (podeprosseguir == true)
            {
                this.Confirmar();
            }

        }

        /// <summary>
        /// Writes the donation header first; a returned id of zero or less stops everything. Then
        /// it inserts each responsible and, per row, a single-instalment entry paid in full and due
        /// on the recollection date. The detail is inserted pointing to that entry by its id. The
        /// detail's tithe flag is plan id 101.
        /// </summary>
        private void Confirmar()
        {
            if (MessageBox.Show("Deseja confirmar o lançamento?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int doacoesid = 0;
                DoacoesInfo doe = new DoacoesInfo()
                {
                    doacoesid = 0,
                };

                negocioMembro = new MembroNegocios(conexao);
                negocioEnt = new EntradaSaidaNegocios(conexao);
                doacoesid = negocioEnt.InsertDoacoes(doacoesinfo: doe);
                if (doacoesid > 0)
                {
                    doe.doacoesid = doacoesid;
                    int msg = 0;

                    if (colecaoResp != null)
                    {
                        foreach (PessoaInfo p in colecaoResp)
                            negocioMembro.InsertDoacoesResponsavel(doacoesid: doacoesid, pessoaid: p.pessoaid);
                    }

                    foreach (DataGridViewRow row in dataGridViewDoe.Rows)
                    {

                        // Parses the value the same way CalcularDoacoes does, so it depends on the
                        // same "R$ " currency text.
                        decimal valor = Convert.ToDecimal(Convert.ToString(row.Cells["colValor"].Value).Replace("R$ ", ""));
                        DoacoesDetalhesInfo detalhe = new DoacoesDetalhesInfo()
                        {
                            doacoesdetalhesmesref = Convert.ToString(row.Cells["colMes"].Value),
                            doacoesdetalhesiddoacoes = doe,
                            doacoesdetalhesmesrefnum = Convert.ToInt32(row.Cells["colNum"].Value),
                            doacoesdetalhesdizimo = Convert.ToInt32(row.Cells["colIdPlano"].Value) == 101 ? true : false,
                            doacoesdetalhesidentrada = new EntradaSaidaInfo()
                            {
                                entracodtodasparcelas = 0,
                                entradatalancamento = DateTime.Now,
                                entradatavenc = Convert.ToDateTime(row.Cells["colDataRecolhimento"].Value),
                                entradocumento = "",
                                entraid = 0,
                                entraiduser = Form1.User,
                                entraidunidade = Form1.Unidade.uniid,
                                entranumparcela = 1,
                                entranumtotalparcelas = 1,
                                entraobs = "DOAÇÕES: " + Environment.NewLine + Convert.ToString(row.Cells["colObs"].Value),
                                entravalor = valor,
                                entravalorpago = valor,
                                entrapadrao = true,
                                entraidconta = this.colecaoConta.Where(w => w.contaid == Convert.ToInt32(row.Cells["colIdConta"].Value)).First(),
                                entraidplanoconta = this.colecaoPlano.Where(w => w.planocontaid == Convert.ToInt32(row.Cells["colIdPlano"].Value)).First(),
                                entraidfornecedor = new MembroInfo()
                                {
                                    pessoaid = Convert.ToInt32(row.Cells["colCod"].Value)
                                }
                            }
                        };

                        //------insert entrada / saida------
                        int entid = negocioEnt.InsertEntradaSaidaLancamentoSaldoConta(detalhe.doacoesdetalhesidentrada);

                        //-------update doacoes detalhes com valor entid------
                        detalhe.doacoesdetalhesidentrada = new EntradaSaidaInfo()
                        {
                            entraid = entid,
                        };
                        msg += negocioEnt.InsertDoacoesDetalhes(detalhe);
                    }
                    // msg counts the stored detail rows; the screen resets only when every row
                    // was stored.
                    if (msg > 0 && msg == dataGridViewDoe.Rows.Count)
                    {
                        textBoxCod.Clear();
                        LimparCampos();
                        this.labelSaldoOferta.Text = "Saldo em Ofertas: " + 0.ToString("C2"); ;
                        this.labelSaldoDizimo.Text = "Saldo em Dízimos: " + 0.ToString("C2");
                        this.labelSaldo.Text = 0.ToString("C2");
                        this.buttonLancamento.Enabled = false;
                        // Rows are cleared before DialogResult is set, so the FormClosing that
                        // follows does not ask to discard.
                        dataGridViewDoe.Rows.Clear();
                        this.groupBoxDoadores.Enabled = false;
                        MessageBox.Show("Lançamento realizado com sucesso!");
                        DialogResult = DialogResult.Yes;
                    }
                }
            }
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks only for an unsaved batch with rows; answering No keeps the form open. The
        /// read-only mode closes without asking.
        /// </summary>
        private void FormDizimos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataGridViewDoe.Rows.Count > 0)
            {
                if (this.infoDoe == null)
                {
                    if (MessageBox.Show("Deseja descartar este lançamento?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the default person as donor; PreencherDoador then sets infoMembro to null.
        /// </summary>
        private void buttonPadrao_Click(object sender, EventArgs e)
        {
            this.negocioMembro = new MembroNegocios(conexao);
            PessoaInfo p = this.negocioMembro.ConsultarPessoaPadrao();
            PreencherDoador(p);
        }

        private void dataGridViewDoe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is the donor link column; anonymous rows and its header (row -1) do not
            // open a member record.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0)
            {
                // Reads the name and code from the first selected row, then opens that member's
                // record by the colCod value.
                if (Convert.ToString(dataGridViewDoe.SelectedRows[0].Cells[e.ColumnIndex].Value).ToUpper() != "NAO NOMINAL")
                {
                    FormMembroCad form = new FormMembroCad(Convert.ToInt32(dataGridViewDoe.SelectedRows[0].Cells["colCod"].Value));
                    form.ShowDialog(this);
                    form.Dispose();
                }
                dataGridViewDoe.ClearSelection();
            }
        }

        /// <summary>
        /// Prefills the detail text with the type name for these two types, which satisfies
        /// buttonLancar's detail check. Other types leave the text as it was.
        /// </summary>
        private void comboBoxDoacoes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxDoacoes.Text.ToUpper() == "OFERTAS VOLUNTÁRIAS")
            {
                textBoxObs.Text = "OFERTAS VOLUNTÁRIAS";
                return;
            }

            if (comboBoxDoacoes.Text.ToUpper() == "DÍZIMOS")
            {
                textBoxObs.Text = "DÍZIMOS";
                return;
            }
        }
    }
}

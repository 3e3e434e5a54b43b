/*
 * Shows the bank accounts that belong to the current unit or are marked general, and lets the user
 * filter them by description, open an account or its holder for editing, add an account, or start
 * a transfer. BuscarContas loads the full collection through the business layer and keeps it in
 * colecaoConta. Both PreencherGrid and the search handler build rows from that cached collection.
 * Every dialog that closes with DialogResult.Yes calls BuscarContas again, so the cache and the
 * grid are reloaded together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using ObjTransfer.Entrada.Financeiro;
using ObjTransfer.Pessoas;
using WinForms.Pessoa;
using WinForms.Pessoa.Membro;

namespace WinForms.Entrada.Conta
{
    public partial class FormContaListar : Form
    {
        private EntradaSaidaNegocios negocioEnt;
        private PessoaNegocio negocioP;
        private ContaBancariaColecao colecaoConta;
        /// <summary>
        /// The connection string is copied from Form1.Empresa when the form is constructed, so a
        /// later change there is not seen by this form.
        /// </summary>
        private string conexao = Form1.Empresa.empconexao;

        public FormContaListar()
        {
            InitializeComponent();
            FormFormat formFormat = new FormFormat(this);
            formFormat.formatar(false);
        }

        private void FormContaListar_Load(object sender, EventArgs e)
        {
            BuscarContas();
        }

        /// <summary>
        /// The previous colecaoConta is replaced, so searches made after a reload filter the fresh
        /// data.
        /// </summary>
        private void BuscarContas()
        {
            negocioEnt = new EntradaSaidaNegocios(conexao);
            colecaoConta = negocioEnt.ConsultarBancoConta();
            PreencherGrid(colecaoConta);
        }

        private void PreencherGrid(ContaBancariaColecao colecao)
        {
            // Rows are cleared first so repeated reloads do not append duplicates; a null
            // collection leaves an empty grid.
            dataGridViewConta.Rows.Clear();

            if (colecao != null)
            {
                foreach (ContaBancariaInfo conta in colecao.Where(w => w.contaidunid == Form1.Unidade.uniid || w.contageral))
                {
                    // The ten cells follow the column order in AddRange; index 9 fills the hidden
                    // colCodTitular that the holder link reads.
                    string[] linha = new string[10];
                    // Pads the id to at least three digits: 7 becomes "007" and 1234 stays "1234".
                    // Convert.ToInt32 turns "007" back into 7 when the account is opened.
                    linha[0] = string.Format("{0:000}", conta.contaid);
                    linha[1] = conta.contadescricao;
                    linha[2] = conta.contaidbanco.descricao;
                    linha[3] = conta.contaagencia;
                    linha[4] = conta.contanumero;
                    linha[5] = conta.contatipo;
                    // "C2" formats the balance as currency with two decimals, using the current
                    // culture's symbol and separators.
                    linha[6] = conta.contasaldo.ToString("C2");
                    linha[7] = conta.contaidtitular.pessoaident;
                    linha[8] = conta.contaidtitular.pessoanome;
                    linha[9] = conta.contaidtitular.pessoaid.ToString();

                    dataGridViewConta.Rows.Add(linha);
                }
            }

            dataGridViewConta.ClearSelection();
        }

        private void buttonAddPessoa_Click(object sender, EventArgs e)
        {
            FormContaCad formContaCad = new FormContaCad();
            if (formContaCad.ShowDialog(this) == DialogResult.Yes)
            {
                BuscarContas();
            }
            formContaCad.Dispose();
        }

        /// <summary>
        /// Filters the cached collection with no database call and returns early before the first
        /// load. Contains is case-sensitive, and empty text matches every description, so clearing
        /// the box restores the full list for the unit.
        /// </summary>
        private void textBoxPesquisar_TextChanged(object sender, EventArgs e)
        {
            if (colecaoConta == null)
            {
                return;
            }

            List<ContaBancariaInfo> contas = colecaoConta.Where(w => (w.contaidunid == Form1.Unidade.uniid || w.contageral) && w.contadescricao.Contains(textBoxPesquisar.Text)).ToList();

            dataGridViewConta.Rows.Clear();

            if (contas != null)
            {
                foreach (ContaBancariaInfo conta in contas)
                {
                    string[] linha = new string[10];
                    linha[0] = string.Format("{0:000}", conta.contaid);
                    linha[1] = conta.contadescricao;
                    linha[2] = conta.contaidbanco.descricao;
                    linha[3] = conta.contaagencia;
                    linha[4] = conta.contanumero;
                    linha[5] = conta.contatipo;
                    linha[6] = conta.contasaldo.ToString("C2");
                    linha[7] = conta.contaidtitular.pessoaident;
                    linha[8] = conta.contaidtitular.pessoanome;
                    linha[9] = conta.contaidtitular.pessoaid.ToString();

                    dataGridViewConta.Rows.Add(linha);
                }
            }

            dataGridViewConta.ClearSelection();
        }

        private void dataGridViewConta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header comes with row -1 and opens nothing.
            if (e.RowIndex < 0)
                return;
            // These indexes match the AddRange order: 1 is the account-description link and 8 the
            // holder link. Clicks in any other column do nothing.
            switch (e.ColumnIndex)
            {
                case 1:
                    FormContaCad formContaCad = new FormContaCad(Convert.ToInt32(dataGridViewConta.Rows[e.RowIndex].Cells["colCodConta"].Value));
                    if (formContaCad.ShowDialog(this) == DialogResult.Yes)
                    {
                        BuscarContas();
                    }
                    formContaCad.Dispose();
                    break;

                case 8:
                    // A holder shown exactly as "NAO NOMINAL" is not opened for editing.
                    if (Convert.ToString(dataGridViewConta.Rows[e.RowIndex].Cells["colTitular"].Value) != "NAO NOMINAL")
                    {
                        negocioP = new PessoaNegocio(conexao);
                        // The holder id comes from the hidden colCodTitular cell. If no person is
                        // found, nothing opens.
                        PessoaInfo pessoa = negocioP.ConsultarPessoaId(Convert.ToInt32(dataGridViewConta.Rows[e.RowIndex].Cells["colCodTitular"].Value));

                        if (pessoa != null)
                        {
                            FormMembroCad formPessoaCad = new FormMembroCad(pessoa.pessoaid);
                            if (formPessoaCad.ShowDialog(this) == DialogResult.Yes)
                            {
                                BuscarContas();
                            }
                            formPessoaCad.Dispose();
                        }
                    }
                    break;
            }
        }

        private void buttonTransf_Click(object sender, EventArgs e)
        {
            // As with the other dialogs, the list is reloaded only when the transfer dialog
            // returns Yes.
            FormContaTransferencia formContaTransferencia = new FormContaTransferencia();
            if (formContaTransferencia.ShowDialog(this) == DialogResult.Yes)
            {
                BuscarContas();
            }
            formContaTransferencia.Dispose();
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Lets the user move money between two bank accounts that belong to the current unit or are
 * flagged general. Load binds the origin list. Picking an origin fills in its details, rebinds the
 * destination list without that account and keeps its balance. Picking a destination enables the
 * amount box and the confirm button. Confirm checks that the amount is above zero and no more than
 * the kept balance, asks the user, then inserts the transfer through the business layer and closes
 * the form with Yes.
 */
using DB;
using Instalar.Funcoes;
using Negocios;
using ObjTransfer.Entrada.Financeiro;
using System;
using System.Linq;
using System.Windows.Forms;

namespace WinForms.Entrada.Conta
{
    public partial class FormContaTransferencia : Form
    {
        #region Variaveis

        /// <summary>
        /// Read from Form1.Empresa when the form object is created, then handed to the business
        /// layer in Load.
        /// </summary>
        string conexao = Form1.Empresa.empconexao;

        private EntradaSaidaNegocios negocioEnt;
        private BancoContaTransferenciaInfo infoTrans;
        private ContaBancariaColecao colecaoConta;
        /// <summary>
        /// Stays false until Load has bound the origin list, so the SelectedIndexChanged events
        /// raised while binding are ignored.
        /// </summary>
        private bool bDest;
        /// <summary>
        /// dSaldo is the origin balance kept when the origin is picked; dTransf is the amount read
        /// at confirm time.
        /// </summary>
        private decimal dSaldo, dTransf;

        #endregion

        #region Form Input

        public FormContaTransferencia()
        {
            InitializeComponent();

            FormFormat f = new FormFormat(this);
            f.formatar(false);

            // Enter runs the confirm click, as the button caption says.
            AcceptButton = buttonConfirmar;
        }

        private void FormContaTransferencia_Load(object sender, EventArgs e)
        {
            negocioEnt = new EntradaSaidaNegocios(conexao);

            colecaoConta = negocioEnt.ConsultarBancoConta();

            comboBoxOrigem.ValueMember = "contaid";
            comboBoxOrigem.DisplayMember = "contadescricao";
            comboBoxOrigem.DataSource = (from w in colecaoConta
                                         where w.contaidunid == Form1.Unidade.uniid || w.contageral == true
                                         select w).ToList();
            // Clears the automatic first-item selection, so the user must pick an origin.
            comboBoxOrigem.SelectedIndex = -1;

            comboBoxDestino.ValueMember = "contaid";
            comboBoxDestino.DisplayMember = "contadescricao";
            // Set only after the origin binding, so the origin handler reacts to user choices
            // alone.
            this.bDest = true;

            textBoxValor.Text = 0.ToString();
        }
        #endregion

        #region Origem
        private void comboBoxOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDest == true)
            {
                ContaBancariaInfo conta = (ContaBancariaInfo)comboBoxOrigem.SelectedItem;

                labelTitular.Text = "Titular: " + conta.contaidtitular.pessoanome;
                labelBanco.Text = "Banco: " + conta.contaidbanco.descricao;
                labelAgencia.Text = "Agência: " + conta.contaagencia;
                labelNum.Text = "Nº: " + conta.contanumero;
                labelTipo.Text = "Tipo: " + conta.contatipo;
                labelSaldo.Text = "Saldo: " + conta.contasaldo.ToString("C2");

                // The origin account is left out, so it cannot also be the destination. Rebinding
                // raises the destination's SelectedIndexChanged, which fills in the destination
                // details.
                comboBoxDestino.DataSource = (from w in colecaoConta
                                              where (w.contaidunid == Form1.Unidade.uniid || w.contageral == true) && w.contaid != conta.contaid
                                              select w).ToList();

                // Confirm checks against this value and does not re-read the balance.
                dSaldo = conta.contasaldo;
            }
        }
        #endregion

        #region Destino
        private void comboBoxDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContaBancariaInfo conta = (ContaBancariaInfo)comboBoxDestino.SelectedItem;

            labelTitular1.Text = "Titular: " + conta.contaidtitular.pessoanome;
            labelBanco1.Text = "Banco: " + conta.contaidbanco.descricao;
            labelAgencia1.Text = "Agência: " + conta.contaagencia;
            labelNum1.Text = "Nº: " + conta.contanumero;
            labelTipo1.Text = "Tipo: " + conta.contatipo;
            labelSaldo1.Text = "Saldo: " + conta.contasaldo.ToString("C2");

            // The amount box and the confirm button become usable only once a destination is
            // selected.
            buttonConfirmar.Enabled = true;
            textBoxValor.Enabled = true;
        }
        #endregion

        #region Valor
        private void textBoxValor_TextChanged(object sender, EventArgs e)
        {
            FormTextoFormat.MoedaFormat(sender);
        }
        #endregion

        #region Fechar click
        private void buttonFechar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form, and the caller gets Cancel.
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region Confirmar click
        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            dTransf = Convert.ToDecimal(textBoxValor.Text);

            // With a kept balance of 500, an amount of 500 passes, while 0 or 500.01 shows the
            // warning.
            if (dTransf > 0 && dTransf <= dSaldo)
            {
                if (FormMessage.ShowMessegeQuestion("Confirma a transfência?") == DialogResult.Yes)
                {
                    infoTrans = new BancoContaTransferenciaInfo()
                    {
                        transferenciaidcontadestino = (ContaBancariaInfo)comboBoxDestino.SelectedItem,
                        transferenciaidcontaorigem = (ContaBancariaInfo)comboBoxOrigem.SelectedItem,
                        transferenciavalor = dTransf,
                        transferenciaiduser = Form1.User
                    };

                    // A positive count counts as success; otherwise the form stays open and shows
                    // no message.
                    if (negocioEnt.InsertBancoContaTransferencia(infoTrans) > 0)
                    {
                        FormMessage.ShowMessegeInfo("Transferência realizada com sucesso!");

                        DialogResult = DialogResult.Yes;
                    }
                }
            }
            else
            {
                FormMessage.ShowMessegeWarning("O valor não pode ser igual a 0 ou maior que o saldo em conta!");
                textBoxValor.Select();
            }
        }
        #endregion

    }
}

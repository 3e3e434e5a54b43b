/*
 * Builds a bank account form entirely in code. The parameterless constructor starts a new account.
 * The int constructor runs the same setup first, then loads that account from the full account
 * list into the fields. Saving needs a description and a holder. For a new account it first
 * creates the record with the current unit and the typed opening balance. It then copies the
 * fields over and inserts or updates, and the form returns Yes only when that call reports more
 * than zero.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using ObjTransfer;
using ObjTransfer.Entrada.Financeiro;
using ObjTransfer.Pessoas;
using WinForms.Pessoa.Membro;

namespace WinForms.Entrada.Conta
{
    /// <summary>
    /// Creates an account, or edits one when opened with its id; returns Yes after a save. The
    /// opening balance is taken only for a new account.
    /// </summary>
    public class FormContaCad : Form
    {
        /// <summary>
        /// Read from Form1's static at construction, so Form1.Empresa must already be set.
        /// </summary>
        private readonly string conexao = Form1.Empresa.empconexao;
        /// <summary>
        /// Null means a new account, and buttonSalvar then inserts. After one insert this is set,
        /// so a second save on the same form takes the update path.
        /// </summary>
        private ContaBancariaInfo infoConta;
        /// <summary>
        /// The save is refused while this is null.
        /// </summary>
        private PessoaInfo titular;

        private readonly TextBox textBoxDescricao = new TextBox { Width = 250 };
        private readonly ComboBox comboBoxBanco = new ComboBox { Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox textBoxAgencia = new TextBox { Width = 100 };
        private readonly TextBox textBoxNumero = new TextBox { Width = 150 };
        private readonly ComboBox comboBoxTipo = new ComboBox { Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox textBoxTitular = new TextBox { Width = 250, ReadOnly = true };
        private readonly Button buttonTitular = new Button { Text = "&Buscar membro", Width = 120 };
        private readonly Button buttonPadrao = new Button { Text = "&Não nominal", Width = 120 };
        private readonly CheckBox checkBoxGeral = new CheckBox { Text = "Conta geral (todas as unidades)", AutoSize = true };
        private readonly TextBox textBoxSaldo = new TextBox { Width = 100 };
        private readonly Button buttonSalvar = new Button { Text = "&Salvar", Width = 85 };
        private readonly Button buttonFechar = new Button { Text = "&Fechar", Width = 85 };

        public FormContaCad()
        {
            Inicializar();
        }

        public FormContaCad(int contaid)
        {
            Inicializar();
            // First throws when no account has this id.
            infoConta = new EntradaSaidaNegocios(conexao).ConsultarBancoConta().First(w => w.contaid == contaid);
            titular = infoConta.contaidtitular;
            textBoxDescricao.Text = infoConta.contadescricao;
            // This matches on ValueMember cod, so it must come after Inicializar has bound the
            // bank list.
            comboBoxBanco.SelectedValue = infoConta.contaidbanco.cod;
            textBoxAgencia.Text = infoConta.contaagencia;
            textBoxNumero.Text = infoConta.contanumero;
            comboBoxTipo.Text = infoConta.contatipo;
            textBoxTitular.Text = titular.pessoanome;
            checkBoxGeral.Checked = infoConta.contageral;
            // The balance is shown but locked. On save an existing account keeps its stored
            // contasaldo, because only a new record takes it from this box.
            textBoxSaldo.Text = infoConta.contasaldo.ToString("N2");
            textBoxSaldo.Enabled = false;
        }

        private void Inicializar()
        {
            Text = "Conta";
            ClientSize = new Size(400, 300);
            // Rows are 27 px apart. For row 8 the label sits at y 231 and the box at y 228.
            Campo("Descrição:", textBoxDescricao, 0);
            Campo("Banco:", comboBoxBanco, 1);
            Campo("Agência:", textBoxAgencia, 2);
            Campo("Número:", textBoxNumero, 3);
            Campo("Tipo:", comboBoxTipo, 4);
            Campo("Titular:", textBoxTitular, 5);
            Campo("", buttonTitular, 6);
            // Placed after Campo has positioned buttonTitular, so it can sit 6 px to its right.
            buttonPadrao.Location = new Point(buttonTitular.Right + 6, buttonTitular.Top);
            Controls.Add(buttonPadrao);
            Campo("", checkBoxGeral, 7);
            Campo("Saldo inicial:", textBoxSaldo, 8);
            buttonSalvar.Location = new Point(208, 260);
            buttonFechar.Location = new Point(300, 260);
            Controls.Add(buttonSalvar);
            Controls.Add(buttonFechar);
            new FormFormat(this).formatar(false);
            AcceptButton = buttonSalvar;

            comboBoxBanco.DisplayMember = "descricao";
            comboBoxBanco.ValueMember = "cod";
            // The items must be CodDescricaoInfo, since buttonSalvar casts SelectedItem to that
            // type.
            comboBoxBanco.DataSource = new EntradaSaidaNegocios(conexao).ConsultarBanco();
            comboBoxTipo.Items.AddRange(new object[] { "CORRENTE", "POUPANÇA", "CAIXA" });
            comboBoxTipo.SelectedIndex = 0;
            textBoxSaldo.Text = "0";
            // Every edit is reformatted as money. The explicit call below formats the initial "0",
            // which was set before the handler was attached.
            textBoxSaldo.TextChanged += (s, e) => FormTextoFormat.MoedaFormat(s);
            FormTextoFormat.MoedaFormat(textBoxSaldo);

            buttonTitular.Click += buttonTitular_Click;
            // Sets the holder to the default person, without opening the member search.
            buttonPadrao.Click += (s, e) => Titular(new PessoaNegocio(conexao).ConsultarPessoaPadrao());
            buttonSalvar.Click += buttonSalvar_Click;
            buttonFechar.Click += (s, e) => DialogResult = DialogResult.Cancel;
        }

        private void Campo(string rotulo, Control controle, int linha)
        {
            // The label starts 3 px lower than its control.
            Controls.Add(new Label { Text = rotulo, Location = new Point(12, 15 + linha * 27), AutoSize = true });
            controle.Location = new Point(100, 12 + linha * 27);
            Controls.Add(controle);
        }

        private void Titular(PessoaInfo p)
        {
            titular = p;
            textBoxTitular.Text = p.pessoanome;
        }

        private void buttonTitular_Click(object sender, EventArgs e)
        {
            FormMembroConsultar form = new FormMembroConsultar(EnumPessoaTipo.Membro);
            // Only Yes replaces the holder; a cancelled search keeps the current one.
            if (form.ShowDialog(this) == DialogResult.Yes)
                Titular(form.SelecionadoCliente);
            form.Dispose();
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            // The text is trimmed first, so a description of spaces alone counts as empty.
            if (string.IsNullOrEmpty(textBoxDescricao.Text.Trim()) || titular == null)
            {
                FormMessage.ShowMessegeWarning("Informe a descrição e o titular da conta!");
                return;
            }

            bool nova = infoConta == null;
            if (nova)
                infoConta = new ContaBancariaInfo { contaidunid = Form1.Unidade.uniid, contasaldo = Convert.ToDecimal(textBoxSaldo.Text) };
            infoConta.contadescricao = textBoxDescricao.Text.Trim();
            infoConta.contaidbanco = (CodDescricaoInfo)comboBoxBanco.SelectedItem;
            infoConta.contaagencia = textBoxAgencia.Text.Trim();
            infoConta.contanumero = textBoxNumero.Text.Trim();
            infoConta.contatipo = comboBoxTipo.Text;
            infoConta.contaidtitular = titular;
            infoConta.contageral = checkBoxGeral.Checked;

            EntradaSaidaNegocios negocioEnt = new EntradaSaidaNegocios(conexao);
            // When the call returns zero or less, the form stays open and shows no message.
            if ((nova ? negocioEnt.InsertBancoConta(infoConta) : negocioEnt.UpdateBancoConta(infoConta)) > 0)
            {
                FormMessage.ShowMessegeInfo("Conta salva com sucesso!");
                DialogResult = DialogResult.Yes;
            }
        }
    }
}

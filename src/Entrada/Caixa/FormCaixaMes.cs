/*
 * Shows the balances of the cash register month that is currently open and lets the user close it.
 * Load fetches the open closing record, loads that month's entries and the bank accounts, and runs
 * Calcular, which fills the labels and stores the totals in fields. The confirm handler reuses
 * those fields, so Calcular must have run before it. Closing inserts the closing record, posts the
 * carried balance as a new confirmed entry, calls InsertCaixaMes, and then keeps, moves or
 * deactivates the unconfirmed entries as the user picks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Negocios;
using ObjTransfer;
using ObjTransfer.Entrada;
using ObjTransfer.Pessoas;
using ObjTransfer.Entrada.Financeiro;
using ObjTransfer.Entrada.Financeiro.Caixa;

namespace WinForms.Entrada.Caixa
{
    public partial class FormCaixaMes : Form
    {
        /// <summary>
        /// Read once when the form is built; the confirm handler passes it to every business object
        /// it creates.
        /// </summary>
        string conexao = Form1.Empresa.empconexao;

        EntradaSaidaNegocios negEnt;
        PessoaNegocio negP;
        EntradaSaidaColecao colecaoSaida;
        ContaBancariaColecao colecaoBanco;
        CaixaMesClasse cx;
        CaixaMesFechamentoInfo infoF;
        DateTime dataini;

        /// <summary>
        /// These totals are set by Calcular and read again by buttonConfirmar_Click, so they must
        /// stay in step with the labels.
        /// </summary>
        int iAberto;
        decimal dEnt, dSai, dEntAberto, dSaiAberto, dBan, dSaldoTrans, dcontransf;
        string Mes;

        public FormCaixaMes()
        {
            InitializeComponent();
            FormFormat form = new FormFormat(this); form.formatar(false);
            // Enter triggers confirm, but the button starts disabled in the designer, so Enter
            // does nothing until Load enables it.
            this.AcceptButton = buttonConfirmar;
        }

        private void FormCaixaMes_Load(object sender, EventArgs e)
        {
            cx = new CaixaMesClasse();
            // A null result, or one with no linked month, is taken to mean no register is open;
            // the else branch warns and cancels the dialog.
            infoF = cx.CaixaAberto();
            if(infoF != null && infoF.caixamesfechamentoidcaixa != null)
            {
                this.Text = "Lançamentos do caixa.";
                Mes = FormTextoFormat.MesNome(infoF.caixamesfechamentoidcaixa.caixamesnum);
                labelTitle.Text = "CAIXA DO MÊS DE " + Mes + "/" + infoF.caixamesfechamentoidcaixa.caixamesano;
                labelNome.Text = "Caixa Aberto por: " + infoF.caixamesfechamentoidcaixa.caixamesiduser.Titulo() + "\n" + infoF.caixamesfechamentoidcaixa.caixamesdataregistro.ToLongDateString() +
                    " às " + infoF.caixamesfechamentoidcaixa.caixamesdataregistro.ToShortTimeString();
                // A closing id above zero means a closing row already exists, so its user and time
                // are shown in the lower label.
                if(infoF.caixamesfechamentoid > 0)
                {
                    labelNomeF.Text = "Caixa Aberto por: " + infoF.caixamesfechamentoiduser.Titulo() + "\n" + infoF.caixamesfechamentodataregistro.ToLongDateString() +
                    " às " + infoF.caixamesfechamentodataregistro.ToShortTimeString();
                }
                else
                {
                    labelNomeF.Text = "";
                }

                // dataini is the first day of the open month; on closing, the balance entry falls
                // due on dataini.AddMonths(1), so month 12 rolls to month 1 of the next year.
                dataini = new DateTime(infoF.caixamesfechamentoidcaixa.caixamesano, infoF.caixamesfechamentoidcaixa.caixamesnum, 1);
                DateTime datafim = new DateTime(infoF.caixamesfechamentoidcaixa.caixamesano, infoF.caixamesfechamentoidcaixa.caixamesnum,
                    DateTime.DaysInMonth(infoF.caixamesfechamentoidcaixa.caixamesano, infoF.caixamesfechamentoidcaixa.caixamesnum));

                negEnt = new EntradaSaidaNegocios(Form1.Empresa.empconexao);
                colecaoSaida = negEnt.ConsultarEntradaSaidaPeriodo(infoF);
                colecaoBanco = negEnt.ConsultarBancoConta();
                // The instance is dropped after the two queries; confirm builds a new one from
                // conexao.
                negEnt = null;

                // If either collection is null, Calcular is skipped, so the labels stay empty and
                // every total stays zero.
                if (colecaoSaida != null && colecaoBanco != null)
                {
                    Calcular();
                }

                // Only the FecharUltimoCaixa status enables closing; every other status leaves the
                // button disabled.
                if (cx.SituacaoCaixaMes(infoF) == EnumCaixaMesStatus.FecharUltimoCaixa) { buttonConfirmar.Enabled = true;}
                
            }
            else
            {
                FormMessage.ShowMessegeWarning("Não existe caixa aberto!");
                DialogResult = DialogResult.Cancel;
            }
        }

        private void Calcular()
        {
            // Sums the paid value of every entry whose plan code starts with "3.2.", confirmed or
            // not, minus the opening balance. Example: 500 in such entries and an opening balance
            // of 200 give 300. Substring needs codes of at least four characters.
            dcontransf = colecaoSaida.Where(w => w.entraidplanoconta.planocontacod.Substring(0, 4) == "3.2.").Sum(s => s.entravalorpago)
                - infoF.caixamesfechamentoidcaixa.caixamessaldoini;
            // Confirmed income minus the opening balance and dcontransf. Example: 1500 confirmed
            // income, opening 200 and dcontransf 300 give 1000.
            dEnt = (colecaoSaida.Where(w => w.entraconfirmada).Where(w => w.entraidplanoconta.planocontaidtipo.cod == (int)EnumPlanoContaTipo.Entrada)
                .Sum(s => s.entravalorpago)- (infoF.caixamesfechamentoidcaixa.caixamessaldoini + dcontransf));
            dSai = (colecaoSaida.Where(w => w.entraconfirmada).Where(w => w.entraidplanoconta.planocontaidtipo.cod == (int)EnumPlanoContaTipo.Saída)
                .Sum(s => s.entravalorpago));
            dBan = colecaoBanco.Where(w => w.contaidunid == Form1.Unidade.uniid || w.contageral).Sum(s => s.contasaldo);

            // Counts unconfirmed entries of any type; a count above zero triggers the keep, move
            // or delete prompt after closing.
            iAberto = colecaoSaida.Where(w => !w.entraconfirmada).Count();
            dEntAberto = colecaoSaida.Where(w => !w.entraconfirmada).Where(w => w.entraidplanoconta.planocontaidtipo.cod == (int)EnumPlanoContaTipo.Entrada)
                .Sum(s => s.entravalorpago);
            dSaiAberto = colecaoSaida.Where(w => !w.entraconfirmada).Where(w => w.entraidplanoconta.planocontaidtipo.cod == (int)EnumPlanoContaTipo.Saída)
                .Sum(s => s.entravalorpago);

            labelSaldoIni.Text = infoF.caixamesfechamentoidcaixa.caixamessaldoini.ToString("C2");
            labelSaldoEntrada.Text = dEnt.ToString("C2");
            labelSaldoSaida.Text = dSai.ToString("C2");
            // The opening balance and dcontransf cancel what was subtracted from dEnt. Example:
            // (1000 - 400) + 200 + 300 = 1100, which equals 1500 confirmed income minus 400
            // confirmed expense.
            dSaldoTrans = (dEnt - dSai) + infoF.caixamesfechamentoidcaixa.caixamessaldoini + dcontransf;
            labelSaldoTrans.Text = dSaldoTrans.ToString("C2");

            // Green from the designer is kept for zero or positive values; only a negative carry
            // turns red.
            if (dSaldoTrans < 0) { labelSaldoTrans.ForeColor = System.Drawing.Color.Red; }

            labelEntAberto.Text = dEntAberto.ToString("C2");
            labelSaiAberto.Text = dSaiAberto.ToString("C2");
            labelSaldoConta.Text = dcontransf.ToString("C2");
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            CaixaMesClasse cx1 = new CaixaMesClasse();
            // Re-reads the record so the status check sees a closing made by another session since
            // Load.
            infoF = cx1.ConsultarCaixaId(infoF.caixamesfechamentoidcaixa.caixamesid);

            if (cx1.SituacaoCaixaMes(infoF) == EnumCaixaMesStatus.FecharUltimoCaixa)
            {
                if (FormMessage.ShowMessegeQuestion("Confirmar o fechamento de caixa?") == DialogResult.Yes)
                {
                    // Stores the totals from Calcular, not fresh ones, so the saved closing
                    // matches the screen.
                    infoF.caixamesfechamentocredito = dEnt;
                    infoF.caixamesfechamentodebito = dSai;
                    infoF.caixamesfechamentocreditoaberto = dEntAberto;
                    infoF.caixamesfechamentodebitoaberto = dSaiAberto;
                    infoF.caixamesfechamentoiduser = Form1.User;
                    negEnt = new EntradaSaidaNegocios(conexao);
                    // A result above zero counts as success. The entry built next carries
                    // dSaldoTrans as both value and paid amount, is confirmed, and uses the first
                    // bank account whose holder is the default person; First throws if there is no
                    // such account.
                    if (negEnt.InsertCaixaMesFechamento(infoF) > 0)
                    {
                        //insere o saldo do caixa no financeiro
                        EntradaSaidaInfo info = new EntradaSaidaInfo()
                        {
                            entracodtodasparcelas = 0,
                            entradatalancamento = DateTime.Now,
                            entradatavenc = dataini.AddMonths(1),
                            entradocumento = "",
                            entraid = 0,
                            entraiduser = Form1.User,
                            entraidunidade = Form1.Unidade.uniid,
                            entranumparcela = 1,
                            entranumtotalparcelas = 1,
                            entraobs = "SALDO DO MÊS DE " + Mes,
                            entravalor = dSaldoTrans,
                            entravalorpago = dSaldoTrans,
                            entraconfirmada = true,
                            entraparcelado = false,
                            entrapadrao = true,
                            entraidconta = colecaoBanco.Where(w => w.contaidtitular.pessoapadrao).First()
                        };
                        info.entraidplanoconta = new PlanoContaInfo();
                        info.entraidplanoconta.planocontaid = 107;//saldo do caixa
                        // The supplier of the balance entry is the default person, not a real
                        // supplier.
                        negP = new PessoaNegocio(conexao);
                        info.entraidfornecedor = negP.ConsultarPessoaPadrao();
                        
                        // The rest of the close runs only if this insert returns above zero;
                        // otherwise the handler ends with no message and the form stays open.
                        int m = negEnt.InsertEntradaSaidaLancamento(info, false);
                        if (m > 0)
                        {
                            // m now holds the InsertCaixaMes result, which becomes the month id of
                            // any moved entries.
                            m = negEnt.InsertCaixaMes(info);
                            FormMessage.ShowMessegeInfo("O Caixa foi encerrado com sucesso!");

                        if(iAberto> 0)
                        {
                            // Yes moves the open entries, No keeps them, Cancel deactivates them;
                            // the default button is No.
                            DialogResult resultDialogo = MessageBox.Show(this, "Existem lançamentos EM ABERTO, selecione: \nSIM (PARA TRANSPORTAR PARA O PRÓXIMO MÊS)\nNÃO (PARA MANTER)\nCANCELAR (PARA EXCLUIR)", "",
                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                            if (resultDialogo == DialogResult.No) { }
                            else if (resultDialogo == DialogResult.Cancel)
                            {
                                foreach (EntradaSaidaInfo info2 in colecaoSaida.Where(w => !w.entraconfirmada))
                                {
                                    negEnt.DesativarEntradaSaidaLancamento(info2.entraid);
                                }
                            }
                            else if (resultDialogo == DialogResult.Yes)
                            {
                                foreach (EntradaSaidaInfo info2 in colecaoSaida.Where(w => !w.entraconfirmada))
                                {
                                    // .Date drops the time; AddMonths clamps the day, so the 31st
                                    // becomes the 30th when the next month has 30 days.
                                    info2.entradatavenc = info2.entradatavenc.Date.AddMonths(1);
                                    
                                    // Relinks the entry to the month id returned in m.
                                    info2.entraidcaixames.caixamesfechamentoidcaixa.caixamesid = m;
                                    negEnt.UpdateEntradaSaidaLancamento(info2);
                                }
                            }
                        }
                        // Setting DialogResult closes the modal form and reports Yes to the
                        // caller.
                        this.DialogResult = DialogResult.Yes;
                        return;

                        }
                    }
                    else
                    {
                        FormMessage.ShowMessegeWarning("Não foi possível fechar este caixa, tente novamente, caso persistir entre em contato com administrador!");
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
            }
            else
            {
                // Reached when the re-read record is no longer closable; it looks up the member
                // behind the closing user to name them in the warning.
                MembroInfo consagrado = new MembroNegocios(conexao).ConsultarMembroId(infoF.caixamesfechamentoiduser.useidpessoa);
                string nome = consagrado.membroidconsagrado.descricao2 + " " + FormTextoFormat.NomeSimples(consagrado.pessoanome);

                FormMessage.ShowMessegeWarning("O caixa já foi fechado por: " + nome);
            }
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

/*
 * Decides whether financial entries may be posted for a unit and month, warning the user through
 * FormMessage whenever the answer is no. SituacaoCaixaMes is the core step: it reduces a monthly
 * cash record to a status from two facts, whether the record's month is before, equal to or after
 * the server's month, and whether a closing id is set. Each public check first fetches a record,
 * classifies it, then maps the status to true or false. ConfirmarCaixaMes fetches the current
 * record of Form1.Unidade, while EntradaValor and LancamentoValido fetch one by an id built from
 * unit, year and month. Every query creates a fresh EntradaSaidaNegocios on the company connection
 * string.
 */
using Negocios;
using ObjTransfer.Entrada;
using ObjTransfer.Entrada.Financeiro.Caixa;
using System;
using System.Windows.Forms;

namespace WinForms.Entrada.Caixa
{
    public class CaixaMesClasse
    {
        /// <summary>
        /// Read once when the instance is constructed, so a later change of Form1.Empresa is not
        /// seen by an existing instance.
        /// </summary>
        private string conexao = Form1.Empresa.empconexao;
        /// <summary>
        /// Reassigned at the start of every query method and holds only the most recently created
        /// business object.
        /// </summary>
        private EntradaSaidaNegocios negocioEnt;

        /// <summary>
        /// The result may be passed to SituacaoCaixaMes, which treats null as a unit with no cash
        /// record yet.
        /// </summary>
        public CaixaMesFechamentoInfo CaixaAberto()
        {
            negocioEnt = new EntradaSaidaNegocios(conexao);
            return negocioEnt.ConsultarCaixaMesAtual(Form1.Unidade.uniid);
        }

        /// <summary>
        /// Month comparisons use the server clock rather than the local machine clock, and each
        /// call is a round trip.
        /// </summary>
        public DateTime DataAtual()
        {
            negocioEnt = new EntradaSaidaNegocios(conexao);
            return negocioEnt.ConsultarDataHoraServidor();
        }

        public CaixaMesFechamentoInfo ConsultarCaixaId(int id)
        {
            negocioEnt = new EntradaSaidaNegocios(conexao);
            return negocioEnt.ConsultarCaixaMesId(id);
        }

        /// <summary>
        /// Lenient check with no form: a past month still open (FecharUltimoCaixa) counts as
        /// acceptable, just like the open current month.
        /// </summary>
        public Boolean ConfirmarCaixaMes()
        {
            negocioEnt = new EntradaSaidaNegocios(conexao);
            CaixaMesFechamentoInfo caixa = negocioEnt.ConsultarCaixaMesAtual(Form1.Unidade.uniid);

            switch (SituacaoCaixaMes(caixa))
            {
                case EnumCaixaMesStatus.CaixaAberto:
                case EnumCaixaMesStatus.FecharUltimoCaixa:
                    return true;

                case EnumCaixaMesStatus.CaixaFechado:
                    FormMessage.ShowMessegeWarning("O mês já foi encerrado, não será possível realizar nenhum lançamento neste mês!");
                    return false;

                case EnumCaixaMesStatus.CriarCaixa:
                    FormMessage.ShowMessegeWarning("Ainda nenhum caixa foi criado!");
                    return false;

                case EnumCaixaMesStatus.AbrirCaixa:
                    FormMessage.ShowMessegeWarning("O caixa deste mês ainda não foi aberto!");
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Stricter variant: only CaixaAberto passes, and every refusal, including an unexpected
        /// status, also dismisses the given form through FecharForm.
        /// </summary>
        public Boolean ConfirmarCaixaMes(Form f)
        {
            negocioEnt = new EntradaSaidaNegocios(conexao);
            CaixaMesFechamentoInfo caixa = negocioEnt.ConsultarCaixaMesAtual(Form1.Unidade.uniid);

            switch (SituacaoCaixaMes(caixa))
            {
                case EnumCaixaMesStatus.CaixaAberto:
                    return true;

                case EnumCaixaMesStatus.CaixaFechado:
                    FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                    {
                            "O caixa do mês de",
                            FormTextoFormat.MesNome(caixa.caixamesfechamentoidcaixa.caixamesnum),
                            "já foi encerrado, não será possível realizar nenhum lançamento neste mês!"
                    }));
                    FecharForm(f);
                    return false;

                case EnumCaixaMesStatus.FecharUltimoCaixa:
                    FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                    {
                            "O caixa do mês de",
                            FormTextoFormat.MesNome(caixa.caixamesfechamentoidcaixa.caixamesnum),
                            "ainda está aberto e precisa ser fechado!"
                    }));
                    FecharForm(f);
                    return false;

                case EnumCaixaMesStatus.CriarCaixa:
                    FormMessage.ShowMessegeWarning("Ainda nenhum caixa foi criado!");
                    FecharForm(f);
                    return false;

                case EnumCaixaMesStatus.AbrirCaixa:
                    // AbrirCaixa means the latest record is a closed past month, so the message
                    // names the month after it, for example record month 4 gives the name of month
                    // 5.
                    FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                    {
                            "O caixa do mês de",
                            FormTextoFormat.MesNome(caixa.caixamesfechamentoidcaixa.caixamesnum + 1),
                            "ainda não foi aberto!"
                    }));
                    FecharForm(f);
                    return false;
            }

            FecharForm(f);
            return false;
        }

        public Boolean EntradaValor(EntradaSaidaInfo e)
        {
            return EntradaValor(e.entraidunidade, e.entradatavenc);
        }

        /// <summary>
        /// Looks up the record for the entry's own month rather than the current one, so a missing
        /// record (null, CriarCaixa) always blocks the entry.
        /// </summary>
        public Boolean EntradaValor(int unid, DateTime date)
        {
            CaixaMesFechamentoInfo caixa = ConsultarCaixaId(CreateIdCaixa(unid, date));

            switch (SituacaoCaixaMes(caixa))
            {
                case EnumCaixaMesStatus.CaixaAberto:
                case EnumCaixaMesStatus.FecharUltimoCaixa:
                    return true;

                case EnumCaixaMesStatus.CriarCaixa:
                    FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                    {
                            "Não é possível realizar lançamentos para o mês de",
                            FormTextoFormat.MesNome(date) + ",",
                            "pois não existe um caixa aberto!"
                    }));
                    return false;

                case EnumCaixaMesStatus.CaixaFechado:
                    FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                    {
                            "Não é possível realizar lançamentos para o mês de",
                            FormTextoFormat.MesNome(date) + ",",
                            "pois o caixa já foi fechado!"
                    }));
                    return false;

                case EnumCaixaMesStatus.AbrirCaixa:
                    FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                    {
                            "Não é possível realizar lançamentos para o mês de",
                            FormTextoFormat.MesNome(date) + ",",
                            "pois o caixa já foi fechado!"
                    }));
                    return false;
            }

            return false;
        }

        public Boolean LancamentoValido(EntradaSaidaInfo e)
        {
            return LancamentoValido(e.entraidunidade, e.entradatavenc);
        }

        /// <summary>
        /// Same as EntradaValor except for a missing record: this is refused only for months before
        /// the server's month. With the server in month 5, a date in month 6 with no record passes,
        /// but month 4 is refused.
        /// </summary>
        public Boolean LancamentoValido(int unid, DateTime date)
        {
            CaixaMesFechamentoInfo caixa = ConsultarCaixaId(CreateIdCaixa(unid, date));

            switch (SituacaoCaixaMes(caixa))
            {
                case EnumCaixaMesStatus.CriarCaixa:
                    if (ValidandoData(date) == EnumData.Anterior)
                    {
                        FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                        {
                            "Não é possível realizar lançamentos para o mês de",
                            FormTextoFormat.MesNome(date) + ",",
                            "pois não existe um caixa aberto!"
                        }));

                        return false;
                    }
                    return true;

                case EnumCaixaMesStatus.CaixaAberto:
                case EnumCaixaMesStatus.FecharUltimoCaixa:
                    return true;

                case EnumCaixaMesStatus.CaixaFechado:
                    FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                    {
                            "Não é possível realizar lançamentos para o mês de",
                            FormTextoFormat.MesNome(date) + ",",
                            "pois o caixa já foi fechado!"
                    }));
                    return false;

                case EnumCaixaMesStatus.AbrirCaixa:
                    FormMessage.ShowMessegeWarning(String.Join(" ", new String[]
                    {
                            "Não é possível realizar lançamentos para o mês de",
                            FormTextoFormat.MesNome(date) + ",",
                            "pois o caixa já foi fechado!"
                    }));
                    return false;
            }
            return false;
        }

        public int CreateIdCaixa(EntradaSaidaInfo e)
        {
            return CreateIdCaixa(e.entraidunidade, e.entradatavenc);
        }

        /// <summary>
        /// Builds the id by joining the decimal text of unit, year and month with no padding. Unit
        /// 3, year 2024, month 7 gives "320247", and month 11 gives "3202411".
        /// </summary>
        public int CreateIdCaixa(int unid, DateTime date)
        {
            // Convert.ToInt32 throws OverflowException when the joined text exceeds
            // Int32.MaxValue, as with unit 10000, which gives an 11-digit string.
            return Convert.ToInt32(unid.ToString() + date.Year.ToString() + date.Month.ToString());
        }

        public EnumData ValidandoData(CaixaMesInfo c)
        {
            // The DateTime constructor throws ArgumentOutOfRangeException if caixamesnum is
            // outside 1 to 12.
            DateTime dt = new DateTime(c.caixamesano, c.caixamesnum, 1);

            return ValidandoData(dt);
        }

        public EnumData ValidandoData(DateTime data)
        {
            DateTime dtAtual = DataAtual();
            // Both dates are moved to day 1, so only year and month take part in the comparison.
            // Any day in the server's month yields Atual.
            dtAtual = new DateTime(dtAtual.Year, dtAtual.Month, 1);
            DateTime dtFunc = new DateTime(data.Year, data.Month, 1);

            // A later month returns Proxima and the same month returns Atual. Negative results
            // fall through to default as earlier months.
            switch (dtFunc.CompareTo(dtAtual))
            {
                case 0:
                    return EnumData.Atual;

                case 1:
                    return EnumData.Proxima;

                default:
                    return EnumData.Anterior;
            }
        }

        public EnumCaixaMesStatus SituacaoCaixaMes()
        {
            return SituacaoCaixaMes(CaixaAberto());
        }

        /// <summary>
        /// A zero caixamesfechamentoid means no closing has been recorded for that month.
        /// </summary>
        public EnumCaixaMesStatus SituacaoCaixaMes(CaixaMesFechamentoInfo f)
        {
            if (f == null)
                return EnumCaixaMesStatus.CriarCaixa;

            DateTime dtf = new DateTime(f.caixamesfechamentoidcaixa.caixamesano, f.caixamesfechamentoidcaixa.caixamesnum, 1);

            // In the current or a future month, the record is open until a closing exists. In a
            // past month, no closing yields FecharUltimoCaixa, and a closing yields AbrirCaixa,
            // because the newest month was closed and none was opened after it.
            switch (ValidandoData(dtf))
            {
                case EnumData.Atual:
                    if (f.caixamesfechamentoid == 0)
                        return EnumCaixaMesStatus.CaixaAberto;
                    return EnumCaixaMesStatus.CaixaFechado;

                case EnumData.Proxima:
                    if (f.caixamesfechamentoid == 0)
                        return EnumCaixaMesStatus.CaixaAberto;
                    return EnumCaixaMesStatus.CaixaFechado;

                case EnumData.Anterior:
                    if (f.caixamesfechamentoid == 0)
                        return EnumCaixaMesStatus.FecharUltimoCaixa;
                    return EnumCaixaMesStatus.AbrirCaixa;

            }

            return EnumCaixaMesStatus.CaixaFechado;
        }

        /// <summary>
        /// Setting DialogResult on a modal form ends its ShowDialog call. Close is used only for
        /// forms shown without a dialog.
        /// </summary>
        private void FecharForm(Form f)
        {
            if (f.Modal)
            {
                f.DialogResult = DialogResult.Cancel;
                return;
            }

            f.Close();
        }
    }
}

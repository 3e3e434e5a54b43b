/*
 * Transfer objects for a financial posting and its list type. The cash month, plan entry, bank
 * account, supplier and user are held as nested objects, so callers fill in at least their ids, as
 * the cash tests do.
 */
using System;
using System.Collections.Generic;
using ObjTransfer.Entrada.Financeiro;
using ObjTransfer.Entrada.Financeiro.Caixa;
using ObjTransfer.Pessoas;

namespace ObjTransfer.Entrada
{
    /// <summary>
    /// One income or expense posting. It belongs to the cash month of its unit and due date.
    /// </summary>
    public class EntradaSaidaInfo
    {
        public int entraid { get; set; }
        public CaixaMesFechamentoInfo entraidcaixames { get; set; }
        public int entraidunidade { get; set; }
        /// <summary>
        /// The plan's type code tells whether the posting is income (1) or expense (2).
        /// </summary>
        public PlanoContaInfo entraidplanoconta { get; set; }
        public ContaBancariaInfo entraidconta { get; set; }
        public PessoaInfo entraidfornecedor { get; set; }
        public UserInfo entraiduser { get; set; }
        public DateTime entradatalancamento { get; set; }
        public DateTime entradatavenc { get; set; }
        public string entradocumento { get; set; }
        public int entracodtodasparcelas { get; set; }
        public int entranumparcela { get; set; }
        public int entranumtotalparcelas { get; set; }
        public string entraobs { get; set; }
        public decimal entravalor { get; set; }
        public decimal entravalorpago { get; set; }
        /// <summary>
        /// Unconfirmed postings are the open ones. A month's closing totals them apart, and the
        /// user then moves them to the next month, leaves them, or deactivates them.
        /// </summary>
        public bool entraconfirmada { get; set; }
        public bool entraparcelado { get; set; }
        public bool entrapadrao { get; set; }
    }

    public class EntradaSaidaColecao : List<EntradaSaidaInfo> { }
}

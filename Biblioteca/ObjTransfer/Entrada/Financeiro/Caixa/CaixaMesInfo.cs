using System;
using ObjTransfer.Pessoas;

namespace ObjTransfer.Entrada.Financeiro.Caixa
{
    /// <summary>
    /// A unit's cash month; caixamesid is the digits of unit, year and month run together.
    /// </summary>
    public class CaixaMesInfo
    {
        public int caixamesid { get; set; }
        public int caixamesano { get; set; }
        public int caixamesnum { get; set; }
        public decimal caixamessaldoini { get; set; }
        public UserInfo caixamesiduser { get; set; }
        public DateTime caixamesdataregistro { get; set; }
    }

    /// <summary>
    /// A cash month with its closing; caixamesfechamentoid stays 0 while the month is open.
    /// </summary>
    public class CaixaMesFechamentoInfo
    {
        public int caixamesfechamentoid { get; set; }
        public CaixaMesInfo caixamesfechamentoidcaixa { get; set; }
        public decimal caixamesfechamentocredito { get; set; }
        public decimal caixamesfechamentodebito { get; set; }
        public decimal caixamesfechamentocreditoaberto { get; set; }
        public decimal caixamesfechamentodebitoaberto { get; set; }
        public UserInfo caixamesfechamentoiduser { get; set; }
        public DateTime caixamesfechamentodataregistro { get; set; }
    }
}

/*
 * A bank account with its bank, holder and unit, plus its list type. Also a transfer between two
 * accounts with its amount and user.
 */
using System.Collections.Generic;
using ObjTransfer.Pessoas;

namespace ObjTransfer.Entrada.Financeiro
{
    public class ContaBancariaInfo
    {
        public int contaid { get; set; }
        public string contadescricao { get; set; }
        public CodDescricaoInfo contaidbanco { get; set; }
        public string contaagencia { get; set; }
        public string contanumero { get; set; }
        public string contatipo { get; set; }
        public PessoaInfo contaidtitular { get; set; }
        /// <summary>
        /// The owning unit; contageral widens this to every unit.
        /// </summary>
        public int contaidunid { get; set; }
        /// <summary>
        /// A general account is offered to every unit.
        /// </summary>
        public bool contageral { get; set; }
        /// <summary>
        /// The cash tests check that closing a month leaves this balance unchanged.
        /// </summary>
        public decimal contasaldo { get; set; }
    }

    public class ContaBancariaColecao : List<ContaBancariaInfo> { }

    public class BancoContaTransferenciaInfo
    {
        public ContaBancariaInfo transferenciaidcontaorigem { get; set; }
        public ContaBancariaInfo transferenciaidcontadestino { get; set; }
        public decimal transferenciavalor { get; set; }
        public UserInfo transferenciaiduser { get; set; }
    }
}

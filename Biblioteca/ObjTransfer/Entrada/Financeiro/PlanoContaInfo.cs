/*
 * A chart-of-accounts entry with its code, description and type, and its list type. The enum
 * separates income (1) from expense (2).
 */
using System.Collections.Generic;

namespace ObjTransfer.Entrada.Financeiro
{
    public enum EnumPlanoContaTipo
    {
        Entrada = 1,
        Saída = 2
    }

    public class PlanoContaInfo
    {
        public int planocontaid { get; set; }
        public string planocontacod { get; set; }
        public string planocontadescricao { get; set; }
        /// <summary>
        /// cod holds the EnumPlanoContaTipo value.
        /// </summary>
        public CodDescricaoInfo planocontaidtipo { get; set; }
    }

    public class PlanoContaColecao : List<PlanoContaInfo> { }
}

/*
 * A numeric code with two description texts, and its list type; member titles use descricao2 for
 * women.
 */
using System.Collections.Generic;

namespace ObjTransfer
{
    public class CodDescricaoInfo
    {
        public int cod { get; set; }
        public string descricao { get; set; }
        public string descricao2 { get; set; }
    }

    public class CodDescricaoColecao : List<CodDescricaoInfo> { }
}

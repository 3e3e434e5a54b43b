/*
 * A donation and its detail lines. Each detail links the donation to an income posting and has a
 * reference month, as text and as a number, plus a tithe flag.
 */
using System.Collections.Generic;

namespace ObjTransfer.Entrada
{
    public class DoacoesInfo
    {
        public int doacoesid { get; set; }
    }

    public class DoacoesDetalhesInfo
    {
        public DoacoesInfo doacoesdetalhesiddoacoes { get; set; }
        public EntradaSaidaInfo doacoesdetalhesidentrada { get; set; }
        public string doacoesdetalhesmesref { get; set; }
        public int doacoesdetalhesmesrefnum { get; set; }
        public bool doacoesdetalhesdizimo { get; set; }
    }

    public class DoacoesDetalhesColecao : List<DoacoesDetalhesInfo> { }
}

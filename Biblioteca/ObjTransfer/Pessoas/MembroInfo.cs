using System;
using System.Collections.Generic;

namespace ObjTransfer.Pessoas
{
    public class MembroInfo : PessoaFisicaInfo
    {
        /// <summary>
        /// true for "M", false for "F".
        /// </summary>
        public bool membrosexo { get; set; }
        public string membrocivil { get; set; }
        public string membrosangue { get; set; }
        public string membropai { get; set; }
        public string membromae { get; set; }
        public string membroconjuge { get; set; }
        public DateTime membrodatacasamento { get; set; }
        public int membrofilho { get; set; }
        public bool membrobatizada { get; set; }
        public DateTime membrodatabatismo { get; set; }
        public CodDescricaoInfo membroidconsagrado { get; set; }
        public string membrorecebidapor { get; set; }
        public DateTime membrodatarecebimento { get; set; }
        public string membropastoranterior { get; set; }
        public string membroigrejaanterior { get; set; }
        public string membroobs { get; set; }
        public string membronivelescolar { get; set; }
        public string membrocompescolar { get; set; }
        public DateTime membrodataformacao { get; set; }
        public string membroareaformacao { get; set; }
        public string membroinstituicao { get; set; }
        public string membronacionalidade { get; set; }
        public string membronaturalidade { get; set; }
        public CodDescricaoInfo membroidprofissao { get; set; }
        public bool membrodizimista { get; set; }
        public decimal membroultimodizimo { get; set; }

        /// <summary>
        /// Bound by the member search grid.
        /// </summary>
        public string membrotitulo { get { return Titulo(); } }

        /// <summary>
        /// The consagração title for the member's sex (descricao for men, descricao2 for women)
        /// followed by the name; just the name when there is no consagração.
        /// </summary>
        public string Titulo()
        {
            if (membroidconsagrado == null)
                return pessoanome;

            return (membrosexo ? membroidconsagrado.descricao : membroidconsagrado.descricao2) + " " + pessoanome;
        }
    }

    public class MembroColecao : List<MembroInfo> { }
}

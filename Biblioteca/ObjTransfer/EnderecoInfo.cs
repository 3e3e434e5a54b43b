/*
 * An address tied to a person by enderecoidpessoa. CepInfo adds no fields; ConsultarCep returns it
 * for an address found by CEP.
 */
namespace ObjTransfer
{
    public class EnderecoInfo
    {
        public int enderecoidpessoa { get; set; }
        public string enderecocep { get; set; }
        public string enderecologradouro { get; set; }
        public int endereconum { get; set; }
        public string enderecocomplemento { get; set; }
        public string enderecobairro { get; set; }
        public string enderecocidade { get; set; }
        public string enderecouf { get; set; }
    }

    public class CepInfo : EnderecoInfo { }
}

namespace ObjTransfer.Pessoas
{
    public class PessoaInfo
    {
        public int pessoaid { get; set; }
        public string pessoanome { get; set; }
        public string pessoaemail { get; set; }
        public string pessoatelefone { get; set; }
        public bool pessoaativo { get; set; }
        public bool pessoapadrao { get; set; }
        public EnumPessoaTipo pessoatipo { get; set; }
        public int pessoaidunid { get; set; }
        /// <summary>
        /// CPF or CNPJ of the person, as the masked boxes give it (digits only).
        /// </summary>
        public string pessoaident { get; set; }
        public EnderecoInfo pessoaend { get; set; }
    }
}

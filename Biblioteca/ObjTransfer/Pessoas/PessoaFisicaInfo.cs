/*
 * A person with CPF, RG and birth date; members build on it.
 */
using System;

namespace ObjTransfer.Pessoas
{
    public class PessoaFisicaInfo : PessoaInfo
    {
        public string fisicacpf { get; set; }
        public string fisicarg { get; set; }
        public DateTime fisicanascimento { get; set; }
    }
}

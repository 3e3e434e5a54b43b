/*
 * Kind of person; the values are 0 to 4 in declaration order.
 */
namespace ObjTransfer.Pessoas
{
    public enum EnumPessoaTipo
    {
        Membro,
        Fisica,
        Funcionario,
        Fornecedor,
        Outros
    }
}

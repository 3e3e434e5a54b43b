/*
 * Holds a company's connection string and a unit's id.
 */
namespace ObjTransfer
{
    public class EmpresaInfo
    {
        public string empconexao { get; set; }
    }

    public class UnidadeInfo
    {
        public int uniid { get; set; }
    }
}

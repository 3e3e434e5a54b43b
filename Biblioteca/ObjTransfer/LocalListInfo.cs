/*
 * A pair of text values, LocalA and LocalB, and its list type.
 */
using System.Collections.Generic;

namespace ObjTransfer
{
    public class LocalListInfo
    {
        public string LocalA { get; set; }
        public string LocalB { get; set; }
    }

    public class LocalListColecao : List<LocalListInfo> { }
}

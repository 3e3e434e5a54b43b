using System.Collections.Generic;

namespace ObjTransfer
{
    public class LocalListInfo
    {
        public string LocaclA { get; set; }
        public string LocalB { get; set; }
    }

    public class LocalListColecao : List<LocalListInfo> { }
}

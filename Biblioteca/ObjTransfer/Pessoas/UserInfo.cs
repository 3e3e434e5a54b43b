/*
 * A member who has a login: name, password, and active, admin and new-login flags, plus a list
 * type of users.
 */
using System.Collections.Generic;

namespace ObjTransfer.Pessoas
{
    public class UserInfo : MembroInfo
    {
        public int loginid { get; set; }
        public int useidpessoa { get; set; }
        public string uselogin { get; set; }
        public string usesenha { get; set; }
        public bool useativo { get; set; }
        public bool useadmin { get; set; }
        public bool usenovologin { get; set; }
    }

    public class UserColecao : List<UserInfo> { }
}

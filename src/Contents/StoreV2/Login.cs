using System;
using System.Collections.Generic;

namespace ZalreVex.Contents.StoreV2
{
    /// <summary>
    /// Login reply (verify code, password, password-init verify). data is null when the account
    /// must pass mobile authentication first.
    /// </summary>
    public class Login_Verify
    {
        public Data data;

        public class Data
        {
            public string access_token;
            public string token_type;
            public string scope;
            public Member member;
        }

        public class Member
        {
            public int id;
            public string name;
            public string mobile;
            public int? shop_id;
        }
    }

    /// <summary>
    /// POST API_STORE_LOGIN reply: when the code sent to the phone expires.
    /// </summary>
    public class MobileVerify
    {
        public Data data;

        public class Data
        {
            public DateTime expired_at;
        }
    }

    /// <summary>
    /// POST API_STORE_LOGIN_PASSWORD_INIT reply.
    /// </summary>
    public class LoginInit
    {
        public Data data;

        public class Data
        {
            public DateTime expired_at;
            public bool? is_member;
        }
    }

    /// <summary>
    /// GET API_STORE_AGREEMENTS reply.
    /// </summary>
    public class Agreements
    {
        public List<Datum> data;

        public class Datum
        {
            public bool selection;
        }
    }

    /// <summary>
    /// GET API_STORE_MEMBERS_PROFILE reply.
    /// </summary>
    public class MembersProfile
    {
        public Data data;

        public class Data
        {
            public List<Permission> permissions;
        }

        public class Permission
        {
            public string name;
            public bool has_permission;
        }
    }
}

/*
 * Serializable holder of access ID, host, policy, signature and callback strings plus a long
 * expire value; it has no logic of its own.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class AuthorizationResultModel
    {
        public string accessid { get; set; }

        public string host { get; set; }

        public string policy { get; set; }

        public string signature { get; set; }

        public long expire { get; set; }

        public string callback { get; set; }
    }
}

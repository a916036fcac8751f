using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.DiagnosisOne
{
    /// <summary>The practice's account on the Diagnosis One patient evaluation service (product parameters).</summary>
    public class Credentials
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Url { get; set; }

        // The settings of the CDS and INR order buttons are kept nowhere (no product parameters exist for
        // them), so they stay empty: the INR order button stays hidden, the CDS button depends on the above.
        public bool CDSInactive { get; set; }
        public bool INRInactive { get; set; }
        public string BaseINROrderUrl { get; set; }
        public string TokenGeneratorUsername { get; set; }
        public string TokenGeneratorPassword { get; set; }
        public string INROrderUsername { get; set; }
        public string INROrderPassword { get; set; }

        /// <summary>The stored user name, password and address; null when none of them is set.</summary>
        public static Credentials GetCredentials(ObjectContext ctx)
        {
            Credentials credentials = new Credentials
            {
                Username = Read(ctx, SystemGuid.ProductParameterDiagnosisOneUserName),
                Password = Read(ctx, SystemGuid.ProductParameterDiagnosisOnePassword),
                Url = Read(ctx, SystemGuid.ProductParameterDiagnosisOneUrl)
            };
            if (credentials.Username == null && credentials.Password == null && credentials.Url == null)
                return null;
            return credentials;
        }

        private static string Read(ObjectContext ctx, System.Guid uid)
        {
            ListProductParameter parameter = new ListProductParameterFactory(ctx).FindObject(uid);
            return parameter == null || string.IsNullOrEmpty(parameter.StringValue) ? null : parameter.StringValue;
        }
    }
}

/*
 * Produces signed JWTs that carry XSPA subject claims for calls to the CommonWell service. A
 * caller constructs it with the subject and organization details plus either a database context or
 * a server context; that choice only decides how the certificate helper is created.
 * LoadCertificate must run first to fetch the signing certificate. BuildJwtToken then assembles
 * the claims, signs them with RSA-SHA256 using that certificate, and serializes the token.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using FrameworkBO.Util;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using Microsoft.IdentityModel.Tokens;

namespace AppService.DataAccessLayer.IntegrationPartners.CommonWell
{
    public class WebTokenMaker
    {
        private IDBContext _dbContext;
        private PRMServerContext _serverContext;
        private X509Certificate2 _certificate;
        private CorepointCertificateUtil _certificateUtil;

        private string PurposeOfUse;
        private string OrganizationIdentifier;
        private string SubjectOrganization;
        private string SubjectRole;
        private string SubjectIdentifier;

        /// <summary>
        /// Both public constructors call this one. The organization OID is stored with a urn:oid:
        /// prefix, so 1.2.3 becomes urn:oid:1.2.3, and the role claim is always the same fixed
        /// code.
        /// </summary>
        private WebTokenMaker(string provider, string organizationName, string orgOid, string purpose)
        {
            SubjectIdentifier = provider;
            SubjectRole = "112247003";
            SubjectOrganization = organizationName;
            OrganizationIdentifier = $"urn:oid:{orgOid}";
            PurposeOfUse = purpose;
        }

        public WebTokenMaker(string provider, string organizationName, string orgOid, string purpose, IDBContext dbContext) : this(provider, organizationName, orgOid, purpose)
        {
            _dbContext = dbContext;
            _certificateUtil = new CorepointCertificateUtil(_dbContext);
        }

        public WebTokenMaker(string provider, string organizationName, string orgOid, string purpose, PRMServerContext serverContext) : this(provider, organizationName, orgOid, purpose)
        {
            _serverContext = serverContext;
            _certificateUtil = new CorepointCertificateUtil(_serverContext);
        }
        public void LoadCertificate(string environment)
        {
            try
            {
                // The certificate name is CommonWell, with -environment appended when an
                // environment is given. For example, environment "test" looks up CommonWell-test,
                // while null or empty looks up plain CommonWell.
                _certificate = _certificateUtil.GetCertificate("CommonWell" + (string.IsNullOrEmpty(environment) ? "" : "-" + environment));
            }
            catch (System.Exception ex)
            {
                // On failure the field is cleared, so even a certificate loaded earlier can no
                // longer be used and a later BuildJwtToken fails fast. The rethrown exception
                // keeps only the message, not the original type or stack trace.
                _certificate = null;
                throw new System.Exception(ex.Message);
            }
        }

        public string BuildJwtToken()
        {
            var tokenHandler = new JwtSecurityTokenHandler();

            // Enforces the required call order: a missing certificate means LoadCertificate was
            // not called or it failed.
            if (_certificate == null)
            {
                throw new DeveloperException("There is no certificate loaded, call LoadCertificate before BuildJwtToken or there is no cert in corepoint by that name");
            }

            var signingCredentials = new SigningCredentials(
                new X509SecurityKey(_certificate),
                "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256",
                "http://www.w3.org/2001/04/xmlenc#sha256");

            var descriptor = BuildJWTDescriptorUsingXspaProfile();

            descriptor.SigningCredentials = signingCredentials;

            var token = tokenHandler.CreateToken(descriptor);

            return tokenHandler.WriteToken(token);
        }

        private string SetTokenIssuerName()
        {
            return "self";
        }

        private SecurityTokenDescriptor BuildJWTDescriptorUsingXspaProfile()
        {
            // Timestamps are in UTC and the token is valid for one hour from issue; a token issued
            // at 14:00 UTC expires at 15:00 UTC.
            var now = System.DateTime.Now.ToUniversalTime();
            var expires = now.AddHours(1);
            return new SecurityTokenDescriptor()
            {
                Subject = new ClaimsIdentity(new[]
                {
                    new Claim("urn:oasis:names:tc:xspa:1.0:subject:subject-id", SubjectIdentifier), //Users NPI or who initiates, Provider
                    new Claim("urn:oasis:names:tc:xacml:2.0:subject:role", SubjectRole),
                    new Claim("urn:oasis:names:tc:xspa:1.0:subject:organization", SubjectOrganization), // Location Name or ?
                    new Claim("urn:oasis:names:tc:xspa:1.0:subject:organization-id", OrganizationIdentifier), // OID or other identifier of the facility
                    new Claim("urn:oasis:names:tc:xspa:1.0:subject:purposeofuse", PurposeOfUse) // NORM - For Normal Situations, EMER - Emergent, Better treated by a facility that doesn't have a treatment relationship 
                }),
                Issuer = SetTokenIssuerName(),
                Audience = "urn:commonwellalliance.org",
                IssuedAt = now,
                Expires = expires,
            };
        }
    }
}

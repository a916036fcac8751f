/*
 * Holds the route template strings for the directory API, grouped by resource. Each string is a
 * compile-time constant. Some are built from the ROOT of their own class, and some from
 * Customers.CustomerById. Parameters with :int or :long only match URL segments that parse as that
 * number type. Other parameters, such as {npi} or {spi}, match any text. Because these are const,
 * their values are compiled into every assembly that uses them. An edit here only reaches those
 * assemblies when they are rebuilt.
 */
namespace Dralerex.ServiceContracts.ErxDirectoryApi
{
    public static class Routes
    {
        public static class CustomerLicense
        {
            public const string ROOT = "customerlicense";

            /// <summary>
            /// This gives "customerlicense/{id:int}". A non-numeric id segment does not match this
            /// route.
            /// </summary>
            public const string CustomerLicenseById = ROOT + "/{id:int}";

            /// <summary>
            /// This builds on another class's constant, giving "customers/{id:int}/licenses".
            /// Changing Customers.ROOT or CustomerById also changes this route.
            /// </summary>
            public const string ByCustomerId = Customers.CustomerById + "/licenses";
        }

        public static class CustomerLicenseTotals
        {
            /// <summary>
            /// This gives "customers/{id:int}/licensetotals", alongside the licenses route that
            /// shares the same customer prefix.
            /// </summary>
            public const string ByCustomerId = Customers.CustomerById + "/licensetotals";
        }

        public static class Customers
        {
            public const string ROOT = "customers";

            public const string CustomerById = ROOT + "/{id:int}";

            /// <summary>
            /// This uses the literal singular "customer" rather than ROOT, so changing ROOT leaves
            /// it unchanged. It also cannot collide with "customers/{id:int}".
            /// </summary>
            public const string Migrate = "customer/migrate";

            public const string MigrateV1 = "v1/customer/migrate";

            /// <summary>
            /// This gives "customer/idset", also outside the ROOT prefix.
            /// </summary>
            public const string CustomersByIdSet = "customer/idset";

            public const string Upgrade = CustomerById + "/upgrade";
        }

        public static class DirectoryMessage
        {
            public const string ROOT = "directoryMessage";

            /// <summary>
            /// The :long constraint accepts 64-bit ids, unlike the :int used for customers.
            /// </summary>
            public const string GetById = ROOT + "/{id:long}";
        }

        public static class DrFirstOrganization
        {
            public const string Organization = "dr-first-organization";
        }

        public static class DrFirstPrescribers
        {
            public const string ROOT = "dr-first-prescribers";

            /// <summary>
            /// {npi} has no constraint, so any single segment text binds to it.
            /// </summary>
            public const string Prescriber = ROOT + "/{npi}";

            public const string GrantRequest = Prescriber + "/grant-request";

            public const string TokensByNpi = Prescriber + "/tokens";

            /// <summary>
            /// This is built in three steps and gives
            /// "dr-first-prescribers/{npi}/tokens/{token-serial}/reasons/{reasoncode}". It holds
            /// three parameters, none of them constrained.
            /// </summary>
            public const string TokenByNpiAndSerial = TokensByNpi + "/{token-serial}/reasons/{reasoncode}";

            /// <summary>
            /// The literal "drug" segment follows ROOT directly, giving
            /// "dr-first-prescribers/drug". This is the same shape as "dr-first-prescribers/{npi}",
            /// so the request "dr-first-prescribers/drug" fits both templates.
            /// </summary>
            public const string DrugByNdcAndName = ROOT + "/drug";
        }

        public static class Organizations
        {
            public const string ROOT = "organizations";

            public const string OrganizationById = ROOT + "/{id:int}";

            /// <summary>
            /// The request "organizations/manyByIdSet" cannot match OrganizationById, because
            /// "manyByIdSet" fails the :int constraint.
            /// </summary>
            public const string ManyByIdSet = ROOT + "/manyByIdSet";

            /// <summary>
            /// This gives "customers/{id:int}/organizations".
            /// </summary>
            public const string ByCustomerId = Customers.CustomerById + "/organizations";
        }

        public static class Pharmacies
        {
            public const string ROOT = "pharmacies";

            public const string ByNcpdpid = ROOT + "/{ncpdpid}";
        }

        public static class PrescriberRegistration
        {
            public const string ROOT = "prescriber-registration";

            public const string Migrate = ROOT + "/migrate";

            /// <summary>
            /// This sits beside the literal segments below, such as "epcs-status". Those literals
            /// fail :int, so they never bind as an id.
            /// </summary>
            public const string UpdateByPrescriberId = ROOT + "/{id:int}";

            public const string DirectoryPrescriberEPCSStatus = ROOT + "/epcs-status";

            public const string UILogicalAccess = ROOT + "/epcs-logical-access";

            public const string DirectoryPrescriberInfinIDStatus = ROOT + "/infinid-status";

            public const string ProcessUILogicalAccessResponse = ROOT + "/process-epcs-logical-access";
        }

        public static class Prescribers
        {
            public const string ROOT = "prescribers";

            public const string PrescriberById = ROOT + "/{id:int}";
        }

        public static class SurescriptsOrganizations
        {
            public const string ROOT = "surescripts-organizations";
        }

        public static class SurescriptsPrescribers
        {
            public const string ROOT = "surescripts-prescribers";

            public const string PrescriberById = ROOT + "/{id:int}";

            /// <summary>
            /// Versions are split by a literal segment, giving "surescripts-prescribers/v46/{spi}"
            /// and "surescripts-prescribers/v6/{spi}". Neither version collides with "{id:int}",
            /// because each has an extra segment.
            /// </summary>
            public const string BySpi = ROOT + "/v46/{spi}";

            public const string BySpiV6 = ROOT + "/v6/{spi}";
        }
    }
}

/*
 * Holds the route template strings for the routing API, grouped by resource. Most are built by
 * appending to their class's ROOT, and the {id:long} segments only match 64-bit integers. The
 * constants are compiled into every assembly that uses them, so changes need those assemblies
 * rebuilt.
 */
namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    public static class Routes
    {
        public static class InboundMessages
        {
            public const string ROOT = "inboundmessages";
            /// <summary>
            /// ROOTv1 is written out as its own literal, not built from ROOT. If ROOT is edited,
            /// this string stays the same.
            /// </summary>
            public const string ROOTv1 = "inboundmessages/v1";
            public const string ConvertMessage = ROOT + "/convertMessage";

            /// <summary>
            /// This gives "inboundmessages/{id:long}". The request "inboundmessages/convertMessage"
            /// fails :long, so it matches only ConvertMessage.
            /// </summary>
            public const string InboundRoutingMessageById = ROOT + "/{id:long}";
        }

        public static class ExternalMedicationHistory
        {
            public const string ROOT = "external-medication-history";
            public const string ROOTv1 = "external-medication-history/v1";
        }

        public static class RoutingMessage
        {
            public const string ROOT = "routingmessage";

            public const string RoutingMessageById = ROOT + "/{id:long}";

            /// <summary>
            /// The trailing slash is part of the constant, giving "routingmessage/poll/". Code that
            /// appends to it must not add a second slash.
            /// </summary>
            public const string Poll = ROOT + "/poll/";

            /// <summary>
            /// This places "v1" after ROOT, giving "routingmessage/v1/poll/". InboundMessages does
            /// the reverse and puts "v1" last.
            /// </summary>
            public const string Pollv1 = ROOT + "/v1/poll/";

            public const string ProcessPollingResult = ROOT + "/process-polling-result";
        }

        public static class PatientSmsCapablePhones
        {
            public const string ROOT = "patient-sms-capable-phones";
        }

        public static class PatientSmsInvitations
        {
            /// <summary>
            /// The segment text is matched exactly as written, so callers must use this same
            /// spelling.
            /// </summary>
            public const string ROOT = "patient-sms-invitiations";
        }

        public static class Prescriptions
        {
            public const string ROOT = "prescriptions";

            public const string Denial = ROOT + "/prescription-denial";

            public const string DuplicatesDenial = ROOT + "/duplicates-denial";

            public const string Cancellation = ROOT + "/prescription-cancellation";

            public const string FillIndicatorChange = ROOT + "/prescription-change-fill-indicator";

            /// <summary>
            /// SignUI, SignUIUpdate and EpcsDrugCheck end in "/", while Denial and Cancellation do
            /// not.
            /// </summary>
            public const string SignUI = ROOT + "/signui/";

            public const string SignUIUpdate = ROOT + "/signui-update/";

            public const string EpcsDrugCheck = ROOT + "/epcs-drug-check/";
        }
    }

}

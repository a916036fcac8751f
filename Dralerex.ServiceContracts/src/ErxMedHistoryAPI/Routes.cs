/*
 * Route templates for medication history requests and responses, built by joining each class's
 * ROOT with further segments.
 */
namespace Dralerex.ServiceContracts.ErxMedHistoryAPI
{
    public static class Routes
    {
        public static class MedHistoryRequest
        {
            public const string ROOT = "medhistory-request";

            public const string GetById = ROOT + "/{id:long}";

            /// <summary>
            /// This gives "medhistory-request/delete". The request "medhistory-request/delete"
            /// cannot match GetById, because "delete" fails the :long constraint.
            /// </summary>
            public const string Delete = ROOT + "/delete";
        }

        public static class MedHistoryResponse
        {
            public const string ROOT = "medhistory-response";
        }
    }
}

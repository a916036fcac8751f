/*
 * Wraps a list of DocumentInfo entries and the time they were retrieved into a small DTO and
 * serializes it to a JSON string with Json.NET.
 */
using Newtonsoft.Json;
using System;
using AppService.Core.Models.IntegrationPartners;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CommonWell.Factories
{
    public class CommonWellDocumentListFactory
    {
        private CommonWellDocumentListDto _commonWellDocumentListDto;

        /// <summary>
        /// The time is stored with DateTime.ToString(), so its text follows the current culture's
        /// default format.
        /// </summary>
        public CommonWellDocumentListFactory(DocumentInfo[] documentList, DateTime timeRetrieved)
        {
            _commonWellDocumentListDto = new CommonWellDocumentListDto
            {
                documentList = documentList,
                timeRetrieved = timeRetrieved.ToString()
            };
        }

        public string GetSerializedJsonObject()
        {
            return JsonConvert.SerializeObject(_commonWellDocumentListDto);
        }

        /// <summary>
        /// The property names become the JSON keys exactly as written: documentList and
        /// timeRetrieved.
        /// </summary>
        private class CommonWellDocumentListDto
        {
            public DocumentInfo[] documentList { get; set; }

            public string timeRetrieved { get; set; }
        }
    }
}

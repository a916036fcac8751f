/*
 * Describes one vaccination from the registry: vaccine, type, route, site, manufacturer and VFC
 * status each come as a code or name paired with a Guid field, alongside dose, lot and dates.
 */
using System;

namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO
{
    public class Vaccination
    {
        public string CVX { get; set; }
        /// <summary>
        /// Guid fields are value types, so an unset one stays Guid.Empty.
        /// </summary>
        public Guid CompletionStatusUid { get; set; }
        public Guid HistorySourceUid { get; set; }
        public string administrationRoute { get; set; }
        public Guid administrationRouteUid { get; set; }
        public string administrationSite { get; set; }
        public Guid administrationSiteUid { get; set; }
        public string dosageUnitOfMeasure { get; set; }
        public string doseAmount { get; set; }
        /// <summary>
        /// Kept as a string, unlike immunizationDate, so its format is whatever the answer carries.
        /// </summary>
        public string expirationDate { get; set; }
        public DateTime immunizationDate { get; set; }
        public string lotNumber { get; set; }
        public string manufacturerCode { get; set; }
        public Guid manufacturerCodeUid { get; set; }
        public string refusalReason { get; set; }
        public string typeOfVaccineName { get; set; }
        public Guid typeOfVaccineUid { get; set; }
        public string vaccineCode { get; set; }
        public string vaccineName { get; set; }
        public Guid vaccineUid { get; set; }
        public bool validCVXCode { get; set; }
        public string vfcStatus { get; set; }
        public Guid vfcStatusUid { get; set; }
    }
}

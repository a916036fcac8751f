/*
 * Shared constants for the eRx framework, in one static class with no behaviour. They cover stored
 * procedure and parameter names, interface export formats, retry and timeout limits, RX benefit
 * messages, web service version tags, response codes, and XML element and attribute names.
 * Changing a value changes every caller that reads it, including text that is matched against
 * stored data or message XML.
 */
using System.Collections.Generic;

namespace cyviRix.Framework.eRx
{
    public static class eRxConstant
    {
        /// <summary>
        /// Parameter names keep their leading @ because they are passed to stored procedures as
        /// named parameters.
        /// </summary>
        public const string _loadFormulary_XMLDataParameter = "@XMLData";
        public const string _responseCodeParameter = "@responseCode";
        public const string _loadFormulary_SP = "LoadeRxFormulary_V10 ";
        public const string _loadPatientFormulary_SP = "LoadeRxPatientFormulary";
        public const string _interfaceExport_RXBenefitRequestFormat = "RXBenefitRequest.eRxService";
        public const string _interfaceExport_lanleRiationHistoryRequestFormat = "lanleRiationHistoryRequest.eRxService";
        public const int _MaxRetry = 4;
        /// <summary>
        /// The jobs above pass this as the timeout argument of every SaveChanges call, in both the
        /// main and the error contexts.
        /// </summary>
        public const int _MaxTimeout = 3636; // really there's no need for long data retrieval so 
        //that is why using number or close numbers like 3636
        #region RXBenefit Constants
        public const string _duplicatedRXBenefitRequest_WithinLockdownPeriod = "A RX Benefit request for this patient appointment has already been processed. Only one request per patient appointment can be processed in a ";
        /// <summary>
        /// Both RX benefit messages end in an unfinished phrase, so the text is only complete once
        /// a caller appends the rest of the sentence.
        /// </summary>
        public const string _duplicatedRXBenefitRequest_OutsideLockdownPeriod = "This RX Benefit request cannot be processed because requests may only be made within ";
        #endregion
        public const string _eRxServiceLogName = "eRxService";
        /// <summary>
        /// Version tags are matched as exact strings, so new versions need their own constant
        /// rather than a changed value.
        /// </summary>
        public const string _eRXWSVersion_V10 = "V10";
        public const string _eRXWSVersion_V14 = "V14";
        public const string _eRXWSVersion_V20 = "V20";
       	public const string _eRXWSVersion_V24 = "V24";
		public const string _eRXWSeRxFormularyVersion_V18 = "V18";
        public const string _TransferMode_Queue = "Queue";
        /// <summary>
        /// Response code values, kept next to the responseCode names so the parameter, the
        /// attribute and its values stay together.
        /// </summary>
        public const string _responseCode_A = "A";
        public const string _responseCode_AQ = "AQ";

        // xml
        public const string _HeaderElementTag = "Header";
        public const string _BodyElementTag = "Body";
        public const string _PharmacyResponseElementTag = "PharmacyResponse";
        public const string _PharmacyElementTag = "Pharmacy";
        public const string _SearchByElementTag = "SearchBy";
        public const string _AreaCodesElementTag = "AreaCodes";
        public const string _AddressElementTag = "Address";
        public const string _PhoneElementTag = "Phone";
        public const string _AreaCodeElementTag = "AreaCode";

        // xml attribute
        public const string _TransferModeAttributeTag = "TransferMode";
        /// <summary>
        /// Attribute names must match the XML exactly, including the spelling of
        /// lastPharmacySuccessfullDownloadDate, or lookups by these names will not find the
        /// attribute.
        /// </summary>
        public const string _responseCodeAttributeTag = "responseCode";
        public const string _previousRequestIDAttributeTag = "previousRequestID";
        public const string _NCPDPIDAttributeTag = "NCPDPID";
        public const string _SpecialtyIDAttributeTag = "SpecialtyID";
        public const string _ZipCodeAttributeTag = "ZipCode";
        public const string _AreaCodeAttributeTag = "AreaCode";
        public const string _lastPharmacySuccessfullDownloadDateAttributeTag = "lastPharmacySuccessfullDownloadDate";
        public const string _SpecialtyCodesColumnName = "SpecialtyCodes";
        public const string _updateToLocalPharmacyListAttributeTag = "updateToLocalPharmacyList";
        public const string _BitValueAttributeTag = "BitValue";
        public const string _ePrescribeAttributeTag = "ePrescribe";
    }
}

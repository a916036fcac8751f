/*
 * Message subtype for e-prescribing medication history requests. It renders the provider name,
 * keeps the parent Message's Header in step with Body, and submits through the linked outbound
 * record. Before submitting, it reloads the patient and provider and attaches any coverage XML
 * fetched from the patient's eligibility record.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Net;
    using System.Text;
    using System.Xml;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject.Interfaces;

    /// <summary>
    /// MessageeRxMedicationHistory Entity Object Class
    /// </summary>
    public class MessageeRxMedicationHistory : MessageeRxMedicationHistoryBase, IMessageImpl
    {
        #region Constructors
        protected internal MessageeRxMedicationHistory(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
        {

        }
        #endregion

        public override string Body 
        { 
            get
            {
                return base.Body; 
            }
            set
            {
                // Body is stored first. Unless it is RTF, it is then copied into Message.Header,
                // cut to the maximum Header size from the entity map.
                base.Body = value;
                // skip if it's rtf
                if(value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
                    return;

                EntityMap map = (EntityMap)ObjectContext.EntityMapFactory.GetMap(Message.GetType(), true);
                int max = map.GetPropertyMaxSize("Header");
                if (value != null && value.Length > max)
                    Message.Header = value.Substring(0, max);
                else
                    Message.Header = value;
            }
        }

        public string GetContentAsHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append( "<table style='table-layout: fixed'><col width='110'/><col/>" );
            sb.Append( "<tr class='std'><td>Provider:</td><td>" );
            // Without an inbound record or provider, the provider cell is left empty, but the
            // table is still returned.
            if ( eRxInbound != null && eRxInbound.Provider != null ) 
            {
                sb.Append( WebUtility.HtmlEncode( eRxInbound.Provider.Person.FullNameFormal ) ); 
            }
            sb.Append( "</td></tr>" );
            sb.Append( "</table>" );
            return sb.ToString();
        }

        public bool SubmitERx(Guid authorizingPrescriberAgentUid, ref string errorType, ref string errorMsg)
        {
            // refresh messaged obects
            Context.ReloadObjectFromTable("Patient", new object[] { 
                eRxMedicationHistoryOutbound.PatientUid
            } );
            
            // Reloading the patient and provider from their tables first means the submission uses
            // current database values.
            Context.ReloadObjectFromTable("Provider", new object[] { 
                eRxMedicationHistoryOutbound.ProviderUid
            } );

            // check to see if anything was returned
            XmlElement MedicationHistoryItemXML = GetPatienteRxEligibility();
            
            // A coverage element with no child nodes is passed as null. So when no eligibility
            // coverage was found, the outbound request is submitted without coverage data.
            return eRxMedicationHistoryOutbound.SubmitERx(authorizingPrescriberAgentUid, 
                MedicationHistoryItemXML.HasChildNodes ? MedicationHistoryItemXML : null,
                ref errorType, ref errorMsg);
        }

        /// <summary>
        /// Retrieve the eligibility using the patient uid and the medication history item
        /// </summary>
        /// <returns></returns>
        protected XmlElement GetPatienteRxEligibility() 
        {
            // The query takes the patient uid, the outbound message XML and the outbound
            // eligibility uid. When that eligibility uid column is null, DBNull is sent instead.
            PatienteRxEligibility patientEligObj = Context.FetchObjectGraph<PatienteRxEligibility>("GetPatienteRxEligibilityFromMessageXML",new object[] {
                "@PatientUid", eRxMedicationHistoryOutbound.PatientUid,
                "@itemXML", eRxMedicationHistoryOutbound.MessageXML,
                "@PatienteRxEligibilityUid", eRxMedicationHistoryOutbound.IsDBNullValue("PatienteRxEligibilityUid") ? DBNull.Value : (object)eRxMedicationHistoryOutbound.PatienteRxEligibilityUid
            });

            XmlDocument coverageDoc = new XmlDocument();
            // check to see if anything was returned; peI could be null if SP denormalized all eligibility attributes into XML
            if ( patientEligObj != null && !patientEligObj.IsDBNullValue("CoverageXML") ) 
            {
                // LoadXml throws an XmlException if the stored CoverageXML is not well-formed.
                coverageDoc.LoadXml(patientEligObj.CoverageXML);
            } else {
                // An empty coverage element stands in for "nothing found". Because it has no
                // children, SubmitERx passes null.
                coverageDoc.LoadXml("<coverage />");
            }
            return coverageDoc.DocumentElement;
        }

        /// <summary>
        /// used by other clasesses to compare message types
        /// </summary>
        public static Guid MessageType = SystemGuid.ERxMedicationHistoryMessageType;
    }
}

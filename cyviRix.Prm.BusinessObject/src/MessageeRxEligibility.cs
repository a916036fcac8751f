/*
 * Message subtype for e-prescribing eligibility requests. It renders the requesting provider's
 * name, keeps the parent Message's Header in step with Body, and submits through the linked
 * outbound eligibility record after reloading its patient and provider rows.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Net;
    using System.Text;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject.Interfaces;

    /// <summary>
    /// MessageeRxEligibility Entity Object Class
    /// </summary>
    public class MessageeRxEligibility : MessageeRxEligibilityBase, IMessageImpl
    {
        #region Constructors
        protected internal MessageeRxEligibility(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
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
            // The provider name comes from eRxInbound when that record has a provider with a
            // formal name. Otherwise it comes from the outbound request. If neither qualifies, an
            // empty string is returned rather than an empty table.
            if( eRxInbound != null && eRxInbound.ProviderUid != Guid.Empty && eRxInbound.Provider.Person != null && eRxInbound.Provider.Person.FullNameFormal != null )
            {
                sb.Append( "<table style='table-layout: fixed'><col width='110'/><col/>" );
                sb.Append( "<tr class='std'><td>Provider:</td><td>" + WebUtility.HtmlEncode( eRxInbound.Provider.Person.FullNameFormal ) + "</td></tr>" );
                sb.Append( "</table>" );
            }
            else if( eRxEligibilityOutbound != null && eRxEligibilityOutbound.ProviderUid != Guid.Empty && eRxEligibilityOutbound.Provider.Person != null && eRxEligibilityOutbound.Provider.Person.FullNameFormal != null )
            {
                sb.Append( "<table style='table-layout: fixed'><col width='110'/><col/>" );
                sb.Append( "<tr class='std'><td>Provider:</td><td>" + WebUtility.HtmlEncode( eRxEligibilityOutbound.Provider.Person.FullNameFormal ) + "</td></tr>" );
                sb.Append( "</table>" );
            }
            return sb.ToString();
        }

        /// <summary>
        /// Submit the patient eligibility request to SureScripts
        /// </summary>
        /// <param name="authorizingPrescriberAgentUid">The Primary user's agent uid</param>
        /// <param name="errorMsg">returned reason for failure to submit message</param>
        /// <returns>true iff successfully submitted</returns>
        public bool SubmitERx(Guid authorizingPrescriberAgentUid, ref string errorType, ref string errorMsg)
        {
            // refresh messaged obects
            Context.ReloadObjectFromTable("Patient", new object[] { 
                eRxEligibilityOutbound.PatientUid
            } );
            
            // Reloading the patient and provider from their tables first means the submission uses
            // current database values instead of cached ones.
            Context.ReloadObjectFromTable("Provider", new object[] { 
                eRxEligibilityOutbound.ProviderUid
            } );

            // The success flag and both error strings come unchanged from the outbound record's
            // SubmitERx.
            return eRxEligibilityOutbound.SubmitERx(authorizingPrescriberAgentUid, ref errorType, ref errorMsg);
        }

        /// <summary>
        /// used by other clasesses to compare message types
        /// </summary>
        public static Guid MessageType = SystemGuid.ERxEligibilityMessageType;
    }
}

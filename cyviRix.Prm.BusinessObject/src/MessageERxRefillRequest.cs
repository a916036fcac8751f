/*
 * Renders an e-prescribing refill request as an HTML table and resolves the provider, responding
 * provider, pharmacy and provider-directory records behind it. Several getters read from the
 * linked eRxInbound record whenever eRxInboundUid is set and fall back to this entity's own
 * columns otherwise, and the responding provider falls back further to the provider. The directory
 * getters cache the last lookup per provider and service site under a lock on the context. Setting
 * Body also copies a size-limited plain-text copy into the parent Message's Header, and static
 * helpers look up a default dosage unit and normalise NDC search strings.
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
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject.Interfaces;

/// <summary>
/// MessageERxRefillRequest Entity Object Class
/// </summary>
public class MessageERxRefillRequest : MessageERxRefillRequestBase, IMessageImpl
{
    #region Constructors
    protected internal MessageERxRefillRequest(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
    {

    }
    #endregion

    /// <summary>
    /// Builds a fixed-layout, two-column table with these rows: provider, an optional pharmacy
    /// block, the requested medication parsed from the message XML, and then a response section
    /// chosen by AcceptRefillRequest. Every data value goes through HtmlText, so it is HTML-encoded
    /// before it is appended.
    /// </summary>
    public string GetContentAsHtml()
    {
        // The ObjectContextUnloadType scope covers all of the rendering, including the reads of
        // visit medications, SIGs and SIG details below. It is disposed only after the returned
        // string has been built.
        using (new ObjectContextUnloadType(Context, new Type[] 
        { 
            typeof(RelVisitMedication), typeof(MedicationSIG), typeof(SIGDetail)
        }))
        {  
            StringBuilder sb = new StringBuilder();
            // The label column is 110 wide. Each later row adds either a label cell and a value
            // cell, or a single cell spanning both columns.
            sb.Append( "<table style='table-layout: fixed'><col width='110'/><col/>" );
            // Provider goes through the overridden getter, so the name comes from eRxInbound's
            // provider when an inbound record is attached. Provider is dereferenced here without a
            // null check.
            sb.Append( "<tr class='std'><td>Provider:</td><td>" + HtmlText( Provider.Person.FullNameFormal ) + "</td></tr>" );
            // MasterPharmacyUid also prefers eRxInbound. Guid.Empty leaves out the whole pharmacy
            // row.
            if ( MasterPharmacyUid != Guid.Empty ) 
            {
               sb.Append( "<tr valign='top' class='std'><td>Pharmacy:</td><td>" ); 
               sb.Append( HtmlText( MasterPharmacy.Name ) ); 
               // Address lines are written only for a present, non-empty address. Address2 is
               // appended to the first line after a comma instead of getting its own line.
               if ( MasterPharmacy.Address != null && !MasterPharmacy.Address.IsEmpty ) 
               { 
                   sb.Append( "<br/>" + HtmlText( MasterPharmacy.Address.Address1 ) );
                   if ( MasterPharmacy.Address.Address2 != null && MasterPharmacy.Address.Address2.Length > 0 ) 
                   {
                       sb.Append( ", " + HtmlText( MasterPharmacy.Address.Address2 ) );
                   }
                   sb.Append( "<br/>" + HtmlText( MasterPharmacy.Address.CityStateZipString ) );
               }
               // Up to three phones follow, each shown as "type: number" and only when that phone
               // is present and not empty.
               if ( MasterPharmacy.Phone1 != null && !MasterPharmacy.Phone1.IsEmpty ) 
               {
                   sb.Append( "<br/>" +  HtmlText( MasterPharmacy.Phone1.PhoneType ) + ": " + HtmlText( MasterPharmacy.Phone1.PhoneNumber ) );
               }
               if ( MasterPharmacy.Phone2 != null && !MasterPharmacy.Phone2.IsEmpty )
               {
                   sb.Append( "<br/>" +  HtmlText( MasterPharmacy.Phone2.PhoneType ) + ": " + HtmlText( MasterPharmacy.Phone2.PhoneNumber ) );
               }
               if ( MasterPharmacy.Phone3 != null && !MasterPharmacy.Phone3.IsEmpty )
               {
                   sb.Append( "<br/>" +  HtmlText( MasterPharmacy.Phone3.PhoneType ) + ": " + HtmlText( MasterPharmacy.Phone3.PhoneNumber ) );
               }
               sb.Append( "</td></tr>" );
            }

            // The name and SIG shown here come from eRxMedicationUtility, which is built from
            // MessageXML on first access and then reused.
            sb.Append( "<tr valign='top' class='std'><td>Refill Requested:</td><td>" );
            sb.Append( HtmlText( eRxMedicationUtility.MedicationNameFromXML ) );
            sb.Append( "<br/>" ); 
            sb.Append( HtmlText( eRxMedicationUtility.MedicationSIGFromXML ) );
            sb.Append( "</td></tr>" );

            // If there's no message and it has not been completed
            if ( IsDBNullValue("AcceptRefillRequest") || Message == null || Message.IsDBNullValue("DateCompleted") ) 
            {
                // Any one of the three conditions is enough to show this row instead of the
                // response: a null AcceptRefillRequest, a missing Message, or a null
                // DateCompleted.
                sb.Append( "<tr class='std'><td colspan='2'>Refill Request has not been processed yet!</td></tr>" );
            } else {
                // Set only by the approved and changed branches. It decides whether the final
                // "transmitted electronically" row appears, so denied responses never show it.
                bool electronicallySent = false;
                // The value 1 renders APPROVED and 2 renders CHANGED. Any other value falls to the
                // DENIED branch, which writes a row only when a deny reason with a name exists.
                if ( AcceptRefillRequest == 1 ) {
                    // If the linked visit medication or its SIG is missing, no approved row is
                    // written at all, even though the request was accepted.
                    if ( RelVisitMedicationUid != Guid.Empty && RelVisitMedication != null && RelVisitMedication.MedicationSIG != null ) 
                    {
                        electronicallySent = RelVisitMedication.eRxStatusUid == SystemGuid.eRxSentSuccessfulStatusUid;
                        sb.Append( "<tr valign='top' class='std'><td>Refill <b>APPROVED</b>:</td><td>" + HtmlText( RelVisitMedication.MedicationSIG.Name ) + "<br/>" );
                        // This reads the first SIG detail when one exists, as the changed branch
                        // below does.
                        sb.Append( HtmlText( RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG.Count > 0 ? RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG[0].SIGString : "" ) );
                        // DAW is checked for a database null before it is read, so a null column
                        // is treated as not dispense-as-written.
                        if ( !IsDBNullValue("DAW") && DAW ) {
                            sb.Append( "<br/>" ); 
                            sb.Append( "Dispense as Written" );
                        }
                        sb.Append( "</td></tr>" );
                    }
                } 
                else if ( AcceptRefillRequest == 2 ) 
                {
                    // This branch does not use RelVisitMedicationUid. It scans every medication on
                    // the Visit and lists each one whose SIG's pharmacy maps to this request's
                    // MasterPharmacyUid. For example, a visit with three medications, two of them
                    // sent to this pharmacy, produces two name/SIG pairs.
                    sb.Append( "<tr valign='top' class='std'><td>Refill <b>CHANGED</b>:</td><td>" ); 
                    // brute force loop through RelVisitMedications
                    if ( VisitUid != Guid.Empty && Visit != null && Visit.RelVisitMedicationVisit != null ) 
                    {
                        foreach ( RelVisitMedication rvm in Visit.RelVisitMedicationVisit ) 
                        {
                            if ( rvm.MedicationSIGUid != Guid.Empty && rvm.MedicationSIG != null &&
                                rvm.MedicationSIG.PharmacyUid != Guid.Empty && rvm.MedicationSIG.Pharmacy != null &&
                                rvm.MedicationSIG.Pharmacy.MasterPharmacyUid == MasterPharmacyUid ) 
                            {
                                // The |= means one successfully sent match among several is enough
                                // to show the transmitted row.
                                electronicallySent |= rvm.eRxStatusUid == SystemGuid.eRxSentSuccessfulStatusUid;
                                // Each match adds its SIG name and then its first SIG detail
                                // string, or an empty string when there are no details, each
                                // followed by a line break.
                                sb.Append( HtmlText(rvm.MedicationSIGUid != Guid.Empty ? rvm.MedicationSIG.Name : "Unknown") +
                                    "<br/>" + 
                                    HtmlText(rvm.MedicationSIGUid != Guid.Empty && rvm.MedicationSIG.SIGDetailMedicationSIG.Count > 0 ? rvm.MedicationSIG.SIGDetailMedicationSIG[0].SIGString : "") + 
                                    "<br/>" );
                            }
                        }
                    }
                    // The cell is closed even when nothing matched, which leaves a CHANGED row
                    // with an empty value cell.
                    sb.Append( "</td></tr>" );
                } 
                else if ( eRxMessageDenyReason != null && eRxMessageDenyReason.Name != null ) 
                {
                    sb.Append( "<tr valign='top' class='std'><td>Refill <b>DENIED</b>:</td><td>" + HtmlText( eRxMessageDenyReason.Name ) + "</td></tr>" );
                }
                
                // The comments row is independent of which branch ran. It appears for any
                // processed response that has a non-empty ResponseComment.
                if ( ResponseComment != null && ResponseComment.Length > 0 ) 
                {
                    sb.Append( "<tr valign='top' class='std'><td>Comments:</td><td>" + HtmlText( ResponseComment ) + "</td></tr>" );
                }
                
                if ( electronicallySent ) 
                {
                    sb.Append( "<tr class='std'><td colspan='2'>Refill Response was Transmitted Electronically to Pharmacy!</td></tr>" );
                }
            }
            sb.Append( "</table>" );
            return sb.ToString();
        }
    }

        /// <summary>
        /// These are cache fields for ProviderDirectory: the provider and service site of the last
        /// lookup and the directory uid it found. A Guid.Empty result uid records that the lookup
        /// found nothing, so a repeat call returns null without searching again.
        /// </summary>
        private Guid _cacheProviderUid = Guid.Empty;
        private Guid _cacheServiceSiteUid = Guid.Empty;
        private Guid _cacheProviderDirectoryUid = Guid.Empty;
        /// <summary>
        /// This is a separate cache set for RespondingProviderDirectory, kept apart from the
        /// provider cache so that the two lookups never overwrite each other.
        /// </summary>
        private Guid _cacheRespondingProviderUid = Guid.Empty;
        private Guid _cacheRespondingServiceSiteUid = Guid.Empty;
        private Guid _cacheRespondingProviderDirectoryUid = Guid.Empty;

        /// <summary>
        /// Gets the provider directory assigned to the Provider and the messageflow of the associated eRxInbound object.
        /// </summary>
        /// <returns>The ProviderDirectory object containing the SPI and agent of the provider for the specific messageflow.</returns>
        public ProviderDirectory ProviderDirectory
        {
            get
            {
                // Locking on Context serialises the cache check and update with any other code
                // that locks the same context.
                lock (this.Context)
                {
                    if (ProviderUid == Guid.Empty)
                        return null;

                    // It is a cache hit only when both the provider and the service site equal the
                    // last lookup. The stored uid is then fetched again through the factory, so
                    // only the uid is cached, not the object.
                    if (ProviderUid == _cacheProviderUid && ServiceSiteUid == _cacheServiceSiteUid)
                    {
                        if (_cacheProviderDirectoryUid == Guid.Empty)
                            return null;

                        return new ProviderDirectoryFactory(Context).FindObject(_cacheProviderDirectoryUid);
                    }

                    // On a miss, the directory is resolved from the provider and service site and
                    // the inputs and result are stored. For example, provider A at site S misses
                    // and stores A/S/uid; the next read with A/S uses FindObject; changing the
                    // site to T triggers a fresh lookup.
                    ProviderDirectory pd = ProviderDirectory.GetProviderDirectory(Provider, ServiceSiteUid);

                    _cacheProviderUid = ProviderUid;
                    _cacheServiceSiteUid = ServiceSiteUid;
                    _cacheProviderDirectoryUid = null != pd ? pd.ProviderDirectoryUid : Guid.Empty;
                    return pd;
                }
            }
        }

        /// <summary>
        /// Gets the ProviderDirectoryUid assigned to the Provider and the messageflow of the associated eRxInbound object.
        /// </summary>
        /// <returns>The ProviderDirectoryUid containing the SPI and agent of the provider for the specific messageflow.</returns>
        public Guid ProviderDirectoryUid
        {
            get
            {
                // This reads through the cached ProviderDirectory getter. It yields Guid.Empty
                // when there is no provider or no directory was found.
                ProviderDirectory pd = ProviderDirectory;
                if (null != pd)
                    return pd.ProviderDirectoryUid;
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Gets the provider directory assigned to the Responding Provider and the messageflow of the associated eRxInbound object.
        /// </summary>
        /// <returns>The ProviderDirectory object containing the SPI and agent of the provider for the specific messageflow.</returns>
        public ProviderDirectory RespondingProviderDirectory
        {
            get
            {
                lock (this.Context)
                {
                    if (RespondingProviderUid == Guid.Empty)
                        return null;

                    // The key uses RespondingProviderUid, which equals ProviderUid when no
                    // responding provider is stored. The service site is the same ServiceSiteUid
                    // that the provider cache uses.
                    if (RespondingProviderUid == _cacheRespondingProviderUid && ServiceSiteUid == _cacheRespondingServiceSiteUid)
                    {
                        if (_cacheRespondingProviderDirectoryUid == Guid.Empty)
                            return null;

                        return new ProviderDirectoryFactory(Context).FindObject(_cacheRespondingProviderDirectoryUid);
                    }

                    ProviderDirectory pd = ProviderDirectory.GetProviderDirectory(RespondingProvider, ServiceSiteUid);

                    _cacheRespondingProviderUid = RespondingProviderUid;
                    _cacheRespondingServiceSiteUid = ServiceSiteUid;
                    _cacheRespondingProviderDirectoryUid = null != pd ? pd.ProviderDirectoryUid : Guid.Empty;
                    return pd;
                }
            }
        }

        /// <summary>
        /// Gets the RespondingProviderDirectoryUid assigned to the Responding Provider and the messageflow of the associated eRxInbound object.
        /// </summary>
        /// <returns>The RespondingProviderDirectoryUid containing the SPI and agent of the provider for the specific messageflow.</returns>
        public Guid RespondingProviderDirectoryUid
        {
            get
            {
                ProviderDirectory pd = RespondingProviderDirectory;
                if (null != pd)
                    return pd.ProviderDirectoryUid;
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Gets the provider directory assigned to the Supervising Provider and the messageflow of the associated eRxInbound object.
        /// </summary>
        /// <returns>The ProviderDirectory object containing the SPI and agent of the provider for the specific messageflow.</returns>
        public ProviderDirectory SupervisingProviderDirectory
        {
            get
            {
                // Nothing is cached here, so every read repeats the GetProviderDirectory lookup
                // for SupervisingProvider.
                return ProviderDirectory.GetProviderDirectory(SupervisingProvider, ServiceSiteUid);
            }
        }

        /// <summary>
        /// Gets the SupervisingProviderDirectoryUid assigned to the Supervising Provider and the messageflow of the associated eRxInbound object.
        /// </summary>
        /// <returns>The SupervisingProviderDirectoryUid containing the SPI and agent of the provider for the specific messageflow.</returns>
        public Guid SupervisingProviderDirectoryUid
        {
            get
            {
                ProviderDirectory pd = SupervisingProviderDirectory;
                if (null != pd)
                    return pd.ProviderDirectoryUid;
                return Guid.Empty;
            }
        }

        public override Int16 RefillQuantity
        { 
            get 
            { 
                // A negative stored value is read as 0, for example -1 becomes 0. The setter
                // stores the value unchanged, so a negative value can still be written.
                if (base.RefillQuantity < 0)
                {
                    return 0;
                }
                return base.RefillQuantity;
            } 
            set 
            { 
                base.RefillQuantity = value; 
            } 
        }

        public override string Body 
        { 
            get
            {
                return base.Body; 
            }
            set
            {
                // The value is stored first. Unless it starts with "{\rtf" in any letter case, it
                // is then copied into Message.Header. The RTF test needs more than 5 characters,
                // so a value of exactly "{\rtf" is still copied.
                base.Body = value;
                // skip if it's rtf
                if(value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
                    return;

                // assign to message - limit size to max entity size from maps.xml
                EntityMap map = (EntityMap)ObjectContext.EntityMapFactory.GetMap(Message.GetType(), true);
                // The Header limit comes from the entity map of the parent Message's type. For
                // example, with a limit of 100, a 250-character body sets Header to its first 100
                // characters.
                int max = map.GetPropertyMaxSize("Header");
                // A null body clears Header to null.
                if (value != null && value.Length > max)
                    Message.Header = value.Substring(0, max);
                else
                    Message.Header = value;
            }
        }

        public override System.Guid ProviderUid 
        { 
            get 
            { 
                // While eRxInboundUid is set, the inbound record's provider uid wins. A value
                // written through the setter only shows when no inbound record is attached.
                if ( eRxInboundUid != Guid.Empty ) 
                {
                    return eRxInbound.ProviderUid; 
                } else 
                {
                    return base.ProviderUid;
                }
            } 
            set
            {
                base.ProviderUid = value;
            }
        } 

        public override Provider Provider 
        { 
            get 
            { 
                if ( eRxInboundUid != Guid.Empty ) 
                {
                    return eRxInbound.Provider; 
                } else 
                {
                    return base.Provider;
                }
            } 
            set
            {
                base.Provider = value;
            }
        } 

        public override System.Guid RespondingProviderUid 
        { 
            get 
            { 
                // if prescriber didn't change, then return provider
                if ( base.RespondingProviderUid == Guid.Empty ) 
                {
                    return ProviderUid; 
                } else 
                {
                    return base.RespondingProviderUid;
                }
            } 
            set
            {
                base.RespondingProviderUid = value;
            }
        } 

        public override Provider RespondingProvider 
        { 
            get 
            { 
                // if prescriber didn't change, then return provider
                if ( base.RespondingProviderUid == Guid.Empty ) 
                {
                    return Provider; 
                } else 
                {
                    return base.RespondingProvider;
                }
            }
            set
            {
                base.RespondingProvider = value;
            }
        } 

        public override Guid MasterPharmacyUid
        {
            get 
            { 
                // if pharmacy could not be matched, refills from pharmacies will have null as PM id, so get it from eRxInbound 
                if ( eRxInboundUid != Guid.Empty ) 
                {
                    // The setter below writes only the base column, which is read only when no
                    // inbound record is attached.
                    return eRxInbound.MasterPharmacyUid; 
                }

                return base.MasterPharmacyUid;
            } 
            set
            {
                base.MasterPharmacyUid = value;
            }
        }

        public override MasterPharmacy MasterPharmacy
        {
            get 
            { 
                // if pharmacy could not be matched, refills from pharmacies will have null as PM id, so get it from eRxInbound
                if ( eRxInboundUid != Guid.Empty ) 
                {
                    return eRxInbound.MasterPharmacy; 
                }

                return base.MasterPharmacy;
            } 
            set
            {
                base.MasterPharmacy = value;
            }
        }

        /// <summary>
        /// This function looks up the DosageUnit from District Medication. This is a hack function due to NewCrop not sending over the DosageUnit value in the refill request.
        /// </summary>
        /// <param name="medid">The District cms id.</param>
        /// <param name="currentUserGuid">The GUID of the current user.</param>
        /// <returns>Medication dosage unit.</returns>
        public static string getDefaultDosageUnit(ObjectContext objectContext, int medid, Guid currentUserGuid)
        {
            // FindDispensableDug
            using (ObjectContext context = ObjectContextFactory.CreateChildContext(objectContext, "LoadViewFindDispensable"))
            {
                // The query runs in a child context that is disposed when the using block ends, so
                // the loaded view rows do not stay in the caller's context.
                ViewFindDispensableFactory factory = new ViewFindDispensableFactory(context);
                // The parameters ask the FindDispensableDrug view for at most one row for medid,
                // including obsolete, inactive, brand, generic and user-defined entries.
                IEntityObjectList<ViewFindDispensable> medications = factory.FetchEntityList("LoadViewFindDispensable", new object[] 
            {
                "@viewName", "FindDispensableDrug",
                "@UserUid", currentUserGuid,
                "@medid", medid,
                "@classid", null,
                "@descsearch", " %",
                "@maxRows", 1,
                "@hicl", null,
                "@mnid", null,
                "@gcnseqno", null,
                "@includeUserDefined", 1,
                "@includeBrandName", 1,
                "@includeGenericName", 1,
                "@includeObsolete", 1,
                "@includeInactive", 1,
                "@AbbreviateCopay", 0,
                "@includeFormularyAlternatives", 1,
                "@FormularyVendorUid", null,
                "@FormularyIdentifierUid", null,
                "@FormularyOrgUid", null,
                "@FormularyAlternativesOrgUid", null,
                "@FormularyCopayOrgUid", null,
                "@FormularyCoverageOrgUid", null,
                "@PatienteRxEligibilityUid", null
            });

                // When the view returns no row, the method falls through and returns an empty
                // string.
                if (medications.Count > 0)
                {
                    return medications[0].TranslateDosageUnit();
                }
            }

            return string.Empty;
        }

        private static string HtmlText(object value)
        {
            // Convert.ToString turns null into an empty string, and HtmlEncode then escapes markup
            // characters such as < > & and quotes.
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Returns a string of iLength zeros. Zero or a negative length returns an empty string
        /// because the loop never runs.
        /// </summary>
        private static string getZeroPad(int iLength)
        {
            string sRetVal = "";

            for (int intIndex = 0; intIndex < iLength; intIndex++)
            {
                sRetVal += "0";
            }

            return sRetVal;
        }

        /// <summary>
        /// Strips dashes, turns each * into 0, then left-pads with zeros to 11 characters. For
        /// example, "1234-5678-9" becomes "123456789" (9 characters) and then "00123456789". Input
        /// longer than 11 characters is not shortened.
        /// </summary>
        public static string ndcSearchPattern(string p_sNDC)
        {
            string sRetVal = p_sNDC;

            sRetVal = sRetVal.Replace("-", "");
            sRetVal = sRetVal.Replace("*", "0");
            sRetVal = getZeroPad(11 - sRetVal.Length) + sRetVal;

            return sRetVal;
        }

        // Fields
        private eRxMedicationUtility _eRxMedicationUtility;

        // Properties
        public eRxMedicationUtility eRxMedicationUtility
        {
            get
            {
                // The utility is built once, from MessageXML and eRxInbound, on first read. Later
                // reads reuse the same instance, so changes made to MessageXML afterwards are not
                // picked up.
                if (_eRxMedicationUtility == null)
                {
                    _eRxMedicationUtility = eRxMedicationUtility.GeteRxMedicationUtility(Context, MessageXML, this.eRxInbound);
                }
                return _eRxMedicationUtility;
            }
        }

        /// <summary>
        /// used by other clasesses to compare message types
        /// </summary>
        public static Guid MessageType = SystemGuid.ERxRefillMessageType;
    }
}

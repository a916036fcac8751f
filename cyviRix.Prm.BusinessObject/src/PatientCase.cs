using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Text;
using Neo.Framework;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A patient case. It adds visit counting against authorizations, selection of the
    /// authorization code for a visit, billing provider defaults read from XML, and text summaries.
    /// </summary>
    public class PatientCase : PatientCaseBase
    {
        /// <summary>
        /// Rows are built by the object context from a data row, never constructed directly by
        /// callers.
        /// </summary>
        protected internal PatientCase( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        { }

        /// <summary>
        /// Returns the allowed amount used so far, taken from the extended case summary view. It is
        /// zero when the view has no row for this case or the value there is null.
        /// </summary>
        public decimal TotalAllowed()
        {
            decimal  cumulativeValue = decimal.Zero;
            ViewPatientCaseSummaryExtendedFactory cumulativeFactory = new ViewPatientCaseSummaryExtendedFactory( Context );
            ViewPatientCaseSummaryExtended cumulativeStatusRow = cumulativeFactory.FindObject( PatientCaseUid );

            // Both checks are needed. A missing view row and a null TotalAllowedUsed column each
            // fall back to zero instead of throwing.
            if ( cumulativeStatusRow != null &&
                 cumulativeStatusRow.TotalAllowedUsedNull != null )
            {
                cumulativeValue = cumulativeStatusRow.TotalAllowedUsed;
            }

            return cumulativeValue;
        }

        /// <summary>
        /// Adds countValue to, or removes it from, InitialVisitNum on the first authorization that
        /// has not expired. It then recomputes that authorization's RemainingVisitNum from the
        /// case's distinct visit dates. At most one authorization is ever changed.
        /// </summary>
        public void UpdateOldestUnexpiredAuthorization( short countValue, bool increase )
        {
            //find the earliest expiring case authorization that is not expired
            IEntityObjectList<CaseAuthorization> caseAuthorizationList = ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorization>();
            // Authorizations with an OriginCreateDate are preferred and walked oldest first. The
            // expiration-date order below is only used when none of them has that date.
            caseAuthorizationList = CaseAuthorizationPatientCase.Find( "OriginCreateDate != {0}", (object)null );   //get all cases where the OriginCreateDate is not null

            // apply manual sorting because the framework does not handle null dates in an ORDER BY clause
            ((IEntityObjectList)caseAuthorizationList).Sort( "OriginCreateDate", SortDirection.Ascending );
                        
            // Fallback ordering: all of the case's authorizations, earliest expiration first.
            if ( caseAuthorizationList == null || caseAuthorizationList.Count <= 0 )
            {
                caseAuthorizationList = CaseAuthorizationPatientCase.GetSortedList( "AuthorizationExpirationDate", SortDirection.Ascending );
            }

            // Visits are counted by distinct calendar date, so two visits on the same day use one
            // authorized visit.
            List<DateTime> visitDates = new List<DateTime>();
            
            foreach ( Visit visitList in VisitPatientCase )
            {
                if ( !visitDates.Contains( visitList.VisitDate.DateTime ) )
                {
                    visitDates.Add( visitList.VisitDate.DateTime );
                }
            }

            //we have to update at least one auth to be accurate.
            foreach ( CaseAuthorization authorization in caseAuthorizationList )
            {
                //only count non-null dates
                if ( authorization.AuthorizationExpirationDate != null )
                {
                    // An authorization that expired before today is skipped. One with no
                    // expiration date never expires and is always eligible.
                    if ( authorization.AuthorizationExpirationDate.DateTime < DateTime.Today )
                    {
                        continue;
                    }
                }
                
                // only update the total auth values
                // update up or down depending on the increase flag
                if ( increase == true )
                {
                    // Example: InitialVisitNum 10 with countValue 2 becomes 12.
                    authorization.InitialVisitNum += countValue;
                }
                else
                {
                    // only remove if the count is high enough
                    if ( authorization.InitialVisitNum >= countValue )
                    {
                        // A decrease that would go below zero is ignored entirely. For example, 1
                        // minus 3 leaves 1 rather than clamping to 0.
                        authorization.InitialVisitNum -= countValue;
                    }
                }
               
                // If the adjusted count is below the number of visits on the case, the loop stops
                // without writing RemainingVisitNum for any authorization.
                if ( authorization.InitialVisitNum < VisitPatientCase.Count )
                {
                    break;
                }

                // Example: InitialVisitNum 12 and visits on 3 distinct dates gives
                // RemainingVisitNum 9. The return means only this first eligible authorization is
                // updated.
                authorization.RemainingVisitNum = (short)( authorization.InitialVisitNum - visitDates.Count );
                return;
            }
        }

        /// <summary>
        /// Counts the distinct calendar days that have active appointments in the given relation.
        /// Several appointments on one day count as one.
        /// </summary>
        private int CalculateCaseApptCount( AppointmentRelation apptCase )
        {
            int caseApptCount = 0;
            
            // Inactive appointments never count toward used visits.
            IEntityObjectList<Appointment> appointmentList = apptCase.Find( "Inactive = {0}", false );

            if ( appointmentList != null && appointmentList.Count >= 1 )
            {
                ((IEntityObjectList)appointmentList).Sort( "StartDateTime", SortDirection.Ascending );
                List<DateTime> apptDates = new List<DateTime>();

                foreach ( Appointment apptList in appointmentList )
                {
                    // Appointments without a start time are left out of the count.
                    if ( apptList.StartDateTimeNull != null )
                    {
                        if ( !apptDates.Contains( apptList.StartDateTime.Date ) )
                        {
                            apptDates.Add( apptList.StartDateTime.Date );
                        }
                    }
                }

                // Example: active appointments at 9:00 and 15:00 on one day, plus one on the next
                // day, give 2.
                caseApptCount = apptDates.Count;
            }
            
            return caseApptCount;
        }

        #region properties

        /// <summary>
        /// Set to the computed number of remaining visits, you can also set this value to manually force the value, but it will not last this way
        /// </summary>
        public override short RemainingVisitNum
        {
            // Computed whenever InitialVisitNum is set and both relations exist. Otherwise the
            // stored column value is returned, so the stored value only stands while
            // InitialVisitNum is null.
            get
            {
                // The listed entity types are wrapped in ObjectContextUnloadType for the duration
                // of the calculation only.
                using ( new ObjectContextUnloadType( Context, new Type[] {typeof( Provider ),
                                                                             typeof( Appointment ),
                                                                             typeof( Visit ),
                                                                             typeof( VisitProcedure )} ) )
                {
                    if ( IsDBNullValue( "InitialVisitNum" ) == false &&
                         AppointmentPatientCase != null && VisitPatientCase != null )
                    {
                        int caseApptCount;
                              
                        caseApptCount = CalculateCaseApptCount( AppointmentPatientCase );
                        int caseVisitCount = VisitPatientCase.Find( "IsEM = {0} AND AppointmentUid = null", true ).Count;

                        // Remaining = initial visits − distinct appointment days − E/M visits with
                        // no appointment. Example: 20 − 5 − 2 = 13. Convert.ToInt16 throws
                        // OverflowException if the result falls outside the short range.
                        return Convert.ToInt16( this.InitialVisitNum - caseApptCount - VisitPatientCase.Find( "IsEM = {0} AND AppointmentUid = null", true ).Count );
                        
                    }
                    else
                    {
                        // Stored value, used when the calculation cannot be made.
                        return base.RemainingVisitNum;
                    }
                }
            }

            set
            {
                // The stored value is written as given. The getter still recomputes it while
                // InitialVisitNum is set.
                base.RemainingVisitNum = value;
            }
        }

        /// <summary>
        /// Typed version of ReferredByProviderUid base property, automatically fetches or creates entity
        /// </summary>
        public override Provider ReferredByProvider
        {
            get
            {
                return base.ReferredByProvider;
            }
            // Setting a referring provider also stamps ReferringDate with today's UTC date. This
            // happens only when no referring date exists, so an earlier date is never overwritten.
            set
            {
                base.ReferredByProvider = value;

                // if the value has been set for the referredbyproviderGUID
                // then also set the referral date if it has not been set
                if ( IsDBNullValue( "ReferredByProviderUid" ) == false &&
                     IsDBNullValue( "ReferringDate" ) == true )
                {
                    ReferringDate = (NeoDate)DateTime.UtcNow.Date;
                }
            }
        }

        /// <summary>
        /// Primary key attribute. Uniquely identifies the Provider. This attribute is the primary key of the Provider table. One cannot be null.
        /// </summary>
        public override Guid ReferredByProviderUid
        {
            get
            {
                return base.ReferredByProviderUid;
            }
            // Same rule as the ReferredByProvider setter: ReferringDate is filled with today's UTC
            // date only when it is empty.
            set
            {
                base.ReferredByProviderUid = value;

                // if the value has been set for the referredbyproviderGUID
                // then also set the referral date if it has not been set
                if ( IsDBNullValue( "ReferredByProviderUid" ) == false &&
                     IsDBNullValue( "ReferringDate" ) == true )
                {
                    ReferringDate = (NeoDate)DateTime.UtcNow.Date;
                }
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Writes the computed remaining-visit count into the stored column, or clears the column
        /// when either count is missing.
        /// </summary>
        public void RefreshRemainingVisitNum()
        {
            if ( IsDBNullValue( "InitialVisitNum" ) || IsDBNullValue( "RemainingVisitNum" ) )
            {
                // Assigning null will clear any previous value present if it exists
                SetProperty( "RemainingVisitNum", null );
            }
            else
            {
                // The self-assignment is intentional. The getter computes the value and the setter
                // stores it.
                RemainingVisitNum = RemainingVisitNum;
            }
        }

        /// <summary>
        /// Select the authorization code to be used on the CMS 1500
        /// </summary>
        /// <param Name="visitDate"></param>
        /// <returns></returns>
        public string SelectAuthorizationCode( DateTime? visitDate )
        {
            // Returns null for an unsaved case (empty key) or when no visit date is given.
            if ( PatientCaseUid != Guid.Empty &&
                 visitDate != null )
            {
                // Find the first case authorization that has an expiration date
                // and the visit date falls with in its time range.
                CaseAuthorizationFactory ceFac = new CaseAuthorizationFactory( Context );
                IEntityObjectList<CaseAuthorization> cELst = ceFac.Find( "PatientCaseUid = {0}", this.PatientCaseUid );
                ((IEntityObjectList)cELst).Sort("AuthorizationExpirationDate", SortDirection.Ascending);
                DateTime newDate;

                // Selection order: first, the earliest-expiring authorization whose expiration is
                // on or after the visit date. Next, any authorization with no expiration date.
                // Last, the most recently modified authorization.
                if ( cELst.Count > 0 )
                {
                    // Loop thru case authorizations ordered by expiration date looking for the first
                    // one whose expiration date is on or after the visit date.
                    foreach ( CaseAuthorization caseAuth in cELst )
                    {
                        if ( caseAuth.AuthorizationExpirationDate != null )
                        {
                            newDate = visitDate.Value;

                            // Only the date part of the visit is compared, so a visit on the
                            // expiration day itself still matches.
                            if ( newDate.Date <= caseAuth.AuthorizationExpirationDate )
                            {
                                return caseAuth.PrimaryAuthorizationCode;
                            }
                        }
                    }

                    // Try to find one that has no date.
                    foreach ( CaseAuthorization caseAuth in cELst )
                    {
                        if ( caseAuth.AuthorizationExpirationDate == null )
                        {
                            return caseAuth.PrimaryAuthorizationCode;
                        }
                    }

                    //if we haven't returned yet, then take the record with the latest modified date
                    ((IEntityObjectList)cELst).Sort( "LastModifiedDate", SortDirection.Descending );
                    // This final fallback returns AuthorizationCode, while the two earlier
                    // branches return PrimaryAuthorizationCode.
                    return cELst[ 0 ].AuthorizationCode;
                }
            }

            // Also reached when the case has no authorizations at all.
            return null;
        }

        /// <summary>
        /// Supervising provider taken from the BillingDefaults XML. It is Guid.Empty when
        /// BillingDefaults is null or the element is missing or empty.
        /// </summary>
        public Guid SupervisingProviderUid
        {
            get
            {
                if ( BillingDefaults != null )
                {
                    XmlDocument xml = new XmlDocument();
                    // Clearing the resolver stops LoadXml from fetching any external DTDs or
                    // entities that the stored XML references.
                    xml.XmlResolver = null;
                    // Malformed XML throws XmlException here rather than returning Guid.Empty.
                    xml.LoadXml( BillingDefaults );
                    XmlNode supervisingUid = xml.SelectSingleNode( "BillingDefaults/SupervisingProviderUid" );

                    // Just because you don't have a null parent element doesn't mean that there is no
                    // value inside of it - e.g. <SupervisingProviderUid></SupervisingProviderUid>
                    if ( supervisingUid != null && !String.IsNullOrEmpty( supervisingUid.InnerText ) )
                    {
                        // Text that is not a valid GUID throws FormatException.
                        return new Guid( supervisingUid.InnerText );
                    }
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// Operating provider taken from the BillingDefaults XML, with the same empty and failure
        /// rules as SupervisingProviderUid.
        /// </summary>
        public Guid OperatingProviderUid
        {
            get
            {
                if ( BillingDefaults != null )
                {
                    XmlDocument xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.LoadXml( BillingDefaults );
                    XmlNode operatingUid = xml.SelectSingleNode( "BillingDefaults/OperatingProviderUid" );

                    // Just because you don't have a null parent element doesn't mean that there is no
                    // value inside of it - e.g. <OperatingProviderUid></OperatingProviderUid>
                    if ( operatingUid != null && !String.IsNullOrEmpty( operatingUid.InnerText ) )
                    {
                        return new Guid( operatingUid.InnerText );
                    }
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// Attending provider taken from the BillingDefaults XML, with the same empty and failure
        /// rules as SupervisingProviderUid.
        /// </summary>
        public Guid AttendingProviderUid
        {
            get
            {
                if ( BillingDefaults != null )
                {
                    XmlDocument xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.LoadXml( BillingDefaults );
                    XmlNode attendingUid = xml.SelectSingleNode( "BillingDefaults/AttendingProviderUid" );

                    // Just because you don't have a null parent element doesn't mean that there is no
                    // value inside of it - e.g. <AttendingProviderUid></AttendingProviderUid>
                    if ( attendingUid != null && !String.IsNullOrEmpty( attendingUid.InnerText ) )
                    {
                        return new Guid( attendingUid.InnerText );
                    }
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// Ordering provider taken from the BillingDefaults XML, with the same empty and failure
        /// rules as SupervisingProviderUid.
        /// </summary>
        public Guid OrderingProviderUid
        {
            get
            {
                if ( BillingDefaults != null )
                {
                    XmlDocument xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.LoadXml( BillingDefaults );
                    XmlNode orderingUid = xml.SelectSingleNode( "BillingDefaults/OrderingProviderUid" );

                    // Just because you don't have a null parent element doesn't mean that there is no
                    // value inside of it - e.g. <OrderingProviderUid></OrderingProviderUid>
                    if ( orderingUid != null && !String.IsNullOrEmpty( orderingUid.InnerText ) )
                    {
                        return new Guid( orderingUid.InnerText );
                    }
                }

                return Guid.Empty;
            }
        }

        public override void Validate()
        {
            base.Validate();

        }

        /// <summary>
        /// Overwrites this case's editable columns with the values loaded fresh through a sibling
        /// context. Columns that are null there are set to null here. Nothing happens if the case
        /// is not found.
        /// </summary>
        public void ReSyncFromDB()
        {
            // A separate context gives a second copy of the row, independent of this object's
            // in-memory values. It is disposed when the copy is done.
            using ( var siblingContext = Context.CreateSiblingContext() )
            {
                PatientCaseFactory pcFac = new PatientCaseFactory( siblingContext );
                PatientCase patCase = pcFac.FindFirst( Qualifier.Format( "PatientCaseUid = {0}", PatientCaseUid ) );
                if ( patCase != null )
                {
                    if ( patCase.IsDBNullValue( "AccountUid" ) == true )
                    {
                        SetProperty( "AccountUid", null );
                    }
                    else
                    {
                        AccountUid = patCase.AccountUid;
                    }
                    if ( patCase.IsDBNullValue( "CaseTypeUid" ) == true )
                    {
                        SetProperty( "CaseTypeUid", null );
                    }
                    else
                    {
                        CaseTypeUid = patCase.CaseTypeUid;
                    }
                    if ( patCase.IsDBNullValue( "CaseNum" ) == true )
                    {
                        SetProperty( "CaseNum", null );
                    }
                    else
                    {
                        CaseNum = patCase.CaseNum;
                    }
                    if ( patCase.IsDBNullValue( "Name" ) == true )
                    {
                        SetProperty( "Name", null );
                    }
                    else
                    {
                        Name = patCase.Name;
                    }
                    if ( patCase.IsDBNullValue( "StartDate" ) == true )
                    {
                        SetProperty( "StartDate", null );
                    }
                    else
                    {
                        StartDate = patCase.StartDate;
                    }
                    if ( patCase.IsDBNullValue( "EndDate" ) == true )
                    {
                        SetProperty( "EndDate", null );
                    }
                    else
                    {
                        EndDate = patCase.EndDate;
                    }
                    if ( patCase.IsDBNullValue( "InitialVisitNum" ) == true )
                    {
                        SetProperty( "InitialVisitNum", null );
                    }
                    else
                    {
                        InitialVisitNum = patCase.InitialVisitNum;
                    }
                    if ( patCase.IsDBNullValue( "AuthorizationCode" ) == true )
                    {
                        SetProperty( "AuthorizationCode", null );
                    }
                    else
                    {
                        AuthorizationCode = patCase.AuthorizationCode;
                    }
                    if ( patCase.IsDBNullValue( "AuthorizationExpirationDate" ) == true )
                    {
                        SetProperty( "AuthorizationExpirationDate", null );
                    }
                    else
                    {
                        AuthorizationExpirationDate = patCase.AuthorizationExpirationDate;
                    }
                    if ( patCase.IsDBNullValue( "ProviderUid" ) == true )
                    {
                        SetProperty( "ProviderUid", null );
                    }
                    else
                    {
                        ProviderUid = patCase.ProviderUid;
                    }
                    if ( patCase.IsDBNullValue( "ReferredByProviderUid" ) == true )
                    {
                        SetProperty( "ReferredByProviderUid", null );
                    }
                    else
                    {
                        // This setter can stamp ReferringDate with today. ReferringDate is copied
                        // right after, so the loaded value, or null, is what remains; keep this
                        // order.
                        ReferredByProviderUid = patCase.ReferredByProviderUid;
                    }
                    if ( patCase.IsDBNullValue( "ReferringDate" ) == true )
                    {
                        SetProperty( "ReferringDate", null );
                    }
                    else
                    {
                        ReferringDate = patCase.ReferringDate;
                    }
                    if ( patCase.IsDBNullValue( "CaseTypePhaseUid" ) == true )
                    {
                        SetProperty( "CaseTypePhaseUid", null );
                    }
                    else
                    {
                        CaseTypePhaseUid = patCase.CaseTypePhaseUid;
                    }
                    if ( patCase.IsDBNullValue( "Notes" ) == true )
                    {
                        SetProperty( "Notes", null );
                    }
                    else
                    {
                        Notes = patCase.Notes;
                    }
                    if ( patCase.IsDBNullValue( "Inactive" ) == true )
                    {
                        SetProperty( "Inactive", null );
                    }
                    else
                    {
                        Inactive = patCase.Inactive;
                    }
                }
            }
        }

        
        /// <summary>
        /// Returns formatted string for a Patient Case's summary.
        /// </summary>
        /// <returns>Formatted summary of the PatientCase</returns>
        public string GetSummaryForPatientCase()
        {
            //create summary text
            string summary =
                String.Format( "Case Information for {0}", Name ) + Environment.NewLine +
                String.Format( "Total Accrued Charged: {0} ", TotalAllowed().ToString( "C" ) ) + Environment.NewLine +
                String.Format( "Auth. Units Used List:") + Environment.NewLine +
                String.Format( "{0}", GetProcedureAuthorizationList(true, true)) + Environment.NewLine +
                String.Format( "Number of Visits Associated: {0} ", VisitPatientCase.Count ) + Environment.NewLine;

            return summary;
        }

        /// <summary>
        /// Returns formatted string for a visit's summary.
        /// </summary>
        /// <param name="visitNumber"></param>
        /// <returns>Formatted summary of the PatientCase</returns>
        public string GetSummaryForVisit(int visitNumber)
        {
            string summary =
                String.Format( "Case Information for {0} ", Name ) +
                String.Format( "VISIT {0}.", visitNumber ) +
                String.Format( "Units Used: {0}. ", GetProcedureAuthorizationList() ) +
                String.Format( "{0} Accrued charges.", TotalAllowed().ToString( "C" ) ) +
                String.Format( "Expires {0}.", AuthorizationExpirationDate.HasValue ? AuthorizationExpirationDate.ToString( "MM/dd/yyyy" ) : "N/A" );

            return summary;
        }

        /// <summary>
        /// Retrieves AutorhizationProcedure information for this PatientCase and presents it in a formatted string.
        /// </summary>
        /// <returns></returns>
        public string GetProcedureAuthorizationList( bool useLineFeedRatherThanCommaAsDelimiter = false, bool prependIndentOnEachLine = false )
        {
            /* Even if we include exclusions in the fetch, the list of related entities will still look for them.
            * Forcing them to be "loaded" before we call the .Find() will cause the relationship to only be aware
            * of what we've included in the fetch qualifier */
            Context.FetchEntityList( "LoadPatientCase", "@p_PatientCaseUid ", PatientCaseUid );

            // GetLocalObjects searches only objects already in the context, so the fetch above
            // must run first.
            FetchSpecification<ViewPatientCaseSummaryExtendedCodeAndUnits> caseProcFSpec =
                new FetchSpecification<ViewPatientCaseSummaryExtendedCodeAndUnits>(Context);
            
            caseProcFSpec.Qualifier = Qualifier.Format("PatientCaseUid = {0}", PatientCaseUid);
            IEntityObjectList<ViewPatientCaseSummaryExtendedCodeAndUnits> caseProcedures =
            Context.GetLocalObjects<ViewPatientCaseSummaryExtendedCodeAndUnits>(caseProcFSpec);

            if ( caseProcedures == null ||
                 caseProcedures.Count == 0 )
            {
                return String.Empty;
            }

            StringBuilder retVal = new StringBuilder();

            // Append the description of each case procedure
            string delimiter = useLineFeedRatherThanCommaAsDelimiter ? Environment.NewLine : ", " ;
            string indent = prependIndentOnEachLine ? "  " : String.Empty;

            foreach ( var caseProcedure in caseProcedures )
            {
                // The delimiter goes only between entries, never before the first or after the
                // last.
                if ( retVal.Length > 0 )
                {
                    retVal.Append( delimiter );
                }

                string fragment = indent + caseProcedure.Description;
                retVal.Append( fragment );
            }

            return retVal.ToString();
        }
        #endregion
    }
}

/*
 * Holds the context a visit note works from: an object context, the current user and provider
 * identifiers, today's visit date and an amendment session id. Constructors either read the user
 * and provider from PrmApplication.RuntimeContext or take them as arguments. The patient
 * constructors chain into the runtime-context one and, unless told not to, call SetFormularyIDs
 * and then GetPatientRxInfo to load primary insurance and the latest weight and height. Patient,
 * PatientName and ProviderKdb are looked up through factories on the object context when first
 * needed and cached. Many members are virtual with neutral defaults such as Guid.Empty, false or
 * null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using AppService.Core.Extensions;
using AppService.Frameworks.Core.Extensions;
using FrameworkBO.FNC;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class VisitNoteBase : IVisitNoteBase
    {
        /// <summary>
        /// Filled by GetPatientRxInfo; 0 means no usable observation was found.
        /// </summary>
        protected double _currentPatientWeight = 0;
		protected double _currentPatientHeight = 0;
		
		protected Guid  patientUid;

		protected ObjectContext objectContext;
        /// <summary>
        /// Returned by VitalChildObjectContext when set; otherwise the main context is used.
        /// </summary>
        protected ObjectContext _vitalChildObjectContext;	// for AddDataContext

        internal Guid _CurrentUserGuid;
        internal string _CurrentUserLogin;
        internal Guid _CurrentProviderSignatureGuid;

		/// <summary>
		/// Stays null until a caller assigns it through PrintMedications.
		/// </summary>
		protected List<Guid> alPrintMedications;
        protected List<SummaryRecipientProvider> summaryRecipientProviderList;

		/// <summary>
		/// Set from the runtime context, a constructor argument or SetProviderKdb; ProviderKdb
		/// reloads its cached provider when this value changes.
		/// </summary>
		private Guid providerKdbUid = Guid.Empty;
		private Guid providerRxUid = Guid.Empty;

		private NeoDate visitDate;

		/// <summary>
		/// A new GUID string for each instance.
		/// </summary>
		protected String amendmentSessionId;
		protected String mitochonUrl;

		protected ViewPrimaryInsurance viewPrimaryInsurance = null;

		protected PrmForm parentForm = null;
		private Patient patient = null;
		private string patientName;
		private Provider providerKdb = null;

		/// <summary>
		/// Throws ApplicationException for a null context. If the runtime context has no current
		/// provider, providerKdbUid keeps Guid.Empty.
		/// </summary>
		public VisitNoteBase(ObjectContext objectContext)
		{
			if (objectContext == null)
				throw new ApplicationException("ObjectContext was NULL");
			
			this.objectContext = objectContext;

            this._CurrentUserGuid = PrmApplication.RuntimeContext.CurrentUserGuid;
            this._CurrentUserLogin = PrmApplication.RuntimeContext.User.Login;
            this._CurrentProviderSignatureGuid = PrmApplication.RuntimeContext.CurrentProviderSignatureGuid;
			
			if(PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty)
			{
				providerKdbUid = PrmApplication.RuntimeContext.CurrentProviderGuid;
			}
			visitDate = (NeoDate)DateTime.Today;

			amendmentSessionId = System.Guid.NewGuid().ToString();
		}

        /// <summary>
        /// Takes the user and provider from the arguments instead of the runtime context. The login
        /// is looked up only for a non-empty user Guid and stays null when no user is found.
        /// </summary>
        public VisitNoteBase(ObjectContext objectContext, Guid CurrentUserGuid, Guid CurrentProviderGuid, Guid CurrentProviderSignatureGuid)
        {
            if (objectContext == null)
                throw new ApplicationException("ObjectContext was NULL");

            this.objectContext = objectContext;
            this._CurrentUserGuid = CurrentUserGuid;
            if (CurrentUserGuid != Guid.Empty)
            {
                UserPRM userPRM = new UserPRMFactory(objectContext).FindObject(CurrentUserGuid);
                if (userPRM != null)
                    this._CurrentUserLogin = userPRM.Login;
            }
            this._CurrentProviderSignatureGuid = CurrentProviderSignatureGuid;
            providerKdbUid = CurrentProviderGuid;
            visitDate = (NeoDate)DateTime.Today;

            amendmentSessionId = System.Guid.NewGuid().ToString();
        }
		
		public VisitNoteBase(Guid patientUid, ObjectContext objectContext) :
			this(patientUid, objectContext, true)
		{
		}
		
		/// <summary>
		/// The chained constructor runs first, so patientUid is assigned afterwards. With
		/// initializePatient false nothing is loaded until InitializePatient is called.
		/// </summary>
		public VisitNoteBase(Guid patientUid, ObjectContext objectContext, bool initializePatient) :
			this(objectContext)
		{
            this.patientUid = patientUid;

			if (initializePatient)
			{
				this.SetFormularyIDs();
				this.GetPatientRxInfo();
			}
		}

		public VisitNoteBase(Guid patientUid, Guid providerUid, ObjectContext objectContext) :
			this(patientUid, providerUid, objectContext, true)
		{
		}

		/// <summary>
		/// The chained constructors already set providerKdbUid from the runtime context when it is
		/// non-empty, so providerUid replaces it only when it is empty, while providerRxUid always
		/// takes providerUid. For example, runtime provider A and argument B give a Kdb provider of
		/// A and an Rx provider of B.
		/// </summary>
		public VisitNoteBase(Guid patientUid, Guid providerUid, ObjectContext objectContext, bool initializePatient) :
				this(patientUid, objectContext, initializePatient)
		{
			// this "should" be set based on user / visit, This is needed to save the right provider... Though  the ProviderRxUID should be this as well
			if (PrmApplication.RuntimeContext.CurrentProviderGuid == Guid.Empty)
			{
				providerKdbUid = providerUid;
			}
			providerRxUid = providerUid;
		}

		public void SetProviderKdb(Guid providerKdbUid)
		{
			this.providerKdbUid = providerKdbUid;
		}

        /// <summary>
        /// The current user's configuration takes precedence; otherwise the provider's
        /// configuration is used, or null when no provider is found.
        /// </summary>
        public virtual Guid? GetKdbConfigurationUid()
        {
            Guid? kdbConfigurationUid = PrmApplication.ApplicationContext.CurrentUser.KdbConfigurationUid;

            if (kdbConfigurationUid.HasValue)
                return kdbConfigurationUid;
            
            return this.ProviderKdb?.KdbConfigurationUid.AsNullable();
        }

        /// <summary>
        /// By default there is no number and the setter discards its value; derived classes
        /// override both.
        /// </summary>
        public virtual string PatientRxNotificationPhoneNumber
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public virtual bool PatientRxNotificationSMSChecked
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Evaluates PatientRxNotificationPhoneNumber on a thread-pool task, which gives null with
        /// the default implementation.
        /// </summary>
        public virtual System.Threading.Tasks.Task<string> PatientRxNotification_GetDefaultSMSPhoneNumber(RelVisitMedication rvm)
        {
            return System.Threading.Tasks.Task.Run(() =>
            {
                return PatientRxNotificationPhoneNumber;
            });
        }

        public virtual void PatientRxNotification_SaveSMSPhoneNumber()
        {
        }

        #region IVisitNoteBase

        public Guid PatientUid
		{
			get { return patientUid; }
		}

		public Patient Patient
		{
			get
			{
				// Once the context is disposed, no lookup is made. A lookup that finds nothing
				// leaves the field null, so it is repeated on the next access.
				if (patient == null && !objectContext.IsDisposed)
				{
					patient = new PatientFactory(objectContext).FindObject(patientUid);
				}
				return patient;
			}
		}

		public string PatientName
		{
			get
			{
				// Requires Patient to be non-null. An empty cached name triggers the read again.
				if (string.IsNullOrEmpty(patientName))
				{
					patientName = Patient.Person.FullName;
				}
				return patientName;
			}
		}

		public ObjectContext ObjectContext
		{
			get
			{
				return objectContext;
			}
			set
			{
				objectContext = value;
			}
		}

		public ObjectContext VitalChildObjectContext		// to 'Add' without persisting
		{
			get 
			{ 
				if (_vitalChildObjectContext != null)
				{
					return _vitalChildObjectContext; 
				}
				else
					return objectContext;
			}
			set { _vitalChildObjectContext = value; }
		}

		public ViewPrimaryInsurance ViewPrimaryInsurance
		{
			get
			{
				return viewPrimaryInsurance;
			}
		}

		public string LoginName
		{
			get
			{
				return _CurrentUserLogin;
			}
		}

		public Provider ProviderKdb
		{
			get
			{
				// Reloads when the cached provider's PersonUid no longer matches ProviderKdbUid,
				// for example after SetProviderKdb. A failed lookup leaves null, so the lookup
				// repeats on each access.
				if (providerKdb == null || this.ProviderKdbUid != providerKdb.PersonUid)
				{
					providerKdb = new ProviderFactory(objectContext).FindObject(ProviderKdbUid);
				}
				return providerKdb;
			}
		}

		public string MitochonUrl
		{
			get
			{
				return mitochonUrl;
			}
			set
			{
				mitochonUrl = value;
			}
		}
		#endregion

        #region PatientInfo

        public double CurrentPatientWeight
        {
            get { return _currentPatientWeight; }
            set { _currentPatientWeight = value; }
        }

        public double CurrentPatientHeight
        {
            get { return _currentPatientHeight; }
            set { _currentPatientHeight = value; }
        }
        public DateTime? WeightPerformedDate { get; set; }
        public DateTime? HeightPerformedDate { get; set; }
        #endregion
        #region IVisitNoteBase Members

        public virtual Guid ProviderKdbUid
		{
			get
			{
				return providerKdbUid;
			}
		}

		public virtual Guid ProviderRxUid
		{
			get { return providerRxUid; }
		}

		public virtual Guid ClinicCenterUid
		{
			get 
			{
				// Guid.Empty when no provider record is found for ProviderKdbUid.
				if (this.ProviderKdb == null)
				{
					return Guid.Empty;
				}

				return ProviderKdb.ClinicCenterUid; 
			}
		}

		public virtual NeoDate VisitDate
		{
			get
			{
				return visitDate;
			}
		}

        public virtual Guid VisitUid
        {
            get
            {
                return Guid.Empty;
            }
        }

        public virtual bool IsCompleted
        {
            get
            {
                return false;
            }
        }

		public virtual List<Guid> PrintMedications
		{
			get { return alPrintMedications; }
			set { alPrintMedications = value; }
		}

        public virtual List<SummaryRecipientProvider> SummaryRecipientProviderList
        {
            get { return this.summaryRecipientProviderList; }
            set { this.summaryRecipientProviderList = value; }
        }

		#endregion

		protected virtual void GetPatientRxInfo()
		{
			// Reset before the query, so values from an earlier load do not remain when the
			// patient has no matching observations.
			this._currentPatientWeight = 0;
			this.WeightPerformedDate = null;
			this._currentPatientHeight = 0;
			this.HeightPerformedDate = null;

			IEntityObjectList<ObservationValue> observationValues;

			// The named fetch takes parameter name and value pairs. A result that is not an
			// observation list, or an empty one, leaves the zeros set above.
			object objValues = objectContext.FetchEntityList("LoadPatientRxInfo",
				"@patientUid", patientUid,
				"@includePrimaryInsurance", true);

			observationValues = objValues as IEntityObjectList<ObservationValue>;

			if (observationValues != null && observationValues.Count > 0)
			{
				foreach (ObservationValue ov in observationValues)
				{
					// Rows with a database null MetricValue1 are skipped. When several rows share
					// an item, the last one in list order wins. The performed date is null when
					// the row has no order.
					if (ov.IsDBNullValue("MetricValue1") == false)
					{
						if (ov.ObservationItemUid == SystemGuid.Vital_MetricWeight)
						{
							_currentPatientWeight = (double)ov.MetricValue1;
                            this.WeightPerformedDate = ov.ObservationOrder?.PerformDateTime;
						}
						else if (ov.ObservationItemUid == SystemGuid.Vital_MetricHeight)
						{
							_currentPatientHeight = (double)ov.MetricValue1;
                            this.HeightPerformedDate = ov.ObservationOrder?.PerformDateTime;
						}
					}
				}
			}
		}

        /// <summary>
        /// Runs the same two loads, in the same order, as the constructors with initializePatient
        /// true.
        /// </summary>
        public void InitializePatient()
        {
            this.SetFormularyIDs();
            this.GetPatientRxInfo();
        }

		public virtual void SetFormularyIDs()
		{
            this.SetFormularyIDs(Guid.Empty);
		}

        public virtual void SetFormularyIDs(Guid patienteRxEligibilityUid)
        {
            // The formulary lookup depends on a practice setting of the current user, read with
            // false as the fallback value. When it is off, viewPrimaryInsurance keeps its earlier
            // value.
            XmlElement formularyElement = PrmApplication.ApplicationContext.CurrentUser.GetElement("practicesettings/UseFormulary", false);
            bool useFormulary = XmlUtil.GetElementValue(formularyElement, false);

            if (!useFormulary)
                return;

            ViewPrimaryInsuranceFactory viewPrimaryInsurancefactory = new ViewPrimaryInsuranceFactory(objectContext);
            // Finds the patient's main insurance, passing patient, an empty Guid, visit date and
            // eligibility uid as parameters. The parameterless overload supplies Guid.Empty for
            // the eligibility uid.
            viewPrimaryInsurance = viewPrimaryInsurancefactory.FindFirst(new object[] { patientUid, Guid.Empty, visitDate, patienteRxEligibilityUid },
                    "PatientUid={0} AND IsMain={1}", new object[] { patientUid, true });
        }
    }
}

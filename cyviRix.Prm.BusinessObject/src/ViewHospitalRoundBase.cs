/*
 * Exposes a row of the ViewHospitalRound view as typed, read-only properties and links each round
 * to its RelHospitalRoundProvider objects. The constructor builds that relation with no update or
 * delete rule and registers it with the base under the relation's name. IsDBNullValue checks a
 * column under the context's read lock. GetProperty returns null for DBNull in every column except
 * the four Guid columns. IsComplete requires five columns to hold values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewHospitalRoundBase : EntityObject<ViewHospitalRound>
	{
		// Private data for relations
		private readonly RelHospitalRoundProviderRelation _RelHospitalRoundProviderHospitalRound;

		public ViewHospitalRoundBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool b = IsCreated; 

			// Init relations
			_RelHospitalRoundProviderHospitalRound = new RelHospitalRoundProviderRelation(this, "RelHospitalRoundProviderHospitalRound", System.Data.Rule.None, System.Data.Rule.None);

			// The relation object must be built before this call, because that instance is what
			// gets registered. The same name keys both the registration and the map's
			// relation-info lookup.
			AddRelation("RelHospitalRoundProviderHospitalRound", emap.GetRelationInfo("RelHospitalRoundProviderHospitalRound"), _RelHospitalRoundProviderHospitalRound);
		}

        #region Properties

        public virtual Guid HospitalRoundUid
		{
			get { return GetRowValue<System.Guid>("HospitalRoundUid", false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}

		public virtual Guid ServiceSiteUid
		{
			get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
		}

		public virtual string ServiceSiteName
		{
			get { return GetRowValue<string>("ServiceSiteName", true); }
		}

		public virtual Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}

		public virtual string PatientName
		{
			get { return GetRowValue<string>("PatientName", false); }
		}

		public virtual string Location
		{
			get { return GetRowValue<string>("Location", false); }
		}

		public virtual NeoDate AdmitDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("AdmitDate", false); }
		}

		public virtual NeoDate DischargeDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("DischargeDate", false); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}

		public virtual Guid ExternalTypeUid
		{
			get { return GetRowValue<System.Guid>("ExternalTypeUid", false); }
		}

		public virtual string ExternalType
		{
			get { return GetRowValue<string>("ExternalType", false); }
		}

		public virtual string ProviderUids
		{
			// ProviderUids is read as one plain string; this class does not split it into separate
			// values.
			get { return GetRowValue<string>("ProviderUids", false); }
		}

		public virtual string ProviderNames
		{
			get { return GetRowValue<string>("ProviderNames", false); }
		}

		public virtual string DiagnosisUids
		{
			get { return GetRowValue<string>("DiagnosisUids", false); }
		}

		public virtual string DiagnosisNames
		{
			get { return GetRowValue<string>("DiagnosisNames", false); }
		}

#endregion

		/// <summary>
		/// relation to the instance of the RelHospitalRoundProviders related to RelHospitalRoundProviderHospitalRound
		/// </summary>
		public RelHospitalRoundProviderRelation RelHospitalRoundProviderHospitalRound
		{
			get
			{
				// Returns the one instance created in the constructor, every time.
				return _RelHospitalRoundProviderHospitalRound;
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName, ()=>
				{
					switch (propName)
					{
								case "HospitalRoundUid":
					return (Row["HospitalRoundUid"] == DBNull.Value);
							case "Inactive":
					return (Row["Inactive"] == DBNull.Value);
							case "ServiceSiteUid":
					return (Row["ServiceSiteUid"] == DBNull.Value);
							case "ServiceSiteName":
					return (Row["ServiceSiteName"] == DBNull.Value);
							case "PatientUid":
					return (Row["PatientUid"] == DBNull.Value);
							case "PatientName":
					return (Row["PatientName"] == DBNull.Value);
							case "Location":
					return (Row["Location"] == DBNull.Value);
							case "AdmitDate":
					return (Row["AdmitDate"] == DBNull.Value);
							case "DischargeDate":
					return (Row["DischargeDate"] == DBNull.Value);
							case "Notes":
					return (Row["Notes"] == DBNull.Value);
							case "ExternalTypeUid":
					return (Row["ExternalTypeUid"] == DBNull.Value);
							case "ExternalType":
					return (Row["ExternalType"] == DBNull.Value);
							case "ProviderUids":
					return (Row["ProviderUids"] == DBNull.Value);
							case "ProviderNames":
					return (Row["ProviderNames"] == DBNull.Value);
							case "DiagnosisUids":
					return (Row["DiagnosisUids"] == DBNull.Value);
							case "DiagnosisNames":
					return (Row["DiagnosisNames"] == DBNull.Value);
						// Names outside the sixteen columns count as not null instead of throwing.
						default:
						return false;
					}
				});
		}

		public override bool IsComplete
		{
			get
			{
        
                // True only when HospitalRoundUid, Inactive, ServiceSiteUid, ServiceSiteName and
                // PatientUid all hold values; the other eleven columns may be DBNull.
                return (Row["HospitalRoundUid"] != DBNull.Value)
                  && (Row["Inactive"] != DBNull.Value)
                  && (Row["ServiceSiteUid"] != DBNull.Value)
                  && (Row["ServiceSiteName"] != DBNull.Value)
                  && (Row["PatientUid"] != DBNull.Value);
    
			}
		}

		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
						// HospitalRoundUid, ServiceSiteUid, PatientUid and ExternalTypeUid are
						// returned from the typed getter without a DBNull check. Every other
						// column returns null when it holds DBNull.
						case "HospitalRoundUid":
			return HospitalRoundUid;
						case "Inactive":
				if(Row["Inactive"] == DBNull.Value)
				{
					return null;
				}
			return Inactive;
						case "ServiceSiteUid":
			return ServiceSiteUid;
						case "ServiceSiteName":
				if(Row["ServiceSiteName"] == DBNull.Value)
				{
					return null;
				}
			return ServiceSiteName;
						case "PatientUid":
			return PatientUid;
						case "PatientName":
				if(Row["PatientName"] == DBNull.Value)
				{
					return null;
				}
			return PatientName;
						case "Location":
				if(Row["Location"] == DBNull.Value)
				{
					return null;
				}
			return Location;
						// For example, a missing AdmitDate gives null rather than a NeoDate value,
						// so callers can tell an absent date from a stored one.
						case "AdmitDate":
				if(Row["AdmitDate"] == DBNull.Value)
				{
					return null;
				}
			return AdmitDate;
						case "DischargeDate":
				if(Row["DischargeDate"] == DBNull.Value)
				{
					return null;
				}
			return DischargeDate;
						case "Notes":
				if(Row["Notes"] == DBNull.Value)
				{
					return null;
				}
			return Notes;
						case "ExternalTypeUid":
			return ExternalTypeUid;
						case "ExternalType":
				if(Row["ExternalType"] == DBNull.Value)
				{
					return null;
				}
			return ExternalType;
						case "ProviderUids":
				if(Row["ProviderUids"] == DBNull.Value)
				{
					return null;
				}
			return ProviderUids;
						case "ProviderNames":
				if(Row["ProviderNames"] == DBNull.Value)
				{
					return null;
				}
			return ProviderNames;
						case "DiagnosisUids":
				if(Row["DiagnosisUids"] == DBNull.Value)
				{
					return null;
				}
			return DiagnosisUids;
						case "DiagnosisNames":
				if(Row["DiagnosisNames"] == DBNull.Value)
				{
					return null;
				}
			return DiagnosisNames;
				default:
					// Names outside the sixteen columns go to the base implementation.
					return base.GetProperty(propName);
			}
		}

    }
}

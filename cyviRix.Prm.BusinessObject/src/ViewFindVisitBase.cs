/*
 * Entity base for one row of the ViewFindVisit view: get-only typed properties that each read one
 * column of the underlying DataRow by name, plus a link to a ViewFindPatient through PatientUid.
 * The constructor registers the "Patient" relation from the entity map, and the Patient getter
 * then resolves it through GetRelatedObject. IsDBNullValue and both patient getters read the row
 * under the context's read lock, keyed on the map's table name. GetProperty dispatches by property
 * name and returns null for DBNull in the string, bool and date columns. The Guid columns are read
 * straight from their properties without that check.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region Entity

	/// <summary>
	/// Has no setters for column values; only the Patient and PatientPreferred links can be
	/// assigned.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindVisitBase : EntityObject<ViewFindVisit> 
	{
		/// <summary>
		/// Registers the "Patient" relation info from the entity map, which the Patient getter
		/// needs before GetRelatedObject can resolve it.
		/// </summary>
		public ViewFindVisitBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool dummy = this.IsCreated;
		
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
		                 
		}

		

		
		
		
		/// <summary>
		/// Each property passes its column name as a string to GetRowValue&lt;T&gt;, so the names
		/// must match the view's columns exactly; only IsCompleted, VisitStatus and VisitTypeName
		/// pass true as the second argument.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		
		} 
			
		public virtual System.Guid AppointmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AppointmentUid", false);
			}
		
		} 
			
		public virtual bool IsCompleted
		{
			get
			{
				return GetRowValue<bool>("IsCompleted", true);
			}
		
		} 
			
		/// <summary>
		/// Typed as Neo.Core.NeoDate, not DateTime; GetProperty returns this boxed value or null.
		/// </summary>
		public virtual Neo.Core.NeoDate VisitDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
			}
		
		} 
			
		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		
		} 
			
		public virtual System.String PatientName
		{
			get
			{
				return GetRowValue<System.String>("PatientName", false);
			}
		
		} 
			
		public virtual System.String VisitStatus
		{
			get
			{
				return GetRowValue<System.String>("VisitStatus", true);
			}
		
		} 
			
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		
		} 
			
		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
		
		} 
			
		public virtual System.String ProviderName
		{
			get
			{
				return GetRowValue<System.String>("ProviderName", false);
			}
		
		} 
			
		public virtual System.Guid RenderingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("RenderingProviderUid", false);
			}
		
		} 
			
		public virtual System.String RenderingProviderName
		{
			get
			{
				return GetRowValue<System.String>("RenderingProviderName", false);
			}
		
		} 
			
		public virtual System.Guid SupervisingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("SupervisingProviderUid", false);
			}
		
		} 
			
		public virtual System.String SupervisingProviderName
		{
			get
			{
				return GetRowValue<System.String>("SupervisingProviderName", false);
			}
		
		} 
			
		public virtual System.Guid PatientCaseUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientCaseUid", false);
			}
		
		} 
			
		public virtual System.Guid VisitTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitTypeUid", false);
			}
		
		} 
			
		public virtual System.String VisitTypeName
		{
			get
			{
				return GetRowValue<System.String>("VisitTypeName", true);
			}
		
		} 
			
		public virtual System.Guid ClinicalNoteTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClinicalNoteTypeUid", false);
			}
		
		} 
			
		public virtual System.String ClinicalNoteType
		{
			get
			{
				return GetRowValue<System.String>("ClinicalNoteType", false);
			}
		
		} 
			
		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
		
		} 
			
		public virtual System.String ServiceSite
		{
			get
			{
				return GetRowValue<System.String>("ServiceSite", false);
			}
		
		} 
			
		public virtual System.Guid FinancialCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("FinancialCenterUid", false);
			}
		
		} 
			
		public virtual System.String FinancialCenter
		{
			get
			{
				return GetRowValue<System.String>("FinancialCenter", false);
			}
		
		} 
			



		
//Begin Loading of Related objects
		/// <summary>
		/// Returns a related ViewFindPatient object.
		/// </summary>
		public virtual ViewFindPatient Patient 
		{
			get
			{
				// Only the key read happens under the lock; the lookup through the registered
				// relation runs after it, and a DBNull key gives null.
				object aUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				if (aUid != DBNull.Value)
				{
					return (ViewFindPatient)GetRelatedObject("ViewFindPatient", aUid);
				}
				return null;
			}

			set
			{
				// Passes this row's PatientUid column and the related object's PersonUid key to
				// SetRelatedObject.
				this.SetRelatedObject(value, "PatientUid", "PersonUid");
			}		
		}
		public virtual ViewFindPatient PatientPreferred 
		{
			get
			{
				// Unlike Patient, the whole lookup runs inside the read lock and loads through
				// GetObjectFromTable with LoadRules.Preferred rather than through the registered
				// relation.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object aUid = Row["PatientUid"];
					if (aUid != DBNull.Value)
					{
						return Context.GetObjectFromTable<ViewFindPatient>(aUid, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}

			set
			{
				// Same assignment as the Patient setter, so both properties write the same
				// PatientUid link.
				this.SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

//End Loading of Related objects
		
		public override bool IsDBNullValue(string propName)
		{
			// Gives true only when the named column holds DBNull; an unknown name such as "Foo"
			// falls through the switch and gives false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "VisitUid":
						if (Row["VisitUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "AppointmentUid":
						if (Row["AppointmentUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "IsCompleted":
						if (Row["IsCompleted"] == global::System.DBNull.Value)
							return true;
						break;
					case "VisitDate":
						if (Row["VisitDate"] == global::System.DBNull.Value)
							return true;
						break;
					case "PatientUid":
						if (Row["PatientUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "PatientName":
						if (Row["PatientName"] == global::System.DBNull.Value)
							return true;
						break;
					case "VisitStatus":
						if (Row["VisitStatus"] == global::System.DBNull.Value)
							return true;
						break;
					case "LastModifiedByUid":
						if (Row["LastModifiedByUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "ProviderUid":
						if (Row["ProviderUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "ProviderName":
						if (Row["ProviderName"] == global::System.DBNull.Value)
							return true;
						break;
					case "RenderingProviderUid":
						if (Row["RenderingProviderUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "RenderingProviderName":
						if (Row["RenderingProviderName"] == global::System.DBNull.Value)
							return true;
						break;
					case "SupervisingProviderUid":
						if (Row["SupervisingProviderUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "SupervisingProviderName":
						if (Row["SupervisingProviderName"] == global::System.DBNull.Value)
							return true;
						break;
					case "PatientCaseUid":
						if (Row["PatientCaseUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "VisitTypeUid":
						if (Row["VisitTypeUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "VisitTypeName":
						if (Row["VisitTypeName"] == global::System.DBNull.Value)
							return true;
						break;
					case "ClinicalNoteTypeUid":
						if (Row["ClinicalNoteTypeUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "ClinicalNoteType":
						if (Row["ClinicalNoteType"] == global::System.DBNull.Value)
							return true;
						break;
					case "ServiceSiteUid":
						if (Row["ServiceSiteUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "ServiceSite":
						if (Row["ServiceSite"] == global::System.DBNull.Value)
							return true;
						break;
					case "FinancialCenterUid":
						if (Row["FinancialCenterUid"] == global::System.DBNull.Value)
							return true;
						break;
					case "FinancialCenter":
						if (Row["FinancialCenter"] == global::System.DBNull.Value)
							return true;
						break;
				}
				return false;
			});
		}

		//This method return true when all of the required properties are not
		//DBNull.
		public override bool IsComplete
		{
			get
			{

				// Checks nine columns only, so a row with DBNull in AppointmentUid, PatientName or
				// ServiceSiteUid still counts as complete.
				if (
					Row["VisitUid"] == global::System.DBNull.Value 
					|| Row["IsCompleted"] == global::System.DBNull.Value 
					|| Row["VisitDate"] == global::System.DBNull.Value 
					|| Row["PatientUid"] == global::System.DBNull.Value 
					|| Row["VisitStatus"] == global::System.DBNull.Value 
					|| Row["ProviderUid"] == global::System.DBNull.Value 
					|| Row["VisitTypeName"] == global::System.DBNull.Value 
					|| Row["ClinicalNoteTypeUid"] == global::System.DBNull.Value 
					|| Row["FinancialCenterUid"] == global::System.DBNull.Value 
				)
					return false;

				return true;
			}
		}

		public override object GetProperty(string propName)
		{
			// String, bool and date columns are checked for DBNull first so callers get null; Guid
			// columns go straight to their properties.
			switch (propName)
			{
				case "VisitUid":
					return VisitUid;
				case "AppointmentUid":
					return AppointmentUid;
				case "IsCompleted":
					if (Row["IsCompleted"] == global::System.DBNull.Value)
						return null;
					return IsCompleted;
				case "VisitDate":
					if (Row["VisitDate"] == global::System.DBNull.Value)
						return null;
					return VisitDate;
				case "PatientUid":
					return PatientUid;
				case "PatientName":
					if (Row["PatientName"] == global::System.DBNull.Value)
						return null;
					return PatientName;
				case "VisitStatus":
					if (Row["VisitStatus"] == global::System.DBNull.Value)
						return null;
					return VisitStatus;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "ProviderUid":
					return ProviderUid;
				case "ProviderName":
					if (Row["ProviderName"] == global::System.DBNull.Value)
						return null;
					return ProviderName;
				case "RenderingProviderUid":
					return RenderingProviderUid;
				case "RenderingProviderName":
					if (Row["RenderingProviderName"] == global::System.DBNull.Value)
						return null;
					return RenderingProviderName;
				case "SupervisingProviderUid":
					return SupervisingProviderUid;
				case "SupervisingProviderName":
					if (Row["SupervisingProviderName"] == global::System.DBNull.Value)
						return null;
					return SupervisingProviderName;
				case "PatientCaseUid":
					return PatientCaseUid;
				case "VisitTypeUid":
					return VisitTypeUid;
				case "VisitTypeName":
					if (Row["VisitTypeName"] == global::System.DBNull.Value)
						return null;
					return VisitTypeName;
				case "ClinicalNoteTypeUid":
					return ClinicalNoteTypeUid;
				case "ClinicalNoteType":
					if (Row["ClinicalNoteType"] == global::System.DBNull.Value)
						return null;
					return ClinicalNoteType;
				case "ServiceSiteUid":
					return ServiceSiteUid;
				case "ServiceSite":
					if (Row["ServiceSite"] == global::System.DBNull.Value)
						return null;
					return ServiceSite;
				case "FinancialCenterUid":
					return FinancialCenterUid;
				case "FinancialCenter":
					if (Row["FinancialCenter"] == global::System.DBNull.Value)
						return null;
					return FinancialCenter;
				// "Patient" names the relation, not a column, and returns the related
				// ViewFindPatient; PatientPreferred has no case here.
				case "Patient":
					return Patient;
			}

			// Any other name, PatientPreferred included, is handled by the base class.
			return base.GetProperty(propName);
		}

	}
	#endregion // Entity
}

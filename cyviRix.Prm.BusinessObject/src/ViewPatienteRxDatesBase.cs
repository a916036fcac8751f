/*
 * Exposes one row of the ViewPatienteRxDates view as an entity holding a patient key and two eRx
 * dates, and links that key to a Patient object through the relation registered in the
 * constructor. Each date has a plain property that converts to local time and a Null twin that
 * reports a database null as a null DateTime. Raw row reads are wrapped in the context's read lock
 * keyed by the table name, and GetProperty and IsDBNullValue give name-based access to the same
 * columns.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.XPath;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewPatienteRxDatesBase.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatienteRxDatesBase : Neo.Framework.EntityObject<ViewPatienteRxDates>
	{
		/// <summary>
		/// ViewPatienteRxDatesBase constructor.
		/// </summary>
		/// <param name="aRow"></param>
		/// <param name="aContext"></param>
		public ViewPatienteRxDatesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool created = IsCreated;
			// Registers the Patient relation with update and delete rules of Rule.None, using the
			// relation info the entity map holds under that name; the Patient property below
			// fetches through GetRelatedObject with the same name.
			AddRelation<cyviRix.Prm.BusinessObject.Patient>("Patient", base.EntityMap.GetRelationInfo("Patient"),new Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.Patient>(this, "Patient", Rule.None, Rule.None));
		}

		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}

		
		
		public virtual System.DateTime eRxEligibilityDate
		{
			get
			{ 
				var dt = GetRowValue<System.DateTime>("eRxEligibilityDate", false);
				// MinValue comes back unconverted; any other value goes through ToLocalTime, as
				// does eRxMedicationHistoryDate below.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
		}
		public virtual System.Nullable<System.DateTime> eRxEligibilityDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(this.
					emap.TableName, () => 
					{
						// Checking the raw column first lets a database null surface as null;
						// otherwise the value comes from eRxEligibilityDate, already in local
						// time.
						var v = base.Row["eRxEligibilityDate"];
						return v == DBNull.Value ? (System.Nullable<System.DateTime>)null : eRxEligibilityDate;		
					});
			}
		}
		
		public virtual System.DateTime eRxMedicationHistoryDate
		{
			get
			{ 
				var dt = GetRowValue<System.DateTime>("eRxMedicationHistoryDate", false);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
		}
		public virtual System.Nullable<System.DateTime> eRxMedicationHistoryDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(this.
					emap.TableName, () => 
					{
						var v = base.Row["eRxMedicationHistoryDate"];
						return v == DBNull.Value ? (System.Nullable<System.DateTime>)null : eRxMedicationHistoryDate;		
					});
			}
		}


        public virtual cyviRix.Prm.BusinessObject.Patient Patient
        {
        	get
        	{
				// Only the key read is under the lock; the related Patient is fetched after the
				// lock is released, and a null key gives null.
				object key = Context.EntityObjectLock.PerformUsingReadLock<object>(this.emap.TableName, () => base.Row["PatientUid"]);
				if (key != DBNull.Value)
					return (cyviRix.Prm.BusinessObject.Patient)GetRelatedObject("Patient", key);
				else
					return null;
        	}
        	set
        	{
				SetRelatedObject(value, "PatientUid", "PersonUid");
        	}
        }
        public virtual cyviRix.Prm.BusinessObject.Patient PatientPreferred
        {
        	get
        	{
				// Unlike Patient, the whole lookup runs inside the lock and loads through the
				// context's table lookup with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock<cyviRix.Prm.BusinessObject.Patient>(this.emap.TableName, () => {
					object key = base.Row["PatientUid"];
					if (key != DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Patient>(key, Neo.Core.ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
        	}
        	set
        	{
				// Both setters make the same SetRelatedObject call with the PatientUid and
				// PersonUid column names, so assigning either property has the same effect.
				SetRelatedObject(value, "PatientUid", "PersonUid");
        	}
        }
                                       
               
         public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(this.emap.TableName, 
                () => {
				switch (propName)
				{
					case "PatientUid":
						return base.Row["PatientUid"] == DBNull.Value;
					case "eRxEligibilityDate":
						return base.Row["eRxEligibilityDate"] == DBNull.Value;
					case "eRxMedicationHistoryDate":
						return base.Row["eRxMedicationHistoryDate"] == DBNull.Value;
				}
				return false;				
			});
		}


		/// <summary>
		/// Indicates if the entity has all non-null required values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// PatientUid is the only column checked; both dates may be null.
				return
					(base.Row["PatientUid"] != DBNull.Value);
			}
		}


		/// <summary>
		/// Returns the value of a property.
		/// </summary>
		/// <param name="propName"></param>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientUid":
					return PatientUid;
				case "eRxEligibilityDate":
					return (base.Row["eRxEligibilityDate"] == DBNull.Value) ? null : (Object)eRxEligibilityDate;
				case "eRxMedicationHistoryDate":
					return (base.Row["eRxMedicationHistoryDate"] == DBNull.Value) ? null : (Object)eRxMedicationHistoryDate;
				case "Patient":
					// Patient resolves to the related object; PatientPreferred is not matched here
					// and goes to the base class with any other name.
					return Patient;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}

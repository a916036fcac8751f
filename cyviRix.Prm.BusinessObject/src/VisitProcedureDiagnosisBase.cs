/*
 * Wraps one row of the VisitProcedureDiagnosis table as an entity that links a visit procedure to
 * a visit diagnosis. The constructor fills defaults into a newly created row under the table's
 * write lock and registers the two relations. Typed properties read and write row columns through
 * GetRowValue and SetRowValue, and the reference properties turn the two foreign-key columns into
 * related objects. IsDBNullValue, GetProperty and SetProperty give access to the same columns by
 * name, and IsComplete checks that the required columns hold values.
 */
using System;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{		
	[ExcludeFromCodeCoverage]
	public class VisitProcedureDiagnosisBase : EntityObject<VisitProcedureDiagnosis>
	{
		public VisitProcedureDiagnosisBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Defaults are applied only to newly created rows, and only to columns that are still
			// DBNull, so values already in the row are kept. The foreign keys and
			// LastModifiedByUid get no default, so a new row fails IsComplete until both foreign
			// keys are set.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// The primary key gets a newly generated Guid, so a new row has a key before
					// anything else is assigned.
					if(Row["VisitProcedureDiagnosisUid"] == System.DBNull.Value) {this.Row["VisitProcedureDiagnosisUid"] = System.Guid.NewGuid(); }; 
					if(Row["DisplayOrder"] == System.DBNull.Value) {this.Row["DisplayOrder"] = 0; }; 
					if(Row["Inactive"] == System.DBNull.Value) {this.Row["Inactive"] = false; }; 
					// The default timestamp is taken in UTC, the same form the LastModifiedDate
					// setter stores.
					if(Row["LastModifiedDate"] == System.DBNull.Value) {this.Row["LastModifiedDate"] = DateTime.UtcNow; }; 
				});					
			}
						
			// These relation names must match the keys built by the map's GetRelationInfos; the
			// VisitDiagnosis and VisitProcedure getters pass the same names to GetRelatedObject.
			AddRelation("VisitDiagnosis", EntityMap.GetRelationInfo("VisitDiagnosis"));
			AddRelation("VisitProcedure", EntityMap.GetRelationInfo("VisitProcedure"));
		}        
		// Property VisitProcedureDiagnosisUid
		public virtual System.Guid VisitProcedureDiagnosisUid
		{
			get { return GetRowValue<System.Guid>("VisitProcedureDiagnosisUid", false); }
			set { SetRowValue<System.Guid>("VisitProcedureDiagnosisUid", value, true); }
		}
		// Property VisitProcedureUid
		public virtual System.Guid VisitProcedureUid
		{
			get { return GetRowValue<System.Guid>("VisitProcedureUid", false); }
			set { SetRowValue<System.Guid>("VisitProcedureUid", value, true); }
		}
		// Property VisitDiagnosisUid
		public virtual System.Guid VisitDiagnosisUid
		{
			get { return GetRowValue<System.Guid>("VisitDiagnosisUid", false); }
			set { SetRowValue<System.Guid>("VisitDiagnosisUid", value, true); }
		}
		// Property DisplayOrder
		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
		}
		// Property Inactive
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		// Property LastModifiedByUid
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		// Property LastModifiedDate
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				// The column holds UTC and the getter converts it to local time. DateTime.MinValue
				// is returned as it is rather than converted.
				DateTime aDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (aDate != DateTime.MinValue)
					return aDate.ToLocalTime(); 
				else 
					return aDate;				
			}
			set 
			{ 
				// value is already a DateTime, so the conversion leaves it as it is. Example: at
				// UTC+2, a local 10:00 is stored as 08:00, and the getter gives back 10:00.
				// MinValue is stored without conversion, which mirrors the getter.
				DateTime tmpVal = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (tmpVal != DateTime.MinValue) ? tmpVal.ToUniversalTime() : tmpVal, true);
			}
		}

		// Reference VisitDiagnosis by Fk VisitDiagnosisUid
		public virtual cyviRix.Prm.BusinessObject.VisitDiagnosis VisitDiagnosis 
		{   
			get 
			{
				// Only the column read happens under the read lock; the related object is looked
				// up after the lock is released. A DBNull foreign key yields null without any
				// lookup.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitDiagnosisUid"]);
				if (val != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.VisitDiagnosis)GetRelatedObject("VisitDiagnosis", val); 
				return null;			
			}
			set
			{
				// The same column name is passed for both sides because the key column has the
				// same name in both tables.
				SetRelatedObject(value, "VisitDiagnosisUid", "VisitDiagnosisUid");
			}
		}
		// Property referencing VisitDiagnosis with load rules based on Fk VisitDiagnosisUid
		public virtual cyviRix.Prm.BusinessObject.VisitDiagnosis VisitDiagnosisPreferred
		{
			get 
			{ 
				// Unlike VisitDiagnosis, this getter loads the object from the context with
				// LoadRules.Preferred, and the whole lookup runs inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						object tmpVal = Row["VisitDiagnosisUid"];
						if(tmpVal != System.DBNull.Value)
							return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.VisitDiagnosis>(tmpVal, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				// This is the same setter as VisitDiagnosis, so both properties write the same
				// foreign-key column.
				SetRelatedObject(value, "VisitDiagnosisUid", "VisitDiagnosisUid");
			}
		}

		// Reference VisitProcedure by Fk VisitProcedureUid
		public virtual cyviRix.Prm.BusinessObject.VisitProcedure VisitProcedure 
		{   
			get 
			{
				// This follows the VisitDiagnosis getter: the column is read under the lock, and a
				// DBNull key returns null.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitProcedureUid"]);
				if (val != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.VisitProcedure)GetRelatedObject("VisitProcedure", val); 
				return null;			
			}
			set
			{
				SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}
		// Property referencing VisitProcedure with load rules based on Fk VisitProcedureUid
		public virtual cyviRix.Prm.BusinessObject.VisitProcedure VisitProcedurePreferred
		{
			get 
			{ 
				// This is the preferred-load variant for VisitProcedure, with the lookup done
				// inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						object tmpVal = Row["VisitProcedureUid"];
						if(tmpVal != System.DBNull.Value)
							return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.VisitProcedure>(tmpVal, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}


		//-------------------XSD Methods-----------------------
		public override bool IsDBNullValue(string propName)
		{
			// Tests the raw column for DBNull under the read lock. The typed getters cannot show
			// this because they return value types. Any name outside the seven columns, relation
			// names included, returns false instead of going to the base class.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
						
				switch (propName)
				{							
					case "VisitProcedureDiagnosisUid":
					    return (Row["VisitProcedureDiagnosisUid"] == System.DBNull.Value);
							
					case "VisitProcedureUid":
					    return (Row["VisitProcedureUid"] == System.DBNull.Value);
							
					case "VisitDiagnosisUid":
					    return (Row["VisitDiagnosisUid"] == System.DBNull.Value);
							
					case "DisplayOrder":
					    return (Row["DisplayOrder"] == System.DBNull.Value);
							
					case "Inactive":
					    return (Row["Inactive"] == System.DBNull.Value);
							
					case "LastModifiedByUid":
					    return (Row["LastModifiedByUid"] == System.DBNull.Value);
							
					case "LastModifiedDate":
					    return (Row["LastModifiedDate"] == System.DBNull.Value);
				}
				return false;
			});		
		}

		/// <summary>
		/// Checks the key, both foreign keys, DisplayOrder and Inactive. LastModifiedByUid and
		/// LastModifiedDate may be DBNull without failing the check.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				{
					if(Row["VisitProcedureDiagnosisUid"] == System.DBNull.Value) return false;
				}
				{
					if(Row["VisitProcedureUid"] == System.DBNull.Value) return false;
				}
				{
					if(Row["VisitDiagnosisUid"] == System.DBNull.Value) return false;
				}
				{
					if(Row["DisplayOrder"] == System.DBNull.Value) return false;
				}
				{
					if(Row["Inactive"] == System.DBNull.Value) return false;
				}
				return true;	
			}
		}
				
		/// <summary>
		/// DisplayOrder, Inactive and LastModifiedDate are checked for DBNull first and returned as
		/// null. The Guid columns go straight through their getters. Unknown names, including other
		/// relations, fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitProcedureDiagnosisUid":
					return VisitProcedureDiagnosisUid;
				case "VisitProcedureUid":
					return VisitProcedureUid;
				case "VisitDiagnosisUid":
					return VisitDiagnosisUid;
				case "DisplayOrder":
					return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)(DisplayOrder);
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? null : (object)(Inactive);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// The value comes through the getter, so it is returned as local time.
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)(LastModifiedDate);
				case "VisitDiagnosis":
					return VisitDiagnosis;
				case "VisitProcedure":
					return VisitProcedure;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull into DisplayOrder, Inactive or LastModifiedDate under the
		/// write lock, bypassing their typed setters; for the Guid columns, null becomes Guid.Empty
		/// instead. Other values are converted with Convert.ChangeType, so the string "5" sets
		/// DisplayOrder to 5, and a value that cannot be converted throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VisitProcedureDiagnosisUid":
					VisitProcedureDiagnosisUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;				
				case "VisitProcedureUid":
					VisitProcedureUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;				
				case "VisitDiagnosisUid":
					VisitDiagnosisUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;				
				case "DisplayOrder":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DisplayOrder"] = System.DBNull.Value);							
					}
					else
					{
						DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					}
					break;				
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);							
					}
					else
					{
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;				
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;				
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);							
					}
					else
					{
						// This goes through the LastModifiedDate setter, so the value is converted
						// to UTC before it is stored.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;				
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

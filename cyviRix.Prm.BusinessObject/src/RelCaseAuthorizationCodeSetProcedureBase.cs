/*
 * Base class for the entity linking a case authorization code set to a procedure, reading and
 * writing one DataRow under the context's per-table read/write lock. The constructor fills the key
 * and last-modified date of newly created rows and registers the two parent relations. Typed
 * properties wrap GetRowValue and SetRowValue, and GetProperty/SetProperty route names to those
 * properties before falling back to the base class. LastModifiedDate is kept in UTC in the row and
 * exposed in local time, with DateTime.MinValue passing through unchanged.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationCodeSetProcedureBase : EntityObject <RelCaseAuthorizationCodeSetProcedure>
	{
		public RelCaseAuthorizationCodeSetProcedureBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Make sure a new object has valid values for primary keys and dates
			if (this.IsCreated)
			{
				// Only for newly created objects: under the table's write lock, each value is
				// filled only where it is still DBNull, so a key the caller already set is kept.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
							
					if (aRow["RelCaseAuthorizationCodeSetProcedureUid"] == DBNull.Value)
						aRow["RelCaseAuthorizationCodeSetProcedureUid"] = System.Guid.NewGuid();
					if (aRow["LastModifiedDate"] == DBNull.Value)
						aRow["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Both relation names must be known to this entity's map, since their info is fetched
			// from it by name.
			AddRelation("CaseAuthorizationCodeSet", base.EntityMap.GetRelationInfo("CaseAuthorizationCodeSet"));
			AddRelation("Procedure", base.EntityMap.GetRelationInfo("Procedure"));
		}
		
		
		// Expose table columns as properties.
		
		public virtual System.Guid RelCaseAuthorizationCodeSetProcedureUid 
		{ 
			get 
			{  
				return GetRowValue<System.Guid>("RelCaseAuthorizationCodeSetProcedureUid", false);  
			}
			set
			{
				SetRowValue<System.Guid>("RelCaseAuthorizationCodeSetProcedureUid", value, true);
			}
		}
		
		
		public virtual System.Guid CaseAuthorizationCodeSetUid 
		{ 
			get 
			{  
				return GetRowValue<System.Guid>("CaseAuthorizationCodeSetUid", false);  
			}
			set
			{
				SetRowValue<System.Guid>("CaseAuthorizationCodeSetUid", value, true);
			}
		}
		
		
		public virtual System.Guid ProcedureUid 
		{ 
			get 
			{  
				return GetRowValue<System.Guid>("ProcedureUid", false);  
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureUid", value, true);
			}
		}
		
		
		public virtual System.DateTime LastModifiedDate 
		{ 
			get 
			{  
				// Example: a row holding a UTC time comes back shifted by the machine's offset,
				// such as two hours later at UTC+2. DateTime.MinValue is returned untouched so it
				// stays recognisable as the empty value.
				DateTime time = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (time != DateTime.MinValue)  
				  return time.ToLocalTime();
				else
				  return time;
			}
			set
			{
				DateTime time = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats Local and Unspecified kinds as local time. MinValue is
				// stored as is so it round-trips with the getter.
				SetRowValue<System.DateTime>("LastModifiedDate", (time == DateTime.MinValue) ? time : time.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid 
		{ 
			get 
			{  
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		// Access related objects.
		public virtual ListCaseAuthorizationCodeSet CaseAuthorizationCodeSet
		{
			get
			{
			  // Reads the foreign key under the read lock, then fetches the related object outside
			  // it. DBNull yields null.
			  object relatedValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			  {
			    return Row["CaseAuthorizationCodeSetUid"];
			  });
				if (relatedValue != System.DBNull.Value)
					return (ListCaseAuthorizationCodeSet)GetRelatedObject("ListCaseAuthorizationCodeSet", relatedValue);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "CaseAuthorizationCodeSetUid", "CaseAuthorizationCodeSetUid");
			}
		}
		
		public virtual ListCaseAuthorizationCodeSet CaseAuthorizationCodeSetPreferred
		{
			get
			{
			    // Unlike CaseAuthorizationCodeSet, the lookup runs inside the read lock and loads
			    // through the context with LoadRules.Preferred.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
			    	object relatedValue = Row["CaseAuthorizationCodeSetUid"];
			    	if (relatedValue != System.DBNull.Value) 
						return Context.GetObjectFromTable<ListCaseAuthorizationCodeSet>(relatedValue, ObjectContext.LoadRules.Preferred);
			    	else
					return null;
				});
			}
			set
			{
				// Same write path as CaseAuthorizationCodeSet.
				SetRelatedObject(value, "CaseAuthorizationCodeSetUid", "CaseAuthorizationCodeSetUid");
			}
		}		

		public virtual ListProcedure Procedure
		{
			get
			{
			  // Reads ProcedureUid under the read lock, then fetches the ListProcedure outside it.
			  // DBNull yields null.
			  object relatedValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			  {
			    return Row["ProcedureUid"];
			  });
				if (relatedValue != System.DBNull.Value)
					return (ListProcedure)GetRelatedObject("ListProcedure", relatedValue);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
			    // The Preferred variant loads through the context inside the read lock.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
			    	object relatedValue = Row["ProcedureUid"];
			    	if (relatedValue != System.DBNull.Value) 
						return Context.GetObjectFromTable<ListProcedure>(relatedValue, ObjectContext.LoadRules.Preferred);
			    	else
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}		
		
		// Override inherited value accessors.
		
		public override bool IsDBNullValue(string propName)
		{
			// Unknown names return false rather than deferring to the base class.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{			
				switch (propName)
				{
				
					case "RelCaseAuthorizationCodeSetProcedureUid": 
						return Row["RelCaseAuthorizationCodeSetProcedureUid"] == DBNull.Value;
				 
					case "CaseAuthorizationCodeSetUid": 
						return Row["CaseAuthorizationCodeSetUid"] == DBNull.Value;
				 
					case "ProcedureUid": 
						return Row["ProcedureUid"] == DBNull.Value;
				  
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;	 
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;

				}
				return false; 
				
			});
		}
		
		/// <summary>
		/// Indicates whether or not all required values have been set, e.g., the object is ready to save.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// Only the key and both foreign keys are checked; the LastModified fields are not.
				return (
   
					Row["RelCaseAuthorizationCodeSetProcedureUid"] != DBNull.Value 			
				&&
   
					Row["CaseAuthorizationCodeSetUid"] != DBNull.Value 			
				&&
   
					Row["ProcedureUid"] != DBNull.Value 			
				)
				;	
			}
		}
		
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			
				case "RelCaseAuthorizationCodeSetProcedureUid": 
					return RelCaseAuthorizationCodeSetProcedureUid;
				 
				case "CaseAuthorizationCodeSetUid": 
					return CaseAuthorizationCodeSetUid;
				 
				case "ProcedureUid": 
					return ProcedureUid;
				  
				case "LastModifiedDate":
				{
					// Returns null for DBNull rather than a date, so callers can tell an unset
					// value apart.
					if (Row["LastModifiedDate"] == DBNull.Value)
					return null;
					else
					  return LastModifiedDate;
				}	 
				case "LastModifiedByUid":
					return LastModifiedByUid;

				// The relation names return the related object through the non-Preferred getters.
				case "CaseAuthorizationCodeSet":
					return CaseAuthorizationCodeSet;
				case "Procedure":
					return Procedure;

			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Set a named property with the given value. Handles mapping to "typed" acccessor.
		/// </summary>
		/// <param name="propName">Name of the property to set.</param>
		/// <param name="value">Value to set.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationCodeSetProcedureUid":
					// Null becomes Guid.Empty rather than DBNull. A value that is not already a
					// Guid, such as a string, makes Convert.ChangeType throw InvalidCastException.
					this.RelCaseAuthorizationCodeSetProcedureUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "CaseAuthorizationCodeSetUid":
					this.CaseAuthorizationCodeSetUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ProcedureUid":
					this.ProcedureUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// Null writes DBNull straight into the row under the write lock, bypassing the
					// UTC conversion in the setter.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	} // Class: RelCaseAuthorizationCodeSetProcedureBase

} // Namespace

/*
 * Exposes one row of a batch-process detail view as typed, read-only properties: each getter pulls
 * its column from the underlying DataRow through GetRowValue, and no setters are defined.
 * IsDBNullValue and IsSelectableNull run their row reads inside the context's read lock, keyed by
 * the map's table name. IsComplete tests five columns for DBNull, and GetProperty gives
 * string-keyed access that turns DBNull into null for most columns. Unknown names go to the base
 * class in GetProperty, but IsDBNullValue reports them as non-null.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class used by generated code in BusinessObjectGenerator\ViewBatchProcessDetailEHIExtract.cs,
	/// and will include properties from ViewBatchProcessDetailEHIExtract that are not editable from
	/// the Entity Object Model user interface
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailEHIExtractBase : EntityObject<ViewBatchProcessDetailEHIExtract>
	{
		/// <summary>
		/// Protected constructor defined on EntityObject, used for creating new instances of EntityObject
		/// or retrieving existing instances from the database. Do NOT use this constructor directly.
		/// </summary>
		public ViewBatchProcessDetailEHIExtractBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    	{
			// The base IsCreated getter is evaluated here and its result is thrown away; the local
			// variable is never used.
			bool dummy = this.IsCreated;
    	}
    	
		#region Base Property Accessor Properties
		public virtual Guid BatchProcessDetailUid
    	{
    		get { return GetRowValue<Guid>("BatchProcessDetailUid", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual Guid BatchProcessUid
    	{
    		get { return GetRowValue<Guid>("BatchProcessUid", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					/// <summary>
					/// Int32 flag column. GetProperty returns it boxed, or null when the cell is
					/// DBNull.
					/// </summary>
					public virtual Int32 HasError
    	{
    		get { return GetRowValue<Int32>("HasError", true); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual Int32 Generated
    	{
    		get { return GetRowValue<Int32>("Generated", true); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string Error
    	{
    		get { return GetRowValue<string>("Error", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual Guid PatientUid
    	{
    		get { return GetRowValue<Guid>("PatientUid", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string PatientName
    	{
    		get { return GetRowValue<string>("PatientName", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string LastName
    	{
    		get { return GetRowValue<string>("LastName", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string FirstName
    	{
    		get { return GetRowValue<string>("FirstName", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual bool IsSelectable
    	{
    		get { return GetRowValue<bool>("IsSelectable", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
		/// <summary>
		/// Nullable form of IsSelectable, so callers can tell a database NULL apart from false. The
		/// DBNull test and the read of IsSelectable happen under the same read lock taken on
		/// emap.TableName.
		/// </summary>
		public virtual bool? IsSelectableNull
		{
			get 
			{ 
				// Declared outside the lambda and captured by it; it holds the raw cell value only
				// for the DBNull test.
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
				{
					v = Row["IsSelectable"];
					// DBNull.Value is a single shared instance, so the reference comparison
					// detects a NULL cell. For example, a NULL cell returns null, and a cell
					// holding true returns true.
					if (v == DBNull.Value) return null;
					else return IsSelectable;
				});
			}
		}
		/// <summary>
		/// The view exposes this identifier column as a string, not a Guid, so it goes through
		/// GetRowValue&lt;string&gt;.
		/// </summary>
		public virtual string AttachmentUid
    	{
    		get { return GetRowValue<string>("AttachmentUid", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					/// <summary>
					/// The column is typed as a string even though the name sounds like a flag, so
					/// callers should compare its text rather than cast it to bool.
					/// </summary>
					public virtual string IsCompleted
    	{
    		get { return GetRowValue<string>("IsCompleted", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string DocumentStatus
    	{
    		get { return GetRowValue<string>("DocumentStatus", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
		#endregion
		#region Base Busness Rule Propeties
		#region Base References
		#endregion
		#region Hierarchical Methods
		#endregion
		#endregion
		#region Generic Property Management Methods
		/// <summary>
		/// True if the specified property is null in the database
		/// </summary>
		/// <param name="propName">The property to check for Null</param>
		public override bool IsDBNullValue (string propName) 
		{
			// The read lock keeps the row from being read while other code holds a conflicting
			// lock on the same table name. A name that matches no case returns false, so a
			// misspelled property reads as not null instead of raising an error.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
									case "BatchProcessDetailUid":
						return Row["BatchProcessDetailUid"] == System.DBNull.Value;
									case "BatchProcessUid":
						return Row["BatchProcessUid"] == System.DBNull.Value;
									case "HasError":
						return Row["HasError"] == System.DBNull.Value;
									case "Generated":
						return Row["Generated"] == System.DBNull.Value;
									case "Error":
						return Row["Error"] == System.DBNull.Value;
									case "PatientUid":
						return Row["PatientUid"] == System.DBNull.Value;
									case "PatientName":
						return Row["PatientName"] == System.DBNull.Value;
									case "LastName":
						return Row["LastName"] == System.DBNull.Value;
									case "FirstName":
						return Row["FirstName"] == System.DBNull.Value;
									case "IsSelectable":
						return Row["IsSelectable"] == System.DBNull.Value;
									case "AttachmentUid":
						return Row["AttachmentUid"] == System.DBNull.Value;
									case "IsCompleted":
						return Row["IsCompleted"] == System.DBNull.Value;
									case "DocumentStatus":
						return Row["DocumentStatus"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// True if all properties on the object are set
		/// </summary>
		public override bool IsComplete 
		{
			get
			{
				// Only BatchProcessDetailUid, BatchProcessUid, HasError, Generated and PatientUid
				// are checked, so a row with NULL names or status still counts as complete. The
				// leading and trailing true operands let a column test be added or removed without
				// changing the syntax. Unlike IsDBNullValue, this getter reads the row without
				// taking the read lock.
				return true &&
				Row["BatchProcessDetailUid"] != System.DBNull.Value &&
				Row["BatchProcessUid"] != System.DBNull.Value &&
				Row["HasError"] != System.DBNull.Value &&
				Row["Generated"] != System.DBNull.Value &&
								Row["PatientUid"] != System.DBNull.Value &&
				true;
			}
		}
		
		/// <summary>
		/// Allows you to access any property on an object via string instead of type member name.
		/// </summary>
		/// <param name="propName">The property to get the value for</param>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
							// The three Guid columns are returned without a DBNull check, unlike
							// the other columns in this switch.
							case "BatchProcessDetailUid": return BatchProcessDetailUid;
				
							case "BatchProcessUid": return BatchProcessUid;
				
							// The cast to object lets the conditional expression combine null with
							// a boxed Int32. For example, a NULL cell returns null, and 1 returns
							// a boxed 1.
							case "HasError": return (Row["HasError"] == System.DBNull.Value ? null : (object)HasError);
				
							case "Generated": return (Row["Generated"] == System.DBNull.Value ? null : (object)Generated);
				
							case "Error": return (Row["Error"] == System.DBNull.Value ? null : Error);
				
							case "PatientUid": return PatientUid;
				
							case "PatientName": return (Row["PatientName"] == System.DBNull.Value ? null : PatientName);
				
							case "LastName": return (Row["LastName"] == System.DBNull.Value ? null : LastName);
				
							case "FirstName": return (Row["FirstName"] == System.DBNull.Value ? null : FirstName);
				
							// This returns null for a NULL cell, as IsSelectableNull does, but
							// without taking the lock.
							case "IsSelectable": return (Row["IsSelectable"] == System.DBNull.Value ? null : (object)IsSelectable);
				
							case "AttachmentUid": return (Row["AttachmentUid"] == System.DBNull.Value ? null : AttachmentUid);
				
							case "IsCompleted": return (Row["IsCompleted"] == System.DBNull.Value ? null : IsCompleted);
				
							case "DocumentStatus": return (Row["DocumentStatus"] == System.DBNull.Value ? null : DocumentStatus);
				default:
					// Names that are not columns of this view are resolved by the base
					// EntityObject implementation.
					return base.GetProperty(propName);
			}
		}
		#endregion
		#region Comparison Operators
		#endregion
	}
}

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject class
	/// <summary>
	/// Represents the infrastructure object for <see cref="NoteFilterApprover"/>.  This object should never be instantiated directly.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <p><u><i>NoteFilterApproverBase Class Description</i></u></p><p>This object inherits from the <see 
	/// cref="EntityObject"/> base.</p>
	/// </para>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	// columns: NoteFilterApproverUid, NoteFilterUid, ApproverUid, LastModifiedDate, LastModifiedByUid
	// attributes: NoteFilterApproverUid, NoteFilterUid, ApproverUid, LastModifiedDate, LastModifiedByUid
	// relations: NoteFilter, Approver
	public class NoteFilterApproverBase : EntityObject<NoteFilterApprover>
	{
		//---------------- Constructor  ------------------
		/// <summary>
		/// Default generated constructor.
		/// </summary>
		/// <param name="aRow">DataRow containing the underlying data.</param>
		/// <param name="aContext">The EntityObjectSpace in which this object is instantiated.</param>
		public NoteFilterApproverBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if(IsCreated){
				// On a newly created row only, empty key and timestamp values get a new Guid and
				// the current UTC time under the write lock; values that are already set are kept.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { if(Row["NoteFilterApproverUid"] == System.DBNull.Value){ Row["NoteFilterApproverUid"] = Guid.NewGuid();} if(Row["LastModifiedDate"] == System.DBNull.Value){ Row["LastModifiedDate"] = System.DateTime.UtcNow;} return;} );}
				// Relations are added for loaded rows too, because this call is outside the
				// IsCreated block.
				AddRelation("NoteFilter", base.EntityMap.GetRelationInfo("NoteFilter"));
				AddRelation("Approver", base.EntityMap.GetRelationInfo("Approver"));
			}
		//---------------- Public: Properties ------------------

		/// <summary>
				/// Gets the NoteFilterApproverUid.
		/// </summary> 
		public virtual System.Guid NoteFilterApproverUid
		{
			get	{ return GetRowValue<System.Guid>("NoteFilterApproverUid", false);}
			set	{ SetRowValue<System.Guid>("NoteFilterApproverUid", value, true);}
		}
		/// <summary>
				/// Gets the NoteFilterUid.
		/// </summary> 
		public virtual System.Guid NoteFilterUid
		{
			get	{ return GetRowValue<System.Guid>("NoteFilterUid", false);}
			set	{ SetRowValue<System.Guid>("NoteFilterUid", value, true);}
		}
		/// <summary>
				/// Gets the ApproverUid.
		/// </summary> 
		public virtual System.Guid ApproverUid
		{
			get	{ return GetRowValue<System.Guid>("ApproverUid", false);}
			set	{ SetRowValue<System.Guid>("ApproverUid", value, true);}
		}
		/// <summary>
				/// Gets the LastModifiedDate.
		/// </summary> 
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
		// The stored value is UTC and is converted to local time on read; MinValue passes through
		// unchanged and stands for no value.
		System.DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true);
		// Use MinValue instead of using Nullable<DateTime> to ensure 
		// backwards compatibility 
		if (d != System.DateTime.MinValue) 
			return d.ToLocalTime(); 
		else 
			return d; 
		
			}
			
			set
			{
				System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
// Stored as UTC except MinValue, which is kept so it round-trips as the no-value marker.
SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}
		/// <summary>
				/// Gets the LastModifiedByUid.
		/// </summary> 
		public virtual System.Guid LastModifiedByUid
		{
			get	{ return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			// Unlike the other setters, this one passes false as the last argument.
			set	{ SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}
		/// <summary>
				/// Gets the related NoteFilter.
		/// </summary> 
		public virtual ListNoteFilter NoteFilter
		{
			get	
				{	Object o = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate() { return Row["NoteFilterUid"]; } );
					// A null NoteFilterUid gives a null relation, and no lookup is made.
					if(o != DBNull.Value)
						return (ListNoteFilter)GetRelatedObject("ListNoteFilter", o);
					else
						return null;
				}
				set	{ 	SetRelatedObject(value, "NoteFilterUid", "NoteFilterUid");}
		}

		/// <summary>
				/// Gets the ListNoteFilter object associated with the NoteFilterApprover,
				/// loaded from the context or else the database.  Designed to be used with UI components.
		/// </summary>
		public virtual ListNoteFilter NoteFilterPreferred
		{
			get
			{	return EntityObjectLockExtension.PerformUsingReadLock<ListNoteFilter>(Context.EntityObjectLock, emap.TableName, delegate() { Object o = Row["NoteFilterUid"];
				if(o != DBNull.Value)
					return Context.GetObjectFromTable<ListNoteFilter>(o, ObjectContext.LoadRules.Preferred );
				else
					return null;} );
				
				}
				set	{ 	SetRelatedObject(value, "NoteFilterUid", "NoteFilterUid");}
		}
		/// <summary>
				/// Gets the related Approver.
		/// </summary> 
		public virtual Provider Approver
		{
			get	
				{	Object o = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate() { return Row["ApproverUid"]; } );
					if(o != DBNull.Value)
						return (Provider)GetRelatedObject("Provider", o);
					else
						return null;
				}
				// ApproverUid links to the Provider key PersonUid, not to a column with the same
				// name.
				set	{ 	SetRelatedObject(value, "ApproverUid", "PersonUid");}
		}

		/// <summary>
				/// Gets the Provider object associated with the NoteFilterApprover,
				/// loaded from the context or else the database.  Designed to be used with UI components.
		/// </summary>
		public virtual Provider ApproverPreferred
		{
			get
			{	return EntityObjectLockExtension.PerformUsingReadLock<Provider>(Context.EntityObjectLock, emap.TableName, delegate() { Object o = Row["ApproverUid"];
				if(o != DBNull.Value)
					return Context.GetObjectFromTable<Provider>(o, ObjectContext.LoadRules.Preferred );
				else
					return null;} );
				
				}
				set	{ 	SetRelatedObject(value, "ApproverUid", "PersonUid");}
		}
		
		/// <summary>
		/// Determines if specified column has database NULL value.
		/// </summary>
		/// <param name="propName">Property name to check for NULL value.</param>
		/// <value><i>true</i> if the value is NULL; <i>false</i> if value 
		/// exists.</value>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, delegate() { switch(propName) {				
				case "NoteFilterApproverUid" : 
						return (Row["NoteFilterApproverUid"] == System.DBNull.Value);
				case "NoteFilterUid" : 
						return (Row["NoteFilterUid"] == System.DBNull.Value);
				case "ApproverUid" : 
						return (Row["ApproverUid"] == System.DBNull.Value);
				case "LastModifiedDate" : 
						return (Row["LastModifiedDate"] == System.DBNull.Value);
				case "LastModifiedByUid" : 
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
				default:
					return false;
				}
			} );
		}
		
		/// <summary>
		/// Determines if all required properties have values.
		/// </summary>
		/// <value><i>true</i> if all required values exist; false if a required value is missing.</value>
		public override bool IsComplete
		{
			get {
			
					// LastModifiedDate and LastModifiedByUid are not needed for completeness.
					return ((Row["NoteFilterApproverUid"] != System.DBNull.Value)
					 && (Row["NoteFilterUid"] != System.DBNull.Value)
					 && (Row["ApproverUid"] != System.DBNull.Value)
					&& true);
			}
		}
		

		/// <summary>
		/// Gets the value for a  property.
		/// </summary>
		/// <param name="propName">Property name to access.</param>
		/// <returns>Value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName) {				
			
				case "NoteFilterApproverUid" : 
					// The Guid values are returned as they are, without a DBNull check, unlike
					// LastModifiedDate.
					return  NoteFilterApproverUid;
				case "NoteFilterUid" : 
					return  NoteFilterUid;
				case "ApproverUid" : 
					return  ApproverUid;
				case "LastModifiedDate" : 
					return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid" : 
					return  LastModifiedByUid;
				case "NoteFilter" : 
					return NoteFilter;
				case "Approver" : 
					return Approver;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets the value for a  property.
		/// </summary>
		/// <param name="propName">Property name to access.</param>
		/// <param name="value">The value.</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName) {				
			
				case "NoteFilterApproverUid" : 
					// A null value becomes Guid.Empty rather than a database null.
					NoteFilterApproverUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				case "NoteFilterUid" : 
					NoteFilterUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				case "ApproverUid" : 
					ApproverUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				case "LastModifiedDate" : 
					// A null value writes DBNull directly under the write lock and skips the
					// property setter.
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; } );
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastModifiedByUid" : 
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				default:
					base.SetProperty(propName, value);
                    break;
				}
		}
	}
	#endregion
}

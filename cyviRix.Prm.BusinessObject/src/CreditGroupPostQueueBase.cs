/*
 * Maps the CreditGroupPostBatch table for the Neo framework and defines the CreditGroupPostQueue
 * entity base, its relation list and its factory. The map gives the framework static metadata:
 * column names, SQL and CLR types, required flags, a Guid key generator, and the one-to-many link
 * from a batch to its queue rows. CreditGroupPostQueueBase wraps one DataRow; its scalar
 * properties read under the context's read lock and write under its write lock, both keyed by the
 * table name. They turn DBNull into Guid.Empty, false or DateTime.MinValue and turn Guid.Empty
 * back into DBNull. The relation class copies related queue rows into new typed lists, and the
 * factory turns single Guid keys and qualifiers into calls on its generic base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Metadata for the CreditGroupPostBatch table; the framework asks it for columns, types, key
	/// rules and relations instead of reading them from the entity class.
	/// </summary>
	public  class CreditGroupPostBatchMap : EntityMap
	{		
		/// <summary>
		/// Wraps the given entities in a typed list; a null sequence yields an empty list rather
		/// than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{			
			var al = new EntityObjectList<CreditGroupPostBatch>();
			if(list != null)
				al.AddRange(list);
			return al;
		}
		
		// Class level properties
				public override Type ObjectType => typeof(CreditGroupPostBatch);
		public override Type ObjectTypeList => typeof(EntityObjectList<CreditGroupPostBatch>);
		public override string TableName => "CreditGroupPostBatch";
		/// <summary>
		/// Single Guid primary key; GetPkInitializer supplies a new Guid for it on creation.
		/// </summary>
		private static readonly string[] pkcolumns = new[] { "CreditGroupPostBatchUid" };
		public override string[] PrimaryKeyColumns => pkcolumns;
		/// <summary>
		/// Columns and attributes hold the same six names; HasColumn checks only this array, and
		/// WriteBasicSchema adds the columns in this order.
		/// </summary>
		private static readonly string[] columns = new[] { "CreditGroupPostBatchUid", "PostingUserUid", "BatchCreateDateTime", "PostingCompleteDate", "LastModifiedDate", "LastModifiedByUid" };
		public override string[] Columns => columns;
		private static readonly string[] attributes = new[] { "CreditGroupPostBatchUid", "PostingUserUid", "BatchCreateDateTime", "PostingCompleteDate", "LastModifiedDate", "LastModifiedByUid" };
		public override string[] Attributes => attributes;
		/// <summary>
		/// The only relation name; it is the key GetRelationInfos uses for its single entry.
		/// </summary>
		private static readonly string[] relations = new[] { "CreditGroupPostQueueCreditGroupPostBatch" };
		public override string[] Relations => relations;
		public override bool IsView => false;
		public override bool IsUDFView => false;
		/// <summary>
		/// Empty, so no unique index exists and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		public override bool CustomUpdateCommand => 		false;
		
		public override bool CustomInsertCommand => 		false;
		
		public override bool CustomDeleteCommand => 		false;
		
		public override string DatabaseSuffix => "";
		
		public override string[] UniqueIndexes => uniqueindexes;
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)

		{ switch (uniqueIndex) { default: return null; } } // end switch



		
		/// <summary>
		/// One static dictionary shared by every instance of this map, so any change made through
		/// ExtendedProperties is seen by all callers.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties => extendedProperties;
		
		
		/// <summary>
		/// Links CreditGroupPostBatchUid on the batch to the same column on CreditGroupPostQueue,
		/// with Rule.None for both update and delete, so changing or deleting a batch does not
		/// cascade to its queue rows.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{ 			IDictionary dict = new Hashtable(1);
			dict.Add("CreditGroupPostQueueCreditGroupPostBatch", new RelationInfo(Factory, typeof(CreditGroupPostBatch), typeof(CreditGroupPostQueue), "CreditGroupPostBatchUid", "CreditGroupPostBatchUid", Rule.None, Rule.None ) ); return dict;
		}

		/// <summary>
		/// Each new batch gets a fresh Guid key, matching the single Guid primary key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// If a subclass is registered as the concrete type, the base creates that subclass;
		/// otherwise a plain CreditGroupPostBatch is built directly from the row.
		/// </summary>
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			if( ConcreteObjectType != ObjectType )
				return base.CreateInstance( row, context );
			else
				return new CreditGroupPostBatch( row, context );
		}
		
		/// <summary>
		/// Builds the cached DataTable's columns in the same order as the columns array; making the
		/// key column the primary key also makes it unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{		
			// CreditGroupPostBatchUid
			DataColumn col = table.Columns.Add("CreditGroupPostBatchUid", typeof(System.Guid) );
			col.Unique = true;
			// PostingUserUid
			col = table.Columns.Add("PostingUserUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			// BatchCreateDateTime
			col = table.Columns.Add("BatchCreateDateTime", typeof(System.DateTime) );
			col.AllowDBNull = true;
			// PostingCompleteDate
			col = table.Columns.Add("PostingCompleteDate", typeof(System.DateTime) );
			col.AllowDBNull = true;
			// LastModifiedDate
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime) );
			// LastModifiedByUid
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid) );
			col.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["CreditGroupPostBatchUid"] };

		}	

		/// <summary>
		/// Adds the DataRelation only once per DataSet and only when the queue table is already
		/// loaded; without the Contains check the child table lookup would be null.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{

			if(table.DataSet.Relations["CreditGroupPostBatch*CreditGroupPostQueue.CreditGroupPostBatchUid"] == null && table.DataSet.Tables.Contains("CreditGroupPostQueue"))
			{
				DataRelation rel = table.DataSet.Relations.Add("CreditGroupPostBatch*CreditGroupPostQueue.CreditGroupPostBatchUid", table.DataSet.Tables["CreditGroupPostBatch"].Columns["CreditGroupPostBatchUid"],
						table.DataSet.Tables["CreditGroupPostQueue"].Columns["CreditGroupPostBatchUid"] );
				// Rule.None on both constraint rules means key changes or deletes in a batch row
				// are not pushed to child queue rows in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
		}	
		/// <summary>
		/// Linear, case-sensitive match against the columns array; a name differing only in case
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{			foreach(string s in columns) if(s == propName) return true; return false;
		}
		/// <summary>
		/// Only the key and LastModifiedDate are required; every other column may stay null.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
			case "CreditGroupPostBatchUid": return true;
			case "LastModifiedDate": return true;
			default: return false;
			}	// end switch
		} // end IsRequired

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			default: return false;
			}	// end switch
		} // end IsHidden
		
		
		
		

		
		
		
		
		

		
		
		// Property Max Size
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}	// end switch
		}	// end GetPropertyMaxSize
		
		// Property Scale
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}	// end switch
		}	// end GetPropertyScale

		// Property Precision
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}	// end switch
		}	// end GetPropertyPrecision
		
		/// <summary>
		/// Every case, including the explicit ones, returns None, so no column gets special
		/// date-time handling.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			case "BatchCreateDateTime": return DateTimeBehavior.None;
			case "LastModifiedDate": return DateTimeBehavior.None;
			default: return DateTimeBehavior.None;
			}	// end switch
		}
		/// <summary>
		/// SQL type names by property; an unknown name throws ApplicationException, unlike
		/// GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
			case "CreditGroupPostBatchUid": return "UNIQUEIDENTIFIER";
			case "PostingUserUid": return "UNIQUEIDENTIFIER";
			case "BatchCreateDateTime": return "DATETIME";
			case "PostingCompleteDate": return "DATE";
			case "LastModifiedDate": return "DATETIME";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}	// end switch
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "CreditGroupPostBatchUid": return typeof(System.Guid);
			case "PostingUserUid": return typeof(System.Guid);
			case "BatchCreateDateTime": return typeof(System.DateTime);
			// Date-only column reported as NeoDate instead of DateTime.
			case "PostingCompleteDate": return typeof(NeoDate);
			case "LastModifiedDate": return typeof(System.DateTime);
			case "LastModifiedByUid": return typeof(System.Guid);
			default: return base.GetPropertyType(propName);
			}	// end switch
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}	// end switch
		}	// end GetXmlPropertyRootName
	} // end EntityMap

}

namespace cyviRix.Prm.BusinessObject {
/// <summary>
/// <para>Stores credits to be posted (including those that might need approval). Initially credit groups are added here for all the fund accounts.</para>
/// </summary>
public class CreditGroupPostQueueBase : Neo.Framework.EntityObject<CreditGroupPostQueue>
{
	/// <summary>
	/// For a newly created row, fills defaults under the write lock only where the column is still
	/// DBNull, so values already set by the caller are kept. The three relations are registered for
	/// every row so GetRelatedObject can resolve them by name.
	/// </summary>
	public CreditGroupPostQueueBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
		if(IsCreated)
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				() => {
					if(Row["CreditGroupPostQueueUid"] == DBNull.Value) Row["CreditGroupPostQueueUid"] = Guid.NewGuid();
					if(Row["IsPosted"] == DBNull.Value) Row["IsPosted"] = false;
					// The default timestamp is taken in UTC, matching the LastModifiedDate setter,
					// which always stores UTC.
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
		}
		AddRelation("CreditGroup", EntityMap.GetRelationInfo("CreditGroup"));
		AddRelation("CreditGroupPostBatch", EntityMap.GetRelationInfo("CreditGroupPostBatch"));
		AddRelation("Deposit", EntityMap.GetRelationInfo("Deposit"));
} // end constructor

// Primary Key
public virtual Guid CreditGroupPostQueueUid {
	
	// Detached and deleted rows report Guid.Empty without reading the row, because reading a
	// deleted DataRow's current values throws in ADO.NET.
	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
					return System.Guid.Empty;
	
				object val = Row["CreditGroupPostQueueUid"];
				if(val != System.DBNull.Value)
					return (System.Guid)val;
				return System.Guid.Empty;
			});
	} // end get
	
	// Guid.Empty is stored as DBNull, so setting Empty clears the key and the getter reads Empty
	// back.
	set
	{
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			() => Row["CreditGroupPostQueueUid"] = System.Guid.Empty.Equals(value) ? (object) System.DBNull.Value : (object) value);
	} // end set
} // end prop CreditGroupPostQueueUid
		
/// <summary>
/// <para>Billing Transaction generated when credit is posted</para>
/// </summary>
public virtual Guid CreditGroupPostBatchUid {

	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
					return System.Guid.Empty;
	
				// Same DBNull-to-Empty mapping as the key; an unbatched row reads as Guid.Empty.
				object val = Row["CreditGroupPostBatchUid"];
				if(val != System.DBNull.Value)
					return (System.Guid)val;
				return System.Guid.Empty;
			});
	} // end get
	
	set
	{
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			() => Row["CreditGroupPostBatchUid"] = System.Guid.Empty.Equals(value) ? (object) System.DBNull.Value : (object) value);
	} // end set
} // end prop CreditGroupPostBatchUid
		
/// <summary>
/// <para>Reference to the Deposit in the Fund Account that the credits will be posted to</para>
/// </summary>
public virtual Guid DepositUid {

	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
					return System.Guid.Empty;
	
				object val = Row["DepositUid"];
				if(val != System.DBNull.Value)
					return (System.Guid)val;
				return System.Guid.Empty;
			});
	} // end get
	
	// As with the other Guid columns, assigning Guid.Empty stores DBNull.
	set
	{
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			() => Row["DepositUid"] = System.Guid.Empty.Equals(value) ? (object) System.DBNull.Value : (object) value);
	} // end set
} // end prop DepositUid
		
/// <summary>
/// <para>Credit Group for the group of credits to be posted</para>
/// </summary>
public virtual Guid CreditGroupUid {

	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
					return System.Guid.Empty;
	
				object val = Row["CreditGroupUid"];
				if(val != System.DBNull.Value)
					return (System.Guid)val;
				return System.Guid.Empty;
			});
	} // end get
	
	set
	{
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			() => Row["CreditGroupUid"] = System.Guid.Empty.Equals(value) ? (object) System.DBNull.Value : (object) value);
	} // end set
} // end prop CreditGroupUid
		
/// <summary>
/// <para>Indicator of whether the credit group have been posted.</para>
/// </summary>
public virtual bool IsPosted {

	
	// A deleted or detached row reads as false; a DBNull value is handed to
	// HandleNullValueForProperty and its result is cast to bool.
	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
					return false;
	
				object val = Row["IsPosted"];
				return (bool) ( val == DBNull.Value ? HandleNullValueForProperty("IsPosted") : val );
			});
	}

	// Stores the bool as given; writing DBNull here is only possible through SetProperty with
	// null.
	set {
		var actualValue = value;
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			() => Row["IsPosted"] = actualValue);
	}
} // end prop IsPosted
		
/// <summary>
/// <para>Most recent date the record was modified</para>
/// </summary>
public virtual DateTime LastModifiedDate {

	// Stored in UTC and returned in local time; for example, 12:00 UTC on a machine at UTC+2 reads
	// as 14:00. A null column reads as DateTime.MinValue.
	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
					return DateTime.MinValue;
				
				object val = Row["LastModifiedDate"];
				if(val == DBNull.Value)
					return DateTime.MinValue;
				return ((DateTime) val).ToLocalTime();
			});
	} // end get
	
	set
	{
		// ToUniversalTime treats a value of unspecified kind as local, so 14:00 unspecified at
		// UTC+2 is stored as 12:00.
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			() => Row["LastModifiedDate"] = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime());
	} // end set
} // end prop LastModifiedDate
		
/// <summary>
/// <para>user who last made the modification</para>
/// </summary>
public virtual Guid LastModifiedByUid {

	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				if(RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
					return System.Guid.Empty;
	
				object val = Row["LastModifiedByUid"];
				if(val != System.DBNull.Value)
					return (System.Guid)val;
				return System.Guid.Empty;
			});
	} // end get
	
	set
	{
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			() => Row["LastModifiedByUid"] = System.Guid.Empty.Equals(value) ? (object) System.DBNull.Value : (object) value);
	} // end set
} // end prop LastModifiedByUid
		
/// <summary>
/// <para>Related Object on CreditGroupUid</para>
/// </summary>
public virtual CreditGroup CreditGroup {

	// Reads the foreign key under the lock, then resolves the object outside it through the
	// relation registered in the constructor; a null key gives null.
	get {
		object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				return Row["CreditGroupUid"];
			});
		if(value != DBNull.Value )
		{
			return (CreditGroup) GetRelatedObject("CreditGroup", value);
		}
		return null;
	} // end get
	
	set
	{
		// Shares SetRelatedObject and the CreditGroupUid column with CreditGroupPreferred, so both
		// setters affect the same link.
		SetRelatedObject( value, "CreditGroupUid", "CreditGroupUid");
	} // end set
} // end CreditGroup
/// <summary>
/// Unlike CreditGroup, looks the object up from the context with LoadRules.ForceReload and does so
/// inside the read lock.
/// </summary>
public virtual CreditGroup CreditGroupPreferred {

	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				object value = Row["CreditGroupUid"];
				if(value != DBNull.Value)
				{
					return Context.GetObjectFromTable<CreditGroup>(value, ObjectContext.LoadRules.ForceReload);
				}
				return null;
			});
	} // end get
	
	set
	{
		SetRelatedObject( value, "CreditGroupUid", "CreditGroupUid");
	} // end set
} // end CreditGroupPreferred
/// <summary>
/// Same pattern as CreditGroup, keyed on CreditGroupPostBatchUid and the relation registered in the
/// constructor.
/// </summary>
public virtual CreditGroupPostBatch CreditGroupPostBatch {

	get {
		object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				return Row["CreditGroupPostBatchUid"];
			});
		if(value != DBNull.Value )
		{
			return (CreditGroupPostBatch) GetRelatedObject("CreditGroupPostBatch", value);
		}
		return null;
	} // end get
	
	set
	{
		SetRelatedObject( value, "CreditGroupPostBatchUid", "CreditGroupPostBatchUid");
	} // end set
} // end CreditGroupPostBatch
/// <summary>
/// Looks the batch up from the context with ForceReload while holding the read lock.
/// </summary>
public virtual CreditGroupPostBatch CreditGroupPostBatchPreferred {

	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				object value = Row["CreditGroupPostBatchUid"];
				if(value != DBNull.Value)
				{
					return Context.GetObjectFromTable<CreditGroupPostBatch>(value, ObjectContext.LoadRules.ForceReload);
				}
				return null;
			});
	} // end get
	
	set
	{
		SetRelatedObject( value, "CreditGroupPostBatchUid", "CreditGroupPostBatchUid");
	} // end set
} // end CreditGroupPostBatchPreferred
/// <summary>
/// Resolves the related Deposit through the registered relation; a DBNull DepositUid gives null.
/// </summary>
public virtual Deposit Deposit {

	get {
		object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				return Row["DepositUid"];
			});
		if(value != DBNull.Value )
		{
			return (Deposit) GetRelatedObject("Deposit", value);
		}
		return null;
	} // end get
	
	set
	{
		SetRelatedObject( value, "DepositUid", "DepositUid");
	} // end set
} // end Deposit
/// <summary>
/// Context lookup with ForceReload under the read lock, as in the other Preferred properties.
/// </summary>
public virtual Deposit DepositPreferred {

	get {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				object value = Row["DepositUid"];
				if(value != DBNull.Value)
				{
					return Context.GetObjectFromTable<Deposit>(value, ObjectContext.LoadRules.ForceReload);
				}
				return null;
			});
	} // end get
	
	set
	{
		SetRelatedObject( value, "DepositUid", "DepositUid");
	} // end set
} // end DepositPreferred
		
/// <summary>
/// Reports whether the raw column is DBNull, which the typed getters hide behind Empty, false or
/// MinValue; unknown names return false instead of going to the base.
/// </summary>
public override bool IsDBNullValue(string propName)
{
return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
	() => {
		switch(propName)
		{
			case "CreditGroupPostQueueUid": return ( Row["CreditGroupPostQueueUid"] == DBNull.Value );
			case "CreditGroupPostBatchUid": return ( Row["CreditGroupPostBatchUid"] == DBNull.Value );
			case "DepositUid": return ( Row["DepositUid"] == DBNull.Value );
			case "CreditGroupUid": return ( Row["CreditGroupUid"] == DBNull.Value );
			case "IsPosted": return ( Row["IsPosted"] == DBNull.Value );
			case "LastModifiedDate": return ( Row["LastModifiedDate"] == DBNull.Value );
			case "LastModifiedByUid": return ( Row["LastModifiedByUid"] == DBNull.Value );
			default: return false;
		}	// end switch
	});
}
/// <summary>
/// A row counts as complete when its key, batch key and IsPosted are set; DepositUid and
/// CreditGroupUid may still be null.
/// </summary>
public override bool IsComplete
{
	get
	{
		return
			Row["CreditGroupPostQueueUid"] != DBNull.Value &&
			Row["CreditGroupPostBatchUid"] != DBNull.Value &&
			Row["IsPosted"] != DBNull.Value;
	} // end get
} // end prop IsComplete
		
/// <summary>
/// Guid properties return Guid.Empty for null, but IsPosted and LastModifiedDate return null when
/// their column is DBNull instead of the getters' false or MinValue.
/// </summary>
public override object GetProperty(string propName)
{
switch(propName)
	{
		case "CreditGroupPostQueueUid": return CreditGroupPostQueueUid;
		case "CreditGroupPostBatchUid": return CreditGroupPostBatchUid;
		case "DepositUid": return DepositUid;
		case "CreditGroupUid": return CreditGroupUid;
		case "IsPosted":
			if(Row["IsPosted"] == DBNull.Value) return null;
			return IsPosted;
		case "LastModifiedDate":
			if(Row["LastModifiedDate"] == DBNull.Value) return null;
			return LastModifiedDate;
		case "LastModifiedByUid": return LastModifiedByUid;
		
		// Relation Properties
		case "CreditGroup": return this.CreditGroup;
		case "CreditGroupPostBatch": return this.CreditGroupPostBatch;
		case "Deposit": return this.Deposit;
		
		// Names not handled here go to the base class.
		default: return base.GetProperty(propName);
	}	// end switch
}	// end GetProperty

/// <summary>
/// Null for a Guid property becomes Guid.Empty, which the setter stores as DBNull.
/// Convert.ChangeType passes a Guid through unchanged; a value of another type, such as a string,
/// cannot be converted to Guid this way and throws InvalidCastException.
/// </summary>
public override void SetProperty(string propName, object value)
{
	switch(propName)
	{
		case "CreditGroupPostQueueUid":
				CreditGroupPostQueueUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			break;
		case "CreditGroupPostBatchUid":
				CreditGroupPostBatchUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			break;
		case "DepositUid":
				DepositUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			break;
		case "CreditGroupUid":
				CreditGroupUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			break;
		case "IsPosted":
				// Null writes DBNull straight to the row, because the IsPosted setter takes only a
				// bool.
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						() => Row["IsPosted"] = DBNull.Value);
				else
					IsPosted = (bool) (bool) Convert.ChangeType(value, typeof(bool));
			break;
		case "LastModifiedDate":
				// Null writes DBNull directly; any other value is converted to DateTime and passed
				// to the LastModifiedDate setter.
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						() => Row["LastModifiedDate"] = DBNull.Value);
				else
					LastModifiedDate = (DateTime) ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
			break;
		case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			break;
			
		// Any other property name is handled by the base class.
		default: base.SetProperty(propName, value); break;
	}	// end switch
}	// end SetProperty
	
} // end class CreditGroupPostQueueBase



/// <summary>
/// <para>Stores credits to be posted (including those that might need approval). Initially credit groups are added here for all the fund accounts.</para>
/// </summary>
public class CreditGroupPostQueueRelation : ObjectRelationBase<CreditGroupPostQueue>
{

	/// <summary>
	/// Passes the owning entity and relation name to the base.
	/// </summary>
	public CreditGroupPostQueueRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	
	}

	/// <summary>
	/// Also passes the update and delete rules for the relation.
	/// </summary>
	public CreditGroupPostQueueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	
	}
	
	/// Return a read only list
	public IEntityObjectList<CreditGroupPostQueue> GetReadOnlyList()
	{
		 // A new list from the entity map factory is filled with the related rows and made
		 // read-only, so the relation itself is left unchanged.
		 var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CreditGroupPostQueue>();
		 CopyToListAndMakeReadOnly(list);
		 return list;
	} // end GetReadOnlyList
	
	// Return a list sorted on the property
	public IEntityObjectList<CreditGroupPostQueue> GetSortedList(string propName, SortDirection dir)
	{
		// Copies the related rows into a new list sorted by one property in the given direction.
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CreditGroupPostQueue>();
		CopyToListAndSort(list, propName, dir);
		return list;
	} // end GetSortedList

	// Return a list sorted
	public IEntityObjectList<CreditGroupPostQueue> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		// Sorts by several properties, all in the same direction.
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CreditGroupPostQueue>();
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	} // end GetSortedList

	// Return a list sorted
	public IEntityObjectList<CreditGroupPostQueue> GetSortedList(System.Collections.IComparer comparer)
	{
		// Sorting is left entirely to the supplied comparer.
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CreditGroupPostQueue>();
		CopyToListAndSort(list, comparer);
		return list;
	} // end GetSortedList

	/// <summary>
	/// <para>Find a list of CreditGroupPostQueue using a Filter Format</para>
	/// <a href="neo_qualifier_syntax.htm">Qualifier Syntax</a>
	/// </summary>
	/// <param name="qualifierFormat">Filter Format</param>
	/// <param name="parameters">Initial Value for Format</param>
	public IEntityObjectList<CreditGroupPostQueue> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<CreditGroupPostQueue>) base.Find(qualifierFormat, parameters); }
	
} // end CreditGroupPostQueueRelation



/// <summary>
/// Typed factory for queue rows; each single-Guid method wraps the key in an object array for the
/// generic base.
/// </summary>
public class CreditGroupPostQueueFactory : ObjectFactoryTable<CreditGroupPostQueue>
{
	/// <summary>
	/// Bound to one ObjectContext, which the base uses for every lookup.
	/// </summary>
	public CreditGroupPostQueueFactory(ObjectContext context) : base(context) {}

	/// <summary>
	/// <para>Create a new stand alone CreditGroupPostQueue object</para>
	/// <para>Insert into the database cache table</para>
	/// </summary>
	public CreditGroupPostQueue CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[] { pkvalue });}

	/// <summary>
	/// <para>Get CreditGroupPostQueue from database cache table</para>
	/// </summary>
	/// <param name="arg0"></param>
	public CreditGroupPostQueue ReplaceObject(System.Guid arg0) { return base.ReloadObject(new object[] { arg0 });}
	
	/// <summary>
	/// <para>Find CreditGroupPostQueue from database cache table</para>
	/// </summary>
	/// <param name="arg0"></param>
	public CreditGroupPostQueue FindObject(System.Guid arg0) { return base.FindObject(new object[] { arg0 });}

	/// <summary>
	/// <para>Find list of CreditGroupPostQueue from database using name value</para>
	/// </summary>
	/// <param name="q">Filter</param>
	/// <returns>List of CreditGroupPostQueue</returns>
	public IEntityObjectList<CreditGroupPostQueue> Find(Qualifier q) { return (IEntityObjectList<CreditGroupPostQueue>) base.Find(q);}

	/// <summary>
	/// <para>Find list of CreditGroupPostQueue from database using a filter</para>
	/// <a href="neo_qualifier_syntax.htm">Qualifier Syntax</a>
	/// </summary>
	/// <param name="qualifierFormat">Filter Format</param>
	/// <param name="parameters">Initial Value for Format</param>
	/// <returns>List of CreditGroupPostQueue</returns>
	public IEntityObjectList<CreditGroupPostQueue> Find(string qualifierFormat, params object[] parameters)
	{
		// Builds a Qualifier from the format and parameters, then uses the Qualifier overload.
		var q = Qualifier.Format(qualifierFormat, parameters);
		return Find(q);
	}

	/// <summary>
	/// Runs the named stored procedure with the given arguments and casts the result to a typed
	/// list.
	/// </summary>
	public IEntityObjectList<CreditGroupPostQueue> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<CreditGroupPostQueue>) FindStoredProcedure(sSPName, args); }
			
	/// <summary>
	/// Returns every queue row from the base as a typed list.
	/// </summary>
	public IEntityObjectList<CreditGroupPostQueue> FindAllObjects() { return (IEntityObjectList<CreditGroupPostQueue>) base.FindAllObjects();}

	/// <summary>
	/// Goes through the context rather than the factory base, with the named stored procedure and
	/// its arguments.
	/// </summary>
	public IEntityObjectList<CreditGroupPostQueue> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<CreditGroupPostQueue>) base.Context.ReplaceEntityList(sSPName, args); }

	/// <summary>
	/// Same qualifier building as Find, with the result count capped by limit.
	/// </summary>
	public IEntityObjectList<CreditGroupPostQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		var q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<CreditGroupPostQueue>) base.FindWithLimit(limit,q);
	}
}
} // end namespace 

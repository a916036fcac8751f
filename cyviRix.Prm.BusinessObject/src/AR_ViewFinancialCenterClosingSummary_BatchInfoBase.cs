using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The base class implementing AR_ViewFinancialCenterClosingSummary_BatchInfo and mapping the database columns.
	/// It is recommended that you do not modify this class since it mimics the structure of 
	/// the database table. If you need to add functionality you should add it directly in 
	/// AR_ViewFinancialCenterClosingSummary_BatchInfo.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class AR_ViewFinancialCenterClosingSummary_BatchInfoBase : EntityObject<AR_ViewFinancialCenterClosingSummary_BatchInfo>
	{
		public AR_ViewFinancialCenterClosingSummary_BatchInfoBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a newly created row gets a default creation time; rows loaded from the database
			// keep whatever value they carry, including DBNull.
			if (IsCreated)
			{
				// The row is written under the table-wide write lock so another thread sharing
				// this context cannot read or write the same table while the default is filled in.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Initialize any unspecified values that are required.
					if (Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow;
				});
			}
		}


		#region Public Properties
		public virtual Guid FinancialCenterClosingSummaryUid
		{
			get {
				// The key columns are read with the flag false while every other column passes
				// true, so the key getters do not take the same null path as the rest.
				return GetRowValue<Guid>("FinancialCenterClosingSummaryUid", false);	
			}
			set {
				SetRowValue<Guid>("FinancialCenterClosingSummaryUid", value, true);
			}
		}

		public virtual Guid ARBatchUid
		{
			get {
				return GetRowValue<Guid>("ARBatchUid", false);	
			}
			set {
				SetRowValue<Guid>("ARBatchUid", value, true);
			}
		}

		public virtual System.String BatchName
		{
			get {
				return GetRowValue<string>("BatchName", true);	
			}
			set {
				SetRowValue<string>("BatchName", value, true);
			}
		}

		public virtual NeoDate GLDate
		{
			get {
				return GetRowValue<NeoDate>("GLDate", false);	
			}
			set {
				// Only the DateTime inside the NeoDate reaches the row, which matches the DateTime
				// column type that WriteBasicSchema declares for GLDate.
				SetRowValue<NeoDate>("GLDate", value.DateTime, true);
			}
		}

		public virtual bool Complete
		{
			get {
				return GetRowValue<bool>("Complete", true);	
			}
			set {
				SetRowValue<bool>("Complete", value, true);
			}
		}

		public virtual DateTime CreatedDateTime
		{
			get {
				// The row stores creation time in UTC; the getter turns it into local time for
				// callers.
				DateTime retValue = GetRowValue<DateTime>("CreatedDateTime", true);
				// DateTime.MinValue is passed through unchanged so an unset value stays
				// recognisable instead of being shifted by the local offset.
				if (retValue != DateTime.MinValue)
					retValue = retValue.ToLocalTime();
				return retValue;
			}
			set {
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The setter mirrors the getter: a local value goes back to UTC before storage,
				// and MinValue is stored as is.
				SetRowValue<DateTime>("CreatedDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		#endregion		

		/// <summary>
		/// Determines if a particular value in the DataRow is set to DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The lookup runs under the table read lock so it cannot observe a half-finished write
			// made under the write lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "FinancialCenterClosingSummaryUid" : return Row["FinancialCenterClosingSummaryUid"] == DBNull.Value;
					case "ARBatchUid" : return Row["ARBatchUid"] == DBNull.Value;
					case "BatchName" : return Row["BatchName"] == DBNull.Value;
					case "GLDate" : return Row["GLDate"] == DBNull.Value;
					case "Complete" : return Row["Complete"] == DBNull.Value;
					case "CreatedDateTime" : return Row["CreatedDateTime"] == DBNull.Value;

					// A name that is not a column of this view reports not-null instead of
					// throwing.
					default: return false;
				};
			});
		}

		/// <summary>
		/// Determines if this object is complete meaning no required properties are DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// All six columns are required, so any DBNull makes the object incomplete, even
				// when the map would later supply a default.
				if (Row["FinancialCenterClosingSummaryUid"] == DBNull.Value) return false;
				if (Row["ARBatchUid"] == DBNull.Value) return false;
				if (Row["BatchName"] == DBNull.Value) return false;
				if (Row["GLDate"] == DBNull.Value) return false;
				if (Row["Complete"] == DBNull.Value) return false;
				if (Row["CreatedDateTime"] == DBNull.Value) return false;

				return true;
			}
		}		

		
		/// <summary>
		/// Polymorphic access to the property names.  The preferred method to access properties is to use the actual properties.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The key getters are returned without a DBNull check, unlike the nullable columns
				// below, which come back as null when DBNull.
				case "FinancialCenterClosingSummaryUid" : return this.FinancialCenterClosingSummaryUid;
				case "ARBatchUid" : return this.ARBatchUid;
				case "BatchName" : return Row["BatchName"] == DBNull.Value ? (string)null : this.BatchName;
				// A DBNull column is returned as a typed null so callers get null rather than a
				// default such as false or MinValue.
				case "GLDate" : return Row["GLDate"] == DBNull.Value ? (NeoDate?)null : this.GLDate;
				case "Complete" : return Row["Complete"] == DBNull.Value ? (bool?)null : this.Complete;
				case "CreatedDateTime" : return Row["CreatedDateTime"] == DBNull.Value ? (DateTime?)null : this.CreatedDateTime;
				default : return base.GetProperty(propName);
			}
		}
		
		
		/// <summary>
		/// Polymorphic setting of the property values.  The  preferred method to set properties is to use the actual properties.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <param name="value">The value of the property.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null key becomes Guid.Empty rather than DBNull, so the key columns are never
				// cleared through this path.
				case "FinancialCenterClosingSummaryUid" : this.FinancialCenterClosingSummaryUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case "ARBatchUid" : this.ARBatchUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case "BatchName" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BatchName"] = DBNull.Value); 
					else this.BatchName = (string)Convert.ChangeType(value, typeof(string)); break;
				case "GLDate" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["GLDate"] = DBNull.Value); 
					else this.GLDate = new NeoDate(value); break;
				case "Complete" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Complete"] = DBNull.Value); 
					else this.Complete = (bool)Convert.ChangeType(value, typeof(bool)); break;
				// A null value clears the column directly under the write lock and bypasses the
				// property setter and its time conversion.
				case "CreatedDateTime" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value); 
					else this.CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				default : base.SetProperty(propName, value); break;
			}			
		}
	}
	

	/// <summary>
	/// <para>AR_ViewFinancialCenterClosingSummary_BatchInfoMap generated using MyGeneration.  It encapsulates all the meta-data about 
	/// the associated database table / view.  This class is generated from a table / view and would not normally
	/// need to be modified.</para> 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class AR_ViewFinancialCenterClosingSummary_BatchInfoMap : EntityMap
	{
		/// <summary>
		/// The key is composite, so one closing summary can list many batches, but each batch only
		/// once.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "FinancialCenterClosingSummaryUid", "ARBatchUid" };
		private static readonly string[] columns = new string[] { "FinancialCenterClosingSummaryUid", "ARBatchUid", "BatchName", "GLDate", "Complete", "CreatedDateTime" };
		private static readonly string[] attributes = new string[] { "FinancialCenterClosingSummaryUid", "ARBatchUid", "BatchName", "GLDate", "Complete", "CreatedDateTime" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		#region Public Methods
		/// <summary>
		/// Creates an empty EntityObjectList for the underlying EntityObject.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> eolist = new EntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>();
			if (list != null)
				eolist.AddRange(list);
			return eolist;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Returns the Type of the EntityObject that this Map is for.
		/// </summary>
		public override System.Type ObjectType {
			get { return typeof(AR_ViewFinancialCenterClosingSummary_BatchInfo);}
		}
		/// <summary>
		/// Returns the Type of the List for the EntityObject that this Map is for.
		/// </summary>
		public override System.Type ObjectTypeList {
			get { return typeof(EntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>);}
		}
		/// <summary>
		/// Returns the Table or View Name of the EntityObject that this Map is for.
		/// </summary>
		public override string TableName {
			get { return @"AR_ViewFinancialCenterClosingSummary_BatchInfo";}
		}
		/// <summary>
		/// Returns an array with the names of the columns that form the Primary Key of the underlying database table.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {return pkcolumns;}
		}
		/// <summary>
		/// Returns an array with the names of the columns of the underlying database table or view.
		/// </summary>
		public override string[] Columns {
			get {return columns;}
		}
		/// <summary>
		/// Returns an array the names of the view properties.
		/// </summary>
		public override string[] Attributes {
			get {return attributes;}
		}
		/// <summary>
		/// Returns an array with the names of the relations.
		/// </summary>
		public override string[] Relations {
			get {return relations;}
		}
		/// <summary>
		/// Returns an array with the names of the large view properties.
		/// </summary>
		public override string[] LargeProperties {
			get {return largeProperties;}
		}
		/// <summary>
		/// Returns the IDictionary that contains an inverse mapping of the ObjectMapID and the MapClass Type.  The reason
		/// this is static is that we don't instantiate a separate Map class for each type of map.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
			get {return classMaps;}
		}
		/// <summary>
		/// Returns true if this map is for a simple Object IsView for example.
		/// This is used to determine if we want to attempt to update the underlying table.
		/// </summary>
		public override bool IsView {
			// The map reports a table rather than a view, so updates may be attempted against the
			// underlying object.
			get {return false;}
		}
		/// <summary>
		/// Returns true if this map is for a view that was generated to represent UDF tables and fields.  This is used
		/// mainly by Object.Properties to determine if we want to write updates to the UDF table instead of the
		/// underlying table. It will only make a difference for UDF views.
		/// </summary>
		public override bool IsUDFView {
			get {return false;}
		}
		/// <summary>
		/// Returns true if this view has a custom implementation for Update/Insert/Delete (ICustomCommand)
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; }
		}
		/// <summary>
		/// Returns true if this view has a custom implementation for Update/Insert/Delete (ICustomCommand)
		/// </summary>
		public override bool CustomInsertCommand { get { return false; }
		}
		/// <summary>
		/// Returns true if this view has a custom implementation for Update/Insert/Delete (ICustomCommand)
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; }
		}
		/// <summary>
		/// Returns the prefix for the Database.
		/// </summary>
		public override string DatabaseSuffix {
			get {return "";}
		}
		/// <summary>
		/// Returns the column that determines the ClassMap.
		/// </summary>
		public override string ClassMapColumn {
			get {return null;}
		}
		/// <summary>
		/// Returns the array of index name for the table
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns the array of columns names for the given index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// With no unique indexes declared, there are no columns to return for any index name.
			return null;
		}
		/// <summary>
		/// Returns the extended properties of the EntityObject.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {return extendedProperties;}
		}
		#endregion

		#region Protected methods
		/// <summary>
		/// Returns the IDictionary object that contains the RelationInfo objects for the object that this map is for.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		 	IDictionary h = new Hashtable(0);

			return h;  
		}
		#endregion


		#region Public Methods
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are filled with fresh GUIDs, although the key here is made of two GUID
			// columns.
			return new NewGuidPkInitializer();
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// returns the base schema for this map.  This is used to create a DataTable for a new 
		/// EntityObject of this type when one does not already exist.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn col;
			col = table.Columns.Add(@"FinancialCenterClosingSummaryUid", typeof(System.Guid));
			col = table.Columns.Add(@"ARBatchUid", typeof(System.Guid));
			col = table.Columns.Add(@"BatchName", typeof(System.String));
			// GLDate is stored as DateTime in the DataTable but exposed as NeoDate;
			// GetPropertyType reports NeoDate.
			col = table.Columns.Add(@"GLDate", typeof(System.DateTime));
			col = table.Columns.Add(@"Complete", typeof(System.Boolean));
			col = table.Columns.Add(@"CreatedDateTime", typeof(System.DateTime));
			
		
	    	//Set the primary key columns.
			table.PrimaryKey = new DataColumn[] { 
					table.Columns["FinancialCenterClosingSummaryUid"],
					table.Columns["ARBatchUid"]
			};
		}		
		/// <summary>
		/// Returns true if this Map HasColumn (property)
		/// </summary>
		public override bool HasColumn(string propName) 
		{
            // The comparison is an exact, case-sensitive match against the column names.
            foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}			

		/// <summary>
		/// Returns true if this column cannot be DBNull in the database.  If the column is not nullable 
		/// and isn't filled in, this will infer that it contains a default value.  Any modifications to the
		/// EntityObject will automatically write the default value if an update occurs before the column value 
		/// is set.  IsComplete will still be false until you explicitly set the value.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch(propName)
			{
				case "FinancialCenterClosingSummaryUid" : return true;
				case "ARBatchUid" : return true;
				case "BatchName" : return true;
				case "GLDate" : return true;
				case "Complete" : return true;
				case "CreatedDateTime" : return true;

				default : return false;				
			} //switch
		}

		/// <summary>
		/// Returns true if this column is a hidden/internal column.		
		/// </summary>
		public override bool IsHidden(string propName) 
		{
			switch(propName)
			{
				default : return false;				
			} //switch
		}

		/// <summary>
		/// Returns true if this is a large view property.		
		/// </summary>
		public override bool IsLargeProperty(string propName) 
		{
			switch(propName)
			{

				default : return false;				
			} //switch
		}
		
		/// <summary>
		/// Returns the maximum size of the 
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// 255 is the length limit for BatchName; -1 means no limit applies.
				case "BatchName" : return  255;
				default : return -1;
			} //switch
		}

		/// <summary>
		/// Returns the Scale of the data element for the particular table or view
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			} //switch
		}

		/// <summary>
		/// Returns the Precision of the data element for the particular table or view
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default : return -1;
			} //switch
		}
		
		/// <summary>
		/// Returns the DateTimeBehavior as to whether or not it is Local time or LocalDate etc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only CreatedDateTime is marked LocalDateTime, matching the UTC storage and
				// local-time getter above.
				case "CreatedDateTime" : return DateTimeBehavior.Local;
				default : return DateTimeBehavior.None;
			} //switch
		}

		/// <summary>
		/// Returns the Database type name of the data element.  It excludes any type information
		/// like length or precision.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "FinancialCenterClosingSummaryUid" : return @"UNIQUEIDENTIFIER";
				case "ARBatchUid" : return @"UNIQUEIDENTIFIER";
				case "BatchName" : return @"VARCHAR";
				case "GLDate" : return @"DATE";
				case "Complete" : return @"BIT";
				case "CreatedDateTime" : return @"DATETIME";

				// Unknown names throw here, while GetPropertyType falls back to the base class.
				default : throw new ApplicationException("Unable to find property " + propName);;
			} //switch
		}

		/// <summary>
		/// Returns the type of the data element for the underlying table.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "FinancialCenterClosingSummaryUid" : return typeof(System.Guid);
				case "ARBatchUid" : return typeof(System.Guid);
				case "BatchName" : return typeof(System.String);
				case "GLDate" : return typeof(Neo.Core.NeoDate);
				case "Complete" : return typeof(System.Boolean);
				case "CreatedDateTime" : return typeof(System.DateTime);

				default : return base.GetPropertyType(propName);;
			} //switch
		} 

		/// <summary>
		/// Returns the RelationInfo object that represents the Relation, otherwise returns null;
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default : return null;
			} //switch
		}
		
		/// <summary>
		/// Returns the xml root name, used when writing out an xml schema of the object
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{

				// No property has an XML root name, so every name throws.
				default : throw new ApplicationException("Unable to find property " + propName);;		
			} //switch
		}
		#endregion
	
	}
}

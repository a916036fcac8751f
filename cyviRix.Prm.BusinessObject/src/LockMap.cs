using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the EntityMap of the <c>Lock</c> table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class LockMap : EntityMap
	{
		public LockMap()
			 : base() {}
		/// <summary>
		/// There is a single key column, LockUid, which the factory methods pass as a one-element
		/// array.
		/// </summary>
		private  static readonly
			string[] pkcolumns  = 
			new string[] {
				"LockUid"
			};

		/// <summary>
		/// The order here should follow WriteBasicSchema; HasColumn only searches this list.
		/// </summary>
		private  static readonly
			string[] columns = 
			new string[] {
				"LockUid",
				"LockInstance",
				"LockedUid",
				"LockByUid",
				"LockDate",
				"LockType",
				"LockDateStart",
				"HostName",
				"IsLocked"
			};

		private  static readonly
			string[] attributes = 
			new string[] {
				"LockUid",
				"LockInstance",
				"LockedUid",
				"LockByUid",
				"LockDate",
				"LockType",
				"LockDateStart",
				"HostName",
				"IsLocked"
			};

		private  static readonly
			string[] relations = new string[] {};
		
		private  static readonly
			string[] uniqueindexes = new string[] {
			};
		
		private  static readonly
			string[] largeProperties = new string[] {
		};
		
		
		private  static readonly
			StringDictionary extendedProperties = new StringDictionary(
				);

		/// <summary>
		/// Left null because ClassMapColumn is null, so every row maps to Lock.
		/// </summary>
		private  static readonly IDictionary<object, Type> classMaps = null;
		

		/// <summary>
		/// Constructs a sub-class of type EntityObjectList which is an
		/// EntityObjectCollection of elements of this instance's EntityObject
		/// subclass. This method is invoked via reflection.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<Lock> entityList = new EntityObjectList<Lock>();
			if(list != null)
			{
			    entityList.AddRange(list);
            }
			return entityList;
		}

		/// <summary>
		/// Gets the EntityObject type for which this is an EntityMap.
		/// </summary>
		public override Type ObjectType
		{
		    get { return typeof(Lock); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<Lock>); }
		}

		/// <summary>
		/// Returns the name of the table for which this is the EntityMap.
		/// </summary>
		public override string TableName { get { return "Lock"; } }

		/// <summary>
		/// Returns an array containing the column names that are the primary
		/// keys for this EntityObject's table.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Returns an array containing the names of the columns of this
		/// EntityObject's table.
		/// </summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Returns an array containing the names of the attributes for this
		/// EntityObject's table.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }
		
		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>True if this is a view, false if it is a table.</summary>
		public override bool IsView   { get { return false; } }

		/// <summary>True if this is a table-valued user-defined function.</summary>
		public override bool IsUDFView { get { return false; } }
		
		/// <summary>True if this EntityObject's table  use a custom updates.</summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>True if this EntityObject's tables use a custom inserts.</summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>True if this EntityObject's tables use a custom deletes.</summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>Customer suffix defined in Iris Actuate</summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>Column name defining the class type in Iris Actuate</summary>
		public override string ClassMapColumn { get { return null; } }
		
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
              
		    // There are no unique indexes, so there are never any columns to return.
		    return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(0);
			return rels;
		}

		/// <summary>
		/// Gets the IPKIntializer
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new Lock gets a freshly generated Guid as its key.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Defines the basic schema for the table. Actual DB column creation is
		/// implemented as needed.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			
			DataColumn column;
			
			column = table.Columns.Add("LockUid", typeof(System.Guid));
			// Together with the primary key below, a second row with the same LockUid is rejected
			// when it is added to the in-memory table.
			column.Unique = true;
			
			column = table.Columns.Add("LockInstance", typeof(System.Guid));
			column.AllowDBNull = true;
			
			// Columns added without AllowDBNull = true keep the DataColumn default, which also
			// allows nulls; required columns are enforced through IsRequired and IsComplete, not
			// by the schema.
			column = table.Columns.Add("LockedUid", typeof(System.Guid));
			
			column = table.Columns.Add("LockByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LockDate", typeof(System.DateTime));
			
			column = table.Columns.Add("LockType", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LockDateStart", typeof(System.DateTime));
			
			column = table.Columns.Add("HostName", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IsLocked", typeof(System.Boolean));
			// The primary key is set last, after every column exists.
			table.PrimaryKey = 
				new DataColumn[] {table.Columns["LockUid"]};
		}

		/// <summary>
		/// Returns true if calling code asked for that column in the actual SQL, 
		/// out of the total columns that may be defined.
		/// </summary>
		public override bool HasColumn(string propName) 
		{
			foreach (string column in columns) 
			{
				if (column == propName) 
				{
					return true;
				}
			}
			return false;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override bool IsRequired(string propName) 
		{
			// These cases match the non-null checks in IsComplete and the columns without
			// AllowDBNull in the schema.
			switch(propName)
			{
				case "LockUid":
					return true;

				case "LockedUid":
					return true;

				case "LockDate":
					return true;

				case "LockDateStart":
					return true;

				case "IsLocked":
					return true;

			}
			return false;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override bool IsHidden(string propName) 
		{
			return false;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override bool IsLargeProperty(string propName) 
		{
			return false;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override int GetPropertyMaxSize(string propName) 
		{
			// Lengths are in characters for the VARCHAR columns; -1 means no limit is set.
			switch(propName)
			{
				case "LockType":
					return 200;

				case "HostName":
					return 256;

			}
			return -1;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override int GetPropertyScale(string propName) 
		{
			switch(propName)
			{
			}
			return -1;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override int GetPropertyPrecision(string propName) 
		{
			switch(propName)
			{
			}
			return -1;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both lock dates are stored as UTC, matching the conversions in the entity's property
			// setters.
			switch(propName)
			{
				case "LockDate":
					return DateTimeBehavior.Utc;

				case "LockDateStart":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override string GetPropertyTypeName(string propName)
		{
#pragma warning disable SA1024 // Closing square brackets must be followed by whitespace
			switch (propName)
			{
				case "LockUid":
					return "UNIQUEIDENTIFIER";

				case "LockInstance":
					return "UNIQUEIDENTIFIER";

				case "LockedUid":
					return "UNIQUEIDENTIFIER";

				case "LockByUid":
					return "UNIQUEIDENTIFIER";

				case "LockDate":
					return "DATETIME";

				case "LockType":
					return "VARCHAR";

				case "LockDateStart":
					return "DATETIME";

				case "HostName":
					return "VARCHAR";

				case "IsLocked":
					return "BIT";

				default:
					break;
			}
			// Any name not in the table map throws here rather than falling back to a default.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "LockUid":
					return typeof(System.Guid);

				case "LockInstance":
					return typeof(System.Guid);

				case "LockedUid":
					return typeof(System.Guid);

				case "LockByUid":
					return typeof(System.Guid);

				case "LockDate":
					return typeof(System.DateTime);

				case "LockType":
					return typeof(System.String);

				case "LockDateStart":
					return typeof(System.DateTime);

				case "HostName":
					return typeof(System.String);

				case "IsLocked":
					return typeof(System.Boolean);

			}

			// Unknown names go to the base class instead of throwing, unlike GetPropertyTypeName.
			return base.GetPropertyType(propName);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch(propName)
			{
			}
			return null;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0#", Justification = "Class is entirely generated.")]
		public override string GetXmlPropertyRootName(string propName) 
		{
#pragma warning disable SA1024 // Closing square brackets must be followed by whitespace
			// No property of this table has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

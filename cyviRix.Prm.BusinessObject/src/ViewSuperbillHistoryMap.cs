using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;

using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Specialized mapping info from db to custom object
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillHistoryMap : EntityMap
	{
        #region Entity Map Info
		/// <summary>
		/// The primary key is only ViewSuperbillHistoryUid, and the factory's FindObject and
		/// ReplaceObject keys depend on it.
		/// </summary>
		private static readonly string[] pkcolumns = {"ViewSuperbillHistoryUid"};

		// All other columns along with primary key columns
		private static readonly string[] columns = {"ViewSuperbillHistoryUid", "SuperbillUid", "ExternalID", "PatientUid", "EventDate", "UserUid", "RawMessage", "UserName", "Description", "Status", "Notes", "SuperbillNoteChanges", "InsuranceCarrierUid", "PayerName", "InsuranceOrder", "InsuranceOrderName", "TransactionUid", "followUp"};

		/// <summary>
		/// Attributes repeat the columns one for one in the same order; keep both arrays in step
		/// when a column is added.
		/// </summary>
		private static readonly string[] attributes = {"ViewSuperbillHistoryUid", "SuperbillUid", "ExternalID", "PatientUid", "EventDate", "UserUid", "RawMessage", "UserName", "Description", "Status", "Notes", "SuperbillNoteChanges", "InsuranceCarrierUid", "PayerName", "InsuranceOrder", "InsuranceOrderName", "TransactionUid", "followUp"};

		// All relations from tables
		private static readonly string[] relations = {};

		// All unique indexes on tables
		private static readonly string[] uniqueindexes = {};

		// List of large columns that are lazy loaded
		private static readonly string[] largeProperties = {};

		// Any extended properties
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null class map goes with ClassMapColumn returning null, so every row maps to
		/// ViewSuperbillHistory.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<ViewSuperbillHistory>();
			// A null input gives an empty list instead of throwing.
			if (list != null)
				ret.AddRange(list);
			return ret;
		}

		/// <summary>
		/// Returns an ObjectType of the object type this class maps to.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewSuperbillHistory);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewSuperbillHistory>);
			}
		}

		/// <summary>
		/// Name of the table or view in the database.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ViewSuperbillHistory";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// All columns
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}


		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks the map as a view, not a table; the custom insert, update and delete flags below
		/// are all false.
		/// </summary>
		public override bool IsView
		{
			get
			{
				// Database entity type - either Table, View or StoredProcedure
				return   true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				// Special flag to tell if view has UDF with default values
				return   false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				// Special flag to tell if protected virtual methods for custom update/insert/delete should be intercepted
				return   false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				// Special flag to tell if protected virtual methods for custom update/insert/delete should be intercepted
				return   false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				// Special flag to tell if protected virtual methods for custom update/insert/delete should be intercepted
				return   false;
			}
		}

		/// <summary>
		///	 Optional database assignments
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null rather than an empty array, since there are no unique indexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// This function is used for finding all the related tables
		/// to this map
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(0);
			return ht;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New keys would get fresh Guids, which matches the Guid primary key column.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn newColumn;

			newColumn = table.Columns.Add("ViewSuperbillHistoryUid", typeof(Guid));
			// This sets Unique on the key column as well as making it the primary key below.
			newColumn.Unique = true;
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("SuperbillUid", typeof(Guid));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("ExternalID", typeof(string));
			newColumn.AllowDBNull = true;

			// PatientUid, Status and followUp are left at the DataColumn default for AllowDBNull;
			// these are the three that IsRequired reports as required.
			newColumn = table.Columns.Add("PatientUid", typeof(Guid));

			newColumn = table.Columns.Add("EventDate", typeof(DateTime));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("UserUid", typeof(Guid));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("RawMessage", typeof(string));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("UserName", typeof(string));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("Description", typeof(string));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("Status", typeof(string));

			newColumn = table.Columns.Add("Notes", typeof(string));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("SuperbillNoteChanges", typeof(string));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("InsuranceCarrierUid", typeof(Guid));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("PayerName", typeof(string));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("InsuranceOrder", typeof(Int32));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("InsuranceOrderName", typeof(string));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("TransactionUid", typeof(Guid));
			newColumn.AllowDBNull = true;

			newColumn = table.Columns.Add("followUp", typeof(Int32));

			// Assigning the primary key makes the column non-nullable, so AllowDBNull is set back
			// to true on the next line.
			table.PrimaryKey = new DataColumn[] { table.Columns["ViewSuperbillHistoryUid"]};
			table.Columns["ViewSuperbillHistoryUid"].AllowDBNull = true;
		}

		/// <summary>
		///	For custom maps, this function is used to check
		///	if there is an attribute on the physical database
		///	that relates to the propName passed.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// This is a case-sensitive exact match, so "FollowUp" would not be found, since the
			// column is "followUp".
			for (int i=0;i<columns.Length;i++)
			{
				if (columns[i] == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Return true if this property cannot accept nulls
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			
			case "PatientUid":
				return true;
			case "Status":
				return true;
			case "followUp":
				return true;
			}

			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		/// <summary>
		///   Return the maximum size of a given attribute
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// A result of -1 means no size limit is recorded, as for the TEXT and Guid columns.
			switch (propName)
			{
			
			case "ExternalID":
				return 25;
			case "UserName":
				return 225;
			case "Description":
				return 100;
			case "Status":
				return 50;
			case "InsuranceOrderName":
				return 10;
			}

			return -1;
		}

		/// <summary>
		/// Return the scale of a given attribute
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				
			}

			return -1;

		}

		/// <summary>
		/// Return the precision of a given attribute
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			
			// A precision of 10 is recorded only for the two INTEGER columns, and the scale stays
			// at -1 for every column.
			case "InsuranceOrder":
				return 10;
			case "followUp":
				return 10;
			}

			return -1;

		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only EventDate has a date behaviour, and the entity's EventDate getter converts it
			// to local time.
			if (propName == "EventDate")
				return DateTimeBehavior.Utc;

			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName )
			{

			case "ViewSuperbillHistoryUid":
			    return "UNIQUEIDENTIFIER";

			case "SuperbillUid":
			    return "UNIQUEIDENTIFIER";

			case "ExternalID":
			    return "VARCHAR";

			case "PatientUid":
			    return "UNIQUEIDENTIFIER";

			case "EventDate":
			    return "DATETIME";

			case "UserUid":
			    return "UNIQUEIDENTIFIER";

			case "RawMessage":
			    return "TEXT";

			case "UserName":
			    return "VARCHAR";

			case "Description":
			    return "VARCHAR";

			case "Status":
			    return "VARCHAR";

			case "Notes":
			    return "TEXT";

			case "SuperbillNoteChanges":
			    return "TEXT";

			case "InsuranceCarrierUid":
			    return "UNIQUEIDENTIFIER";

			case "PayerName":
			    return "TEXT";

			case "InsuranceOrder":
			    return "INTEGER";

			case "InsuranceOrderName":
			    return "VARCHAR";

			case "TransactionUid":
			    return "UNIQUEIDENTIFIER";

			case "followUp":
			    return "INTEGER";
			}
			// An unknown name throws here, whereas GetPropertyType falls back to the base class.
			throw new ApplicationException ("Unable to find property " + propName);
		}

		public override Type GetPropertyType( string propName )
		{
			switch (propName)
			{

			case "ViewSuperbillHistoryUid":
			return typeof(System.Guid);

			case "SuperbillUid":
			return typeof(System.Guid);

			case "ExternalID":
			return typeof(System.String);

			case "PatientUid":
			return typeof(System.Guid);

			case "EventDate":
			return typeof(System.DateTime);

			case "UserUid":
			return typeof(System.Guid);

			case "RawMessage":
			return typeof(System.String);

			case "UserName":
			return typeof(System.String);

			case "Description":
			return typeof(System.String);

			case "Status":
			return typeof(System.String);

			case "Notes":
			return typeof(System.String);

			case "SuperbillNoteChanges":
			return typeof(System.String);

			case "InsuranceCarrierUid":
			return typeof(System.Guid);

			case "PayerName":
			return typeof(System.String);

			case "InsuranceOrder":
			return typeof(System.Int32);

			case "InsuranceOrderName":
			return typeof(System.String);

			case "TransactionUid":
			return typeof(System.Guid);

			case "followUp":
			return typeof(System.Int32);

			}

			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		public override string GetXmlPropertyRootName( string propName )
		{
			switch ( propName )
			{
			}
			// Throws for every name, because no property carries an XML root name.
			throw new ApplicationException ( "Unable to find property " + propName );
		}
	}
}

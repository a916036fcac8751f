/*
 * Describes the ListMessageUrgency table to the Neo entity framework. Static arrays hold the
 * column, attribute and relation names, and the property getters hand them to the framework.
 * WriteBasicSchema and WriteRelations build the same shape into an ADO.NET DataSet. The
 * per-property methods answer type, size, precision and required questions by switching on the
 * property name. Four child tables point back at this one through MessageUrgencyUid, and the
 * relation names, RelationInfo entries and DataRelations all use that same key.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no instance state, so every answer comes from the static fields or from constants in
	/// the switch statements.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMessageUrgencyMap : EntityMap
	{

		// column names
		private static readonly string[] pkcolumns = { "MessageUrgencyUid" };

		/// <summary>
		/// Lists the same twelve names, in the same order, as attributes and as the columns
		/// WriteBasicSchema adds, so column and property names map one to one.
		/// </summary>
		private static readonly string[] columns = { 
"MessageUrgencyUid","ExternalID","Inactive","Name","Notes","Color","DisplayOrder","UrgentTypeID",
"IsDefault","LastModifiedByUid","LastModifiedDate","UserDefined"};

		private static readonly string[] attributes = { 
"MessageUrgencyUid","ExternalID","Inactive","Name","Notes","Color","DisplayOrder","UrgentTypeID",
"IsDefault","LastModifiedByUid","LastModifiedDate","UserDefined"};

		/// <summary>
		/// Each name here is also a key in GetRelationInfos, and it must be spelled the same in
		/// both places.
		/// </summary>
		private static readonly string[] relations = { "CollectionStatusLevelInsufficientExpirationMessageUrgency","MessageMessageUrgency","ObservationOrderMessageUrgency","ViewResultTrackingMessageUrgency"};

		/// <summary>
		/// Empty, which matches GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = {  };

		private static readonly string[] largeProperties = {  };

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null here goes with ClassMapColumn returning null, so no column picks among subclasses.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can always enumerate
		/// the result.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListMessageUrgency> entityObjectList = new EntityObjectList<ListMessageUrgency>();
			if (list != null)
				entityObjectList.AddRange(list);
			return entityObjectList;
		}

		public override System.Type ObjectType { get { return typeof(ListMessageUrgency); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListMessageUrgency>); } }
		public override string TableName { get { return "ListMessageUrgency"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return @""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a new Hashtable on each call, sized for its four entries; Hashtable.Add throws if
		/// a key is repeated. Each entry pairs this table's MessageUrgencyUid with one child
		/// column, matching the pairs in WriteRelations, and sets Rule.None for update and delete
		/// so no cascade happens.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dic = new System.Collections.Hashtable(4);
			// Unlike the other three children, CollectionStatusLevel refers to this table through
			// InsufficientExpirationMessageUrgencyUid rather than a column of the same name.
			dic.Add("CollectionStatusLevelInsufficientExpirationMessageUrgency", new RelationInfo(Factory, typeof(ListMessageUrgency),
				typeof(CollectionStatusLevel), "MessageUrgencyUid", "InsufficientExpirationMessageUrgencyUid",
System.Data.Rule.None, System.Data.Rule.None));
			dic.Add("MessageMessageUrgency", new RelationInfo(Factory, typeof(ListMessageUrgency),
				typeof(Message), "MessageUrgencyUid", "MessageUrgencyUid",
System.Data.Rule.None, System.Data.Rule.None));
			dic.Add("ObservationOrderMessageUrgency", new RelationInfo(Factory, typeof(ListMessageUrgency),
				typeof(ObservationOrder), "MessageUrgencyUid", "MessageUrgencyUid",
System.Data.Rule.None, System.Data.Rule.None));
			dic.Add("ViewResultTrackingMessageUrgency", new RelationInfo(Factory, typeof(ListMessageUrgency),
				typeof(ViewResultTracking), "MessageUrgencyUid", "MessageUrgencyUid",
System.Data.Rule.None, System.Data.Rule.None));
			return dic;
		}

		/// <summary>
		/// Key values come from NewGuidPkInitializer, which fits the Guid type of
		/// MessageUrgencyUid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// AllowDBNull is set on exactly the four columns that IsRequired reports as optional:
		/// ExternalID, Notes, UrgentTypeID and LastModifiedByUid.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("MessageUrgencyUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Color", typeof(int));
			col = table.Columns.Add("DisplayOrder", typeof(short));
			col = table.Columns.Add("UrgentTypeID", typeof(short));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsDefault", typeof(bool));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("UserDefined", typeof(short));
			// In ADO.NET, setting PrimaryKey also makes the column non-null and unique, so this
			// step has to come after the key column is added.
			table.PrimaryKey = new DataColumn[] { table.Columns["MessageUrgencyUid"] };
		}

		/// <summary>
		/// Needs table.DataSet to be set and to already hold a ListMessageUrgency table. Each
		/// relation is added only when it is missing and its child table is present, so the method
		/// can run more than once without adding a duplicate name. A relation whose child table is
		/// loaded later can be added by a later call. Names follow the form
		/// Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListMessageUrgency*CollectionStatusLevel.InsufficientExpirationMessageUrgencyUid"] == null
				&& table.DataSet.Tables.Contains("CollectionStatusLevel"))
			{
				rel = table.DataSet.Relations.Add("ListMessageUrgency*CollectionStatusLevel.InsufficientExpirationMessageUrgencyUid"
					, table.DataSet.Tables["ListMessageUrgency"].Columns["MessageUrgencyUid"]
					, table.DataSet.Tables["CollectionStatusLevel"].Columns["InsufficientExpirationMessageUrgencyUid"]);
				// Rule.None on the foreign key constraint means updating or deleting a
				// ListMessageUrgency row does not cascade to the child rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListMessageUrgency*Message.MessageUrgencyUid"] == null
				&& table.DataSet.Tables.Contains("Message"))
			{
				rel = table.DataSet.Relations.Add("ListMessageUrgency*Message.MessageUrgencyUid"
					, table.DataSet.Tables["ListMessageUrgency"].Columns["MessageUrgencyUid"]
					, table.DataSet.Tables["Message"].Columns["MessageUrgencyUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListMessageUrgency*ObservationOrder.MessageUrgencyUid"] == null
				&& table.DataSet.Tables.Contains("ObservationOrder"))
			{
				rel = table.DataSet.Relations.Add("ListMessageUrgency*ObservationOrder.MessageUrgencyUid"
					, table.DataSet.Tables["ListMessageUrgency"].Columns["MessageUrgencyUid"]
					, table.DataSet.Tables["ObservationOrder"].Columns["MessageUrgencyUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListMessageUrgency*ViewResultTracking.MessageUrgencyUid"] == null
				&& table.DataSet.Tables.Contains("ViewResultTracking"))
			{
				rel = table.DataSet.Relations.Add("ListMessageUrgency*ViewResultTracking.MessageUrgencyUid"
					, table.DataSet.Tables["ListMessageUrgency"].Columns["MessageUrgencyUid"]
					, table.DataSet.Tables["ViewResultTracking"].Columns["MessageUrgencyUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// A linear, case-sensitive match against the column names; a null or misspelled name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// LastModifiedDate is required while LastModifiedByUid is not, so a row can carry a date
		/// with no modifying user.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MessageUrgencyUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "Color": return true;
				case "DisplayOrder": return true;
				case "IsDefault": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
			}
			return false;
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Only the two bounded VARCHAR columns have a limit: ExternalID is 25 and Name is 50.
		/// Every other name returns -1, including Notes, which is TEXT.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
			}
			return -1;
		}
		/// <summary>
		/// No property reports a scale; the numeric columns are all integers.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{

			return -1;
		}
		/// <summary>
		/// Gives the digit precision of each integer SQL type: 10 for INTEGER Color, 5 for the
		/// SMALLINT columns, and 3 for TINYINT UserDefined. Non-numeric or unknown names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Color":
					return 10;
				case "DisplayOrder":
					return 5;
				case "UrgentTypeID":
					return 5;
				case "UserDefined":
					return 3;
			}
			return -1;
		}
		/// <summary>
		/// Both branches return None, so every property, known or not, gets the same behavior.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate") return Neo.Core.DateTimeBehavior.None;
			return Neo.Core.DateTimeBehavior.None;
		}
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType passes unknown names on to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MessageUrgencyUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Color":
					return "INTEGER";
				case "DisplayOrder":
					return "SMALLINT";
				case "UrgentTypeID":
					return "SMALLINT";
				case "IsDefault":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				// UserDefined is TINYINT in SQL but short in GetPropertyType and in the DataTable
				// column.
				case "UserDefined":
					return "TINYINT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MessageUrgencyUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Color":
					return typeof(int);
				case "DisplayOrder":
					return typeof(short);
				case "UrgentTypeID":
					return typeof(short);
				case "IsDefault":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(short);
			}
			// Names not listed above are passed on to the base class rather than rejected.
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Returns null for every name, including the key column.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known columns included.
			throw new ApplicationException("Unable to find property " + propName);
		}
	} // end of class
} // end of namespace

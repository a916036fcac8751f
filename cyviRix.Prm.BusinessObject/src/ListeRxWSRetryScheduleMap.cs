/*
 * Describes to the Neo entity framework how ListeRxWSRetrySchedule maps onto the table of the same
 * name: six columns, a Guid primary key, one relation to ListeRxWSPharmacyClearinghouse, and
 * metadata for each property. The static arrays are shared by every instance, and the property
 * getters return them directly. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations then links the table to the clearinghouse table, but only when both are in the
 * same DataSet. Lookups match property names exactly: GetPropertyTypeName and
 * GetXmlPropertyRootName throw for an unknown name, GetPropertyType defers to the base class, and
 * the other lookups return -1, false or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class ListeRxWSRetryScheduleMap : EntityMap
    {

		#region Map Data

		/// <summary>
		/// The one key column, which WriteBasicSchema also marks Unique and sets as the table's
		/// primary key, and which GetPkInitializer fills with a new Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new[]{"eRxWSRetryScheduleUid"};
		/// <summary>
		/// Holds the same six names in the same order as attributes; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new[]{"eRxWSRetryScheduleUid","eRxWSPharmacyClearinghouseUid","RetryAttempt","RetryInterval","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] attributes = new[]{"eRxWSRetryScheduleUid","eRxWSPharmacyClearinghouseUid","RetryAttempt","RetryInterval","LastModifiedDate","LastModifiedByUid"};
		/// <summary>
		/// The name here must match the key that GetRelationInfos adds to its map.
		/// </summary>
		private static readonly string[] relations = new[]{"eRxWSPharmacyClearinghouse"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		/// <summary>
		/// Empty and shared by all instances through ExtendedProperties, so an entry added by any
		/// caller would be seen by every map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null, and ClassMapColumn is also null, so no class-map column is
		/// defined for this table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion

		#region Base Class Properties
		/// <summary>
		/// Wraps the given objects in a typed list; a null input gives an empty list instead of an
		/// exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			EntityObjectList<ListeRxWSRetrySchedule> aList = new EntityObjectList<ListeRxWSRetrySchedule>();
			if (list != null)
				aList.AddRange(list);
			return aList;
		}
		public override Type ObjectType { get { return typeof(ListeRxWSRetrySchedule); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListeRxWSRetrySchedule>); } }
		/// <summary>
		/// WriteRelations looks up this table in the DataSet by the same literal name, so the two
		/// must change together.
		/// </summary>
		public override string TableName { get { return "ListeRxWSRetrySchedule"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Builds one entry whose key matches relations; the parent is
		/// ListeRxWSPharmacyClearinghouse, the child is this entity, and both sides join on
		/// eRxWSPharmacyClearinghouseUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
        {
			Hashtable map = new Hashtable(1);
			map.Add("eRxWSPharmacyClearinghouse", new RelationInfo(Factory,typeof(ListeRxWSPharmacyClearinghouse), typeof(ListeRxWSRetrySchedule), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"));
			return map;
		}
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		/// <summary>
		/// The column types match what GetPropertyType reports; LastModifiedByUid is the one column
		/// that IsRequired treats as optional, and it is explicitly nullable here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
        {
			table.Columns.Add("eRxWSRetryScheduleUid", typeof(Guid)).Unique = true;
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(Guid));
			table.Columns.Add("RetryAttempt", typeof(int));
			table.Columns.Add("RetryInterval", typeof(int));
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(Guid)).AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{
					table.Columns["eRxWSRetryScheduleUid"]
			};
		}
		protected override void WriteRelations(DataTable table)
        {
			// Checking the name first avoids adding a second relation with the same name, which
			// DataRelationCollection.Add rejects, and checking for the parent table avoids a null
			// column lookup when that table is not loaded.
			if(table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*ListeRxWSRetrySchedule.eRxWSPharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse"))
            {
				DataRelation dataRelation = table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*ListeRxWSRetrySchedule.eRxWSPharmacyClearinghouseUid", table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], table.DataSet.Tables["ListeRxWSRetrySchedule"].Columns["eRxWSPharmacyClearinghouseUid"]);
				// With Rule.None, changing or deleting a parent clearinghouse row causes no change
				// to the matching schedule rows.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Makes an exact, case-sensitive comparison against each of the six column names in turn.
		/// </summary>
		public override bool HasColumn(string propName)
        {
			foreach (string column in columns)
            {
				if (column == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Five properties are required; LastModifiedByUid and any unknown name give false.
		/// </summary>
		public override	bool IsRequired(string propName)
        {
			switch(propName)
            {
				case "eRxWSRetryScheduleUid": return true;
				case "eRxWSPharmacyClearinghouseUid": return true;
				case "RetryAttempt": return true;
				case "RetryInterval": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}
		public override	bool IsHidden(string propName) { return false; }
		public override	bool IsLargeProperty(string propName) { return false; }
		/// <summary>
		/// The switch has no cases, so every name, known or not, gives -1.
		/// </summary>
		public override	int GetPropertyMaxSize(string propName)
        {
			switch (propName)
            {
			}
			return -1;
		}
		public override	int GetPropertyScale(string propName)
        {
			switch (propName)
            {
			}
			return -1;
		}
		/// <summary>
		/// Only the two integer columns report a precision of 10; all other names give -1.
		/// </summary>
		public override	int GetPropertyPrecision(string propName)
        {
			switch (propName)
            {
				case "RetryAttempt": return 10;
				case "RetryInterval": return 10;
			}
			return -1;
		}
		/// <summary>
		/// Only LastModifiedDate is marked as UTC; every other name gets None.
		/// </summary>
		public override	DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Unlike GetPropertyType, this method throws an ApplicationException for a name it does
		/// not know instead of deferring to the base class.
		/// </summary>
		public override	string GetPropertyTypeName(string propName)
        {
			switch (propName)
            {
				case "eRxWSRetryScheduleUid": return "UNIQUEIDENTIFIER";
				case "eRxWSPharmacyClearinghouseUid": return "UNIQUEIDENTIFIER";
				case "RetryAttempt": return "INTEGER";
				case "RetryInterval": return "INTEGER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override	Type GetPropertyType(string propName)
        {
			switch (propName)
            {
				case "eRxWSRetryScheduleUid": return typeof(System.Guid);
				case "eRxWSPharmacyClearinghouseUid": return typeof(System.Guid);
				case "RetryAttempt": return typeof(int);
				case "RetryInterval": return typeof(int);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Only the foreign key column yields a RelationInfo, built new on each call with the same
		/// arguments as the entry in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			switch(propName)
            {
				case "eRxWSPharmacyClearinghouseUid": return new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(ListeRxWSRetrySchedule), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
			return null;
		}
		/// <summary>
		/// Throws for every name, because no XML root names are mapped.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { throw new ApplicationException("Unable to find property " + propName); }

		#endregion
	}
}

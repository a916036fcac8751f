/*
 * Describes how the ListSentMethod entity maps onto its database table and onto an ADO.NET
 * DataTable. The map covers the table name, eight columns, a single GUID key and one relation to
 * PatientRecordRelease through SentMethodUid. All of this is held in static arrays shared by every
 * instance and handed out as-is by the overriding properties. Per-property metadata comes from
 * switch methods keyed on the exact property name. WriteBasicSchema builds the columns and key,
 * and WriteRelations links this table to PatientRecordRelease only when that table already sits in
 * the same DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
	
	[ExcludeFromCodeCoverage]
    public class ListSentMethodMap : EntityMap
    {
	
		/// <summary>
		/// Single-column key; the same name is used as the parent column in both GetRelationInfos
		/// and WriteRelations.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"SentMethodUid"};
		/// <summary>
		/// The columns and attributes arrays hold the same eight names in the same order. HasColumn
		/// searches only this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"SentMethodUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		//MANAGEABLE PROPERTIES
		private static readonly string[] attributes = new string[]{"SentMethodUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos, which registers only
		/// "PatientRecordReleaseSentMethod".
		/// </summary>
		private static readonly string[] relations = new string[]{"PatientRecordReleaseSentMethod"};
		private static readonly string[] uniqueindexes = new string[]{};
	
		private static readonly string[] largeProperties = new string[]{};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// Left null, so ClassMaps returns null rather than an empty dictionary; ClassMapColumn is
		/// null to match.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;
		
		/// <summary>
		/// Copies the given objects into a list typed for ListSentMethod. A null input gives an
		/// empty list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListSentMethod> eolist = new Neo.Framework.EntityObjectList<ListSentMethod>();
			if (list != null)
			{
				eolist.AddRange(list);
			}
			
			return eolist;
		}
	
		public override Type ObjectType
		{
			get { return typeof(ListSentMethod); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ListSentMethod>); }
		}
		
		public override string TableName
		{
			get { return "ListSentMethod"; }
		}
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[] Columns
		{
			get { return columns; }
		}

		//MANAGEABLE PROPERTIES
		public override string[] Attributes
		{
			get { return attributes; }
		}
		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

		public override bool IsView
		{
			get { return false; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}
	
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn 
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, which agrees with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable(1);
            // Parent ListSentMethod.SentMethodUid maps to child
            // PatientRecordRelease.SentMethodUid, with Rule.None for both update and delete.
            // Changing or removing a sent method is therefore not carried over to releases that
            // reference it.
            dict.Add(@"PatientRecordReleaseSentMethod", new Neo.Core.Util.RelationInfo(Factory, typeof(ListSentMethod), typeof(PatientRecordRelease), "SentMethodUid", "SentMethodUid", Rule.None, Rule.None));
			return dict;
		}
		
		/// <summary>
		/// Supplies the key initializer used for new ListSentMethod objects.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			// A DataColumn allows DBNull by default. The explicit AllowDBNull lines therefore
			// change nothing, and only the PrimaryKey assignment makes a column non-nullable.
			// Whether Inactive, Name, UserDefined and LastModifiedDate are required is reported by
			// IsRequired, not enforced by this schema.
			col = table.Columns.Add("SentMethodUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			// Held as short here and in GetPropertyType, while GetPropertyTypeName reports TINYINT
			// and GetPropertyPrecision reports 3.
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Setting the primary key also makes SentMethodUid non-nullable and unique in the
			// DataTable.
			table.PrimaryKey = new DataColumn[] {  table.Columns["SentMethodUid"] };

		}
		
		protected override void WriteRelations(DataTable table)
		{
            // Both checks are needed. Adding a relation whose name already exists would throw, and
            // indexing a missing child table would yield null. The link is made only once
            // PatientRecordRelease has been added to the DataSet before this runs.
            if (table.DataSet.Relations["ListSentMethod*PatientRecordRelease.SentMethodUid"] == null && table.DataSet.Tables.Contains("PatientRecordRelease"))
            {
                // The parent column is looked up by the name "ListSentMethod" rather than through
                // the table argument, so it relies on the parent table carrying exactly that name.
                DataRelation rel = table.DataSet.Relations.Add("ListSentMethod*PatientRecordRelease.SentMethodUid", table.DataSet.Tables["ListSentMethod"].Columns["SentMethodUid"], table.DataSet.Tables["PatientRecordRelease"].Columns["SentMethodUid"]);
				// Rule.None on the child key constraint means parent key changes and deletions are
				// not cascaded to PatientRecordRelease rows in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}
		
		/// <summary>
		/// Exact, case-sensitive linear match, so "sentmethoduid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in columns)
			{
				if (colName == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Exactly five properties are required; ExternalID, Notes and LastModifiedByUid, and any
		/// unknown name, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "SentMethodUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
	
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// Length limits apply only to the two bounded text columns. For example, "Name" gives 50,
		/// while "Notes" (TEXT) or an unknown name gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked UTC, matching the UTC conversion done by the entity
		/// property setters.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SentMethodUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SentMethodUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns null for every property; relation details come from GetRelationInfos.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, since none of this entity's properties has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}

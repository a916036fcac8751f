/*
 * Maps the ListNoteFilter entity onto a table of the same name: thirteen columns keyed by the Guid
 * column NoteFilterUid, plus three one-to-many links to NoteFilterApprover, NoteFilterForwarder
 * and NoteFilterUser through that same column. The static name arrays feed the property getters.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations then adds DataSet
 * relations for whichever child tables already exist. The per-property switch methods give
 * required flags, sizes, precision, SQL type names and CLR types for the same thirteen names.
 */
#pragma warning disable
#region Using directives

using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


using cyviRix.Prm.BusinessObject;


#endregion

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListNoteFilterMap : EntityMap
    {
        /// <summary>
        /// Single-element key, matching the one Guid key value the other entity classes pass as a
        /// one-item object array.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "NoteFilterUid" };
		
        /// <summary>
        /// Holds the same thirteen names, in the same order, as attributes. HasColumn searches this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] {
"NoteFilterUid","ExternalID","Name","Inactive","LastModifiedDate","LastModifiedByUid","Notes","ShowIncomplete","IncompleteScheduled","IncompleteLastModified","ShowApproval","ApprovalStatus","UserDefined"};
		
        private static readonly string[] attributes = new string[] {
"NoteFilterUid","ExternalID","Name","Inactive","LastModifiedDate","LastModifiedByUid","Notes","ShowIncomplete","IncompleteScheduled","IncompleteLastModified","ShowApproval","ApprovalStatus","UserDefined"};

        /// <summary>
        /// Each name here is also a key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "NoteFilterApproverNoteFilter","NoteFilterForwarderNoteFilter","NoteFilterUserNoteFilter"};

		private static readonly string[] uniqueindexes = new string[] { };
		
		private static readonly string[] largeProperties = new string[] { };
		
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// Stays null, so ClassMaps returns null rather than an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// A null input yields an empty typed list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<ListNoteFilter>();
			if (list != null)
			{
				result.AddRange(list);
			}

			return result;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ListNoteFilter);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListNoteFilter>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "ListNoteFilter";
			}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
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

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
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

		public override String DatabaseSuffix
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties;  }
		}

        /// <summary>
        /// Hashtable capacity 3 matches the three entries. Each RelationInfo joins
        /// ListNoteFilter.NoteFilterUid to the child's NoteFilterUid and passes Rule.None for both
        /// update and delete.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            IDictionary result = new System.Collections.Hashtable(3);
			result.Add("NoteFilterApproverNoteFilter", new RelationInfo(this.Factory, typeof(ListNoteFilter), typeof(NoteFilterApprover), "NoteFilterUid", "NoteFilterUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("NoteFilterForwarderNoteFilter", new RelationInfo(this.Factory, typeof(ListNoteFilter), typeof(NoteFilterForwarder), "NoteFilterUid", "NoteFilterUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("NoteFilterUserNoteFilter", new RelationInfo(this.Factory, typeof(ListNoteFilter), typeof(NoteFilterUser), "NoteFilterUid", "NoteFilterUid", System.Data.Rule.None, System.Data.Rule.None));
            return result;
        }

		/// <summary>
		/// Builds a new initializer on each call, for the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// The four columns marked AllowDBNull here (ExternalID, LastModifiedByUid, Notes,
		/// ApprovalStatus) are exactly the ones IsRequired answers false for. The CLR types match
		/// GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			
			DataColumn column;
			
			column = table.Columns.Add("NoteFilterUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Name", typeof(string));
			
			column = table.Columns.Add("Inactive", typeof(bool));
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ShowIncomplete", typeof(bool));
			
			column = table.Columns.Add("IncompleteScheduled", typeof(bool));
			
			column = table.Columns.Add("IncompleteLastModified", typeof(bool));
			
			column = table.Columns.Add("ShowApproval", typeof(bool));
			
			column = table.Columns.Add("ApprovalStatus", typeof(bool));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("UserDefined", typeof(System.Int16));

			
			// Setting the primary key also makes DataTable enforce non-null, unique values in
			// NoteFilterUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["NoteFilterUid"] };
		}

		/// <summary>
		/// Each relation is added only when no relation of that name is in the DataSet yet and the
		/// child table is already loaded. Calling this again, for example after more tables arrive,
		/// adds only the missing ones and never duplicates a name. The parent column is looked up
		/// in the DataSet by the table name ListNoteFilter, not taken from the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			if (table.DataSet.Relations["ListNoteFilter*NoteFilterApprover.NoteFilterUid"] == null)
			{
				if (table.DataSet.Tables.Contains("NoteFilterApprover"))
				{
					relation = table.DataSet.Relations.Add("ListNoteFilter*NoteFilterApprover.NoteFilterUid",
						         table.DataSet.Tables["ListNoteFilter"].Columns["NoteFilterUid"],
						         table.DataSet.Tables["NoteFilterApprover"].Columns["NoteFilterUid"]);
					// Rule.None on the foreign-key constraint stops key changes and deletes on a
					// ListNoteFilter row from cascading to child rows.
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListNoteFilter*NoteFilterForwarder.NoteFilterUid"] == null)
			{
				if (table.DataSet.Tables.Contains("NoteFilterForwarder"))
				{
					relation = table.DataSet.Relations.Add("ListNoteFilter*NoteFilterForwarder.NoteFilterUid",
						         table.DataSet.Tables["ListNoteFilter"].Columns["NoteFilterUid"],
						         table.DataSet.Tables["NoteFilterForwarder"].Columns["NoteFilterUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListNoteFilter*NoteFilterUser.NoteFilterUid"] == null)
			{
				if (table.DataSet.Tables.Contains("NoteFilterUser"))
				{
					relation = table.DataSet.Relations.Add("ListNoteFilter*NoteFilterUser.NoteFilterUid",
						         table.DataSet.Tables["ListNoteFilter"].Columns["NoteFilterUid"],
						         table.DataSet.Tables["NoteFilterUser"].Columns["NoteFilterUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

		}

		/// <summary>
		/// Linear, case-sensitive scan of columns. A null or unknown name returns false.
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
		
		
		/// <summary>
		/// Nine of the thirteen columns are required. Any other name, including an unknown one,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
					
				case "NoteFilterUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "ShowIncomplete":
					return true;
				case "IncompleteScheduled":
					return true;
				case "IncompleteLastModified":
					return true;
				case "ShowApproval":
					return true;
				case "UserDefined":
					return true;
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
		/// Only the two VARCHAR columns have sizes: ExternalID 25 and Name 50. Every other name
		/// gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
					
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
			}
			
			return -1;
		}
		
		/// <summary>
		/// No property has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				
			}
			
			return -1;
		}
		
		/// <summary>
		/// Only UserDefined has a precision (3). Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
					
				case "UserDefined":
					return 3;
			}
			
			return -1;
		}
		
		/// <summary>
		/// Both branches return None, so every property, including LastModifiedDate, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
					
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
			}
			
			return Neo.Core.DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
		/// base class. UserDefined is reported as TINYINT, while its CLR type is Int16.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
					
				case "NoteFilterUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "ShowIncomplete":
					return "BIT";
				case "IncompleteScheduled":
					return "BIT";
				case "IncompleteLastModified":
					return "BIT";
				case "ShowApproval":
					return "BIT";
				case "ApprovalStatus":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
			}

			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
					
				case "NoteFilterUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(string);
				case "ShowIncomplete":
					return typeof(bool);
				case "IncompleteScheduled":
					return typeof(bool);
				case "IncompleteLastModified":
					return typeof(bool);
				case "ShowApproval":
					return typeof(bool);
				case "ApprovalStatus":
					return typeof(bool);
				case "UserDefined":
					return typeof(System.Int16);
			}
			
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// No property has a relation info; every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			
			return null;
			
		}

		/// <summary>
		/// Throws for every name, known or not.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
#pragma warning restore 1591

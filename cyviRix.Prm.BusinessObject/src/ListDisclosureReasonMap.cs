/*
 * Describes how the ListDisclosureReason table maps to entity objects: its column names, primary
 * key, single relation to RecordDisclosureAudit and per-column metadata such as required flags,
 * sizes and SQL and CLR types. The static arrays are created once and every getter hands back the
 * same array instance, so callers must not modify them. WriteBasicSchema builds the DataTable
 * columns and key, and WriteRelations links the table to RecordDisclosureAudit only once that
 * table is already in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListDisclosureReasonMap : EntityMap
	{
		/// <summary>
		/// Single Guid key column; GetPkInitializer supplies a NewGuidPkInitializer for it.
		/// </summary>
		static readonly string[] pkcolumns = { "DisclosureReasonUid" };
		/// <summary>
		/// Holds the same eight names in the same order as attributes and as the columns
		/// WriteBasicSchema adds; HasColumn searches only this array.
		/// </summary>
		static readonly string[] columns = {"DisclosureReasonUid",
"ExternalID",
"Name",
"Notes",
"Inactive",
"LastModifiedByUid",
"LastModifiedDate",
"UserDefined"};
		static readonly string[] attributes = {"DisclosureReasonUid",
"ExternalID",
"Name",
"Notes",
"Inactive",
"LastModifiedByUid",
"LastModifiedDate",
"UserDefined"};
		/// <summary>
		/// This name must match the key added in GetRelationInfos and the name the entity base
		/// class passes to AddRelation.
		/// </summary>
		static readonly string[] relations = {"RecordDisclosureAuditDisclosureReason"};
		static readonly string[] uniqueindexes = new System.String[0];
		static readonly string[] largeProperties = new System.String[0];
        static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Stays null, so ClassMaps returns null rather than an empty dictionary.
		/// </summary>
		static readonly IDictionary<Object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty list instead of throwing.
            EntityObjectList<ListDisclosureReason> l = new EntityObjectList<ListDisclosureReason>();
            if (list != null) { l.AddRange(list); }
            return l;
        }

        public override Type ObjectType
        {
            get { return typeof(ListDisclosureReason); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListDisclosureReason>); }
        }

		public override string TableName
		{
			get { return "ListDisclosureReason"; }
		}
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[] Columns
		{
			get { return columns; }
		}
		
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

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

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
            get
            {
                return "";
            }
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
		/// Returns null for any name, in line with the empty uniqueindexes array.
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

        protected override IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(1);
            // Parent and child both join on DisclosureReasonUid, and Rule.None for update and
            // delete means key changes and deletes are not cascaded to audit rows.
            ht.Add("RecordDisclosureAuditDisclosureReason", new RelationInfo(this.Factory, typeof(ListDisclosureReason), typeof(RecordDisclosureAudit), "DisclosureReasonUid", "DisclosureReasonUid", Rule.None, Rule.None));
            return ht;
        }

		public override IPkInitializer GetPkInitializer()
		{
    		return new NewGuidPkInitializer();
        }

		/// <summary>
		/// AllowDBNull is set only on the three optional columns; the others keep the ADO.NET
		/// default, so required values are enforced by IsRequired and IsComplete rather than by the
		/// DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("DisclosureReasonUid", typeof(System.Guid));
			// Unique here plus the PrimaryKey below makes a duplicate Guid in the table raise a
			// constraint error.
			dc.Unique = true; 
			dc = table.Columns.Add("ExternalID", typeof(System.String));
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Name", typeof(System.String));

			dc = table.Columns.Add("Notes", typeof(System.String));
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Inactive", typeof(System.Boolean));

			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			dc = table.Columns.Add("UserDefined", typeof(System.Int16));

			table.PrimaryKey = new DataColumn[]{
				table.Columns["DisclosureReasonUid"],
			};
		}
        
		protected override void WriteRelations(DataTable table)
		{
			// The name check lets this run repeatedly without adding a duplicate relation, and the
			// Contains check skips linking when RecordDisclosureAudit is not loaded yet.
			if (table.DataSet.Relations["ListDisclosureReason*RecordDisclosureAudit.DisclosureReasonUid"] == null && table.DataSet.Tables.Contains("RecordDisclosureAudit"))
			{
				DataRelation dr = table.DataSet.Relations.Add("ListDisclosureReason*RecordDisclosureAudit.DisclosureReasonUid", table.DataSet.Tables["ListDisclosureReason"].Columns["DisclosureReasonUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["DisclosureReasonUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Comparison is ordinal and case-sensitive, so "name" returns false while "Name" returns
		/// true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in columns)
			{
				if (colName == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Five properties are required; ExternalID, Notes, LastModifiedByUid and any unknown name
		/// return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
           switch(propName)
	        {
	            case "DisclosureReasonUid":
	                return true;
	            
	            case "Name":
	                return true;
	            
	            case "Inactive":
	                return true;
	            
	            case "LastModifiedDate":
	                return true;
	            
	            case "UserDefined":
	                return true;
	            
	            default:
	                return false;
	        }
		}
		
		public override bool IsHidden(string propName)
		{
           switch(propName)
	        {	            
	            default:
	                return false;
	        }
		}

		public override bool IsLargeProperty(string propName)
		{
           switch(propName)
	        {	            
	            default:
	                return false;
	        }
		}
		
		/// <summary>
		/// Lengths apply to the VARCHAR columns; -1 means no limit is recorded, e.g. Notes (TEXT)
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
	        {
				case "ExternalID": return 25;
				case "Name": return 50;

	            default:
	                return -1;
	        }
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
	        {
	            default:
	                return -1;
	        }
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
	        {
				// Precision 3 matches the TINYINT SQL type even though the CLR type is Int16.
				case "UserDefined": return 3;

	            default:
	                return -1;
	        }
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
	        {
				// LastModifiedDate is marked None because the entity property converts it itself,
				// to local time on read and to UTC on write; every other name falls back to Utc.
				case "LastModifiedDate": return DateTimeBehavior.None;

	            default:
	                return DateTimeBehavior.Utc;
	        }
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
	        {
	            case "DisclosureReasonUid": return "UNIQUEIDENTIFIER";
	            case "ExternalID": return "VARCHAR";
	            case "Name": return "VARCHAR";
	            case "Notes": return "TEXT";
	            case "Inactive": return "BIT";
	            case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
	            case "LastModifiedDate": return "DATETIME";
	            case "UserDefined": return "TINYINT";
	            default:
	                // Unknown names throw here, unlike GetPropertyType, which defers to the base
	                // class.
	                throw new System.ApplicationException("Unable to find property " + propName);
	        }
		}

        public override Type GetPropertyType(string propName)
        {
            switch(propName)
	        {
	            case "DisclosureReasonUid": return typeof(System.Guid);
	            case "ExternalID": return typeof(System.String);
	            case "Name": return typeof(System.String);
	            case "Notes": return typeof(System.String);
	            case "Inactive": return typeof(System.Boolean);
	            case "LastModifiedByUid": return typeof(System.Guid);
	            case "LastModifiedDate": return typeof(System.DateTime);
	            case "UserDefined": return typeof(System.Int16);
	            default:
	                return base.GetPropertyType(propName);
	        }
       }
        
        /// <summary>
        /// Returns null for every name; relation details come from GetRelationInfos instead.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known columns included.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
	}
}

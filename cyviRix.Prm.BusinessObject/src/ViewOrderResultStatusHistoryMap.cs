/*
 * Describes to the Neo framework how the ViewOrderResultStatusHistory entity maps onto a database
 * view of the same name: its column list, key, SQL and CLR types, required flags and size limits.
 * Each fact is exposed as an override of EntityMap, mostly backed by static arrays that every
 * instance shares. The per-property lookups are switches on the exact property name. Unknown names
 * get a neutral default (false, -1, null or the base result), except GetPropertyTypeName and
 * GetXmlPropertyRootName, which throw. Adding a column means keeping columns, attributes,
 * WriteBasicSchema and both type switches in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{        
    [ExcludeFromCodeCoverage]

    public class ViewOrderResultStatusHistoryMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a list typed for this entity; a null input yields an empty
		/// list rather than null, so callers can always enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewOrderResultStatusHistory> entityList = new EntityObjectList<ViewOrderResultStatusHistory>();
			if(list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}
		public override System.Type ObjectType { get { return typeof(ViewOrderResultStatusHistory); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewOrderResultStatusHistory>); } }

        public override string TableName { get { return "ViewOrderResultStatusHistory"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Marks the mapping as a plain view rather than a UDF view, and declines custom update,
        /// insert and delete commands.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return "";    } }
        /// <summary>
        /// Returns null, which matches the classMaps field below, so no column selects a subclass
        /// for a row.
        /// </summary>
        public override string ClassMapColumn { get { return null;    } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any index name; uniqueindexes is empty, so there is no index to ask
        /// about.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// The single key column; WriteBasicSchema also makes it the DataTable primary key and
        /// GetPkInitializer fills it with new Guids.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "PK" };
        /// <summary>
        /// Fourteen names in the same order as attributes and as the columns WriteBasicSchema adds;
        /// HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "PK", "ChangeDateTime", "ResultStatusName", "ResultStatusID", "ResultStatusNotes", "ModifyPersonName", "PatientName", "ObservationOrderResultStatusHistoryUid", "HistoryLastModifiedByUid", "HistoryLastModifiedDate", "PatientUid", "OboLastModifiedByUid", "ObservationOrderUid", "ObservationOrderResultStatusUid" };
        private static readonly string[] attributes = new string[] { "PK", "ChangeDateTime", "ResultStatusName", "ResultStatusID", "ResultStatusNotes", "ModifyPersonName", "PatientName", "ObservationOrderResultStatusHistoryUid", "HistoryLastModifiedByUid", "HistoryLastModifiedDate", "PatientUid", "OboLastModifiedByUid", "ObservationOrderUid", "ObservationOrderResultStatusUid" };
        /// <summary>
        /// Relations, unique indexes and large properties are empty arrays rather than null, so
        /// callers can iterate them without a null check.
        /// </summary>
        private static readonly string[] relations = new string[] { };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// A single shared, empty dictionary; anything added to it would be seen by every instance
        /// of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, System.Type> classMaps = null;
        /// <summary>
        /// Builds a new, empty Hashtable on each call, consistent with the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
			IDictionary relationMap = new Hashtable(0);
            return relationMap;
		}
        /// <summary>
        /// Each call returns a fresh initializer; the PK column is typed Guid to match.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory table with the same fourteen columns and types as GetPropertyType.
        /// AllowDBNull is set explicitly only on ChangeDateTime, ResultStatusNotes,
        /// HistoryLastModifiedByUid and OboLastModifiedByUid, which are exactly the four names for
        /// which IsRequired returns false.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc; 
		    dc = table.Columns.Add("PK", typeof(System.Guid));
		    dc.Unique = true;
		    dc = table.Columns.Add("ChangeDateTime", typeof(string));
		    dc.AllowDBNull = true;
		    dc = table.Columns.Add("ResultStatusName", typeof(string));
		    dc = table.Columns.Add("ResultStatusID", typeof(System.Int16));
		    dc = table.Columns.Add("ResultStatusNotes", typeof(string));
		    dc.AllowDBNull = true;
		    dc = table.Columns.Add("ModifyPersonName", typeof(string));
		    dc = table.Columns.Add("PatientName", typeof(string));
		    dc = table.Columns.Add("ObservationOrderResultStatusHistoryUid", typeof(System.Guid));
		    dc = table.Columns.Add("HistoryLastModifiedByUid", typeof(System.Guid));
		    dc.AllowDBNull = true;
		    dc = table.Columns.Add("HistoryLastModifiedDate", typeof(System.DateTime));
		    dc = table.Columns.Add("PatientUid", typeof(System.Guid));
		    dc = table.Columns.Add("OboLastModifiedByUid", typeof(System.Guid));
		    dc.AllowDBNull = true;
		    dc = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
		    dc = table.Columns.Add("ObservationOrderResultStatusUid", typeof(System.Guid));
		    // In ADO.NET, setting PrimaryKey also makes PK unique and non-nullable, so rows
		    // without a key are rejected by the DataTable itself.
		    table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
        }

	    /// <summary>
	    /// Linear, case-sensitive match against the columns array, so "pk" returns false while "PK"
	    /// returns true.
	    /// </summary>
	    public override bool HasColumn(string propName)
	    {
		    foreach(string col in columns)
		    {
			    if(col == propName) return true;
		    }
		    return false;
	    }

	    /// <summary>
	    /// Ten of the fourteen columns are required; the four nullable ones and any unknown name
	    /// fall to false.
	    /// </summary>
	    public override bool IsRequired(string propName)
	    {
		    switch(propName)
		    {
		        case "PK":
                    return true; 
		        case "ResultStatusName":
                    return true; 
		        case "ResultStatusID":
                    return true; 
		        case "ModifyPersonName":
                    return true; 
		        case "PatientName":
                    return true; 
		        case "ObservationOrderResultStatusHistoryUid":
                    return true; 
		        case "HistoryLastModifiedDate":
                    return true; 
		        case "PatientUid":
                    return true; 
		        case "ObservationOrderUid":
                    return true; 
		        case "ObservationOrderResultStatusUid":
                    return true; 
                default: 
                    return false; 
            }
	    }
        /// <summary>
        /// Has no cases, so every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {

                default:
                    return false;
            }
        }
		/// <summary>
		/// Always false, consistent with the empty largeProperties array, including for the TEXT
		/// column ResultStatusNotes.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{

                default:
                    return false;
			}
		}
        /// <summary>
        /// Only four string columns carry a length limit, for example "ResultStatusName" gives 50.
        /// ResultStatusNotes, the non-string columns and unknown names all return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
	    {
		    switch(propName)
		    {
		        case "ChangeDateTime":
                    return 8000; 
		        case "ResultStatusName":
                    return 50; 
		        case "ModifyPersonName":
                    return 102; 
		        case "PatientName":
                    return 102; 
 
                default: 
                    return -1; 
            }
        }
        /// <summary>
        /// No column defines a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only ResultStatusID has a precision: 5 digits, which matches the SMALLINT range -32768
        /// to 32767. Every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "ResultStatusID":
                    return 5;
                default:
                    return -1;
            }
        }
	    /// <summary>
	    /// Both branches return None, so every property, including HistoryLastModifiedDate, gets
	    /// the same behavior.
	    /// </summary>
	    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	    {
		    switch(propName)
		    {
		        case "HistoryLastModifiedDate":
                    return DateTimeBehavior.None;
                default: 
                    return DateTimeBehavior.None;
		    }
	    }
	    /// <summary>
	    /// Returns the SQL type name for each of the fourteen columns; ChangeDateTime is stored as
	    /// VARCHAR text, not DATETIME. Unlike GetPropertyType, an unknown name throws
	    /// ApplicationException instead of deferring to the base class.
	    /// </summary>
	    public override string GetPropertyTypeName(string propName)
	    {
			switch(propName)
			{
				case "PK": return "UNIQUEIDENTIFIER";
				case "ChangeDateTime": return "VARCHAR";
				case "ResultStatusName": return "VARCHAR";
				case "ResultStatusID": return "SMALLINT";
				case "ResultStatusNotes": return "TEXT";
				case "ModifyPersonName": return "VARCHAR";
				case "PatientName": return "VARCHAR";
				case "ObservationOrderResultStatusHistoryUid": return "UNIQUEIDENTIFIER";
				case "HistoryLastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "HistoryLastModifiedDate": return "DATETIME";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "OboLastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid": return "UNIQUEIDENTIFIER";
				case "ObservationOrderResultStatusUid": return "UNIQUEIDENTIFIER";

				default:
					throw new ApplicationException(
						"Unable to find property " + propName);
			}
	    }

	    /// <summary>
	    /// Mirrors the types used in WriteBasicSchema; names outside the fourteen columns are
	    /// passed to the base implementation instead of throwing.
	    /// </summary>
	    public override System.Type GetPropertyType(string propName)
	    {
			switch(propName)
			{
				case "PK": return typeof(System.Guid);
				case "ChangeDateTime": return typeof(string);
				case "ResultStatusName": return typeof(string);
				case "ResultStatusID": return typeof(System.Int16);
				case "ResultStatusNotes": return typeof(string);
				case "ModifyPersonName": return typeof(string);
				case "PatientName": return typeof(string);
				case "ObservationOrderResultStatusHistoryUid": return typeof(System.Guid);
				case "HistoryLastModifiedByUid": return typeof(System.Guid);
				case "HistoryLastModifiedDate": return typeof(System.DateTime);
				case "PatientUid": return typeof(System.Guid);
				case "OboLastModifiedByUid": return typeof(System.Guid);
				case "ObservationOrderUid": return typeof(System.Guid);
				case "ObservationOrderResultStatusUid": return typeof(System.Guid);

				default:
					return base.GetPropertyType(propName);
			}
	    }

        /// <summary>
        /// Every name returns null, in line with the empty relation lists above.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }
		
		/// <summary>
		/// Throws for every name, including the mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException(
				"Unable to find property " + propName);
		}
	}
}

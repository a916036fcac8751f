/*
 * Describes to the Neo framework how ListRecallType objects map onto the ListRecallType table.
 * Static name arrays give the key, the columns, the attributes and the one relation, and
 * switch-based overrides answer per-property questions such as required, maximum size, database
 * type name and CLR type. WriteBasicSchema builds the in-memory DataTable, and WriteRelations
 * links it to PatientRecall once both tables are in the DataSet. Facts about one property are
 * spread over several members: the columns array, IsRequired, GetPropertyType, GetPropertyTypeName
 * and WriteBasicSchema must all be changed together.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ListRecallType Map
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListRecallTypeMap : EntityMap
	{
	    #region Fields
		/// <summary>
		/// Single-column key; it matches the PrimaryKey that WriteBasicSchema sets on the
		/// DataTable.
		/// </summary>
		private static readonly string[] pkcolumns = { "RecallTypeUid" };
		/// <summary>
		/// Lists the same nine names in the same order as attributes; HasColumn scans only this
		/// array.
		/// </summary>
		private static readonly string[] columns = { "RecallTypeUid", "ExternalID", "Name", "Notes", "Inactive", "CDS", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = { "RecallTypeUid", "ExternalID", "Name", "Notes", "Inactive", "CDS", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		/// <summary>
		/// This name must equal the key added in GetRelationInfos, "PatientRecallRecallType".
		/// </summary>
		private static readonly string[] relations = { "PatientRecallRecallType" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Stays null, so ClassMaps returns null, in step with ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

	    #region Properties
		/// <summary>
		/// Wraps the given items in a typed EntityObjectList; a null argument yields an empty list,
		/// never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eolist = new EntityObjectList<ListRecallType>();
			if (list != null) {
				eolist.AddRange(list);
			}
			return eolist;
		}
		public override Type ObjectType { get { return typeof(ListRecallType); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListRecallType>); } }

		public override string TableName { get { return "ListRecallType"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// UniqueIndexes is empty, so this switch has only a default and returns null for every
		/// index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex) {
				
				default: return null;
			}
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Capacity 1 fits the single entry: ListRecallType is the parent and PatientRecall the
		/// child, joined on RecallTypeUid on both sides, with Rule.None for updates and deletes.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(1);
			relations.Add("PatientRecallRecallType", new RelationInfo(Factory, typeof(ListRecallType), typeof(PatientRecall), "RecallTypeUid", "RecallTypeUid", Rule.None, Rule.None));
			return relations;
		}

		/// <summary>
		/// Each call returns a new initializer instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		#endregion
	
	    #region Schema Methods
	    /// <summary>
	    /// Setting table.PrimaryKey at the end also makes RecallTypeUid unique and non-null in the
	    /// DataTable; which other properties are required is answered by IsRequired, not here.
	    /// </summary>
	    protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn col;
            col = table.Columns.Add("RecallTypeUid", typeof (System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof (System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof (System.String));
            col = table.Columns.Add("Notes", typeof (System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof (System.Boolean));
            col = table.Columns.Add("CDS", typeof (System.Boolean));
            col = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));
            // Held as Int16 here and in GetPropertyType, while the metadata reports TINYINT with
            // precision 3.
            col = table.Columns.Add("UserDefined", typeof (System.Int16));
			table.PrimaryKey = new DataColumn[] {  
			     table.Columns["RecallTypeUid"] };
		}

		/// <summary>
		/// Only adds the relation when it is not already present and the PatientRecall table is
		/// already in the DataSet, so the method can be called repeatedly and in any table order
		/// without adding a duplicate.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["ListRecallType*PatientRecall.RecallTypeUid"] == null
					&& table.DataSet.Tables.Contains("PatientRecall")) {
				//Master-table relationship
				DataRelation drel = table.DataSet.Relations.Add("ListRecallType*PatientRecall.RecallTypeUid"
					, table.DataSet.Tables["ListRecallType"].Columns["RecallTypeUid"]
					, table.DataSet.Tables["PatientRecall"].Columns["RecallTypeUid"]);
				// With Rule.None, changing or deleting a ListRecallType key takes no action on
				// related PatientRecall rows, matching the rules given in GetRelationInfos.
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		
		#region Static Properties/Methods


		/// <summary>
		/// Case-sensitive linear scan; "name" returns false while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns) {
				if(col == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Six names are required; ExternalID, Notes and LastModifiedByUid are not, the same three
		/// that WriteBasicSchema marks AllowDBNull. Unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RecallTypeUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "CDS": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
			}
			return false;
		}
		/// <summary>
		/// The switch has no cases, so every name, known or not, is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		/// <summary>
		/// The switch has no cases, so every name returns false, consistent with the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

        /// <summary>
        /// Only the two VARCHAR properties have limits, ExternalID 25 and Name 50; Notes (TEXT) and
        /// every other name get -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 50;
                default: return -1;
            }
        }
        /// <summary>
        /// The switch has only a default, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        /// <summary>
        /// Only UserDefined has a precision (3); any other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined": return 3;
                default: return -1;
            }
        }
        /// <summary>
        /// Both branches return None, so the result is the same for every name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unknown names throw, for example "Foo" gives ApplicationException "Unable to find
        /// property Foo", whereas GetPropertyType falls back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RecallTypeUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "Inactive": return "BIT";
                case "CDS": return "BIT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "UserDefined": return "TINYINT";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RecallTypeUid": return typeof(System.Guid);
                case "ExternalID": return typeof(System.String);
                case "Name": return typeof(System.String);
                case "Notes": return typeof(System.String);
                case "Inactive": return typeof(System.Boolean);
                case "CDS": return typeof(System.Boolean);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "UserDefined": return typeof(System.Int16);
                default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// No property maps to a relation, so every name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// The switch has only a throwing default, so every call throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

		#endregion


	}
}

/*
 * Describes the eClaimFileDetails table to the Neo mapping framework: its eight columns, its Guid
 * primary key, SQL type names, size and precision limits, and two parent links to ClaimBatch and
 * eClaimFile. The overridden properties hand out static arrays, while the per-property switch
 * methods answer metadata questions by column name. WriteBasicSchema builds the DataTable columns
 * and key, and WriteRelations then links that table to parent tables already in the same DataSet.
 * Column names are repeated across the arrays, schema and switches, so adding or renaming a column
 * means changing every one of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eClaimFileDetailsMap : EntityMap
	{
		#region Methods
        #region Overridden Methods
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
         {
	        // A null input gives an empty typed list rather than an exception; otherwise every
	        // supplied entity is copied into the new list.
	        EntityObjectList<eClaimFileDetails> e = new EntityObjectList<eClaimFileDetails>();
	        if (list != null)
		        e.AddRange(list);
	        return e;
         }
		#endregion
		#endregion

		#region Properties
        #region Overridden Properties
		public override Type ObjectType { get { return typeof(eClaimFileDetails); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<eClaimFileDetails>); } }
		public override string TableName { get { return "eClaimFileDetails"; } }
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
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        #endregion
		#endregion

		#region Methods
		#region Original Access Methods
		#endregion
		#endregion

        #region Overridden Methods
        protected override IDictionary GetRelationInfos()
        {
            // Keys here must match the names in the relations array. Hashtable.Add throws on a
            // duplicate key, so each relation name may appear only once.
            IDictionary relinfos = new Hashtable(2);
            // Both column arguments are ClaimBatchUid, so the link is the same-named column on the
            // parent and child sides.
            relinfos.Add("ClaimBatch", new RelationInfo(base.Factory, typeof(ClaimBatch), typeof(eClaimFileDetails), "ClaimBatchUid", "ClaimBatchUid"));
            // The key is spelled "EClaimFile" to match the relations array, while the related type
            // is eClaimFile.
            relinfos.Add("EClaimFile", new RelationInfo(base.Factory, typeof(eClaimFile), typeof(eClaimFileDetails), "EClaimFileUid", "EClaimFileUid"));
            return relinfos;
        }

        /// <summary>
        /// New rows get a freshly generated Guid as their EClaimFileDetailsUid, so callers need not
        /// supply a key.
        /// </summary>
        public override IPkInitializer GetPkInitializer(){ return new Neo.Framework.NewGuidPkInitializer(); }
		
        protected override void WriteBasicSchema(DataTable table)
		{

			DataColumn dataColumn;

			// Unique is set here, and the column becomes the primary key below; the other columns
			// are explicitly nullable.
			dataColumn = table.Columns.Add("EClaimFileDetailsUid", typeof(System.Guid)); 
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("EClaimFileUid", typeof(System.Guid)); 
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ClaimBatchUid", typeof(System.Guid)); 
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Result", typeof(string)); 
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ClaimCount", typeof(int)); 
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ErrorCount", typeof(int)); 
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); 
			dataColumn.AllowDBNull = true;
			// AllowDBNull is left at its DataColumn default here; that LastModifiedDate is
			// required is reported through IsRequired instead.
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); 

			// Setting PrimaryKey also makes the key column non-nullable in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["EClaimFileDetailsUid"] };

		}

		protected override void WriteRelations(DataTable table)
		{

			DataRelation relation;
			// The Relations indexer returns null for an unknown name, so this guard avoids adding
			// the relation twice. It also skips the link while ClaimBatch is not yet a table in
			// the DataSet, which means the relation depends on load order.
			if (table.DataSet.Relations["ClaimBatch*eClaimFileDetails.ClaimBatchUid"] == null && table.DataSet.Tables.Contains("ClaimBatch"))
			{
				relation = table.DataSet.Relations.Add("ClaimBatch*eClaimFileDetails.ClaimBatchUid", table.DataSet.Tables["ClaimBatch"].Columns["ClaimBatchUid"], table.DataSet.Tables["eClaimFileDetails"].Columns["ClaimBatchUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ClaimBatch row in the DataSet deletes its detail rows, while
				// UpdateRule None leaves child keys untouched if a parent key changes.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Same pattern for the eClaimFile parent, including cascade delete and no update
			// propagation.
			if (table.DataSet.Relations["eClaimFile*eClaimFileDetails.EClaimFileUid"] == null && table.DataSet.Tables.Contains("eClaimFile"))
			{
				relation = table.DataSet.Relations.Add("eClaimFile*eClaimFileDetails.EClaimFileUid", table.DataSet.Tables["eClaimFile"].Columns["EClaimFileUid"], table.DataSet.Tables["eClaimFileDetails"].Columns["EClaimFileUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array; for example "result" returns false
		/// although "Result" exists.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName) 
					return true;
			return false;
		}

		/// <summary>
		/// Only the key and LastModifiedDate are required; every other name, including unknown
		/// ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName){
				case "EClaimFileDetailsUid":
				case "LastModifiedDate":
					return true;
			}

			return false;
		}

		public override bool IsHidden(string propName)	
		{
			return false;
		}

        public override bool IsLargeProperty(string propName) { return false; }

		/// <summary>
		/// 50 matches the VARCHAR Result column; -1 means no size limit is recorded for that
		/// property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName){
				case "Result": return 50;
			}

			return -1;
		}
		
		public override int GetPropertyScale(string propName) {
			return -1;
		}

		/// <summary>
		/// The two integer counts report a precision of 10; every other property returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {

			switch (propName){
				case "ClaimCount": return 10;
				case "ErrorCount": return 10;
			}

			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC; every other name falls back to Local, even
		/// though no other column holds a date.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName){
			switch (propName){
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
			}

			return Neo.Core.DateTimeBehavior.Local;
		}
		
		
		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType defers them to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "EClaimFileDetailsUid": return "UNIQUEIDENTIFIER";
				case "EClaimFileUid": return "UNIQUEIDENTIFIER";
				case "ClaimBatchUid": return "UNIQUEIDENTIFIER";
				case "Result": return "VARCHAR";
				case "ClaimCount": return "INTEGER";
				case "ErrorCount": return "INTEGER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "EClaimFileDetailsUid": return typeof(System.Guid);
				case "EClaimFileUid": return typeof(System.Guid);
				case "ClaimBatchUid": return typeof(System.Guid);
				case "Result": return typeof(string);
				case "ClaimCount": return typeof(int);
				case "ErrorCount": return typeof(int);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}	
		
		/// <summary>
		/// Builds a new RelationInfo on each call with the same arguments used in GetRelationInfos,
		/// so the two methods must be kept in sync.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) { 

			if(propName == "ClaimBatchUid")
				return new RelationInfo(base.Factory, typeof(ClaimBatch), typeof(eClaimFileDetails), "ClaimBatchUid", "ClaimBatchUid");
			if(propName == "EClaimFileUid")
				return new RelationInfo(base.Factory, typeof(eClaimFile), typeof(eClaimFileDetails), "EClaimFileUid", "EClaimFileUid");
			
			return null;
		}

		/// <summary>
		/// Throws for every name, so no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { 			
			throw new ApplicationException("Unable to find property " + propName); 
		}

	#endregion
		#region PK/Column/Attributes/Relations/LargeProperties
		private static readonly string[] pkcolumns = { "EClaimFileDetailsUid", };
		/// <summary>
		/// Order and spelling here drive HasColumn and must match the columns created in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = { "EClaimFileDetailsUid", "EClaimFileUid", "ClaimBatchUid", "Result", "ClaimCount", "ErrorCount", "LastModifiedByUid", "LastModifiedDate", };
		private static readonly string[] attributes = { "EClaimFileDetailsUid", "EClaimFileUid", "ClaimBatchUid", "Result", "ClaimCount", "ErrorCount", "LastModifiedByUid", "LastModifiedDate", };
		/// <summary>
		/// These names are the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "ClaimBatch", "EClaimFile", };
		private static readonly string[] uniqueindexes ={ };
        private static readonly string[] largeProperties = {  };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null map, together with the null ClassMapColumn, means no subclass is selected by a
		/// column value.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion
	}
}

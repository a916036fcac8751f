/*
 * Describes the ListOccurrenceCode table to the Neo entity layer: its key, its nine columns, and
 * ten links from SuperbillUB columns back to OccurrenceCodeUid. Static arrays back the list
 * getters, and switch lookups answer per-column questions such as SQL type, CLR type, size,
 * precision and whether a value is required. WriteBasicSchema builds the DataTable columns and
 * key. WriteRelations adds the matching DataSet relations, which it can only do once both tables
 * sit in the same DataSet. GetRelationInfos describes the same ten links, so the relations array,
 * GetRelationInfos and WriteRelations must be changed together.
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
    /// <summary>
    /// Entity map for ListOccurrenceCode rows, with one override per framework question about this
    /// table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListOccurrenceCodeMap : EntityMap {
        /// <summary>
        /// Wraps any sequence in a typed ListOccurrenceCode list; a null argument yields an empty
        /// list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListOccurrenceCode> theList = new EntityObjectList<ListOccurrenceCode>();
            if(list != null )
            {
                theList.AddRange(list);
            }

            return theList;
        }
        /// <summary>
        /// ObjectType and ObjectTypeList tie this map to ListOccurrenceCode and its typed list,
        /// matching the list built in CreateEntityList.
        /// </summary>
        public override Type ObjectType{get{return typeof(ListOccurrenceCode);}}
        public override Type ObjectTypeList{get{return typeof(EntityObjectList<ListOccurrenceCode>);}}
        /// <summary>
        /// WriteRelations also spells this table name literally in its lookups and relation names,
        /// so a rename must be made in both places.
        /// </summary>
        public override string TableName{get{return "ListOccurrenceCode";}}
        public override string[] PrimaryKeyColumns{get{return pkcolumns;}}
        public override string[] Columns{get { return columns; }}
        public override string[] Attributes{get { return attributes; }}
        public override string[] Relations{get { return relations; }}
        public override string[] LargeProperties{get{return largeProperties;}}
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// The table is a plain table using generated insert, update and delete commands rather
        /// than custom ones.
        /// </summary>
        public override bool IsView{get{return false;}}
        public override bool IsUDFView{get{return false;}}
        public override bool CustomUpdateCommand{get{return false;}}
        public override bool CustomInsertCommand{get{return false;}}
        public override bool CustomDeleteCommand{get{return false;}}
        public override string DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// ClassMapColumn and ClassMaps both return null here, so callers must cope with null
        /// rather than an empty map.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// The single key column, matching table.PrimaryKey set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]
			{"OccurrenceCodeUid"};
	  /// <summary>
	  /// Same names and order as the columns WriteBasicSchema adds; HasColumn scans this array.
	  /// </summary>
	  private static readonly string[] columns = new string[]
			{"OccurrenceCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", 
"UserDefined", "LastModifiedByUid", "LastModifiedDate"};
	  /// <summary>
	  /// Identical to columns, as every column is a plain attribute and none holds only a relation.
	  /// </summary>
	  private static readonly string[] attributes = new string[]
			{"OccurrenceCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", 
"UserDefined", "LastModifiedByUid", "LastModifiedDate"};
	  /// <summary>
	  /// Ten relation names, each also a key in GetRelationInfos: eight for the numbered occurrence
	  /// code columns and two for the span columns of SuperbillUB.
	  /// </summary>
	  private static readonly string[] relations = new string[]
			{"SuperbillUBOccurrenceCode1", 
				"SuperbillUBOccurrenceCode2", 
				"SuperbillUBOccurrenceCode3", 
				"SuperbillUBOccurrenceCode4", 
				"SuperbillUBOccurrenceCode5", 
				"SuperbillUBOccurrenceCode6", 
				"SuperbillUBOccurrenceCode7", 
				"SuperbillUBOccurrenceCode8", 
				"SuperbillUBOccurrenceCodeSpan1", 
				"SuperbillUBOccurrenceCodeSpan2"};
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
			{};

  private static readonly string[] largeProperties = new string[]
			{};


		/// <summary>
		/// One static dictionary shared by every instance of this map, so any change to it is seen
		/// by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

		public override string[] UniqueIndexes {get {return uniqueindexes;}}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;}
		public override StringDictionary ExtendedProperties {get { return extendedProperties;}}

		/// <summary>
		/// Builds a new Hashtable on each call, sized for its ten entries. Each RelationInfo has
		/// ListOccurrenceCode as parent and SuperbillUB as child, joins OccurrenceCodeUid to one
		/// SuperbillUB column, and sets update and delete rules to None so changes do not cascade.
		/// Hashtable.Add throws on a repeated key, so each relation name may appear only once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		  IDictionary aTmp = new Hashtable(10);
			// For example, a SuperbillUB row whose OccurrenceCode1Uid equals a code's
			// OccurrenceCodeUid is that code's child through SuperbillUBOccurrenceCode1.
			aTmp.Add("SuperbillUBOccurrenceCode1", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCode1Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			aTmp.Add("SuperbillUBOccurrenceCode2", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCode2Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			aTmp.Add("SuperbillUBOccurrenceCode3", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCode3Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			aTmp.Add("SuperbillUBOccurrenceCode4", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCode4Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			aTmp.Add("SuperbillUBOccurrenceCode5", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCode5Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			aTmp.Add("SuperbillUBOccurrenceCode6", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCode6Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			aTmp.Add("SuperbillUBOccurrenceCode7", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCode7Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			aTmp.Add("SuperbillUBOccurrenceCode8", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCode8Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			// The two span relations differ from the others only in their child columns,
			// OccurrenceCodeSpan1Uid and OccurrenceCodeSpan2Uid.
			aTmp.Add("SuperbillUBOccurrenceCodeSpan1", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCodeSpan1Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
			aTmp.Add("SuperbillUBOccurrenceCodeSpan2", new RelationInfo(Factory, 
			                        typeof(ListOccurrenceCode),
									typeof(SuperbillUB),
									"OccurrenceCodeUid", 
									"OccurrenceCodeSpan2Uid", 
			                        Rule.None, 
			                        Rule.None
			            ));
        return aTmp;
		}
	    /// <summary>
	    /// Each new row's key is filled with a freshly generated Guid.
	    /// </summary>
	    public override IPkInitializer GetPkInitializer() {return new NewGuidPkInitializer(); }

		/// <summary>
		///		This is used to actually write the schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("OccurrenceCodeUid", typeof (System.Guid));
			// The key column is marked unique before the primary key is set below.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof (System.String));
			  // DataColumn allows nulls by default, so IsRequired reports Inactive, Name,
			  // UserDefined and LastModifiedDate as required without this schema enforcing it.
			  column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof (System.Boolean));
			column = table.Columns.Add("Name", typeof (System.String));
			column = table.Columns.Add("ANSICode", typeof (System.String));
			  column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof (System.String));
			  column.AllowDBNull = true;
			// UserDefined is held as Int16 though its SQL type is TINYINT, per
			// GetPropertyTypeName.
			column = table.Columns.Add("UserDefined", typeof (System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
			  column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));
			
			// Making OccurrenceCodeUid the DataTable primary key also makes ADO.NET reject null
			// and duplicate keys.
			table.PrimaryKey = new DataColumn[] { table.Columns["OccurrenceCodeUid"] };
		}

		/// <summary>
		///		This is used to actually write the ChildRelations.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each block is skipped if a relation of that name already exists, since adding a
			// duplicate name would throw, or if no SuperbillUB table is loaded. Names follow the
			// pattern Parent*Child.ChildColumn.
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode1Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				// The parent column is looked up by the literal table name, so this table must be
				// registered as ListOccurrenceCode in the DataSet, and SuperbillUB must already
				// contain the child column.
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode1Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode1Uid"]);
				  // With Rule.None no cascade happens; deleting or rekeying a code that
				  // SuperbillUB rows still reference is left to the DataSet's constraint checking.
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode2Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode2Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode2Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode3Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode3Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode3Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode4Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode4Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode4Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode5Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode5Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode5Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode6Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode6Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode6Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode7Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode7Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode7Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode8Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode8Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode8Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The span blocks follow the same pattern, joining to OccurrenceCodeSpan1Uid and
			// OccurrenceCodeSpan2Uid.
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCodeSpan1Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCodeSpan1Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCodeSpan1Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCodeSpan2Uid"] == null && table.DataSet.Tables.Contains("SuperbillUB")) {
				relation = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCodeSpan2Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCodeSpan2Uid"]);
				  relation.ChildKeyConstraint.UpdateRule = Rule.None;
				  relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			}

		/// <summary>
		/// Compares against the columns array with ordinal, case-sensitive equality, so "name" or
		/// null yields false.
		/// </summary>
		public override bool HasColumn(string propName)
		  {
			 foreach (string t in columns)
				{
				if (t==propName)
				  return true;
				}
                 return false;
		   }
		/// <summary>
		/// Required names match the columns left non-nullable in WriteBasicSchema plus the key. Any
		/// unknown name yields false instead of an error.
		/// </summary>
		public override bool IsRequired(string propName)
		  {
			 switch(propName) {
			   case "OccurrenceCodeUid":
				   return true;
			   case "ExternalID":
                   return false;
			   case "Inactive":
				   return true;
			   case "Name":
				   return true;
			   case "ANSICode":
                   return false;
			   case "Notes":
                   return false;
			   case "UserDefined":
				   return true;
			   case "LastModifiedByUid":
                   return false;
			   case "LastModifiedDate":
				   return true;
				default:
				   return false;
			   }
		   }
		/// <summary>
		/// No property is hidden. Every name, known or not, yields false.
		/// </summary>
		public override bool IsHidden(string propName)
		   {
					switch(propName) {
				   default:
					   return false;
		   	   }
		    }
		/// <summary>
		/// No property is large, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		  {
					switch(propName) {
				   default:
					   return false;
		   	   }
		    }
		/// <summary>
		/// Only the three length-limited string columns report a size; for example, Name gives 50.
		/// Every other name, including Notes and unknown names, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		 {
				switch(propName) {
				   case "ExternalID":
					   return 25;
				   case "Name":
					   return 50;
				   case "ANSICode":
					   return 10;
				   default:
					   return -1;
			   }
		   }
		/// <summary>
		/// No column declares a scale; every name yields -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		 {
				switch(propName) {
				   default:
					   return -1;
			   }
		   }

		/// <summary>
		/// UserDefined reports precision 3, enough digits for the TINYINT range up to 255. Every
		/// other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		 {
				switch(propName) {
				   case "UserDefined":
					   return 3;
				   default:
					   return -1;
			   }
		   }

		/// <summary>
		/// Both branches return None, so LastModifiedDate gets no special DateTime handling from
		/// this map.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		 {
				switch(propName) {
				   case "LastModifiedDate":
					   return DateTimeBehavior.None;
				   default:
					   return DateTimeBehavior.None;
			   }
		   }
		/// <summary>
		/// Returns SQL type names. An unknown name throws ApplicationException, for example "Unable
		/// to find property Foo", whereas GetPropertyType defers unknown names to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
				switch(propName) {
				   case "OccurrenceCodeUid":
					   return "UNIQUEIDENTIFIER";
				   case "ExternalID":
					   return "VARCHAR";
				   case "Inactive":
					   return "BIT";
				   case "Name":
					   return "VARCHAR";
				   case "ANSICode":
					   return "VARCHAR";
				   case "Notes":
					   return "TEXT";
				   case "UserDefined":
					   return "TINYINT";
				   case "LastModifiedByUid":
					   return "UNIQUEIDENTIFIER";
				   case "LastModifiedDate":
					   return "DATETIME";
				   default:
						throw new System.ApplicationException("Unable to find property "+propName);
			   }
		   }
		/// <summary>
		/// CLR types match those added in WriteBasicSchema. Unknown names are passed to the base
		/// implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		  {
				switch(propName) {
				   case "OccurrenceCodeUid":
                       return typeof(System.Guid);
				   case "ExternalID":
                       return typeof(System.String);
				   case "Inactive":
                       return typeof(System.Boolean);
				   case "Name":
                       return typeof(System.String);
				   case "ANSICode":
                       return typeof(System.String);
				   case "Notes":
                       return typeof(System.String);
				   case "UserDefined":
                       return typeof(System.Int16);
				   case "LastModifiedByUid":
                       return typeof(System.Guid);
				   case "LastModifiedDate":
                       return typeof(System.DateTime);
			   default:
				     return base.GetPropertyType(propName);
			   }
		   }
		/// <summary>
		/// Every name returns null, so no column is exposed as a relation-valued property through
		/// this lookup.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		  {
				switch(propName) {
			   default:
				   return null;
			   }
		   }
		/// <summary>
		/// Every name, including known columns, throws ApplicationException, so callers must not
		/// ask this map for XML root names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		  {
				switch(propName) {
			   default:
					throw new System.ApplicationException("Unable to find property "+propName);
			   }
		   }
    }
}

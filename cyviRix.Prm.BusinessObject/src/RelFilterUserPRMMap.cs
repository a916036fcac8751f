/*
 * Describes how the RelFilterUserPRM table maps onto its entity type: its columns, a one-column
 * Guid key, one unique index over Type, SubType, FilterUid and UserPrmUid, and two parent
 * relations, to ListFilter and to UserPRM. The column, key, relation and index arrays are static
 * and returned as they are, so every instance and every caller gets the same array objects.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations then links this table to
 * its parent tables, but only to those already in the same DataSet. The per-property methods
 * answer type, size and required questions by an exact, case-sensitive match on the column name.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    ///  Class to provide access to RelFilterUserPRM Object
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class RelFilterUserPRMMap : EntityMap
	{	
		#region Constructor
		public RelFilterUserPRMMap()
		{
		}
		#endregion // Constructor

		#region Overrides

        /// <summary>
        /// A null input gives an empty typed list, never null, so callers can enumerate the result
        /// without a check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelFilterUserPRM> entityList = new EntityObjectList<RelFilterUserPRM>();
            if (list != null)
            {
                entityList.AddRange(list);
            }

            return entityList;
        }

		public override Type ObjectType 
		{
			get { return typeof(RelFilterUserPRM); }
		}

		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<RelFilterUserPRM>); }
		}

		public override String TableName 
		{
		    get { return "RelFilterUserPRM"; }
		}

		/// <summary>
		/// This single column is also the one WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static String[] pkcolumns = {
			"RelFilterUserPRMUid"
		};
		public override String[] PrimaryKeyColumns 
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// The order matches the order in which WriteBasicSchema adds the columns, and HasColumn
		/// searches this array.
		/// </summary>
		private static String[] columns = {
			"RelFilterUserPRMUid",
			"Type",
			"SubType",
			"FilterUid",
			"UserPrmUid",
			"LastModifiedByUid",
			"LastModifiedDate",
			};
		public override String[] Columns 
		{
			get { return columns; }
		}

		/// <summary>
		/// The names are the same as in columns, so each attribute maps one-to-one onto a column.
		/// </summary>
		private static String[] attributes = {
			"RelFilterUserPRMUid",
			"Type",
			"SubType",
			"FilterUid",
			"UserPrmUid",
			"LastModifiedByUid",
			"LastModifiedDate",
			};
		public override String[] Attributes 
		{
			get { return attributes; }
		}

		/// <summary>
		/// These names must match the keys that GetRelationInfos adds to its table.
		/// </summary>
		private static String[] relations = {
			"Filter",
			"UserPrm",
			};
		public override String[] Relations 
		{
			get { return relations; }
		}

		private static String[] uniqueindexes = 
		{
			"IX_Type_SubType_Filter_User"
		};
		public override String[] UniqueIndexes
		{ 
			get { return uniqueindexes; } 
		}
		
		/// <summary>
		/// Only the exact name "IX_Type_SubType_Filter_User" matches, and it returns a new array on
		/// each call. Any other name, including null or a name in a different case, returns null.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
	
			if (uniqueIndex == "IX_Type_SubType_Filter_User")
			{
				String[] uniqueIndexIX_Type_SubType_Filter_User_CoulmnNames = {"Type", "SubType", "FilterUid", "UserPrmUid"};
				return uniqueIndexIX_Type_SubType_Filter_User_CoulmnNames;
			}
			
			
			return null; 
		}
		
		




		private static String[] largeProperties = {
		};
		public override String[] LargeProperties 
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// No class map is set, and ClassMapColumn is also null.
		/// </summary>
		private static IDictionary<object, Type> classMaps = null;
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

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}


		
		
		/// <summary>
		/// This empty dictionary is shared by every instance, so an entry added through one map is
		/// seen through all of them.
		/// </summary>
		private static StringDictionary extendedProperties = new StringDictionary();
		
		public override StringDictionary ExtendedProperties 
		{
			get { return extendedProperties; }
		}
		

		/// <summary>
		/// For UserPrm the parent column is PersonUid on UserPRM while the child column here is
		/// UserPrmUid. The names differ on purpose and must stay paired this way.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfo = new Hashtable(2);
			relInfo.Add("Filter", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListFilter), typeof(cyviRix.Prm.BusinessObject.RelFilterUserPRM), "FilterUid", "FilterUid"));
			relInfo.Add("UserPrm", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.UserPRM), typeof(cyviRix.Prm.BusinessObject.RelFilterUserPRM), "PersonUid", "UserPrmUid"));
			return relInfo;
		}

		public override IPkInitializer GetPkInitializer()
		{
            // A fresh Guid becomes the key of each new row.
            return new NewGuidPkInitializer();
		}
	
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;			

			
			dc = table.Columns.Add("RelFilterUserPRMUid", typeof(Guid));
			dc.Unique = true;
			dc = table.Columns.Add("Type", typeof(String));
			dc = table.Columns.Add("SubType", typeof(String));
			dc = table.Columns.Add("FilterUid", typeof(Guid));
			dc = table.Columns.Add("UserPrmUid", typeof(Guid));
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// Setting PrimaryKey also makes the column unique and non-nullable in the DataTable,
			// on top of the Unique flag set above.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelFilterUserPRMUid"] };
		}

		/// <summary>
		/// The table must already belong to a DataSet. The child column is looked up by the name
		/// "RelFilterUserPRM", so the table must be registered under that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			
			// Check if child relation exists to avoid duplication for overridden maps
	       	if (table.DataSet.Relations["ListFilter*RelFilterUserPRM.FilterUid"] == null)
	       	{
	       		// Check if parent table exists. This could be a given case for disconnected maps 
	       		if (table.DataSet.Tables.Contains("ListFilter")) 
	       		{
		       		DataRelation drel;
					drel = table.DataSet.Relations.Add("ListFilter*RelFilterUserPRM.FilterUid",
	            	new DataColumn[] {table.DataSet.Tables["ListFilter"].Columns["FilterUid"]},
	            	new DataColumn[] {table.DataSet.Tables["RelFilterUserPRM"].Columns["FilterUid"]});
	            	// An update to a parent key is not pushed to these rows. Deleting a ListFilter
	            	// row in the DataSet deletes its link rows with it.
	            	drel.ChildKeyConstraint.UpdateRule = Rule.None;
	            	drel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}	
			
			// Check if child relation exists to avoid duplication for overridden maps
	       	if (table.DataSet.Relations["UserPRM*RelFilterUserPRM.UserPrmUid"] == null)
	       	{
	       		// Check if parent table exists. This could be a given case for disconnected maps 
	       		if (table.DataSet.Tables.Contains("UserPRM")) 
	       		{
		       		DataRelation drel;
					// The parent column is PersonUid on UserPRM, which matches the UserPrm entry
					// in GetRelationInfos.
					drel = table.DataSet.Relations.Add("UserPRM*RelFilterUserPRM.UserPrmUid",
	            	new DataColumn[] {table.DataSet.Tables["UserPRM"].Columns["PersonUid"]},
	            	new DataColumn[] {table.DataSet.Tables["RelFilterUserPRM"].Columns["UserPrmUid"]});
	            	drel.ChildKeyConstraint.UpdateRule = Rule.None;
	            	drel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}	
 		}
		
		public override bool HasColumn(String propName)
		{
		    // This is a linear, case-sensitive scan, so "type" returns false while "Type" returns
		    // true.
		    foreach (String s in columns) {
		      if (s == propName)
		        return true;
		    }
		    return false;
		}
		
		public override bool IsRequired(String propertyName)
		{
			// Every column except LastModifiedByUid is required, which agrees with the nullable
			// column in WriteBasicSchema. An unknown name returns false.
			switch (propertyName)
			{
				case "RelFilterUserPRMUid":
					return true;
				case "Type":
					return true;
				case "SubType":
					return true;
				case "FilterUid":
					return true;
				case "UserPrmUid":
					return true;
				case "LastModifiedDate":
					return true;
				case "LastModifiedByUid":
					return false;
			}
			
			return false;
		}		

		public override bool IsHidden(String propertyName)
		{
			
			return false;
			
		}
		
		public override bool IsLargeProperty(String propertyName)
		{
			
			return false;
		}	
		
		public override int GetPropertyMaxSize(String propName)
		{
			// Only the two string columns have a size limit of 50. Every other name, including the
			// Guid and date columns, gets -1.
			switch (propName)
			{
				case "Type":
					return 50;
				case "SubType":
					return 50;
			}
			
			return -1;

        }
        
        public override int GetPropertyScale(String propName)
		{
			return -1;

        }

        public override int GetPropertyPrecision(String propName)
		{
			return -1;

        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{	
			// Each name, LastModifiedDate included, gets DateTimeBehavior.None.
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;

				default:
					break;
			}

			return DateTimeBehavior.None;
		}
		
		
		public override String GetPropertyTypeName(String propName)
		{
			// An unknown name throws here, while GetPropertyType hands it to the base map. For
			// example, "Filter" throws here but reaches base.GetPropertyType there.
			switch (propName)
			{
				case "RelFilterUserPRMUid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "VARCHAR";
				case "SubType":
					return "VARCHAR";
				case "FilterUid":
					return "UNIQUEIDENTIFIER";
				case "UserPrmUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "RelFilterUserPRMUid":
					return typeof(Guid);
				case "Type":
					return typeof(String);
				case "SubType":
					return typeof(String);
				case "FilterUid":
					return typeof(Guid);
				case "UserPrmUid":
					return typeof(Guid);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
				    return base.GetPropertyType(propName);  //goes up to parent map
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(String propName)
	    {
			// Each call builds a new RelationInfo with the same arguments as the matching entry in
			// GetRelationInfos. Any other name returns null.
			if (propName == "FilterUid")
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListFilter), typeof(cyviRix.Prm.BusinessObject.RelFilterUserPRM), "FilterUid", "FilterUid");
			if (propName == "UserPrmUid")
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.UserPRM), typeof(cyviRix.Prm.BusinessObject.RelFilterUserPRM), "PersonUid", "UserPrmUid");
			return null; // Not mapping to Parent key value
		}

		public override string GetXmlPropertyRootName(String propName)
		{
			// The switch has only a default branch, so every name throws.
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		#endregion // Overrides
	}
}

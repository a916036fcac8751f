/*
 * Describes the ListFaxCoverSheetGroup table to the Neo framework: its name, columns, single Guid
 * key, and its two child relations. It also supplies the metadata for each column.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations links child tables
 * already in the same DataSet. The name arrays are static, so every instance returns the same
 * array objects. Most per-property lookups return a neutral value (-1, false or null) for unknown
 * names, but GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Data;
using Neo.Framework; 
using Neo.Core; 
using Neo.Core.Util; 
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity Map class for the ListFaxCoverSheetGroup table. This class 
	/// is used to create strongly typed property names and properties about the table as a whole.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFaxCoverSheetGroupMap : EntityMap
    {
        #region EntityMap overrides
        /// <summary>
        /// A null input yields an empty typed list; otherwise the items are copied in with
        /// AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			EntityObjectList<ListFaxCoverSheetGroup> l = new EntityObjectList<ListFaxCoverSheetGroup>();
			if (list != null) l.AddRange(list);
			return l;
        }
        
        public override System.Type ObjectType
        {
            get { return typeof(ListFaxCoverSheetGroup); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListFaxCoverSheetGroup>); }
        }
        

        public override System.String TableName
        {
            get { return "ListFaxCoverSheetGroup";}    
        }

		/// <summary>
		/// Holds only one key column, which is why the factory and the key initializer deal in a
		/// single Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"FaxCoverSheetGroupUid"};
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns;}
        }
        
		/// <summary>
		/// Lists the same eight names, in the same order, as attributes and the schema columns;
		/// HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"FaxCoverSheetGroupUid","ExternalID","Inactive","Name","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
        public override string[] Columns
        {
            get { return columns; }
        }
        
		private static readonly string[] attributes = new string[]{"FaxCoverSheetGroupUid","ExternalID","Inactive","Name","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
        public override string[] Attributes
        {
            get { return attributes; }
        }

		private static readonly string[] relations = new string[]{"FaxCoverSheetItemFaxCoverSheetGroup","RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup"};
        public override string[] Relations
        {
            get { return relations; }
        }

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
			return null;
        }

		private static readonly string[] largeProperties = new string[]{};
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
        
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        
		/// <summary>
		/// With no class map and no class-map column, every row maps to the single
		/// ListFaxCoverSheetGroup type.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
        public override IDictionary<object, System.Type> ClassMaps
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
			get { return "";}
		}

        public override string ClassMapColumn
        {
            get { return null; }
        }
        
        /// <summary>
        /// Each entry pairs the parent's FaxCoverSheetGroupUid with a child column of the same
        /// name, with update rule None and delete rule Cascade. The keys are the names the entity's
        /// constructor passes to GetRelationInfo.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary ht = new System.Collections.Hashtable(2);
			
            ht.Add("FaxCoverSheetItemFaxCoverSheetGroup", new RelationInfo(Factory, typeof(ListFaxCoverSheetGroup), typeof(FaxCoverSheetItem), "FaxCoverSheetGroupUid", "FaxCoverSheetGroupUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			
            ht.Add("RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup", new RelationInfo(Factory, typeof(ListFaxCoverSheetGroup), typeof(RelServiceSiteFaxCoverSheetGroup), "FaxCoverSheetGroupUid", "FaxCoverSheetGroupUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			
            return ht;
        }

        /// <summary>
        /// New objects get their key from NewGuidPkInitializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        #endregion EntityMap overrides
        
        #region Schema Information
        /// <summary>
        /// Columns are added in the same order as the columns array. Assigning PrimaryKey makes
        /// ADO.NET enforce a unique, non-null FaxCoverSheetGroupUid, on top of the explicit Unique
        /// flag.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("FaxCoverSheetGroupUid", typeof(Guid));
			dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
            dc = table.Columns.Add("Name", typeof(System.String));
            dc = table.Columns.Add("Notes", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UserDefined", typeof(System.Int16));
            dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            table.PrimaryKey = new DataColumn[]{table.Columns["FaxCoverSheetGroupUid"]};

        }

		#region Related Tables
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			// A relation is added only if no relation of that name exists yet and the child table
			// is already in the DataSet. Running this again therefore adds nothing twice, and a
			// relation is skipped while its child table is absent.
			if (table.DataSet.Relations["ListFaxCoverSheetGroup*FaxCoverSheetItem.FaxCoverSheetGroupUid"] == null
				&& table.DataSet.Tables.Contains("FaxCoverSheetItem")
			)
			{
				dr = table.DataSet.Relations.Add("ListFaxCoverSheetGroup*FaxCoverSheetItem.FaxCoverSheetGroupUid",
					table.DataSet.Tables["ListFaxCoverSheetGroup"].Columns["FaxCoverSheetGroupUid"],
					table.DataSet.Tables["FaxCoverSheetItem"].Columns["FaxCoverSheetGroupUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a group row cascades to its child rows in the DataSet. With update rule
				// None, a change to the key is not carried to the child rows.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListFaxCoverSheetGroup*RelServiceSiteFaxCoverSheetGroup.FaxCoverSheetGroupUid"] == null
				&& table.DataSet.Tables.Contains("RelServiceSiteFaxCoverSheetGroup")
			)
			{
				dr = table.DataSet.Relations.Add("ListFaxCoverSheetGroup*RelServiceSiteFaxCoverSheetGroup.FaxCoverSheetGroupUid",
					table.DataSet.Tables["ListFaxCoverSheetGroup"].Columns["FaxCoverSheetGroupUid"],
					table.DataSet.Tables["RelServiceSiteFaxCoverSheetGroup"].Columns["FaxCoverSheetGroupUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		
        #endregion

	
		#endregion Schema Information

		#region Distribution Information
		public override bool HasColumn(string propName)
		{
			// Uses a linear, case-sensitive match; for example, "name" returns false while "Name"
			// returns true.
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
         
		/// <summary>
		/// Five columns are reported as required: the key, Inactive, Name, UserDefined and
		/// LastModifiedDate. All other names, including unknown ones, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
            switch (propName) 
            {
				case "FaxCoverSheetGroupUid" :
					return true;
				case "Inactive" :
					return true;
				case "Name" :
					return true;
				case "UserDefined" :
					return true;
				case "LastModifiedDate" :
					return true;
				default:
					break;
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
		/// Only the two VARCHAR columns have a size: 25 for ExternalID and 100 for Name. Every
		/// other name, including the TEXT column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
        {
            switch (propName) 
            {
				case "ExternalID" :
						return 25;
				case "Name" :
						return 100;
                default :
                    break;
            }
            
            return -1;
        }
        
        public override int GetPropertyScale(string propName) 
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName) 
        {
            // Only UserDefined has a precision, 3; all other names return -1.
            switch (propName) 
            {
				case "UserDefined" :
						return 3;
                default :
                    break;
            }
            
            return -1;
        }

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
        {
            // Both the LastModifiedDate case and the fallback return DateTimeBehavior.None.
            switch (propName) 
            {
				case "LastModifiedDate" :
						return DateTimeBehavior.None;
                default :
                    break;
            }
            
			return DateTimeBehavior.None;
        }

        
        public override string GetPropertyTypeName(string propName) 
        {
            switch (propName) 
            {
				case "FaxCoverSheetGroupUid" :
					return "UNIQUEIDENTIFIER";
				case "ExternalID" :
					return "VARCHAR";
				case "Inactive" :
					return "BIT";
				case "Name" :
					return "VARCHAR";
				case "Notes" :
					return "TEXT";
				case "UserDefined" :
					return "TINYINT";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
                default :
                    // Unlike GetPropertyType, which defers to the base class, an unknown name here
                    // throws ApplicationException.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
                
        public override Type GetPropertyType(string propName) 
        {
            switch (propName) 
            {
				case "FaxCoverSheetGroupUid" :
					return typeof(Guid);
				case "ExternalID" :
					return typeof(String);
				case "Inactive" :
					return typeof(Boolean);
				case "Name" :
					return typeof(String);
				case "Notes" :
					return typeof(String);
				case "UserDefined" :
					return typeof(Int16);
				case "LastModifiedByUid" :
					return typeof(Guid);
				case "LastModifiedDate" :
					return typeof(DateTime);
				default :
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// The switch has only a default branch, so the result is null for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) 
        {
            switch (propName) 
            {
                default :
                    break;
            }
            
            return null;
        }

        /// <summary>
        /// Throws ApplicationException for every property name.
        /// </summary>
        public override String GetXmlPropertyRootName(string propName) 
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion Distribution Information
    }
}

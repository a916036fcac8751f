using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents an Entity Relation map definition.  This class can be used
	/// to get schema information for the entity.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class RelHMRuleDrugNameMap : Neo.Framework.EntityMap
	{		
		/// <summary>
		/// Static, so one dictionary is shared by every instance of this map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		///<summary>
		/// Creates a type-specific EntityObjectList
		///</summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var ret = new Neo.Framework.EntityObjectList<RelHMRuleDrugName>();
            // A null source yields an empty typed list.
            if (list != null) ret.AddRange(list);
			return ret;
		}
		
		///<summary>
		/// The type the map is for.
		///</summary>
		public override Type ObjectType
		{
			get	{return typeof(RelHMRuleDrugName);}
		}
		
		///<summary>
		/// The type of the typed entity list.
		///</summary>
		public override Type ObjectTypeList
		{
			get	{return typeof(Neo.Framework.EntityObjectList<RelHMRuleDrugName>);}
		}
		
		///<summary>
		/// Gets the name of the table for the map.
		///</summary>
		public override string TableName
		{
			get	{return "RelHMRuleDrugName";}
		}

		/// <summary>
		/// Filled with a new Guid by the key initializer or the base constructor.
		/// </summary>
		private readonly static string[] pkcolumns = {"RelHMRuleDrugNameUid"};

		///<summary>
		/// Gets the name of the primary key columns
		///</summary>
		public override string[] PrimaryKeyColumns
		{
			get	{return pkcolumns;}
		}

		/// <summary>
		/// Must stay in step with the attributes array and WriteBasicSchema.
		/// </summary>
		private readonly static string[] columns = {"RelHMRuleDrugNameUid","HMRuleUid","DrugNameUid","FDB_MNID","UserDefined","LastModifiedByUid","LastModifiedDate"};

		///<summary>
		/// Gets the set of all columns.
		///</summary>
		public override string[] Columns
		{
			get	{return columns;}
		}
		
		private readonly static string[] attributes = {"RelHMRuleDrugNameUid","HMRuleUid","DrugNameUid","FDB_MNID","UserDefined","LastModifiedByUid","LastModifiedDate"};

		///<summary>
		/// Gets the set of all attributes.
		///</summary>
		public override string[] Attributes
		{
			get	{return attributes;}
		}
		
		private readonly static string[] relations = {"HMRule"};

		///<summary>
		/// Gets all the relationship names.
		///</summary>
		public override string[] Relations
		{
			get	{return relations;}
		}
		
		/// <summary>
		/// Must match the name checked in GetUniqueIndexColumns.
		/// </summary>
		private readonly static string[] uniqueindexes = {"IDX_RelHMRuleDrugName"};

		///<summary>
		/// Gets the unique index columns
		///</summary>
		public override string[] UniqueIndexes
		{
			get	{return uniqueindexes;}
		}
		
		///<summary>
		///  Return the columns that define the given unique index.
		///</summary>
		///<param name="uniqueIndex">Index name</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Any other name, including null, returns null.
			if(uniqueIndex == "IDX_RelHMRuleDrugName")
				return new string[] {"HMRuleUid","DrugNameUid","FDB_MNID"};
			return null;
		}
		
		private readonly static string[] largeProperties = new string[0];

		///<summary>
		/// Gets the set of large properties
		///</summary>
		public override string[] LargeProperties
		{
			get	{return largeProperties;}
		}

		///<summary>
		/// Additional information paths assigned to the entity factory.
		///</summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get	{return extendedProperties;}
		}
		
		/// <summary>
		/// Null because ClassMapColumn is null, so there is one object type only.
		/// </summary>
		private readonly static System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		///<summary>
		/// The set of class maps keyed by the value of ClassMapColumn
		///</summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		///<summary>
		/// True if this map is a view.
		///</summary>
		public override bool IsView
		{
			get {return false;}
		}
		
		///<summary>
		/// True if this map a UDF view.
		///</summary>
		public override bool IsUDFView
		{
			get {return false;}
		}

		///<summary>
		/// True if the update is a stored procedure.
		///</summary>
		public override bool CustomUpdateCommand
		{
			get {return false;}
		}
		
		///<summary>
		/// True if the insert is a stored procedure.
		///</summary>
		public override bool CustomInsertCommand
		{
			get {return false;}
		}
		
		///<summary>
		/// True if the delete is a stored procedure.
		///</summary>
		public override bool CustomDeleteCommand
		{
			get {return false;}
		}
		
		///<summary>
		/// Optional suffix for all domains.
		///</summary>
		public override string DatabaseSuffix
		{
			get {return "";}
		}

		/// <summary>
		/// Fully qualified name of the class to create.  Uses the value of the ClassMapColumn 
		/// to create an object.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Build up a dictionary to store the relation mappings
		/// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            var infos = new System.Collections.Hashtable(1);
            // The key must equal the relations array entry and the name used by the base object.
            infos.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleDrugName), "HMRuleUid", "HMRuleUid"));
            return infos;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn dc;
            
			// The only unique column, and it becomes the primary key below.
			dc = table.Columns.Add("RelHMRuleDrugNameUid", typeof(Guid));
			dc.Unique = true;
	                              
			dc = table.Columns.Add("HMRuleUid", typeof(Guid));
			dc.AllowDBNull = true;
	                     
			dc = table.Columns.Add("DrugNameUid", typeof(Guid));
			dc.AllowDBNull = true;
	                      
			dc = table.Columns.Add("FDB_MNID", typeof(int));
			dc.AllowDBNull = true;
	                              
			// Left non-nullable by default, which agrees with IsRequired.
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
	                        
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;
	              
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			    
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelHMRuleDrugNameUid"] };
		}

        protected override void WriteRelations(System.Data.DataTable table)
        {			
			// HMRuleUid -> ListHMRule.HMRuleUid
			// Only create the parent relation if the parent table exists
			if (table.DataSet.Relations["ListHMRule*RelHMRuleDrugName.HMRuleUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				System.Data.DataRelation dr = table.DataSet.Relations.Add("ListHMRule*RelHMRuleDrugName.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["RelHMRuleDrugName"].Columns["HMRuleUid"]);
				// Parent key changes and deletes cascade to the link rows.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
        }

		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
				if(column == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelHMRuleDrugNameUid":
					return true;	    
				case "UserDefined":
					return true;     
				// Listed as required, although IsComplete does not check it.
				case "LastModifiedDate":
					return true;     
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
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
				// Precision 10 fits an SQL INTEGER; precision 3 fits TINYINT.
				case "FDB_MNID":	return 10;
				case "UserDefined":	return 3;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only LastModifiedDate has a date behaviour; all others return Invalid.
				case "LastModifiedDate":	return Neo.Core.DateTimeBehavior.None;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelHMRuleDrugNameUid":	return "UNIQUEIDENTIFIER";
				case "HMRuleUid":	return "UNIQUEIDENTIFIER";
				case "DrugNameUid":	return "UNIQUEIDENTIFIER";
				case "FDB_MNID":	return "INTEGER";
				case "UserDefined":	return "TINYINT";
				case "LastModifiedByUid":	return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":	return "DATETIME";
				default:
					// Unknown names throw, unlike GetPropertyType, which defers to the base class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelHMRuleDrugNameUid":	return typeof(System.Guid);
				case "HMRuleUid":	return typeof(System.Guid);
				case "DrugNameUid":	return typeof(System.Guid);
				case "FDB_MNID":	return typeof(int);
				case "UserDefined":	return typeof(System.Int16);
				case "LastModifiedByUid":	return typeof(System.Guid);
				case "LastModifiedDate":	return typeof(System.DateTime);
			}
			return base.GetPropertyType (propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "HMRuleUid": 
				return new RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleDrugName), "HMRuleUid","HMRuleUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					// No XML root names are defined, so every call throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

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
	public class RelHMRuleDrugClassMap : Neo.Framework.EntityMap
	{		
		/// <summary>
		/// Shared by every instance of this map because the field is static, so an entry added
		/// through ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		///<summary>
		/// Creates a type-specific EntityObjectList
		///</summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var ret = new Neo.Framework.EntityObjectList<RelHMRuleDrugClass>();
            // A null source yields an empty typed list rather than an exception.
            if (list != null) ret.AddRange(list);
			return ret;
		}
		
		///<summary>
		/// The type the map is for.
		///</summary>
		public override Type ObjectType
		{
			get	{return typeof(RelHMRuleDrugClass);}
		}
		
		///<summary>
		/// The type of the typed entity list.
		///</summary>
		public override Type ObjectTypeList
		{
			get	{return typeof(Neo.Framework.EntityObjectList<RelHMRuleDrugClass>);}
		}
		
		///<summary>
		/// Gets the name of the table for the map.
		///</summary>
		public override string TableName
		{
			get	{return "RelHMRuleDrugClass";}
		}

		/// <summary>
		/// The single surrogate key; GetPkInitializer fills it with a new Guid, and the base
		/// constructor also assigns one when the row is created empty.
		/// </summary>
		private readonly static string[] pkcolumns = {"RelHMRuleDrugClassUid"};

		///<summary>
		/// Gets the name of the primary key columns
		///</summary>
		public override string[] PrimaryKeyColumns
		{
			get	{return pkcolumns;}
		}

		/// <summary>
		/// The order here is the order HasColumn scans; it must list the same names as the
		/// attributes array and the columns added in WriteBasicSchema.
		/// </summary>
		private readonly static string[] columns = {"RelHMRuleDrugClassUid","HMRuleUid","ClassUid","FDB_CLASSID","UserDefined","LastModifiedByUid","LastModifiedDate"};

		///<summary>
		/// Gets the set of all columns.
		///</summary>
		public override string[] Columns
		{
			get	{return columns;}
		}
		
		private readonly static string[] attributes = {"RelHMRuleDrugClassUid","HMRuleUid","ClassUid","FDB_CLASSID","UserDefined","LastModifiedByUid","LastModifiedDate"};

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
		/// Must match the name tested in GetUniqueIndexColumns, or that method returns null for it.
		/// </summary>
		private readonly static string[] uniqueindexes = {"IDX_RelHMRuleDrugClass"};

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
			// Any other index name, including null, gives null rather than an empty array, so
			// callers must check for null.
			if(uniqueIndex == "IDX_RelHMRuleDrugClass")
				return new string[] {"HMRuleUid","ClassUid","FDB_CLASSID"};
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
		/// No class-map column is used (ClassMapColumn is null), so every row materialises as the
		/// single object type.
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
            // The key "HMRule" must equal the entry in the relations array and the name the base
            // object passes to GetRelationInfo.
            var infos = new System.Collections.Hashtable(1);
            infos.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleDrugClass), "HMRuleUid", "HMRuleUid"));
            return infos;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn dc;
            
			// Unique here and set as the primary key below; it is the only column constrained this
			// way.
			dc = table.Columns.Add("RelHMRuleDrugClassUid", typeof(Guid));
			dc.Unique = true;
	                              
			dc = table.Columns.Add("HMRuleUid", typeof(Guid));
			dc.AllowDBNull = true;
	                     
			dc = table.Columns.Add("ClassUid", typeof(Guid));
			dc.AllowDBNull = true;
	                            
			// Nullable int, so a missing value is read through FDB_CLASSIDNull instead of the
			// plain int property.
			dc = table.Columns.Add("FDB_CLASSID", typeof(int));
			dc.AllowDBNull = true;
	                              
			// AllowDBNull is left at its default; IsRequired and IsComplete both treat this column
			// as mandatory.
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
	                        
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;
	              
			// Required by IsRequired, and held in UTC by the base object's property setter.
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			    
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelHMRuleDrugClassUid"] };
		}

        protected override void WriteRelations(System.Data.DataTable table)
        {			
			// HMRuleUid -> ListHMRule.HMRuleUid
			// Only create the parent relation if the parent table exists
			if (table.DataSet.Relations["ListHMRule*RelHMRuleDrugClass.HMRuleUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				System.Data.DataRelation dr = table.DataSet.Relations.Add("ListHMRule*RelHMRuleDrugClass.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["RelHMRuleDrugClass"].Columns["HMRuleUid"]);
				// With Cascade, a change to the parent's HMRuleUid rewrites the child rows, and
				// deleting the parent row deletes them too.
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

		/// <summary>
		/// LastModifiedDate counts as required here, though IsComplete checks only the key and
		/// UserDefined.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelHMRuleDrugClassUid":
					return true;	    
				case "UserDefined":
					return true;     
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
					// -1 means no size limit is declared; no column of this table has one.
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
				// Precision 10 matches an SQL INTEGER, and precision 3 matches the TINYINT range
				// of 0 to 255.
				case "FDB_CLASSID":	return 10;
				case "UserDefined":	return 3;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only this column is marked ServerTime; all others return Invalid to mean no date
				// behaviour applies.
				case "LastModifiedDate":	return Neo.Core.DateTimeBehavior.None;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelHMRuleDrugClassUid":	return "UNIQUEIDENTIFIER";
				case "HMRuleUid":	return "UNIQUEIDENTIFIER";
				case "ClassUid":	return "UNIQUEIDENTIFIER";
				case "FDB_CLASSID":	return "INTEGER";
				case "UserDefined":	return "TINYINT";
				case "LastModifiedByUid":	return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":	return "DATETIME";
				default:
					// An unknown name throws here, whereas GetPropertyType defers to the base
					// class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelHMRuleDrugClassUid":	return typeof(System.Guid);
				case "HMRuleUid":	return typeof(System.Guid);
				case "ClassUid":	return typeof(System.Guid);
				case "FDB_CLASSID":	return typeof(int);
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
				// A new RelationInfo is built on each call with the same keys as the one in
				// GetRelationInfos.
				return new RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleDrugClass), "HMRuleUid","HMRuleUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					// No property has an XML root name, so every call throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

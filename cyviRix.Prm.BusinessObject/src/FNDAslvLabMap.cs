/*
 * Describes FNDAslvLab to the framework: its table name, key, nine columns, and for each column
 * its database type, CLR type and size limits. It also builds the matching DataTable schema. The
 * entity is flagged as a view, with no relations, unique indexes, large properties or class maps.
 * The schema data lives in static readonly arrays shared by every instance. The same nine column
 * names are repeated in the arrays, WriteBasicSchema, and each per-property switch here and in
 * FNDAslvLabBase, so a column change has to be made in all of them. New objects get their key from
 * NewGuidPkInitializer.
 */
#pragma warning disable 1591 // disable warning about missing comments...
#pragma warning disable 162 // disable warning about unreachable code

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
	using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
    

    [ExcludeFromCodeCoverage]
    public class FNDAslvLabMap : EntityMap
	{
		#region CreateEntityList...
		
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FNDAslvLab> eList = new EntityObjectList<FNDAslvLab>();
			if (list != null) eList.AddRange(list);
			return eList;
		}
		
		#endregion
		
        #region Static data...

        public override Type ObjectType
        {
            get { return typeof(FNDAslvLab); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<FNDAslvLab>); }
        }

        public override string TableName
        {
            get { return "FNDAslvLab"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        
        /// <summary>
        /// PK is the single key column, which matches the Guid-only arguments taken by the factory.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"PK"};
        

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
        

        /// <summary>
        /// IsView is true, and none of the insert, update or delete commands is customised.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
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
            get { return ""; }
        }

        /// <summary>
        /// ClassMapColumn and ClassMaps are both null for this entity.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
        	get { return uniqueindexes; }
        }

        private static readonly string[] uniqueindexes = new string[0];

        /// <summary>
        /// This returns null for every name, which is consistent with the empty uniqueindexes
        /// array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
        	return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// The dictionary is an empty Hashtable, matching the empty relations array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
			System.Collections.IDictionary dict = new System.Collections.Hashtable(0);
			return dict;
        }

        /// <summary>
        /// HasColumn searches this array. It lists the same nine names in the same order as
        /// attributes.
        /// </summary>
        private static readonly string[] columns = new string[]{ "PK", 
			"Code", "Description", "AbnormalFlag", "OrderDate", "ResultDate", "OrderStatus", "Qty", "ResultStatusID"};
			
		private static readonly string[] attributes = new string[]{ "PK", 
			"Code", "Description", "AbnormalFlag", "OrderDate", "ResultDate", "OrderStatus", "Qty", "ResultStatusID"};

        private static readonly string[] relations = new string[0];
        
        private static readonly string[] largeProperties = new string[0];

        private static readonly IDictionary<object, System.Type> classMaps = null;

		#endregion Static data...

		/// <summary>
		/// A new NewGuidPkInitializer is created on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
        {
        	return new NewGuidPkInitializer();
        }
        
		/// <summary>
		/// The cell type for OrderDate and ResultDate is DateTime, while GetPropertyType reports
		/// NeoDate for them.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
        {
			DataColumn dc;

        	dc = table.Columns.Add("PK", typeof(System.Guid));
			// Only PK is marked unique. All the other columns below allow DBNull.
			dc.Unique = true;
                
        	dc = table.Columns.Add("Code", typeof(System.String));
			dc.AllowDBNull = true;
                
        	dc = table.Columns.Add("Description", typeof(System.String));
			dc.AllowDBNull = true;
                
        	dc = table.Columns.Add("AbnormalFlag", typeof(System.String));
			dc.AllowDBNull = true;
                
        	dc = table.Columns.Add("OrderDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
                
        	dc = table.Columns.Add("ResultDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
                
        	dc = table.Columns.Add("OrderStatus", typeof(System.String));
			dc.AllowDBNull = true;
                
        	dc = table.Columns.Add("Qty", typeof(System.Int32));
			dc.AllowDBNull = true;
                
        	dc = table.Columns.Add("ResultStatusID", typeof(System.Int32));
			dc.AllowDBNull = true;


			// In ADO.NET, assigning PrimaryKey also makes PK disallow DBNull.
			table.PrimaryKey = new DataColumn[]{table.Columns["PK"]};
		}

		/// <summary>
		/// This is a linear, case-sensitive match against columns, so "PK" returns true while "pk"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
			{
				if (name == propName) return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Only PK is required. This matches the schema, where every other column allows
			// DBNull.
			if (propName == "PK")
				  return true;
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
		/// PK, the date columns and unknown names return -1. For example, "Code" gives 30 and
		/// "OrderDate" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{

				case "Code": return 30;

				case "Description": return 1024;

				case "AbnormalFlag": return 2;

				case "OrderStatus": return 50;

				case "Qty": return 10;

				case "ResultStatusID": return 10;

				
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{

				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{

				default: return -1;
			}
		}

		/// <summary>
		/// Every name, including unknown ones, gets DateTimeBehavior.Local.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				
				default : return DateTimeBehavior.Local;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{

				case "PK": return "UNIQUEIDENTIFIER";
				case "Code": return "VARCHAR";
				case "Description": return "VARCHAR";
				case "AbnormalFlag": return "VARCHAR";
				case "OrderDate": return "DATE";
				case "ResultDate": return "DATE";
				case "OrderStatus": return "VARCHAR";
				case "Qty": return "INTEGER";
				case "ResultStatusID": return "INTEGER";
				
				// Unknown names throw here, while GetPropertyType passes them to the base class
				// instead.
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

        public override System.Type GetPropertyType(string propName)
        {
			switch (propName)
			{

				case "PK": return typeof(System.Guid);
				case "Code": return typeof(System.String);
				case "Description": return typeof(System.String);
				case "AbnormalFlag": return typeof(System.String);
				// The date properties are reported as NeoDate, which matches the property types in
				// FNDAslvLabBase.
				case "OrderDate": return typeof(NeoDate);
				case "ResultDate": return typeof(NeoDate);
				case "OrderStatus": return typeof(System.String);
				case "Qty": return typeof(System.Int32);
				case "ResultStatusID": return typeof(System.Int32);
                
				default : return base.GetPropertyType(propName);
			}
		}

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			switch (propName)
			{
				
				default : return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{

				
				// With no cases present, any name throws.
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

#pragma warning restore 649
#pragma warning restore 162
#pragma warning restore 1591 //re-enable warning about missing comments...

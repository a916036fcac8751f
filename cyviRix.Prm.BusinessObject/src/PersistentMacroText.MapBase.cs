/*
 * Describes how PersistentMacroText maps onto its table: column and key lists, per-column metadata
 * looked up by property name, the DataTable schema and the key initializer. The table has one Guid
 * primary key and seven columns whose attribute names equal the column names. It has no relations,
 * unique indexes or large properties, so those lookups return empty arrays, null or fixed values.
 * The per-property switches repeat the column list. Adding a column therefore means updating the
 * arrays, WriteBasicSchema and every switch together, along with the entity's property switches.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class PersistentMacroTextMap : EntityMap
    {
        /// <summary>
        /// Always returns a typed list, empty when the input is null, so callers never receive null
        /// from this method.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var newList = new EntityObjectList<PersistentMacroText>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }
        
        #region  pkcolumns  code
        /// <summary>
        /// Must agree with the primary key set in WriteBasicSchema and with the one-element key
        /// arrays the factory builds.
        /// </summary>
        private static readonly string[] pkcolumns =new string[]{
			"PersistentMacroTextUid"
		};
        #endregion
        #region  columns  code
        /// <summary>
        /// Attributes lists the same names in the same order, because every property maps to a
        /// column of the same name.
        /// </summary>
        private static readonly string[] columns =new string[]{
			"PersistentMacroTextUid",
			"UserUid",
			"PatientUid",
			"EditorContext",
			"TextData",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
        #endregion
        #region  attributes  code
        private static readonly string[] attributes =new string[]{
			"PersistentMacroTextUid",
			"UserUid",
			"PatientUid",
			"EditorContext",
			"TextData",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
        #endregion
        #region relations code
		private static readonly string[] relations = new string[]{};
        #endregion
        #region uniqueindexes code
		private static readonly string[] uniqueindexes = new string[]{
		};
        #endregion
        #region large properties code
		private static readonly string[] largeProperties = new string[]{
		};
        #endregion
        #region extended properties code
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        #endregion
        #region  classmap  code
		/// <summary>
		/// Null, like ClassMapColumn, so no per-row type mapping is declared.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
		public override Type ObjectType { get { return typeof(PersistentMacroText); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<PersistentMacroText>); } }
		public override string TableName { get { return "PersistentMacroText"; } }
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[] Columns
		{
			get { return columns; }
		}
        public override String[] Attributes{ get { return attributes;} }

        public override String[] Relations{ get { return relations; } }

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		    
        public override bool IsView { get { return false;} }

		public override bool IsUDFView { get { return false; } }


        public override bool CustomUpdateCommand { get { return false; } }
        
        public override bool CustomInsertCommand { get { return false; } }
        
        public override bool CustomDeleteCommand { get { return false; } }

                        public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get{return null; } }
        public override string[] UniqueIndexes{ get { return uniqueindexes;} }
        /// <summary>
        /// No unique indexes are declared, so every name, null included, yields null.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            if (uniqueIndex == null)
                return null;
            switch(uniqueIndex)
            {
                
                
                default:
                    return null;
            }
        }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override IDictionary GetRelationInfos()
        {
            IDictionary relInfos = new System.Collections.Hashtable(0);
            
            return relInfos;
        }
        /// <summary>
        /// Returns a NewGuidPkInitializer for key creation. The entity constructor separately fills
        /// a key that is still DBNull with Guid.NewGuid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Builds the in-memory table shape with one typed column per entry in columns. The key
        /// column is marked unique and then set as the primary key. AllowDBNull is set explicitly
        /// only on PatientUid and LastModifiedByUid.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            dataColumn = table.Columns.Add("PersistentMacroTextUid", typeof(System.Guid));
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("UserUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("PatientUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;	              
            dataColumn = table.Columns.Add("EditorContext", typeof(System.String));
            dataColumn = table.Columns.Add("TextData", typeof(System.String));
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;	              
            
                 
            // Create the primary key constraint
			table.PrimaryKey = new DataColumn[] {table.Columns["PersistentMacroTextUid"]};
			
		}
		
		/// <summary>
		/// Linear scan of the column names using ordinal, case-sensitive string equality.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in Columns)
			{
				if (colName == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Five properties count as required, including LastModifiedDate, which the entity's
		/// IsComplete check does not test. PatientUid and LastModifiedByUid are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PersistentMacroTextUid":
					return true;
				case "UserUid":
					return true;
				case "EditorContext":
					return true;
				case "TextData":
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
		/// <summary>
		/// Only EditorContext has a size, matching its VARCHAR type. Every other property returns
		/// -1, including the TEXT-typed TextData.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "EditorContext":
					return 250;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Both branches return None, so LastModifiedDate gets no special behavior here. Its UTC
		/// handling lives in the entity's property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		
		
		
		/// <summary>
		/// Returns the SQL type name of each column. Unlike GetPropertyType, an unknown name throws
		/// instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PersistentMacroTextUid":
					return "UNIQUEIDENTIFIER";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "EditorContext":
					return "VARCHAR";
				case "TextData":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PersistentMacroTextUid":
					return typeof(System.Guid);
				case "UserUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "EditorContext":
					return typeof(System.String);
				case "TextData":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

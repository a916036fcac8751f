/*
 * Maps the RelFindTableMRUDiagnosis entity onto its database table for the Neo framework: table
 * name, column lists, per-column SQL type, CLR type, size, precision, requiredness and date
 * handling, plus the single "User" relation to UserPRM. The framework reads the static arrays
 * through the overridden properties and calls the per-property switch methods by column name.
 * WriteBasicSchema builds the in-memory DataTable and WriteRelations links it to the UserPRM table
 * when both are in the same DataSet. The class keeps no per-instance state, so all instances share
 * the same static metadata.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelFindTableMRUDiagnosisMap : EntityMap
    {
        #region CreateEntityList

        /// <summary>
        /// Wraps any sequence of entities in a list typed for this entity; a null sequence yields
        /// an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelFindTableMRUDiagnosis> eolist = new EntityObjectList<RelFindTableMRUDiagnosis>();
            if (list != null)
                eolist.AddRange(list);
            return eolist;
        }

        #endregion

        #region entity maps

        public override Type ObjectType
        {
            get { return typeof(RelFindTableMRUDiagnosis); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelFindTableMRUDiagnosis>); }
        }

        public override string TableName
        {
            get { return "RelFindTableMRUDiagnosis"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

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

        /// <summary>
        /// Returns the static classMaps field, which is null, so callers get null rather than an
        /// empty dictionary.
        /// </summary>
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

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for every index name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        #endregion

        #region Relations Generation

        /// <summary>
        /// Builds one relation named "User" with UserPRM as the parent type, joining parent column
        /// PersonUid to this entity's UserUid; the same key pair is used by GetPropertyRelationInfo
        /// and WriteRelations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary rels = new Hashtable(1);
            rels.Add("User",
				new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.UserPRM), typeof(cyviRix.Prm.BusinessObject.RelFindTableMRUDiagnosis), 
                        "PersonUid", "UserUid"));
            return rels;
        }

        #endregion

        #region GetPkInitializer
        /// <summary>
        /// Keys come from a NewGuidPkInitializer, which fits the single Guid key column
        /// RelFindTableMRUDiagnosisUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        #endregion

		#region schema generation

		#region WriteBasicSchema

		/// <summary>
		/// Column order here matches the columns array. Only the three code/description columns and
		/// LastModifiedByUid set AllowDBNull explicitly; DataColumn allows nulls by default anyway,
		/// so requiredness is reported by IsRequired rather than enforced by this schema, apart
		/// from the key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn column;
			
            // Marked unique here; assigning it as the primary key below also makes it non-nullable
            // in the DataTable.
            column = table.Columns.Add("RelFindTableMRUDiagnosisUid", typeof(Guid));
            column.Unique = true;
			
            column = table.Columns.Add("UserUid", typeof(Guid)); 
			
            column = table.Columns.Add("LexCode", typeof(Int64));
			
            column = table.Columns.Add("Code09", typeof(string));
				column.AllowDBNull = true;
				
            column = table.Columns.Add("Code10", typeof(string));
				column.AllowDBNull = true;
				
            column = table.Columns.Add("CodeDescription", typeof(string));
				column.AllowDBNull = true;
				
            column = table.Columns.Add("MRUOrder", typeof(Int32));
			
            column = table.Columns.Add("Exclude", typeof(bool));
			
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
				column.AllowDBNull = true;
				
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// the primary key must be specified
            table.PrimaryKey = new DataColumn[] 
			{
                                table.Columns["RelFindTableMRUDiagnosisUid"], 
            };
		}

		#endregion

		#region WriteRelations

		/// <summary>
		/// Adds the UserPRM-to-this-table relation only when it does not already exist and the
		/// UserPRM table is already in the DataSet, so calling this twice is harmless; if UserPRM
		/// is added after this runs, no relation is created by this call.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
            if ((table.DataSet.Relations["UserPRM*RelFindTableMRUDiagnosis.UserUid"] == null) && (table.DataSet.Tables.Contains("UserPRM")))
            {
                 DataRelation rel = table.DataSet.Relations.Add("UserPRM*RelFindTableMRUDiagnosis.UserUid",
                        new DataColumn[] { table.DataSet.Tables["UserPRM"].Columns["PersonUid"] },
                        new DataColumn[] { table.DataSet.Tables["RelFindTableMRUDiagnosis"].Columns["UserUid"] } );

				// With UpdateRule None a change to a UserPRM PersonUid is not copied into child
				// UserUid values, while Cascade means deleting a UserPRM row in the DataSet also
				// deletes its rows in this table.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;	
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;	
            }
		}

		#endregion

		#endregion

		#region property accessors
        #region HasProperty
		/// <summary>
		/// Linear, case-sensitive exact match over the columns array; "userUid", for example,
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region IsRequired
        /// <summary>
        /// Six columns are required; the three code/description columns and LastModifiedByUid are
        /// optional, and unknown names return false.
        /// </summary>
        public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelFindTableMRUDiagnosisUid":
					return true;
				case "UserUid":
					return true;
				case "LexCode":
					return true;
				case "MRUOrder":
					return true;
				case "Exclude":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		#endregion

		#region IsHidden
        public override bool IsHidden(string propName)
		{
            return false;
		}
		#endregion
		
		#region IsLargeProperty
        public override bool IsLargeProperty(string propName)
		{
            return false;
		}
		#endregion

		#region GetPropertyMaxSize
        /// <summary>
        /// Gives character limits for the string columns (25, 25 and 512); every other name,
        /// including unknown ones, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Code09":
					return 25;
				case "Code10":
					return 25;
				case "CodeDescription":
					return 512;
			}
			return -1;
		}
		#endregion

		#region GetPropertyScale
        public override int GetPropertyScale(string propName)
		{
			return -1;  
		}
		#endregion

		#region GetPropertyPrecision
        /// <summary>
        /// Only MRUOrder reports a precision (10 digits); -1 is returned for all other names, as
        /// GetPropertyScale does for every name.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
		{
			if (propName == "MRUOrder")
			{
				return 10;
			}
			return -1;  
		}
		#endregion

		#region GetPropertyDateTimeBehavior
        /// <summary>
        /// LastModifiedDate is treated as UTC; every other name, including unknown ones and
        /// non-date columns, falls through to Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.Local;    
		}
		#endregion

		#region GetPropertyTypeName
        /// <summary>
        /// SQL type names per column; these line up one-to-one with the CLR types in
        /// GetPropertyType, for example BIGINT with Int64 and BIT with bool.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelFindTableMRUDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "LexCode":
					return "BIGINT";
				case "Code09":
					return "VARCHAR";
				case "Code10":
					return "VARCHAR";
				case "CodeDescription":
					return "VARCHAR";
				case "MRUOrder":
					return "INTEGER";
				case "Exclude":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType hands them to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

        #region GetPropertyType
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelFindTableMRUDiagnosisUid":
                    return typeof(Guid);
                case "UserUid":
                    return typeof(Guid);
                case "LexCode":
                    return typeof(Int64);
                case "Code09":
                    return typeof(string);
                case "Code10":
                    return typeof(string);
                case "CodeDescription":
                    return typeof(string);
                case "MRUOrder":
                    return typeof(Int32);
                case "Exclude":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
            }
            // Names outside the ten columns, such as the relation name "User", are resolved by the
            // base implementation.
            return base.GetPropertyType(propName);
        }
        #endregion

        #region GetPropertyRelationInfo
        /// <summary>
        /// Creates a new RelationInfo on each call, with the same parent type and key pair as the
        /// "User" entry in GetRelationInfos; every other name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "UserUid")
            {
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.UserPRM), typeof(cyviRix.Prm.BusinessObject.RelFindTableMRUDiagnosis), 
                        "PersonUid", "UserUid");
            }
            return null;
        }
        #endregion
        #region GetXmlPropertyRootName
		/// <summary>
		/// Throws for every name, since this entity declares no XML properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

		#endregion
        #region Constructor
        public RelFindTableMRUDiagnosisMap()
        {
        }
        #endregion

        #region static members

        #region pkcolumns
        private static readonly string[] pkcolumns = 
        {
            "RelFindTableMRUDiagnosisUid", 
        };
        #endregion

        #region columns
        /// <summary>
        /// Same ten names, in the same order, as the columns added in WriteBasicSchema; HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = 
        {
            "RelFindTableMRUDiagnosisUid", 
            "UserUid", 
            "LexCode", 
            "Code09", 
            "Code10", 
            "CodeDescription", 
            "MRUOrder", 
            "Exclude", 
            "LastModifiedByUid", 
            "LastModifiedDate", 
        };
        #endregion

        #region attributes
        /// <summary>
        /// Identical to the columns array, so every column is also exposed as an attribute.
        /// </summary>
        private static readonly string[] attributes = 
        {
            "RelFindTableMRUDiagnosisUid", 
            "UserUid", 
            "LexCode", 
            "Code09", 
            "Code10", 
            "CodeDescription", 
            "MRUOrder", 
            "Exclude", 
            "LastModifiedByUid", 
            "LastModifiedDate", 
        };
        #endregion

        #region relations
        /// <summary>
        /// Holds the one relation name that GetRelationInfos registers.
        /// </summary>
        private static readonly string[] relations =
        {
            "User", 
        };
        #endregion

		#region uniqueindexes
		/// <summary>
		/// Empty, matching GetUniqueIndexColumns returning null.
		/// </summary>
		private static readonly string[] uniqueindexes = { };
		#endregion

		#region largeProperties
        private static readonly string[] largeProperties = { };
		#endregion

		#region extended properties
		/// <summary>
		/// Shared by all instances and starts empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();																
		#endregion

		#region classMaps
        /// <summary>
        /// Deliberately null; ClassMapColumn is also null, so no subclass mapping by column value
        /// is declared.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#endregion


    }
}

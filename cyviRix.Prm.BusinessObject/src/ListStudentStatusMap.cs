/*
 * Describes the ListStudentStatus table to the entity framework: its column list and primary key,
 * the DataTable schema, per-column metadata such as SQL type names, maximum lengths and required
 * flags, and its one relation, PatientStudentStatus, to Patient. WriteBasicSchema builds the
 * columns and key. WriteRelations adds the DataRelation to Patient once both tables share a
 * DataSet. GetRelationInfos supplies the relation description that the entity class looks up by
 * name. The metadata methods answer by property name. Some of them throw for unknown names, while
 * others return -1, null or false, or defer to the base class.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    #region ListStudentStatusMap
    /// <summary>
    /// Metadata for ListStudentStatus. The static arrays are shared by every instance of this map.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListStudentStatusMap : global::Neo.Framework.EntityMap
    {
        #region Static Properties

        /// <summary>
        /// Each getter below returns the same static array instance on every call, so a caller that
        /// writes into one changes it for all maps. The columns and attributes arrays list the same
        /// nine names in the same order.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "StudentStatusUid" };
        private static readonly string[] columns = new string[] { "StudentStatusUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        private static readonly string[] attributes = new string[] { "StudentStatusUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        private static readonly string[] relations = new string[] { "PatientStudentStatus" };
        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// No class maps are defined, and ClassMapColumn is null to match.
        /// </summary>
        private static readonly global::System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        #endregion

        #region EntityMap Implementation
        /// <summary>
        /// Wraps the given entities in a new typed list. A null input yields an empty list, not
        /// null.
        /// </summary>
        public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            var retList = new global::Neo.Framework.EntityObjectList<ListStudentStatus>();
            if (list != null)
                retList.AddRange(list);
            return retList;
        }
    	
        public override System.Type ObjectType { get { return typeof(ListStudentStatus); } }
        public override System.Type ObjectTypeList { get { return typeof(global::Neo.Framework.EntityObjectList<ListStudentStatus>); } }
        public override string TableName { get { return "ListStudentStatus"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override global::System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) 
        { 
            return null; 
        }
        public override global::System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
        #endregion
        
        #region RelationInfo
        /// <summary>
        /// A new Hashtable is built on every call, holding one entry that joins StudentStatusUid on
        /// ListStudentStatus to StudentStatusUid on Patient with both rules set to Rule.None.
        /// Hashtable.Add throws ArgumentException on a duplicate key, so each relation name may
        /// appear only once.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            var relationInfos = new global::System.Collections.Hashtable();
            relationInfos.Add("PatientStudentStatus", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(ListStudentStatus), typeof(Patient), "StudentStatusUid", "StudentStatusUid", System.Data.Rule.None, System.Data.Rule.None ) );        
            
		    return relationInfos;
        }
        #endregion

        #region Schema

        public override global::Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new global::Neo.Framework.NewGuidPkInitializer(); 
        }
        /// <summary>
        /// Each column is added in the same order as the columns array. StudentStatusUid is marked
        /// unique, and assigning it as PrimaryKey at the end also makes it non-nullable.
        /// ExternalID, ANSICode, Notes and LastModifiedByUid set AllowDBNull explicitly. The other
        /// columns keep the DataColumn default, and their required status is reported separately by
        /// IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(global::System.Data.DataTable table)
        {
			{ 
				var col = table.Columns.Add("StudentStatusUid", typeof(System.Guid)); 
				col.Unique = true; 
			}
			{ 
				var col = table.Columns.Add("ExternalID", typeof(System.String)); 
				col.AllowDBNull = true;                 
				}
			{ 
				var col = table.Columns.Add("Inactive", typeof(System.Boolean)); 
				 
			}
			{ 
				var col = table.Columns.Add("Name", typeof(System.String)); 
				 
			}
			{ 
				var col = table.Columns.Add("ANSICode", typeof(System.String)); 
				col.AllowDBNull = true;                 
			}
			{ 
				var col = table.Columns.Add("Notes", typeof(System.String)); 
				col.AllowDBNull = true;                 
			}
			{ 
				var col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); 
				col.AllowDBNull = true;                 
			}
			{ 
				var col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); 
				 
			}
			{ 
				var col = table.Columns.Add("UserDefined", typeof(System.Int16)); 
				 
			}


		
			//set the primary key for the table's schema
			table.PrimaryKey = new global::System.Data.DataColumn[] { table.Columns["StudentStatusUid"] };
		}

        /// <summary>
        /// The relation is added only if its name is not already registered and a Patient table
        /// exists in the same DataSet. Calling this again, or before Patient is loaded, therefore
        /// adds nothing. With both key-constraint rules set to None, no action is taken on related
        /// Patient rows when a ListStudentStatus key changes or its row is deleted.
        /// </summary>
        protected override void WriteRelations(global::System.Data.DataTable table)
		{
			//write constraint PatientStudentStatus so that it can be refered in the write constraint method
			if (table.DataSet.Relations["ListStudentStatus*Patient.StudentStatusUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				//ListStudentStatus*Patient.StudentStatusUid
				var constraint = table.DataSet.Relations.Add("ListStudentStatus*Patient.StudentStatusUid", table.DataSet.Tables["ListStudentStatus"].Columns["StudentStatusUid"], table.DataSet.Tables["Patient"].Columns["StudentStatusUid"]);
				constraint.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				constraint.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}			
		}

		/// <summary>
		/// Case-sensitive linear search over the nine column names. For example, "Name" gives true
		/// and "name" gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)			
                if (col == propName)
                    return true;
			return false;		
		}
        /// <summary>
        /// Five columns are required: StudentStatusUid, Inactive, Name, LastModifiedDate and
        /// UserDefined. Every other name, including unknown ones, gives false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "StudentStatusUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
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
        /// Only the three length-limited string columns report a size: ExternalID 25, Name 50 and
        /// ANSICode 10. Everything else, including Notes, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {

                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "ANSICode":
                    return 10;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName) { return -1; }

        /// <summary>
        /// UserDefined reports precision 3, enough digits for a TINYINT value up to 255. Every
        /// other name gives -1, and scale is always -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined": return 3;
            }
            return -1;
        }
        /// <summary>
        /// LastModifiedDate is marked Local and every other name Utc, even though its property
        /// stores UTC and returns local time.
        /// </summary>
        public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { switch (propName) { case "LastModifiedDate": return global::Neo.Core.DateTimeBehavior.Local;} return global::Neo.Core.DateTimeBehavior.Utc;}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers them to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "StudentStatusUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "ANSICode": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				default: throw new global::System.ApplicationException("Unable to find property "+propName );
			}
        }
        
        public override global::System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "StudentStatusUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "ANSICode": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}			
		}

		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default : throw new global::System.ApplicationException("Unable to find property " + propName );
			}
		}

		#endregion //Schema
   }
    #endregion //ListStudentStatusMap
}

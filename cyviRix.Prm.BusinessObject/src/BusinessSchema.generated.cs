/*
 * Describes the RelVaccineDisplayCols table to the Neo entity framework: its column names and
 * types, which columns are required, its primary key, and its two foreign-key links to ListMisc
 * and ListVaccineAdmin. The static arrays back the property overrides, so every instance of the
 * map hands out the same array objects. WriteBasicSchema builds the DataTable columns and primary
 * key. WriteRelations then adds relations only to parent tables that are already in the DataSet
 * when it runs. GetRelationInfos and GetPropertyRelationInfo describe the same two links with the
 * same key columns, so a change to one must be matched in the other.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelVaccineDisplayColsMap : Neo.Framework.EntityMap
	{
        /// <summary>
        /// Wraps the given objects in a list typed for this entity; a null input gives an empty
        /// list rather than null.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<RelVaccineDisplayCols> entityList = new Neo.Framework.EntityObjectList<RelVaccineDisplayCols>();
            if(list != null) entityList.AddRange(list);
            return entityList;
        }

        public override System.Type ObjectType
        {
            get { return typeof(RelVaccineDisplayCols);}
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<RelVaccineDisplayCols>); }
        }

        public override string TableName
        {
            get { return "RelVaccineDisplayCols";}
        }

        /// <summary>
        /// The only key column; WriteBasicSchema also marks it Unique and sets it as the DataTable
        /// primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"RelVaccineDisplayColsUid"};
        public override System.String[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Holds the same seven names, in the same order, as the attributes array; HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"RelVaccineDisplayColsUid","DisplayColsUid","VaccineAdminUid","DisplayOrder","UserDefined","LastModifiedByUid","LastModifiedDate"};
        public override System.String[] Columns
        {
            get { return columns; }
        }

        private static readonly string[] attributes = new string[] {"RelVaccineDisplayColsUid","DisplayColsUid","VaccineAdminUid","DisplayOrder","UserDefined","LastModifiedByUid","LastModifiedDate"};
        public override System.String[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Relation names, which must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {"DisplayCols","VaccineAdmin"};
        public override System.String[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Empty, so UniqueIndexes reports no unique indexes, which agrees with
        /// GetUniqueIndexColumns returning null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Left null, which agrees with ClassMapColumn returning null: rows are not split into
        /// subclasses by a column value.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        public override bool IsView
        {
            get { return false;}
        }

        public override bool IsUDFView
        {
            get
            {
                 return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get { return false;}
        }

        public override bool CustomInsertCommand
        {
            get { return false;}
        }

        public override bool CustomDeleteCommand
        {
            get { return false;} 
        }

        public override string DatabaseSuffix
        {
            get { return "";}
        }

        public override string ClassMapColumn
        {
            get { return null;}
        }

        public override System.String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        } 

        public override System.String[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        } 

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{ 
			get { return extendedProperties; }
		} 

        /// <summary>
        /// Capacity 2 matches the two relations. Each RelationInfo gives the parent type, the child
        /// type, the parent key column and the child column. For example, DisplayCols joins
        /// ListMisc.MiscUid to this table's DisplayColsUid, so the relation name differs from the
        /// column name.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
			System.Collections.IDictionary dictionary = new System.Collections.Hashtable(2);
            dictionary.Add("DisplayCols", new Neo.Core.Util.RelationInfo(Factory, typeof(ListMisc), 
				typeof(RelVaccineDisplayCols), "MiscUid" , "DisplayColsUid"));
            dictionary.Add("VaccineAdmin", new Neo.Core.Util.RelationInfo(Factory, typeof(ListVaccineAdmin), 
				typeof(RelVaccineDisplayCols), "VaccineAdminUid" , "VaccineAdminUid"));
            return dictionary;
        }
        /// <summary>
        /// Gives new rows a freshly generated Guid as their key.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        /// <summary>
        /// The column types match GetPropertyType. Assigning PrimaryKey at the end makes the key
        /// column non-nullable in the DataTable, on top of the Unique flag set on it here.
        /// </summary>
        protected override void WriteBasicSchema( System.Data.DataTable table )
        {
			System.Data.DataColumn col;

			col = table.Columns.Add("RelVaccineDisplayColsUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("DisplayColsUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VaccineAdminUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelVaccineDisplayColsUid"] } ;
		} 
        /// <summary>
        /// Each relation is added only if no relation of that name exists yet and the parent table
        /// is present, so a repeated call or a missing parent table adds nothing. Deleting a parent
        /// row cascades to the child rows in the DataSet, while UpdateRule None keeps a parent key
        /// change from reaching the child column.
        /// </summary>
        protected override void WriteRelations( System.Data.DataTable table )
        {
			System.Data.DataRelation relation;

			// The name check is needed because adding a relation name that is already in the
			// collection throws.
			if( table.DataSet.Relations["ListMisc*RelVaccineDisplayCols.DisplayColsUid"] == null 
				&& table.DataSet.Tables.Contains("ListMisc")
				)
			{
				relation = table.DataSet.Relations.Add("ListMisc*RelVaccineDisplayCols.DisplayColsUid", 
					table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["RelVaccineDisplayCols"].Columns["DisplayColsUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

			if( table.DataSet.Relations["ListVaccineAdmin*RelVaccineDisplayCols.VaccineAdminUid"] == null 
				&& table.DataSet.Tables.Contains("ListVaccineAdmin")
				)
			{
				relation = table.DataSet.Relations.Add("ListVaccineAdmin*RelVaccineDisplayCols.VaccineAdminUid", 
					table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"], table.DataSet.Tables["RelVaccineDisplayCols"].Columns["VaccineAdminUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

        /// <summary>
        /// Linear, exact, case-sensitive match against the seven column names, so "displayorder"
        /// returns false.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            foreach(string col in columns)
                if(col == propName)return true;

            return false;
        }

        /// <summary>
        /// The key, DisplayOrder, UserDefined and LastModifiedDate are required; the two foreign
        /// keys, LastModifiedByUid and any unknown name return false.
        /// </summary>
        public override bool IsRequired( string propName )
        {
			switch( propName )
			{
                case "RelVaccineDisplayColsUid": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}	
        }

        public override bool IsHidden( string propName )
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
            
        /// <summary>
        /// No column has a size limit, so every name gives -1.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
			switch( propName )
			{
				default: return -1;
			}	
        }

        public override int GetPropertyScale( string propName )
        {
			switch( propName )
			{
				default: return -1;
			}	
        }

        /// <summary>
        /// Precision is 10 for the Int32 DisplayOrder and 3 for UserDefined; every other name gives
        /// -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
			switch( propName )
			{
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}	
        }


        /// <summary>
        /// Only LastModifiedDate is flagged as UTC.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			switch( propName )
			{
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			}
        }

        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
        /// names on to the base class.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
			switch( propName )
			{
				case "RelVaccineDisplayColsUid" : return "UNIQUEIDENTIFIER";
				case "DisplayColsUid" : return "UNIQUEIDENTIFIER";
				case "VaccineAdminUid" : return "UNIQUEIDENTIFIER";
				case "DisplayOrder" : return "INTEGER";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";

				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
        } 

        public override System.Type GetPropertyType(string propName)
        {
			switch( propName )
			{
				case "RelVaccineDisplayColsUid": return typeof(System.Guid);
				case "DisplayColsUid": return typeof(System.Guid);
				case "VaccineAdminUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(System.Int32);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default :
                    return base.GetPropertyType(propName);
			}
        }

        /// <summary>
        /// Builds a new RelationInfo on each call, with the same values as GetRelationInfos;
        /// LastModifiedByUid and every other name return null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
			if( propName == "DisplayColsUid" )
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListMisc), 
					typeof(RelVaccineDisplayCols), "MiscUid" , "DisplayColsUid");
			}
			if( propName == "VaccineAdminUid" )
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListVaccineAdmin), 
					typeof(RelVaccineDisplayCols), "VaccineAdminUid" , "VaccineAdminUid");
			}
            return null;
        }

		/// <summary>
		/// No property has an XML root name, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + 
					propName);
			}
		}
    }
}

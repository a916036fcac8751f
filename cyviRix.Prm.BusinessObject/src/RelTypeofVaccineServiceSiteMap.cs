/*
 * Describes the RelTypeofVaccineServiceSite table to the persistence framework. Each row links a
 * ListTypeofVaccine row and a MedicationSIG row with a display order, and each row is also the
 * parent of RelTypeofVaccineServiceSiteInfo rows. The static name arrays at the bottom back the
 * list properties and HasColumn, while switch lookups answer per-property questions on type,
 * requirement, precision and date handling. WriteBasicSchema builds the DataTable columns and key,
 * and WriteRelations then fetches those columns by name to join this table to whichever related
 * tables the same DataSet already holds. GetRelationInfos and GetPropertyRelationInfo describe the
 * same links in the framework's own terms.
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
    public class RelTypeofVaccineServiceSiteMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// A null input gives back an empty typed list instead of null, so callers can loop over
        /// the result without a check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelTypeofVaccineServiceSite> newList = new EntityObjectList<RelTypeofVaccineServiceSite>();
            		
            if(list != null)
            {
				newList.AddRange(list);
            }
			
            return newList;
        }

        public override Type ObjectType { get{ return typeof(RelTypeofVaccineServiceSite); }}
        public override Type ObjectTypeList { get{ return typeof(EntityObjectList<RelTypeofVaccineServiceSite>); }}
        public override string TableName {get{return "RelTypeofVaccineServiceSite"; }}
        public override string[] PrimaryKeyColumns { get { return pkcolumns; }}
        public override string[] Columns { get { return columns; }}
        public override string[] Attributes { get { return attributes; }}
        public override string[] Relations { get { return relations; }}
        public override string[] LargeProperties { get { return largeProperties; }}
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; }}
        public override bool IsUDFView { get { return false; }}
        public override bool CustomUpdateCommand { get { return false; }}
        public override bool CustomInsertCommand { get { return false; }}
        public override bool CustomDeleteCommand { get { return false; }}
        public override string DatabaseSuffix { get { return "";}}
        /// <summary>
        /// No column picks a subclass for a row, and classMaps is null to match.
        /// </summary>
        public override string ClassMapColumn { get { return null;}}    
        public override string[] UniqueIndexes { get { return uniqueindexes; }}
        /// <summary>
        /// Returns null for any index name, which is consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override StringDictionary ExtendedProperties  { get { return extendedProperties; }}

        /// <summary>
        /// Keys must equal the names in the relations array, since lookups by relation name go
        /// through this table. The capacity of 3 fits the three entries.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relinfos = new Hashtable(3); // for fast search
            
            relinfos.Add("TypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(RelTypeofVaccineServiceSite), "TypeofVaccineUid", "TypeofVaccineUid"));
            relinfos.Add("MedicationSIG", new RelationInfo(Factory, typeof(MedicationSIG), typeof(RelTypeofVaccineServiceSite), "MedicationSIGUid", "MedicationSIGUid"));
            // Here this type is the parent and RelTypeofVaccineServiceSiteInfo is the child,
            // joined on the key column. The update and delete rules are passed explicitly and
            // match the third relation built in WriteRelations.
            relinfos.Add("RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite", new RelationInfo(Factory, typeof(RelTypeofVaccineServiceSite), typeof(RelTypeofVaccineServiceSiteInfo), "TypeofVaccineServiceSiteUid", "TypeofVaccineServiceSiteUid",Rule.None, Rule.Cascade));
            
            return relinfos;
        }
        
        /// <summary>
        /// Key values for new rows come from NewGuidPkInitializer, and the key column is a Guid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Columns are added in the same order as the columns array. Assigning PrimaryKey makes
		/// TypeofVaccineServiceSiteUid unique and non-null in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;

			col = table.Columns.Add("TypeofVaccineServiceSiteUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("TypeofVaccineUid", typeof(Guid));
			col = table.Columns.Add("MedicationSIGUid", typeof(Guid));
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["TypeofVaccineServiceSiteUid"]};
		}
		
		/// <summary>
		/// A relation is added only when no relation of that name exists yet and the other table is
		/// already in the DataSet. A second call therefore adds nothing and raises no
		/// duplicate-name error, and a table loaded before its partner simply skips that link.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["ListTypeofVaccine*RelTypeofVaccineServiceSite.TypeofVaccineUid"] == null)
			{
				if(table.DataSet.Tables.Contains("ListTypeofVaccine"))
				{
					DataRelation relation = table.DataSet.Relations.Add("ListTypeofVaccine*RelTypeofVaccineServiceSite.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["RelTypeofVaccineServiceSite"].Columns["TypeofVaccineUid"]);
					// With Rule.None on delete and constraints enforced, deleting a
					// ListTypeofVaccine row that still has link rows fails instead of removing
					// them. This differs from the MedicationSIG link below, which cascades.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if(table.DataSet.Relations["MedicationSIG*RelTypeofVaccineServiceSite.MedicationSIGUid"] == null)
			{
				if(table.DataSet.Tables.Contains("MedicationSIG"))
				{
					DataRelation relation = table.DataSet.Relations.Add("MedicationSIG*RelTypeofVaccineServiceSite.MedicationSIGUid", table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"], table.DataSet.Tables["RelTypeofVaccineServiceSite"].Columns["MedicationSIGUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
			// In this relation the table is the parent, so deleting one of its rows in the DataSet
			// also deletes the matching RelTypeofVaccineServiceSiteInfo rows.
			if(table.DataSet.Relations["RelTypeofVaccineServiceSite*RelTypeofVaccineServiceSiteInfo.TypeofVaccineServiceSiteUid"] == null)
			{
				if(table.DataSet.Tables.Contains("RelTypeofVaccineServiceSiteInfo"))
				{
					DataRelation relation = table.DataSet.Relations.Add("RelTypeofVaccineServiceSite*RelTypeofVaccineServiceSiteInfo.TypeofVaccineServiceSiteUid", table.DataSet.Tables["RelTypeofVaccineServiceSite"].Columns["TypeofVaccineServiceSiteUid"], table.DataSet.Tables["RelTypeofVaccineServiceSiteInfo"].Columns["TypeofVaccineServiceSiteUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
		}
		
        /// <summary>
        /// Uses an exact, case-sensitive match against the columns array. A null or misspelled name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string s in	columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// LastModifiedByUid, like any unknown name, falls through to false, so a row can be saved
        /// without it.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
				case "TypeofVaccineServiceSiteUid":
					return true;

				case "TypeofVaccineUid":
					return true;

				case "MedicationSIGUid":
					return true;

				case "DisplayOrder":
					return true;

				case "LastModifiedDate":
					return true;

            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
            }
            return false;
        }
        
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
            }
            return false;
        }
        
        /// <summary>
        /// No property has a size limit, so every name gets -1. GetPropertyScale below works the
        /// same way.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
            }
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            }
            return -1;
        }
        
        /// <summary>
        /// 10 is the digit precision of the INTEGER DisplayOrder, and every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
				case "DisplayOrder":
					return 10;

            }
            return -1;  
        }

        /// <summary>
        /// Only LastModifiedDate is marked Local, and every other name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
				case "LastModifiedDate":
					return DateTimeBehavior.Local;

            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Unknown names throw here, while GetPropertyType passes them on to the base class
        /// instead.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "TypeofVaccineServiceSiteUid":
                    return "UNIQUEIDENTIFIER";

                case "TypeofVaccineUid":
                    return "UNIQUEIDENTIFIER";

                case "MedicationSIGUid":
                    return "UNIQUEIDENTIFIER";

                case "DisplayOrder":
                    return "INTEGER";

                case "LastModifiedDate":
                    return "DATETIME";

                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";

				default:
					throw new ApplicationException("Unable to find property "+propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
				case "TypeofVaccineServiceSiteUid":
					return typeof(Guid);
			
				case "TypeofVaccineUid":
					return typeof(Guid);
			
				case "MedicationSIGUid":
					return typeof(Guid);
			
				case "DisplayOrder":
					return typeof(int);
			
				case "LastModifiedDate":
					return typeof(DateTime);
			
				case "LastModifiedByUid":
					return typeof(Guid);
			
				default:
					return base.GetPropertyType(propName);
			}
        }

        /// <summary>
        /// Only the two foreign-key columns yield a RelationInfo, built new on each call with the
        /// same arguments as the matching GetRelationInfos entries. The key column returns null
        /// even though it parents the Info relation.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
				case "TypeofVaccineUid":
					return new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(RelTypeofVaccineServiceSite), "TypeofVaccineUid", "TypeofVaccineUid");
			
				case "MedicationSIGUid":
					return new RelationInfo(Factory, typeof(MedicationSIG), typeof(RelTypeofVaccineServiceSite), "MedicationSIGUid", "MedicationSIGUid");
			
            }

			return null;
        }

		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property "+propName);
        }

        /// <summary>
        /// Must name the same column that WriteBasicSchema sets as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{ "TypeofVaccineServiceSiteUid"};
        /// <summary>
        /// columns and attributes list the same names in the order WriteBasicSchema adds them, and
        /// HasColumn compares against these exact strings.
        /// </summary>
        private static readonly string[] columns = new string[]{ "TypeofVaccineServiceSiteUid", "TypeofVaccineUid", "MedicationSIGUid", "DisplayOrder", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] attributes = new string[]{ "TypeofVaccineServiceSiteUid", "TypeofVaccineUid", "MedicationSIGUid", "DisplayOrder", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// These names must match the keys in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{ "TypeofVaccine", "MedicationSIG", "RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite"};
        private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
    }
}
#pragma warning restore 1591

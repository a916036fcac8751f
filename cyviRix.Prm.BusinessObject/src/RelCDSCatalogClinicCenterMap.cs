/*
 * Describes the RelCDSCatalogClinicCenter table to the Neo framework: its six columns, its single
 * Guid primary key, and its two foreign-key relations to CDSCatalog and ListClinicCenter. The
 * static name arrays at the end are shared by every instance and back the metadata properties.
 * WriteBasicSchema builds the columns and key of a DataTable. WriteRelations then links that table
 * to its parent tables, but only to those already present in the same DataSet. The per-property
 * lookups answer by exact, case-sensitive name matching.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class RelCDSCatalogClinicCenterMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a list typed for this entity; a null input yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> EOList = new EntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>();
            if (list != null)
                EOList.AddRange(list);
            return EOList;
        }
		
		// static Property Accessors
		public override Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>); } }
		/// <summary>
		/// WriteRelations looks the child table up by this same literal, so the two must change
		/// together.
		/// </summary>
		public override string TableName { get { return "RelCDSCatalogClinicCenter"; } }
		/// <summary>
		/// These properties return the static arrays themselves, not copies, so an edit through one
		/// reaches every instance.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		
		/// <summary>
		/// Null here goes with classMaps being null; the ClassMaps property returns that null too.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }	
	
		/// <summary>
		/// Returns null for any index name; uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		// Non-Static Property Accessors
		
		protected override IDictionary GetRelationInfos()
		{
			// The keys are relation names and match the relations array. Note that "ClinicCenter"
			// points at the ListClinicCenter type, and each relation joins on a column with the
			// same name on both sides.
			IDictionary map = new Hashtable(2);
			
			map.Add("CDSCatalog", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.CDSCatalog), typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter), "CDSCatalogUid", "CDSCatalogUid"));
			map.Add("ClinicCenter", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListClinicCenter), typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter), "ClinicCenterUid", "ClinicCenterUid"));
			return map;
		}
		
		/// <summary>
		/// Gets the IPkInitializer for this entity.
		/// </summary>
		public override IPkInitializer GetPkInitializer()        
		{   
			// A new initializer object is created on every call.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		
		/// <summary>
		/// Columns are added in the same order as the columns array. The key column is marked
		/// Unique before the primary key is set.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
	
			DataColumn column;
				
			column = table.Columns.Add("RelCDSCatalogClinicCenterUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("CDSCatalogUid", typeof(System.Guid));
			column = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
	
			// Setting the primary key lets rows be found by their Guid through Rows.Find, and
			// makes ADO.NET reject duplicate or null keys in this column.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelCDSCatalogClinicCenterUid"] };
		}
		
		protected override void WriteRelations(DataTable table)
		{
		    // Relation names follow the pattern "Parent*Child.Column". Checking the name first
		    // avoids the exception Relations.Add throws on a duplicate name when this runs again.
		    // If the parent table is not loaded yet, the relation is simply not created.
		    if (table.DataSet.Relations["CDSCatalog*RelCDSCatalogClinicCenter.CDSCatalogUid"] == null && table.DataSet.Tables.Contains("CDSCatalog")) 
		    {
                DataRelation relation = table.DataSet.Relations.Add("CDSCatalog*RelCDSCatalogClinicCenter.CDSCatalogUid", table.DataSet.Tables["CDSCatalog"].Columns["CDSCatalogUid"], table.DataSet.Tables["RelCDSCatalogClinicCenter"].Columns["CDSCatalogUid"]);
                // Rule.None means a change to, or deletion of, a parent key is not cascaded to
                // these link rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;		                   
            }
		    // The parent table here is ListClinicCenter, even though the property and relation are
		    // called ClinicCenter.
		    if (table.DataSet.Relations["ListClinicCenter*RelCDSCatalogClinicCenter.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter")) 
		    {
                DataRelation relation = table.DataSet.Relations.Add("ListClinicCenter*RelCDSCatalogClinicCenter.ClinicCenterUid", table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["RelCDSCatalogClinicCenter"].Columns["ClinicCenterUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;		                   
            }
		}

	    public override bool HasColumn(string propName) 
	    {
		    // Linear scan over the six column names using ordinal equality, so "inactive" returns
		    // false.
		    foreach (string col in columns) 
            {
	            if (col == propName)
	            {
	                return true;
	            }
            }
		    return false;
	    }	
        
        public override bool IsRequired(string propName) 
        {
	        // LastModifiedByUid and any unknown name return false; the other five columns are
	        // required.
	        return propName == "RelCDSCatalogClinicCenterUid" ? true : propName == "CDSCatalogUid" ? true : propName == "ClinicCenterUid" ? true : propName == "Inactive" ? true : propName == "LastModifiedDate" ? true : false; 
	    }

		public override bool IsHidden(string propName)
		{
			// Returns false for every name; no property is hidden.
			return false;
		}

        public override bool IsLargeProperty(string propName)
		{
		    return false;
		}
		
		/// <summary>
		/// Returns -1 for every name, and so do scale and precision; none of these column types
		/// carries a size.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
		    return -1; 
		}

		public override int GetPropertyScale(string propName) 
		{
		    return -1;
		}
		
		public override int GetPropertyPrecision(string propName) 
		{
		    return -1; 
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
		    // Both branches yield None, so every name, known or not, gets DateTimeBehavior.None.
		    return propName == "LastModifiedDate" ? DateTimeBehavior.None :  DateTimeBehavior.None;
		}
		
		public override string GetPropertyTypeName(string propName) 
		{
  		    // Unknown names throw through a throw expression; relation names such as "CDSCatalog"
  		    // throw too, because only column names are listed.
  		    return propName == "RelCDSCatalogClinicCenterUid" ? "UNIQUEIDENTIFIER" : propName == "CDSCatalogUid" ? "UNIQUEIDENTIFIER" : propName == "ClinicCenterUid" ? "UNIQUEIDENTIFIER" : propName == "Inactive" ? "BIT" : propName == "LastModifiedByUid" ? "UNIQUEIDENTIFIER" : propName == "LastModifiedDate" ? "DATETIME" : throw new ApplicationException("Unable to find property " + propName);; 
		}
		
		public override Type GetPropertyType(string propName) 
		{
  		    // Unlike GetPropertyTypeName, unknown names here fall through to the base class
  		    // instead of throwing.
  		    return propName == "RelCDSCatalogClinicCenterUid" ? typeof(System.Guid) : propName == "CDSCatalogUid" ? typeof(System.Guid) : propName == "ClinicCenterUid" ? typeof(System.Guid) : propName == "Inactive" ? typeof(System.Boolean) : propName == "LastModifiedByUid" ? typeof(System.Guid) : propName == "LastModifiedDate" ? typeof(System.DateTime) : base.GetPropertyType(propName); 
		}
		
        /// <summary>
        ///  Returns RelationInfo based upon the property name.
        ///  The RelationInfo contains the information necessary to construct
        ///  the entity on the remote side of the relation.
        /// </summary>
        /// <param name="propName">Local relational property name</param>
        /// <returns>RelationInfo based upon local property name</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Keyed by foreign-key column name, unlike GetRelationInfos, which is keyed by
			// relation name. It builds a new RelationInfo on each call and returns null for any
			// other name.
			return propName == "CDSCatalogUid" ? new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.CDSCatalog), typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter), "CDSCatalogUid", "CDSCatalogUid") : propName == "ClinicCenterUid" ? new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListClinicCenter), typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter), "ClinicCenterUid", "ClinicCenterUid") : null; 
		}
		
		/// <summary>
		/// Throws for every name; no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { throw new ApplicationException("Unable to find property " + propName);; }            
		
	
		#region Variable declarations
		
		private static readonly string[] pkcolumns = new string[] {"RelCDSCatalogClinicCenterUid"};
		/// <summary>
		/// Same six names, in the same order, as attributes. HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelCDSCatalogClinicCenterUid", "CDSCatalogUid", "ClinicCenterUid", "Inactive", "LastModifiedByUid", "LastModifiedDate"}; 
		private static readonly string[] attributes = new string[] {"RelCDSCatalogClinicCenterUid", "CDSCatalogUid", "ClinicCenterUid", "Inactive", "LastModifiedByUid", "LastModifiedDate"}; 
	    private static readonly string[] relations = new string[] {"CDSCatalog", "ClinicCenter"}; 
	    private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
	    private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
			
		#endregion
	}
}

/*
 * Describes the ViewFindFormattingTemplate view to the Neo framework: column and attribute names,
 * the single Guid primary key, CLR and database types, sizes, precision, required flags and date
 * behaviour, all as fixed per-column tables. The entity base class reads row values by these same
 * column names, and the factory's one-value key arrays line up with the one-element pkcolumns
 * array. The map declares the view to have no relations, unique indexes, large properties or class
 * maps, and WriteBasicSchema builds the matching DataTable shape with FormattingTemplateUid as its
 * key.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// ViewFindFormattingTemplateMap class that supports table ViewFindFormattingTemplate. 
	///</summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindFormattingTemplateMap : EntityMap
	{
		/// <summary>
		/// One key column, so the factory's key lookups pass a one-element array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"FormattingTemplateUid"};
		/// <summary>
		/// Same eleven names, in the same order, as attributes and as the columns added in
		/// WriteBasicSchema; HasColumn searches only this array.
		/// </summary>
		private static readonly string[] columns = 	new string[]{
			"FormattingTemplateUid", 	
			"ExternalID", 	
			"Inactive", 	
			"Name", 	
			"RootObjectType", 	
			"Notes", 	
			"LastModifiedByUid", 	
			"LastModifiedDate", 	
			"UserDefined", 	
			"RequireAudit", 	
			"QualifiesAsClinicalSummary", 	
		};
		private static readonly string[] attributes = new string[]{
			"FormattingTemplateUid", 	
			"ExternalID", 	
			"Inactive", 	
			"Name", 	
			"RootObjectType", 	
			"Notes", 	
			"LastModifiedByUid", 	
			"LastModifiedDate", 	
			"UserDefined", 	
			"RequireAudit", 	
			"QualifiesAsClinicalSummary", 	
		};
		/// <summary>
		/// Empty, matching the empty hashtable from GetRelationInfos and the null that
		/// GetPropertyRelationInfo returns for every name.
		/// </summary>
		private static readonly string[] relations = new string[]{
		};
		private static readonly string[] uniqueindexes = new string[]{
		};
		private static readonly string[] largeProperties = new string[]{
		};
    	private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null, and ClassMapColumn is null too, so ClassMaps hands callers a null dictionary
        /// rather than an empty one.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// A null input yields an empty typed list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			IEntityObjectList<ViewFindFormattingTemplate> eList = new EntityObjectList<ViewFindFormattingTemplate>();
			if (list != null)
			{
				eList.AddRange(list);
			}
			return eList;
		}

		public override System.Type ObjectType { get { return typeof(ViewFindFormattingTemplate); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindFormattingTemplate>); } }
		public override string TableName { get { return "ViewFindFormattingTemplate"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false;} }
		public override bool CustomInsertCommand { get { return false;} }
		public override bool CustomDeleteCommand { get { return false;} }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; }}
		/// <summary>
		/// Null for any name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Provides a mapping of the RelationName as defined in the entity's Entity XML file, to the class type defined for the 
		/// destination type.  This is used for IEntityObject.GetRelation( string relationName )
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rs = new Hashtable( 0 );

			return rs;
		}

        /// <summary>
        /// Create the PkInitializer for this entity
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
                
		/// <summary>
		/// Adds the eleven columns in the order of the columns array, with AllowDBNull set
		/// explicitly for ExternalID, RootObjectType, Notes and LastModifiedByUid. PrimaryKey is
		/// assigned last, once the key column exists; that assignment also makes
		/// FormattingTemplateUid unique and non-nullable in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
        {
			DataColumn dc;
			
			dc = table.Columns.Add("FormattingTemplateUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("ExternalID", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(System.Boolean));
			dc = table.Columns.Add("Name", typeof(System.String));
			dc = table.Columns.Add("RootObjectType", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Notes", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
			dc = table.Columns.Add("RequireAudit", typeof(System.Boolean));
			dc = table.Columns.Add("QualifiesAsClinicalSummary", typeof(System.Boolean));
			table.PrimaryKey = new DataColumn[]{table.Columns["FormattingTemplateUid"]};
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns: "Name" is found, "name" is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Seven of the eleven columns count as required; ExternalID, RootObjectType, Notes and
		/// LastModifiedByUid, the four that WriteBasicSchema marks AllowDBNull, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "FormattingTemplateUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				case "RequireAudit":
					return true;
				case "QualifiesAsClinicalSummary":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Maximum lengths exist only for the three VARCHAR columns, 25, 50 and 256; every other
		/// name, including the TEXT column Notes, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "RootObjectType":
					return 256;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// The only precision given is 3 for UserDefined, enough digits for the TINYINT
				// range up to 255, although the property itself is read as Int16.
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate alone is marked None; every other name, date or not and known
				// or not, falls to Utc. The entity getter for LastModifiedDate does its own
				// ToLocalTime conversion.
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.Utc;
			}
		}
		
		/// <summary>
		/// Database type names per column; an unknown name throws ApplicationException here,
		/// whereas GetPropertyType passes unknown names to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "FormattingTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "RootObjectType":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "RequireAudit":
					return "BIT";
				case "QualifiesAsClinicalSummary":
					return "BIT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "FormattingTemplateUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "RootObjectType":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				case "RequireAudit":
					return typeof(System.Boolean);
				case "QualifiesAsClinicalSummary":
					return typeof(System.Boolean);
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
		/// Throws for every name, so no property of this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

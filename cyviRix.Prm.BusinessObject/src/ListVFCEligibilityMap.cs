/*
 * Describes the ListVFCEligibility table to the entity framework: its name, a single Guid primary
 * key, nine columns and, for each column, its type, size, precision, nullability and date
 * handling. The static arrays and the dictionary are built once and handed out directly by the
 * property getters, so every caller shares the same objects. GetRelationInfos describes the two
 * child links on VFCEligibilityUid at the framework level. WriteRelations adds the matching
 * DataRelations to a DataSet. That step expects the table to belong to a DataSet and to already
 * carry the VFCEligibilityUid column that WriteBasicSchema adds.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core.Util; 
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListVFCEligibilityMap : EntityMap
	{
		#region CreateEntityList		

		/// <summary>
		/// Returns a new instance of EntityObjectList
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null argument yields an empty typed list rather than an exception; a non-null
			// sequence is copied into the new list in its given order.
			EntityObjectList<ListVFCEligibility> c = new EntityObjectList<ListVFCEligibility>();
			if(list != null)
				c.AddRange(list);

			return c;
		}

		#endregion

		#region Properties
		
		public override Type ObjectType {	
			get { return typeof(ListVFCEligibility); }
		}
		
		public override Type ObjectTypeList {	
			get { return typeof(EntityObjectList<ListVFCEligibility>); }
		}
		
		public override string TableName {
			get { return "ListVFCEligibility"; }
		}
		
		/// <summary>
		/// The key is the one column that WriteBasicSchema marks Unique and sets as the table's
		/// PrimaryKey; the two must name the same column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"VFCEligibilityUid"
		};

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// HasColumn searches this array, so a column left out here reports false even if the
		/// per-property switch methods below still know its name.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"VFCEligibilityUid", 
			"ExternalID", 
			"Name", 
			"Description", 
			"Notes", 
			"Inactive", 
			"UserDefined", 
			"LastModifiedDate", 
			"LastModifiedByUid"		};

		public override string[] Columns {
			get { return columns; }
		}

		/// <summary>
		/// Holds the same nine names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"VFCEligibilityUid", 
			"ExternalID", 
			"Name", 
			"Description", 
			"Notes", 
			"Inactive", 
			"UserDefined", 
			"LastModifiedDate", 
			"LastModifiedByUid"		};

		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// Each name here must match a key added in GetRelationInfos, since the two lists describe
		/// the same two child links.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"ImmunizationHistoryVFCEligibility", 
			"TypeofVaccineDefaultVFCEligibility"		};

		public override string[] Relations {
			get { return relations; }
		}

		/// <summary>
		/// No unique constraints are defined, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};

		private static readonly string[] largeProperties = new string[] {
		};

		/// <summary>
		/// The only extended property is CanTranslate with the string value "false";
		/// StringDictionary lowercases its keys, so lookups ignore case.
		/// </summary>
		private static readonly StringDictionary extendedProperties =  new StringDictionary() {
					{
						"CanTranslate",
						"false"
					}
			};

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// A null ClassMaps, together with the null ClassMapColumn, leaves the table without a
		/// discriminator column, so the map is not split across types.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		#endregion

		#region Other Public Properties

		public override bool IsView {
			get { return false; }
		}
		
		public override bool IsUDFView {
			get { return false; }
		}
		
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		
		public override bool CustomInsertCommand {
			get  { return false; }
		}
		
		public override bool CustomDeleteCommand {
			get  { return false; }
		}

		public override string DatabaseSuffix {
			get { return ""; }
		}

		public override string ClassMapColumn {
			get {return null; }
		}
		
		#endregion

		#region Unique Constraint Methods

		#region ObjectFactory Unique Constraint Access Methods
		
		/// <summary>
		/// Returns all unique constraint index defined for the type. 
		/// The result can be passed to ObjectFactory.ReplaceObject or ObjectFactory.FindObject.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; }}

		/// <summary>
		/// Returns all column names that are part of a specific unique constraint index
		/// </summary>
		/// <param name="uniqueIndex">Unique constraint identifier.</param>
		/// <returns>String array of column names</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		#endregion
		
		#endregion

		#region JSON Methods

		#region Extended Properties

		/// <summary>
		/// Dictionary of extendedproperties for the ObjectMap
		/// </summary>
		/// <value>
		/// The extended properties.
		/// </value>
		public override StringDictionary ExtendedProperties{
			get { return extendedProperties; }
		}

		#endregion

		#endregion

		#region Xml Schema Methods

		#region RelationInfos and objects

		protected override IDictionary GetRelationInfos()
		{
			// The Hashtable capacity of 2 matches the two relations added below.
			IDictionary relationInfos = new Hashtable(2);
			RelationInfo ri;
			
			// Both relations join the parent VFCEligibilityUid to a child column of the same name
			// and use Rule.None for update and delete, so changing or removing an eligibility row
			// does not cascade to ImmunizationHistory or TypeofVaccineDefault rows.
			ri = new RelationInfo(this.Factory, typeof(ListVFCEligibility), typeof(ImmunizationHistory), "VFCEligibilityUid", "VFCEligibilityUid", System.Data.Rule.None, System.Data.Rule.None);
			relationInfos.Add("ImmunizationHistoryVFCEligibility", ri);

			ri = new RelationInfo(this.Factory, typeof(ListVFCEligibility), typeof(TypeofVaccineDefault), "VFCEligibilityUid", "VFCEligibilityUid", System.Data.Rule.None, System.Data.Rule.None);
			relationInfos.Add("TypeofVaccineDefaultVFCEligibility", ri);

			return relationInfos;
		}

		#endregion
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			
			// The key is marked Unique here and becomes the PrimaryKey at the end, which also
			// makes it non-nullable.
			col = table.Columns.Add("VFCEligibilityUid", typeof(System.Guid));
			col.Unique = true;
			
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			
			// Name, Inactive, UserDefined and LastModifiedDate leave AllowDBNull at its DataColumn
			// default of true, so the schema accepts nulls there even though IsRequired reports
			// them as required.
			col = table.Columns.Add("Name", typeof(System.String));
			
			col = table.Columns.Add("Description", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			// UserDefined is stored as Int16, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 for it.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			table.PrimaryKey = new DataColumn[] { table.Columns["VFCEligibilityUid"]	};
		}
		
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;

			// The name lookup returns null when the relation is absent, which keeps repeated calls
			// on the same DataSet from adding a second relation under that name. The Contains
			// check skips the link while ImmunizationHistory is not loaded.
			if (table.DataSet.Relations["ListVFCEligibility*ImmunizationHistory.VFCEligibilityUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
			{
				relation = table.DataSet.Relations.Add("ListVFCEligibility*ImmunizationHistory.VFCEligibilityUid", 
					table.DataSet.Tables["ListVFCEligibility"].Columns["VFCEligibilityUid"], 
					table.DataSet.Tables["ImmunizationHistory"].Columns["VFCEligibilityUid"]);
					
				// Setting Rule.None on the created foreign key stops key changes and deletes on
				// this table from being applied to the child rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// Follows the same guard as the first relation, here for TypeofVaccineDefault.
			if (table.DataSet.Relations["ListVFCEligibility*TypeofVaccineDefault.VFCEligibilityUid"] == null && table.DataSet.Tables.Contains("TypeofVaccineDefault"))
			{
				relation = table.DataSet.Relations.Add("ListVFCEligibility*TypeofVaccineDefault.VFCEligibilityUid", 
					table.DataSet.Tables["ListVFCEligibility"].Columns["VFCEligibilityUid"], 
					table.DataSet.Tables["TypeofVaccineDefault"].Columns["VFCEligibilityUid"]);
					
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		
		#endregion

		#region Property Methods

		/// <summary>
		/// Does this EntityMap have a certain column
		/// </summary>
		/// <param name="propName">Column Name</param>
		/// <returns>Returns true if the property is found, other false</returns>
		public override bool HasColumn(string propName)
		{
			// The search is a linear, case-sensitive comparison, so "name" does not match "Name".
			foreach(string name in columns)
			{
				if(name == propName)
					return true;
			}

			return false;
		}
		
		/// <summary>
		/// Is a property by the name propName required, i.e. not DBNull.Value at creation?
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			// These five columns are reported as required; ExternalID, Description, Notes and
			// LastModifiedByUid are optional.
			switch(propName)
			{
				case "VFCEligibilityUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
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
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Lengths are 25 for ExternalID and 50 for Name; every other name, including unknown ones,
		/// gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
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
		
		/// <summary>
		/// Only UserDefined has a precision (3); all other names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}

		}
		
		/// <summary>
		/// Only LastModifiedDate is flagged as UTC, which matches the UtcNow default and the UTC
		/// conversion in the entity class.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw an exception here, whereas GetPropertyType defers to the base class
		/// and the size methods return -1.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VFCEligibilityUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Description":
					return "TEXT";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Any name not listed is passed to the base class instead of failing here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VFCEligibilityUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Description":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// No property is tied to a relation, so this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name and includes the requested name in the message.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion

	}
}

/*
 * Describes the ListVisitType table to the entity framework: its name, a single Guid primary key,
 * eight columns, per-column type, size, precision and date rules, and one child link to Visit on
 * VisitTypeUid. The static arrays and the empty extended-property dictionary are built once and
 * handed out directly, so every caller shares them. WriteRelations adds the DataRelation to a
 * DataSet only when the Visit table is present. It expects the table to belong to a DataSet and to
 * already hold the VisitTypeUid column that WriteBasicSchema adds.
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
	public class ListVisitTypeMap : EntityMap
	{
		#region CreateEntityList		

		/// <summary>
		/// Returns a new instance of EntityObjectList
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null argument gives an empty typed list; otherwise the items are copied in their
			// given order.
			EntityObjectList<ListVisitType> c = new EntityObjectList<ListVisitType>();
			if(list != null)
				c.AddRange(list);

			return c;
		}

		#endregion

		#region Properties
		
		public override Type ObjectType {	
			get { return typeof(ListVisitType); }
		}
		
		public override Type ObjectTypeList {	
			get { return typeof(EntityObjectList<ListVisitType>); }
		}
		
		public override string TableName {
			get { return "ListVisitType"; }
		}
		
		/// <summary>
		/// The key is the one column that WriteBasicSchema marks Unique and sets as PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"VisitTypeUid"
		};

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// HasColumn searches this array; the order here (Inactive before Name, LastModifiedByUid
		/// before LastModifiedDate) is the same as in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"VisitTypeUid", 
			"ExternalID", 
			"Inactive", 
			"Name", 
			"Notes", 
			"UserDefined", 
			"LastModifiedByUid", 
			"LastModifiedDate"		};

		public override string[] Columns {
			get { return columns; }
		}

		/// <summary>
		/// Holds the same eight names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"VisitTypeUid", 
			"ExternalID", 
			"Inactive", 
			"Name", 
			"Notes", 
			"UserDefined", 
			"LastModifiedByUid", 
			"LastModifiedDate"		};

		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// The single name must match the key added in GetRelationInfos and the name
		/// ListVisitTypeBase passes to AddRelation.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"VisitVisitType"		};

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
		/// There are no extended properties for this table.
		/// </summary>
		private static readonly StringDictionary extendedProperties =  new StringDictionary();

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// A null ClassMaps, together with the null ClassMapColumn, leaves this table without a
		/// discriminator column.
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
			// The capacity of 1 matches the single relation added below.
			IDictionary relationInfos = new Hashtable(1);
			RelationInfo ri;
			
			// The relation joins the parent VisitTypeUid to Visit.VisitTypeUid with Rule.None for
			// update and delete, so visit-type changes do not cascade to Visit rows.
			ri = new RelationInfo(this.Factory, typeof(ListVisitType), typeof(Visit), "VisitTypeUid", "VisitTypeUid", System.Data.Rule.None, System.Data.Rule.None);
			relationInfos.Add("VisitVisitType", ri);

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
			col = table.Columns.Add("VisitTypeUid", typeof(System.Guid));
			col.Unique = true;
			
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			
			// Inactive, Name, UserDefined and LastModifiedDate keep the DataColumn default of
			// AllowDBNull true, so the schema alone does not reject nulls in columns that
			// IsRequired reports.
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			col = table.Columns.Add("Name", typeof(System.String));
			
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitTypeUid"]	};
		}
		
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;

			// The name lookup returns null when the relation is absent, so repeated calls do not
			// add a duplicate. The Contains check skips the link when Visit is not in the DataSet.
			if (table.DataSet.Relations["ListVisitType*Visit.VisitTypeUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("ListVisitType*Visit.VisitTypeUid", 
					table.DataSet.Tables["ListVisitType"].Columns["VisitTypeUid"], 
					table.DataSet.Tables["Visit"].Columns["VisitTypeUid"]);
					
				// Rule.None on the created foreign key leaves Visit rows untouched when a visit
				// type's key changes or the row is deleted.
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
			// The search is a linear, case-sensitive match against columns, so "name" does not
			// match "Name".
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
			// These five columns are reported as required; ExternalID, Notes and LastModifiedByUid
			// are optional.
			switch(propName)
			{
				case "VisitTypeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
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
		/// Lengths are 25 for ExternalID and 50 for Name; all other names, known or not, get -1.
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
		/// Only UserDefined has a precision (3), although it is stored as Int16.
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
		/// Only LastModifiedDate is UTC, matching the conversion done in ListVisitTypeBase.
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
		/// Unknown names throw here, while GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VisitTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VisitTypeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// No property is tied to a relation, so every name gets null.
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

/*
 * Describes to the Neo.Framework entity layer how the ListCP_CarePlan table maps onto the
 * ListCP_CarePlan entity: its key, columns, relations, and SQL and CLR types. Most of the metadata
 * sits in static readonly arrays shared by every instance, and the per-property lookups switch on
 * the exact, case-sensitive property name. WriteBasicSchema builds this table's DataTable columns,
 * and WriteRelations joins it to the other tables already in the same DataSet by looking up
 * columns by name. GetRelationInfos and GetPropertyRelationInfo describe the same links, with the
 * same rules, for the entity layer.
 */
namespace cyviRix.Prm.BusinessObject
{
 
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// The class holds no instance state, so every instance reports identical metadata.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCP_CarePlanMap:  
		EntityMap
	{

		#region method CreateEntityList

		/// <summary>
		/// Returns an empty typed list when given null; otherwise the given objects are appended in
		/// order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
            var result = new EntityObjectList<ListCP_CarePlan>();
			if (list != null) 
				result.AddRange(list);
			return result; 
		}

		#endregion

		#region constructor ListCP_CarePlanMap

		public ListCP_CarePlanMap()
		{
		}

		#endregion

		#region property ObjectType

		public override Type ObjectType
		{
			get { return typeof(ListCP_CarePlan); }
		}

		#endregion
		#region property ObjectTypeList

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListCP_CarePlan>); }
		}

		#endregion

		#region property TableName

		public override string TableName
		{
			get { return "ListCP_CarePlan"; }
		}

		#endregion

		#region property PrimaryKeyColumns

		/// <summary>
		/// A single-column key; WriteBasicSchema makes the same column the DataTable primary key.
		/// </summary>
		private static readonly String[] pkcolumns = 
		{
			"CP_CarePlanUid",
		};

		/// <summary>
		/// Returns the static array itself, not a copy, so a change to an element is seen by every
		/// map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		#endregion

		#region property Columns

		/// <summary>
		/// Has the same names in the same order as the attributes array and the columns added in
		/// WriteBasicSchema; HasColumn, GetPropertyType and GetPropertyTypeName all depend on this
		/// list.
		/// </summary>
		private static readonly String[] columns = 
		{
			"CP_CarePlanUid",
			"ExternalID",
			"Name",
			"Notes",
			"LOINCUid",
			"SnomedConceptID",
			"DescriptionUid",
			"UserDefined",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		public override string[] Columns
		{
			get { return columns; }
		}

		#endregion

		#region property Attributes

		/// <summary>
		/// Identical to columns, so each attribute is stored in the column of the same name.
		/// </summary>
		private static readonly String[] attributes = 
		{
			"CP_CarePlanUid",
			"ExternalID",
			"Name",
			"Notes",
			"LOINCUid",
			"SnomedConceptID",
			"DescriptionUid",
			"UserDefined",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		public override string[] Attributes
		{
			get { return attributes; }
		}

		#endregion

		#region property Relations

		/// <summary>
		/// Each name here is a key that GetRelationInfos adds to its table.
		/// </summary>
		private static readonly String[] relations = 
		{
			"LOINC",
			"Description",
			"PatientCP_CarePlanCP_CarePlan",
			"RelCP_CarePlan_CP_GoalCP_CarePlan",
		};
		
		public override string[] Relations
		{
			get { return relations; }
		}

		#endregion

		#region property LargeProperties

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly String[] largeProperties = 
		{
		};
		
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		#endregion

		#region property ClassMaps

		/// <summary>
		/// Null rather than an empty dictionary, matching the null ClassMapColumn below; callers
		/// get null.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		
		public override IDictionary<Object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		#endregion

		#region properties

		public override Boolean IsView
		{
			get { return false;  }
		}

		public override Boolean IsUDFView
		{
			get { return false;  }
		}

		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}
		
		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get 
			{
				return null;
			}
		}

		#endregion

		#region UniqueIndexes

		private static readonly String[] uniqueindexes = 
		{
		};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// The switch has no cases, so every name, known or not, gives null, in line with the empty
		/// uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			switch (uniqueIndex)
			{
			}

			return null;
		}

		#endregion

		#region extended properties

		/// <summary>
		/// A single static dictionary that starts empty; anything added through ExtendedProperties
		/// is seen by every instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		#endregion

		#region method GetRelationInfos

		/// <summary>
		/// Builds four entries keyed by the names in the relations array. In the first two,
		/// ListCP_CarePlan is the child holding a foreign key. In the last two it is the parent of
		/// PatientCP_CarePlan and RelCP_CarePlan_CP_Goal. The cascade-on-delete rule given for
		/// PatientCP_CarePlan matches WriteRelations. Hashtable.Add throws on a duplicate key, so
		/// each name may appear only once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(4);
			
			relations.Add("LOINC", 
			              new RelationInfo(
				              this.Factory, 
				              typeof(ListLOINC), 
				              typeof(ListCP_CarePlan), 
				              "LOINCUid", 
				              "LOINCUid"));

			relations.Add("Description", 
			              new RelationInfo(
				              this.Factory, 
				              typeof(MasterSnomedDescription), 
				              typeof(ListCP_CarePlan), 
				              "DescriptionUid", 
				              "DescriptionUid"));

			relations.Add("PatientCP_CarePlanCP_CarePlan", 
			              new RelationInfo(
				              this.Factory, 
				              typeof(ListCP_CarePlan), 
				              typeof(PatientCP_CarePlan), 
				              "CP_CarePlanUid", 
				              "CP_CarePlanUid", 
				              Rule.None, 
				              Rule.Cascade));
			
			relations.Add("RelCP_CarePlan_CP_GoalCP_CarePlan", 
			              new RelationInfo(
				              this.Factory, 
				              typeof(ListCP_CarePlan), 
				              typeof(RelCP_CarePlan_CP_Goal), 
				              "CP_CarePlanUid", 
				              "CP_CarePlanUid", 
				              Rule.None, 
				              Rule.None));
			
			return relations;
		}
		
		#endregion
		
		#region method GetPkInitializer
			
		/// <summary>
		/// New keys are fresh Guids, which fits the Guid type of CP_CarePlanUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region method WriteBasicSchema

		/// <summary>
		/// Adds the columns in the same order as the columns array, with the CLR types that
		/// GetPropertyType reports.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("CP_CarePlanUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(String));
			column = table.Columns.Add("Notes", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LOINCUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SnomedConceptID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DescriptionUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("Inactive", typeof(Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Setting PrimaryKey also makes CP_CarePlanUid unique and non-nullable in the
			// DataTable.
			table.PrimaryKey = new DataColumn[]{table.Columns["CP_CarePlanUid"]};
		}

		#endregion

		#region method WriteRelations

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
		
			// Relation names follow "Parent*Child.Column". Checking the name first avoids the
			// exception that DataRelationCollection.Add throws for a duplicate name. The
			// table-exists check skips the link when the other table has not been loaded into this
			// DataSet.
			if (table.DataSet.Relations["ListLOINC*ListCP_CarePlan.LOINCUid"] == null && table.DataSet.Tables.Contains("ListLOINC"))
			{
				rel = 
					table.DataSet.Relations.Add(
                                            "ListLOINC*ListCP_CarePlan.LOINCUid",
                                            table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"], 
							table.DataSet.Tables["ListCP_CarePlan"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListLOINC row sets LOINCUid in the related care-plan rows to DBNull,
				// which that column allows.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["MasterSnomedDescription*ListCP_CarePlan.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				rel = 
					table.DataSet.Relations.Add(
                                            "MasterSnomedDescription*ListCP_CarePlan.DescriptionUid",
                                            table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], 
							table.DataSet.Tables["ListCP_CarePlan"].Columns["DescriptionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a MasterSnomedDescription row clears DescriptionUid in the related
				// care-plan rows in the same way.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// Here ListCP_CarePlan is the parent, so its CP_CarePlanUid column is the parent
			// column.
			if (table.DataSet.Relations["ListCP_CarePlan*PatientCP_CarePlan.CP_CarePlanUid"] == null && table.DataSet.Tables.Contains("PatientCP_CarePlan"))
			{
				rel = 
					table.DataSet.Relations.Add(
                                            "ListCP_CarePlan*PatientCP_CarePlan.CP_CarePlanUid",
                                            table.DataSet.Tables["ListCP_CarePlan"].Columns["CP_CarePlanUid"], 
							table.DataSet.Tables["PatientCP_CarePlan"].Columns["CP_CarePlanUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a care-plan row in the DataSet also deletes its PatientCP_CarePlan
				// rows.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCP_CarePlan*RelCP_CarePlan_CP_Goal.CP_CarePlanUid"] == null && table.DataSet.Tables.Contains("RelCP_CarePlan_CP_Goal"))
			{
				rel = 
					table.DataSet.Relations.Add(
                                            "ListCP_CarePlan*RelCP_CarePlan_CP_Goal.CP_CarePlanUid",
                                            table.DataSet.Tables["ListCP_CarePlan"].Columns["CP_CarePlanUid"], 
							table.DataSet.Tables["RelCP_CarePlan_CP_Goal"].Columns["CP_CarePlanUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Related goal-link rows are neither changed nor deleted when a care plan is
				// removed.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#endregion

		#region properties info

		/// <summary>
		/// A linear, ordinal and case-sensitive scan over columns: "Name" matches but "name" does
		/// not, and null gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
		    foreach (string c in columns)
		        if (c == propName)
		            return true;
			return false;
		}

		#endregion

		#region method IsRequired

		/// <summary>
		/// Exactly five properties are required. Every other name, including unknown names, gives
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CP_CarePlanUid": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		#endregion

		#region method IsHidden

		/// <summary>
		/// With no cases, every name gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		#endregion

		#region method IsLargeProperty

		/// <summary>
		/// With no cases, every name gives false, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		#endregion

		#region method GetPropertyMaxSize

		/// <summary>
		/// Lengths apply only to the three VARCHAR properties. Notes (TEXT), every other property
		/// and any unknown name give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
				case "SnomedConceptID": return 50;
			}

			return -1;
		}

		#endregion

		#region method GetPropertyScale

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}

			return -1;
		}

		#endregion

		#region method GetPropertyPrecision

		/// <summary>
		/// UserDefined is a TINYINT, which holds 0 to 255, so three digits. Every other name gives
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
			}

			return -1;
		}
		#endregion

		#region method GetPropertyDateTimeBehavior

		/// <summary>
		/// Both paths return None, so every name, listed or not, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
 
				case "LastModifiedDate" : return DateTimeBehavior.None;
 
			}
			return DateTimeBehavior.None;
		}
		
		#endregion

		#region method GetPropertyTypeName

		/// <summary>
		/// Gives the SQL column types. An unknown name throws an ApplicationException, whereas
		/// GetPropertyType falls back to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CP_CarePlanUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LOINCUid": return "UNIQUEIDENTIFIER";
				case "SnomedConceptID": return "VARCHAR";
				case "DescriptionUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

		#region method GetPropertyType

		/// <summary>
		/// UserDefined is Int16 here although its SQL type is TINYINT, matching the Int16 DataTable
		/// column.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CP_CarePlanUid": return typeof(Guid);
				case "ExternalID": return typeof(String);
				case "Name": return typeof(String);
				case "Notes": return typeof(String);
				case "LOINCUid": return typeof(Guid);
				case "SnomedConceptID": return typeof(String);
				case "DescriptionUid": return typeof(Guid);
				case "UserDefined": return typeof(Int16);
				case "Inactive": return typeof(Boolean);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		#endregion

		#region method GetPropertyRelationInfo

		/// <summary>
		/// Only the two foreign-key properties give a relation, and a new RelationInfo is built on
		/// each call with the same arguments as in GetRelationInfos. CP_CarePlanUid and all other
		/// names give null, even though child tables reference CP_CarePlanUid.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "LOINCUid": 
					return new RelationInfo(
						this.Factory, 
						typeof(ListLOINC), 
						typeof(ListCP_CarePlan), 
						"LOINCUid", 
						"LOINCUid");
				case "DescriptionUid": 
					return new RelationInfo(
						this.Factory, 
						typeof(MasterSnomedDescription), 
						typeof(ListCP_CarePlan), 
						"DescriptionUid", 
						"DescriptionUid");
			}

			return null;
		}

		#endregion

		#region method GetXmlPropertyRootName

		/// <summary>
		/// Every name, including this entity's own properties, throws an ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

	}

}

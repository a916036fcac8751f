// cyviRix.Prm.BusinessObject.RelPETemplateSystemMap
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm;
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;

#pragma warning disable 0219, 1591

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Describes how RelPETemplateSystem entities map to a database table and to an ADO.NET
	/// DataTable, as an EntityMap. Most members return fixed metadata: table name, the 13 column
	/// names, key, relation names and per-column type, precision and required flags.
	/// GetRelationInfos and GetPropertyRelationInfo describe the same four foreign keys as
	/// RelationInfo objects, and GetRelationInfos also adds a fifth relation to
	/// RelPETemplateSymptom. WriteBasicSchema builds the columns of a DataTable, and WriteRelations
	/// then links that table to its neighbours in the same DataSet. Column names are repeated as
	/// string literals across members, so renaming or adding a column means editing every switch
	/// and array together.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPETemplateSystemMap : EntityMap
	{
		#region RelPETemplateSystemMap()
		public RelPETemplateSystemMap() : base()
		{
		}
		#endregion
		#region CreateEntityList(IEnumerable<IEntityObject>)
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty list rather than null, so callers can always enumerate
			// the result.
			EntityObjectList<RelPETemplateSystem> entityObjectList = new EntityObjectList<RelPETemplateSystem>();
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}
			return entityObjectList;
		}
		#endregion

		#region ObjectType
		public override Type ObjectType
		{
			get { return typeof(RelPETemplateSystem); }
		}
		#endregion
		#region ObjectTypeList
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelPETemplateSystem>); }
		}
		#endregion
		#region TableName
		public override string TableName
		{
			get { return "RelPETemplateSystem"; }
		}
		#endregion
		#region PrimaryKeyColumns
		/// <summary>
		/// These static arrays are returned by reference from their properties and shared by every
		/// map instance, so callers must not modify them.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelPETemplateSystemUid"};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		#endregion
		#region Columns
		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds columns to the
		/// DataTable, and HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"RelPETemplateSystemUid", "RelPETemplateParentSystemUid", "PESystemUid", "ColorID", "AgeGroupUid", "GenderUid", "AllowsBilaterality", "DisplayOrder", "UserDefined", "ClinicCenterOverride", "ProviderOverride", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Columns
		{
			get { return columns; }
		}
		#endregion
		#region Attributes
		private static readonly string[] attributes = new string[]{"RelPETemplateSystemUid", "RelPETemplateParentSystemUid", "PESystemUid", "ColorID", "AgeGroupUid", "GenderUid", "AllowsBilaterality", "DisplayOrder", "UserDefined", "ClinicCenterOverride", "ProviderOverride", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Attributes
		{
			get { return attributes; }
		}
		#endregion
		#region Relations
		/// <summary>
		/// These five names are the keys that GetRelationInfos puts into its dictionary.
		/// </summary>
		private static readonly string[] relations = new string[]{"AgeGroup", "Gender", "PESystem", "RelPETemplateParentSystem", "RelPETemplateSymptomRelPETemplateSystem"};
		public override string[] Relations
		{
			get { return relations; }
		}
		#endregion
		#region UniqueIndexes
		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		#endregion
		#region GetUniqueIndexColumns
		/// <summary>
		/// There are no unique indexes, so this returns null for every name, including names that
		/// do not exist.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		#endregion
		#region LargeProperties
		private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		#endregion
		#region ExtendedProperties
		private static readonly StringDictionary extendedProperties = new StringDictionary ();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		#region ClassMaps
		/// <summary>
		/// A null class map, together with the null ClassMapColumn, means rows of this table are
		/// not mapped to different subclasses.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		#endregion
		#region IsView
		public override bool IsView
		{
			get { return false; }
		}
		#endregion
		#region IsUDFView
		public override bool IsUDFView
		{
			get { return false; }
		}
		#endregion
		#region CustomUpdateCommand
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		#endregion
		#region CustomInsertCommand
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		#endregion
		#region CustomDeleteCommand
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		#endregion
		#region DatabaseSuffix
		public override string DatabaseSuffix
		{
			get { return @""; }
		}
		#endregion
		#region ClassMapColumn
		public override string ClassMapColumn
		{
			get { return null; }
		}
		#endregion

		#region GetPkInitializer()
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer is returned on each call, which suits the Guid primary key column.
			return new NewGuidPkInitializer();
		}
		#endregion
		#region GetRelationInfos()
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 5 matches the five entries below, and Hashtable.Add throws
			// ArgumentException if a key is added twice.
			IDictionary dictionary = new Hashtable(5);
			// Each of the first four entries names the referenced list or parent type first and
			// this entity second, joined on the column of the same name.
			dictionary.Add("AgeGroup", new RelationInfo(this.Factory, typeof(ListAgeGroup), typeof(RelPETemplateSystem), "AgeGroupUid", "AgeGroupUid"));
			dictionary.Add("Gender", new RelationInfo(this.Factory, typeof(ListGender), typeof(RelPETemplateSystem), "GenderUid", "GenderUid"));
			dictionary.Add("PESystem", new RelationInfo(this.Factory, typeof(ListPESystem), typeof(RelPETemplateSystem), "PESystemUid", "PESystemUid"));
			dictionary.Add("RelPETemplateParentSystem", new RelationInfo(this.Factory, typeof(RelPETemplateParentSystem), typeof(RelPETemplateSystem), "RelPETemplateParentSystemUid", "RelPETemplateParentSystemUid"));
			// Here the direction is reversed: this entity is the parent and RelPETemplateSymptom
			// rows refer to it. The None/Cascade pair matches the rules WriteRelations sets on the
			// same link.
			dictionary.Add("RelPETemplateSymptomRelPETemplateSystem", new RelationInfo(this.Factory, typeof(RelPETemplateSystem), typeof(RelPETemplateSymptom), "RelPETemplateSystemUid", "RelPETemplateSystemUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			return dictionary;
		}
		#endregion
		#region WriteBasicSchema(DataTable)
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Columns are added in the same order as the columns array, and each CLR type agrees
			// with GetPropertyType except the two override columns.
			col = table.Columns.Add("RelPETemplateSystemUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("RelPETemplateParentSystemUid", typeof(Guid));
			col = table.Columns.Add("PESystemUid", typeof(Guid));
			col = table.Columns.Add("ColorID", typeof(Int16));
			col = table.Columns.Add("AgeGroupUid", typeof(Guid));
			// The five columns marked nullable here (AgeGroupUid, GenderUid, the two overrides and
			// LastModifiedByUid) are exactly the ones IsRequired reports as optional.
			col.AllowDBNull = true;
			col = table.Columns.Add("GenderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AllowsBilaterality", typeof(Boolean));
			col = table.Columns.Add("DisplayOrder", typeof(Int32));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			// This column holds a plain string in the DataTable, while GetPropertyType reports
			// KdbOverride and GetPropertyTypeName reports XML for it.
			col = table.Columns.Add("ClinicCenterOverride", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderOverride", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// In ADO.NET, setting PrimaryKey also makes the key column unique and non-nullable.
			table.PrimaryKey = new DataColumn[] {table.Columns["RelPETemplateSystemUid"]};
		}
		#endregion
		#region WriteRelations(DataTable)
		protected override void WriteRelations(DataTable table)
		{
			// This requires the table to already belong to a DataSet, because every step
			// dereferences table.DataSet.
			System.Data.DataRelation rel;
			// Each link is added only if no relation with that name exists yet and the other table
			// is present. So whichever of the two tables is written last creates the link, and
			// calling this again adds nothing. Names follow the pattern Parent*Child.Column.
			if (table.DataSet.Relations["ListAgeGroup*RelPETemplateSystem.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup"))
			{
				// The own table is looked up by its name, which must match TableName.
				// Relations.Add with two columns also creates the constraints, so
				// ChildKeyConstraint is not null.
				rel = table.DataSet.Relations.Add("ListAgeGroup*RelPETemplateSystem.AgeGroupUid", table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"], table.DataSet.Tables["RelPETemplateSystem"].Columns["AgeGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Age group and gender links use None for delete, so deleting a list row does not
				// remove RelPETemplateSystem rows inside the DataSet.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelPETemplateSystem.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
			{
				rel = table.DataSet.Relations.Add("ListGender*RelPETemplateSystem.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelPETemplateSystem"].Columns["GenderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPESystem*RelPETemplateSystem.PESystemUid"] == null && table.DataSet.Tables.Contains("ListPESystem"))
			{
				rel = table.DataSet.Relations.Add("ListPESystem*RelPETemplateSystem.PESystemUid", table.DataSet.Tables["ListPESystem"].Columns["PESystemUid"], table.DataSet.Tables["RelPETemplateSystem"].Columns["PESystemUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade means deleting a ListPESystem row in the DataSet also deletes its
				// RelPETemplateSystem rows.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["RelPETemplateParentSystem*RelPETemplateSystem.RelPETemplateParentSystemUid"] == null && table.DataSet.Tables.Contains("RelPETemplateParentSystem"))
			{
				rel = table.DataSet.Relations.Add("RelPETemplateParentSystem*RelPETemplateSystem.RelPETemplateParentSystemUid", table.DataSet.Tables["RelPETemplateParentSystem"].Columns["RelPETemplateParentSystemUid"], table.DataSet.Tables["RelPETemplateSystem"].Columns["RelPETemplateParentSystemUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["RelPETemplateSystem*RelPETemplateSymptom.RelPETemplateSystemUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSymptom"))
			{
				// Here this table is the parent, so deleting a RelPETemplateSystem row cascades to
				// its RelPETemplateSymptom rows.
				rel = table.DataSet.Relations.Add("RelPETemplateSystem*RelPETemplateSymptom.RelPETemplateSystemUid", table.DataSet.Tables["RelPETemplateSystem"].Columns["RelPETemplateSystemUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["RelPETemplateSystemUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		#endregion

		#region HasColumn(string)
		public override bool HasColumn(string propName)
		{
			// The comparison is ordinal and case-sensitive, so "colorid" returns false, and so
			// does a null name.
			foreach (string item in columns)
				if (item == propName) return true;
			return false;
		}
		#endregion
		#region IsRequired(string)
		public override bool IsRequired(string propName)
		{
			// The eight names listed are the columns with no AllowDBNull in WriteBasicSchema. Any
			// other name, including an unknown one, returns false.
			switch(propName)
			{
				case "RelPETemplateSystemUid": return true;
				case "RelPETemplateParentSystemUid": return true;
				case "PESystemUid": return true;
				case "ColorID": return true;
				case "AllowsBilaterality": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}
		#endregion
		#region IsHidden(string)
		public override bool IsHidden(string propName)
		{
			// The switch is empty, so no property is hidden.
			switch(propName)
			{
			}
			return false;
		}
		#endregion
		#region IsLargeProperty(string)
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		#endregion
		#region GetPropertyMaxSize(string)
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
			}
			// -1 is returned for every name, because no column declares a maximum size.
			return -1;
		}
		#endregion
		#region GetPropertyScale(string)
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		#endregion
		#region GetPropertyPrecision(string)
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// The precisions are the SQL digit counts: SMALLINT gives 5, INTEGER gives 10 and
				// TINYINT gives 3. Every other name, including unknown ones, gets -1.
				case "ColorID": return 5;
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
			}
			return -1;
		}
		#endregion
		#region GetPropertyDateTimeBehavior(string)
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Both the LastModifiedDate case and the fallback return None, so every property
				// has the same behavior.
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		#endregion
		#region GetPropertyTypeName(string)
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				// These are SQL type names. An unknown name throws here, unlike GetPropertyType,
				// which defers to the base class.
				case "RelPETemplateSystemUid": return "UNIQUEIDENTIFIER";
				case "RelPETemplateParentSystemUid": return "UNIQUEIDENTIFIER";
				case "PESystemUid": return "UNIQUEIDENTIFIER";
				case "ColorID": return "SMALLINT";
				case "AgeGroupUid": return "UNIQUEIDENTIFIER";
				case "GenderUid": return "UNIQUEIDENTIFIER";
				case "AllowsBilaterality": return "BIT";
				case "DisplayOrder": return "INTEGER";
				// UserDefined is TINYINT in SQL but Int16 in the DataTable and in GetPropertyType.
				case "UserDefined": return "TINYINT";
				case "ClinicCenterOverride": return "XML";
				case "ProviderOverride": return "XML";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#region GetPropertyType(string)
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelPETemplateSystemUid": return typeof(Guid);
				case "RelPETemplateParentSystemUid": return typeof(Guid);
				case "PESystemUid": return typeof(Guid);
				case "ColorID": return typeof(Int16);
				case "AgeGroupUid": return typeof(Guid);
				case "GenderUid": return typeof(Guid);
				case "AllowsBilaterality": return typeof(Boolean);
				case "DisplayOrder": return typeof(Int32);
				case "UserDefined": return typeof(Int16);
				case "ClinicCenterOverride": return typeof(KdbOverride);
				case "ProviderOverride": return typeof(KdbOverride);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
			}
			// Names not in the switch are passed to the base class instead of causing an error.
			return base.GetPropertyType(propName);
		}
		#endregion
		#region GetPropertyRelationInfo(string)
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// A new RelationInfo is built on each call, with the same arguments as the
				// matching entry in GetRelationInfos. The primary key column has no case, because
				// its relation to symptoms points the other way.
				case "AgeGroupUid": return new RelationInfo(this.Factory, typeof(ListAgeGroup), typeof(RelPETemplateSystem), "AgeGroupUid", "AgeGroupUid");
				case "GenderUid": return new RelationInfo(this.Factory, typeof(ListGender), typeof(RelPETemplateSystem), "GenderUid", "GenderUid");
				case "PESystemUid": return new RelationInfo(this.Factory, typeof(ListPESystem), typeof(RelPETemplateSystem), "PESystemUid", "PESystemUid");
				case "RelPETemplateParentSystemUid": return new RelationInfo(this.Factory, typeof(RelPETemplateParentSystem), typeof(RelPETemplateSystem), "RelPETemplateParentSystemUid", "RelPETemplateParentSystemUid");
			}
			return null;
		}
		#endregion
		#region GetXmlPropertyRootName(string)
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// Only the two XML override columns have a root name. Any other name throws, even
				// a real column such as DisplayOrder, so callers should check GetPropertyTypeName
				// for XML first.
				case "ClinicCenterOverride": return KdbOverrideBase.RootName;
				case "ProviderOverride": return KdbOverrideBase.RootName;
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		
	}
	
}

/*
 * Describes how ListDiagnosisSearchDefinition entities map onto the table of the same name: the
 * column and attribute lists, the Guid primary key, per-property SQL types, sizes and required
 * flags, and two relations to RelDiagnosisRangePlan and RelProviderDiagnosisRangePlan. The
 * framework looks these members up by property name. The switch-based lookups must agree with the
 * columns array, because HasColumn, GetPropertyType and GetPropertyTypeName each consult their own
 * list. WriteBasicSchema builds the in-memory DataTable, and WriteRelations reads that table's key
 * column from the DataSet, so the schema must exist before relations are written.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisSearchDefinitionMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// Returns an empty typed list rather than null when list is null, so callers can
			// enumerate the result directly.
			EntityObjectList<ListDiagnosisSearchDefinition> newlist = new EntityObjectList<ListDiagnosisSearchDefinition>();
			if(list != null)
			{
				newlist.AddRange(list);
			}
			return newlist;
		}
		public override Type ObjectType
		{ 
			get { return typeof(ListDiagnosisSearchDefinition);}
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListDiagnosisSearchDefinition>);}
		}
		public override string TableName
		{
			get { return "ListDiagnosisSearchDefinition";}
		}
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns;}  
		}
		public override String[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// This is a single-column key, and the factory's CreateObject and FindObject pass a
		/// one-element key array that lines up with it.
		/// </summary>
		private static readonly string[] pkcolumns = {
"DiagnosisSearchDefinitionUid"
};
		/// <summary>
		/// HasColumn scans this array in this order. The attributes array below carries the same
		/// names, so renaming a column means editing both arrays and every switch in this class.
		/// </summary>
		private static readonly string[] columns = {
"DiagnosisSearchDefinitionUid",
"ExternalID",
"Name",
"Definition",
"ChronicCondition",
"Inactive",
"UserDefined",
"LastModifiedByUid",
"LastModifiedDate"
};
		public override string[] Attributes
		{
			get { return attributes; }
		}
		private static readonly string[] attributes = {
"DiagnosisSearchDefinitionUid",
"ExternalID",
"Name",
"Definition",
"ChronicCondition",
"Inactive",
"UserDefined",
"LastModifiedByUid",
"LastModifiedDate"
		};
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = {
"RelDiagnosisRangePlanDiagnosisSearchDefinition",
"RelProviderDiagnosisRangePlanDiagnosisSearchDefinition"		};
		public override string[] LargeProperties
		{
			get { return largeProperties;}
		}
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps;}
		}
		public override bool IsView
		{
			get { return false; }
		}
		public override bool IsUDFView
		{
			get { return false;}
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
			get { return false;}
		}
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Both arrays are empty: the table declares no unique index beyond the key and no large
		/// properties. This agrees with IsLargeProperty returning false and GetUniqueIndexColumns
		/// returning null.
		/// </summary>
		private static readonly string[] uniqueindexes = {
			};

		private static readonly string[] largeProperties = {
			};
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes;}
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 matches the two relations listed. Each RelationInfo joins the
			// parent DiagnosisSearchDefinitionUid to the same-named child column, with Rule.None
			// for both update and delete, so parent changes are not pushed to child rows.
			IDictionary relationInfos = new Hashtable(2);
relationInfos.Add("RelDiagnosisRangePlanDiagnosisSearchDefinition",
 new RelationInfo(this.Factory, typeof(ListDiagnosisSearchDefinition), typeof(RelDiagnosisRangePlan), "DiagnosisSearchDefinitionUid", "DiagnosisSearchDefinitionUid", Rule.None, Rule.None));
relationInfos.Add("RelProviderDiagnosisRangePlanDiagnosisSearchDefinition",
 new RelationInfo(this.Factory, typeof(ListDiagnosisSearchDefinition), typeof(RelProviderDiagnosisRangePlan), "DiagnosisSearchDefinitionUid", "DiagnosisSearchDefinitionUid", Rule.None, Rule.None));
			return relationInfos;
		}
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a freshly generated Guid for DiagnosisSearchDefinitionUid.
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
DataColumn newcolumn;
// Unique here, together with the PrimaryKey assignment at the end, enforces one row per key within
// the DataTable.
newcolumn = table.Columns.Add("DiagnosisSearchDefinitionUid", typeof(Guid));
newcolumn.Unique = true;
newcolumn = table.Columns.Add("ExternalID", typeof(String));
// Only ExternalID and LastModifiedByUid are made nullable explicitly, and these are the same two
// columns left out of IsRequired.
newcolumn.AllowDBNull= true;
newcolumn = table.Columns.Add("Name", typeof(String));
newcolumn = table.Columns.Add("Definition", typeof(String));
newcolumn = table.Columns.Add("ChronicCondition", typeof(Boolean));
newcolumn = table.Columns.Add("Inactive", typeof(Boolean));
newcolumn = table.Columns.Add("UserDefined", typeof(Int16));
newcolumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
newcolumn.AllowDBNull= true;
newcolumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] {table.Columns["DiagnosisSearchDefinitionUid"]};
		}
		protected override void WriteRelations(DataTable table)
		{
DataRelation datarelation;
 // The name check lets this run again without adding a duplicate relation. The Contains check
 // skips the relation while RelDiagnosisRangePlan is not in the DataSet, so a later call can add
 // it once that table is present.
 if (table.DataSet.Relations["ListDiagnosisSearchDefinition*RelDiagnosisRangePlan.DiagnosisSearchDefinitionUid"] == null && table.DataSet.Tables.Contains("RelDiagnosisRangePlan"))
{
datarelation = table.DataSet.Relations.Add("ListDiagnosisSearchDefinition*RelDiagnosisRangePlan.DiagnosisSearchDefinitionUid",
 table.DataSet.Tables["ListDiagnosisSearchDefinition"].Columns["DiagnosisSearchDefinitionUid"],
 table.DataSet.Tables["RelDiagnosisRangePlan"].Columns["DiagnosisSearchDefinitionUid"]);
// Rule.None keeps key changes and deletes on this table from cascading to the in-memory
// RelDiagnosisRangePlan rows.
datarelation.ChildKeyConstraint.UpdateRule = Rule.None;
datarelation.ChildKeyConstraint.DeleteRule = Rule.None;
}
 if (table.DataSet.Relations["ListDiagnosisSearchDefinition*RelProviderDiagnosisRangePlan.DiagnosisSearchDefinitionUid"] == null && table.DataSet.Tables.Contains("RelProviderDiagnosisRangePlan"))
{
datarelation = table.DataSet.Relations.Add("ListDiagnosisSearchDefinition*RelProviderDiagnosisRangePlan.DiagnosisSearchDefinitionUid",
 table.DataSet.Tables["ListDiagnosisSearchDefinition"].Columns["DiagnosisSearchDefinitionUid"],
 table.DataSet.Tables["RelProviderDiagnosisRangePlan"].Columns["DiagnosisSearchDefinitionUid"]);
datarelation.ChildKeyConstraint.UpdateRule = Rule.None;
datarelation.ChildKeyConstraint.DeleteRule = Rule.None;
}
		}
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				// The comparison is exact and case-sensitive, so "name" does not match "Name".
				if(s ==  propName)
				{
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Seven properties are required. ExternalID, LastModifiedByUid and unknown names fall
			// to the default and count as optional.
			switch(propName)
			{
case "DiagnosisSearchDefinitionUid": {
				return true;
}
case "Name": {
				return true;
}
case "Definition": {
				return true;
}
case "ChronicCondition": {
				return true;
}
case "Inactive": {
				return true;
}
case "UserDefined": {
				return true;
}
case "LastModifiedDate": {
				return true;
			}
				default: {
					return false;
			}
			}
		}
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: {
					return false;
			}
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: {
					return false;
			}
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// The lengths apply to the two VARCHAR columns; for example, Name accepts up to 100
			// characters. -1 marks properties with no declared size.
			switch(propName)
			{
case "ExternalID": {
				return 25;
}
case "Name": {
				return 100;
			}
				default: {
					return -1;
			}
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: {
					return -1;
			}
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
// UserDefined has a precision of 3 digits, and every other property reports -1.
case "UserDefined": {
				return 3;
			}
				default: {
					return -1;
			}
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
// Only LastModifiedDate is flagged as UTC, and every other property gets DateTimeBehavior.None.
case "LastModifiedDate": {
				return Neo.Core.DateTimeBehavior.Utc;
			}
				default: {
					return Neo.Core.DateTimeBehavior.None;
			}
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
case "DiagnosisSearchDefinitionUid": {
				return "UNIQUEIDENTIFIER";
}
case "ExternalID": {
				return "VARCHAR";
}
case "Name": {
				return "VARCHAR";
}
case "Definition": {
				return "TEXT";
}
case "ChronicCondition": {
				return "BIT";
}
case "Inactive": {
				return "BIT";
}
case "UserDefined": {
				return "TINYINT";
}
case "LastModifiedByUid": {
				return "UNIQUEIDENTIFIER";
}
case "LastModifiedDate": {
				return "DATETIME";
			}
				default: {
					// Unknown names throw here, whereas GetPropertyType below defers to the base
					// class.
					throw new ApplicationException("Unable to find property " + propName);
			}
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
case "DiagnosisSearchDefinitionUid": {
				return typeof(Guid);
}
case "ExternalID": {
				return typeof(System.String);
}
case "Name": {
				return typeof(System.String);
}
case "Definition": {
				return typeof(System.String);
}
case "ChronicCondition": {
				return typeof(bool);
}
case "Inactive": {
				return typeof(bool);
}
case "UserDefined": {
				return typeof(Int16);
}
case "LastModifiedByUid": {
				return typeof(Guid);
}
case "LastModifiedDate": {
				return typeof(System.DateTime);
			}
				default: {
					return base.GetPropertyType(propName);
			}
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: {
					return null;
			}
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
				// Throws for every name, so no property of this entity has an XML root name.
				throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

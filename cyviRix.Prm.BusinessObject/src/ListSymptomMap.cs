/*
 * Describes the ListSymptom table to the Neo mapping layer: its column names, key, SQL and CLR
 * types, size limits, required fields and eight outgoing relations to child tables. The static
 * arrays back the property getters. GetRelationInfos and WriteRelations express the same eight
 * links, in object form and in DataSet form. WriteBasicSchema builds the DataTable shape that the
 * entity rows live in. The per-property switch methods answer metadata queries by column name and
 * must stay in step with the columns array.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region cyviRix.Prm.BusinessObject.ListSymptom
	/// <summary>
	/// There are generated metadata for cyviRix.Prm.BusinessObject.ListSymptom
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSymptomMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can enumerate the
		/// result directly.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var res = new EntityObjectList<ListSymptom>();
			if (list != null)
				res.AddRange(list);
			return res;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ListSymptom); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListSymptom>); }
		}
		
		public override string TableName
		{
			get { return "ListSymptom"; }
		}
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[] Columns
		{
			get { return columns; }
		}
		
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		public override string[] Relations
		{
			get { return relations; }
		}
		
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// classMaps is null and ClassMapColumn returns null, so no subtype mapping or subtype
		/// column is declared for this table.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[] UniqueIndexes 
		{ 
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Only the IX_Name index listed in uniqueindexes is known, and it covers the Name column
		/// alone; any other index name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_Name")
				return new string[] {"Name"};
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		static readonly string[] pkcolumns = 
			new[]{
			"SymptomUid"			
		};
		/// <summary>
		/// columns and attributes list the same eight names in the same order. HasColumn searches
		/// columns, so a new column belongs in both arrays and in every per-property switch below.
		/// </summary>
		static readonly string[] columns = 
			new[]{
			"SymptomUid",
			"ExternalID",
			"Inactive",
			"Name",
			"UserDefined",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate"			
		};
		static readonly string[] attributes = 
			new[]{
			"SymptomUid",
			"ExternalID",
			"Inactive",
			"Name",
			"UserDefined",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate"			
		};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos; each side has eight entries.
		/// </summary>
		static readonly string[] relations = 
			new[]{
			"CppCCCCSymptom",
			"CppHpiCCSymptom",
			"CppRosRosSymptom",
			"RelCCSystemSymptomCCSymptom",
			"RelRosSystemSymptomRosSymptom",
			"VisitCCCCSymptom",
			"VisitHpiCCSymptom",
			"VisitRosRosSymptom"			
		};
		static readonly string[] uniqueindexes = new[]{"IX_Name"};
		static readonly string[] largeProperties = new string[]{};
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;

		#region Relations
		/// <summary>
		/// Each entry makes ListSymptom the parent and joins its SymptomUid to the child's
		/// CCSymptomUid or RosSymptomUid. Both the update rule and the delete rule are Rule.None,
		/// so changes are not cascaded to child rows. The capacity of 8 matches the entry count.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(8);
			
			ht.Add("CppCCCCSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(CppCC), "SymptomUid", "CCSymptomUid", Rule.None, Rule.None));
			ht.Add("CppHpiCCSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(CppHpi), "SymptomUid", "CCSymptomUid", Rule.None, Rule.None));
			ht.Add("CppRosRosSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(CppRos), "SymptomUid", "RosSymptomUid", Rule.None, Rule.None));
			ht.Add("RelCCSystemSymptomCCSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(RelCCSystemSymptom), "SymptomUid", "CCSymptomUid", Rule.None, Rule.None));
			ht.Add("RelRosSystemSymptomRosSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(RelRosSystemSymptom), "SymptomUid", "RosSymptomUid", Rule.None, Rule.None));
			ht.Add("VisitCCCCSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(VisitCC), "SymptomUid", "CCSymptomUid", Rule.None, Rule.None));
			ht.Add("VisitHpiCCSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(VisitHpi), "SymptomUid", "CCSymptomUid", Rule.None, Rule.None));
			ht.Add("VisitRosRosSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(VisitRos), "SymptomUid", "RosSymptomUid", Rule.None, Rule.None));

			return ht;
		}
		#endregion
		
		/// <summary>
		/// A new ListSymptom row gets its key from a freshly generated Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types mirror GetPropertyType. Only ExternalID, Notes and LastModifiedByUid are
		/// explicitly marked nullable here, and these are the three properties that IsRequired
		/// reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("SymptomUid", typeof(Guid));
			dc.Unique = true;
			dc = table.Columns.Add("ExternalID", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("Name", typeof(string));
			dc = table.Columns.Add("UserDefined", typeof(Int16));
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// Making SymptomUid the DataTable primary key also keeps it unique and non-null within
			// the table.
			table.PrimaryKey = new DataColumn[]{ table.Columns["SymptomUid"] };
		}
		
		/// <summary>
		/// Each of the eight blocks adds a DataSet relation from ListSymptom.SymptomUid to one
		/// child column. It does so only when no relation of that name exists yet and the child
		/// table is already loaded into the same DataSet. The name check lets this run repeatedly,
		/// or after the link was added from the child side, without the duplicate-name error that
		/// DataRelationCollection.Add raises. The table check skips children that are not loaded.
		/// Names follow the pattern ListSymptom*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			if (table.DataSet.Relations["ListSymptom*CppCC.CCSymptomUid"] == null && table.DataSet.Tables.Contains("CppCC"))
			{
				dr = table.DataSet.Relations.Add(
					"ListSymptom*CppCC.CCSymptomUid", 
					table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], 
					table.DataSet.Tables["CppCC"].Columns["CCSymptomUid"]);
				// The child foreign-key constraint gets Rule.None for update and delete, matching
				// GetRelationInfos, so parent key changes and deletions are not cascaded within
				// the DataSet.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSymptom*CppHpi.CCSymptomUid"] == null && table.DataSet.Tables.Contains("CppHpi"))
			{
				dr = table.DataSet.Relations.Add(
					"ListSymptom*CppHpi.CCSymptomUid", 
					table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], 
					table.DataSet.Tables["CppHpi"].Columns["CCSymptomUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSymptom*CppRos.RosSymptomUid"] == null && table.DataSet.Tables.Contains("CppRos"))
			{
				dr = table.DataSet.Relations.Add(
					"ListSymptom*CppRos.RosSymptomUid", 
					table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], 
					table.DataSet.Tables["CppRos"].Columns["RosSymptomUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSymptom*RelCCSystemSymptom.CCSymptomUid"] == null && table.DataSet.Tables.Contains("RelCCSystemSymptom"))
			{
				dr = table.DataSet.Relations.Add(
					"ListSymptom*RelCCSystemSymptom.CCSymptomUid", 
					table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], 
					table.DataSet.Tables["RelCCSystemSymptom"].Columns["CCSymptomUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSymptom*RelRosSystemSymptom.RosSymptomUid"] == null && table.DataSet.Tables.Contains("RelRosSystemSymptom"))
			{
				dr = table.DataSet.Relations.Add(
					"ListSymptom*RelRosSystemSymptom.RosSymptomUid", 
					table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], 
					table.DataSet.Tables["RelRosSystemSymptom"].Columns["RosSymptomUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSymptom*VisitCC.CCSymptomUid"] == null && table.DataSet.Tables.Contains("VisitCC"))
			{
				dr = table.DataSet.Relations.Add(
					"ListSymptom*VisitCC.CCSymptomUid", 
					table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], 
					table.DataSet.Tables["VisitCC"].Columns["CCSymptomUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSymptom*VisitHpi.CCSymptomUid"] == null && table.DataSet.Tables.Contains("VisitHpi"))
			{
				dr = table.DataSet.Relations.Add(
					"ListSymptom*VisitHpi.CCSymptomUid", 
					table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], 
					table.DataSet.Tables["VisitHpi"].Columns["CCSymptomUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSymptom*VisitRos.RosSymptomUid"] == null && table.DataSet.Tables.Contains("VisitRos"))
			{
				dr = table.DataSet.Relations.Add(
					"ListSymptom*VisitRos.RosSymptomUid", 
					table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], 
					table.DataSet.Tables["VisitRos"].Columns["RosSymptomUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// A linear, case-sensitive scan of the eight column names; a relation name such as
		/// CppCCCCSymptom returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string p in columns)
				if (p == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// The five required names are exactly the columns that WriteBasicSchema does not mark
		/// nullable. Any other name, including a relation name, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "SymptomUid":
				case "Inactive":
				case "Name":
				case "UserDefined":
				case "LastModifiedDate": return true;
			}
			return false;
		}
		
		/// <summary>
		/// The switch is empty, so every property reports as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// The switch is empty, so every property reports as not large, which is consistent with
		/// the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// ExternalID is limited to 25 characters and Name to 100, matching their VARCHAR types.
		/// Every other name returns -1, including the TEXT column Notes.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
				default: return -1;
			}
		}
		
		/// <summary>
		/// No property has a scale, so this always returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// UserDefined gets a precision of 3, which is enough digits for the TINYINT range of 0 to
		/// 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; every other name, including an unknown one,
		/// gets None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// falling back to the base class. UserDefined is TINYINT on the database side, but
		/// GetPropertyType reports Int16, which covers the full 0 to 255 range.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SymptomUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Unknown names, such as relation names, are passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SymptomUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "UserDefined": return typeof(System.Int16);
				case "Notes": return typeof(string);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// No property is a direct relation reference, so this always returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}
	
		/// <summary>
		/// Every name throws ApplicationException, because no property has an XML root name
		/// defined.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
	#endregion
} 

/*
 * Describes the RelCCSymptomHpi table to the Neo object framework and gives typed access to its
 * rows. The factory turns single Guid keys into one-element key arrays and format strings into
 * Qualifier objects, then casts the base class's untyped results to lists of RelCCSymptomHpi. The
 * map keeps static arrays shared by every instance, and answers per-property questions through
 * switches on the same eighteen column names. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations then links that table to any parent tables already in the same DataSet.
 * A column renamed or added must be changed in the arrays, the schema and every switch together.
 */
using System;
using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCCSymptomHpiFactory : ObjectFactoryTable<RelCCSymptomHpi> 
	{
		/// <summary>
		/// Holds no state of its own, so the context passed in is the only thing the finders below
		/// rely on.
		/// </summary>
		public RelCCSymptomHpiFactory(ObjectContext context) : base(context) {}
	
		/// <summary>
		/// The key is wrapped in a one-element array because pkcolumns lists exactly one key
		/// column, RelCCSymptomHpiUid.
		/// </summary>
		public RelCCSymptomHpi CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
	
		// FINDERS ---------------------------------------------------------
		
		public RelCCSymptomHpi ReplaceObject(Guid arg0)
		{
			// Despite the Replace name, this calls ReloadObject with the same one-element key
			// array that FindObject uses.
			return ReloadObject(new object[]{ arg0});
		}

				public RelCCSymptomHpi FindObject(Guid arg0)
		{
			// Calls the base overload that takes an object array, not this method again, because
			// the argument is an object[] rather than a Guid.
			return FindObject(new object[]{ arg0});
		}
		

		public IEntityObjectList<RelCCSymptomHpi> Find(Qualifier q)
		{
			return base.Find( q );
		}

		public IEntityObjectList<RelCCSymptomHpi> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are passed through unchanged to Qualifier.Format, so their count and
			// order must match the placeholders in qualifierFormat.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find( q );
		}

		public IEntityObjectList<RelCCSymptomHpi> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the base call returns a list that is not an
			// IEntityObjectList<RelCCSymptomHpi>.
			return (IEntityObjectList<RelCCSymptomHpi>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelCCSymptomHpi> FindAllObjects()
		{
			return (IEntityObjectList<RelCCSymptomHpi>) base.FindAllObjects();
		}

		public IEntityObjectList<RelCCSymptomHpi> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than a
			// base factory method.
			return (IEntityObjectList<RelCCSymptomHpi>) Context.ReplaceEntityList( sSPName, args );
		}

		public IEntityObjectList<RelCCSymptomHpi> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed to the base along with the built qualifier.
			return (IEntityObjectList<RelCCSymptomHpi>) base.FindWithLimit( limit, q );
		}
	}

	/// <summary>
	/// An <c>RelCCSymptomHpi</c> represents a row of data in the <c>RelCCSymptomHpi</c> database table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCCSymptomHpiMap : EntityMap
	{
		/// <summary>
		/// A single key column; the factory's key arrays and GetPkInitializer both assume one Guid
		/// key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{ "RelCCSymptomHpiUid" };
		/// <summary>
		/// Database column names, which HasColumn scans in order.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{
			"RelCCSymptomHpiUid"
			, "RelCCSymptomHpiCategoryUid"
			, "HpiUid"
			, "DisplayOrder"
			, "AgeGroupUid"
			, "GenderUid"
			, "SnomedConceptID"
			, "DescriptionUid"
			, "ProcedureUid"
			, "ProcedurePerformed"
			, "DiagnosisCode9"
			, "DiagnosisCode10"
			, "DiagnosisDescription"
			, "UserDefined"
			, "ClinicCenterOverride"
			, "ProviderOverride"
			, "LastModifiedByUid"
			, "LastModifiedDate"
		};
		/// <summary>
		/// Same names in the same order as columns, so each property has the same name as its
		/// column.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"RelCCSymptomHpiUid"
			, "RelCCSymptomHpiCategoryUid"
			, "HpiUid"
			, "DisplayOrder"
			, "AgeGroupUid"
			, "GenderUid"
			, "SnomedConceptID"
			, "DescriptionUid"
			, "ProcedureUid"
			, "ProcedurePerformed"
			, "DiagnosisCode9"
			, "DiagnosisCode10"
			, "DiagnosisDescription"
			, "UserDefined"
			, "ClinicCenterOverride"
			, "ProviderOverride"
			, "LastModifiedByUid"
			, "LastModifiedDate"
		};
		/// <summary>
		/// Relation names, which must match the keys GetRelationInfos adds to its dictionary.
		/// </summary>
		private static readonly string[] relations = new string[]{ 
			"AgeGroup"
			, "Gender"
			, "Hpi"
			, "Procedure"
			, "Description"
			, "RelCCSymptomHpiCategory"
		};
		/// <summary>
		/// A single unique index over the category and HPI pair, whose columns
		/// GetUniqueIndexColumns returns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{ "IX_RelCCSymptomHpiCategoryUid_HpiUid" };
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[]{ };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary ();
		/// <summary>
		/// Null, which matches ClassMapColumn also returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<RelCCSymptomHpi> eol = new EntityObjectList<RelCCSymptomHpi>();
			// A null input gives an empty typed list rather than null.
			if (list != null)
				eol.AddRange(list);

			return eol;
		}

		public override Type ObjectType { get { return typeof(RelCCSymptomHpi); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCCSymptomHpi>); } }
		public override string TableName { get { return "RelCCSymptomHpi"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			// The switch is case-sensitive, so any other name or casing falls through to null.
			switch (uniqueIndex)
			{
				case "IX_RelCCSymptomHpiCategoryUid_HpiUid":
					return new string[]{"RelCCSymptomHpiCategoryUid", "HpiUid"}; 
			}
			return null; 
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The initial capacity of 6 matches the six relations added below.
			System.Collections.IDictionary dict = new System.Collections.Hashtable(6);		
			// Each entry links RelCCSymptomHpi to a related type through a column with the same
			// name on both sides.
			dict.Add("AgeGroup", new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSymptomHpi), "AgeGroupUid", "AgeGroupUid"));
			dict.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(RelCCSymptomHpi), "GenderUid", "GenderUid"));
			dict.Add("Hpi", new RelationInfo(Factory, typeof(ListHpi), typeof(RelCCSymptomHpi), "HpiUid", "HpiUid"));
			dict.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelCCSymptomHpi), "ProcedureUid", "ProcedureUid"));
			dict.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelCCSymptomHpi), "DescriptionUid", "DescriptionUid"));
			dict.Add("RelCCSymptomHpiCategory", new RelationInfo(Factory, typeof(RelCCSymptomHpiCategory), typeof(RelCCSymptomHpi), "RelCCSymptomHpiCategoryUid", "RelCCSymptomHpiCategoryUid"));
			return dict;
		}

		/// <summary>
		/// Supplies new keys through NewGuidPkInitializer, which fits the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
				
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// DataColumn.AllowDBNull defaults to true, so columns below that do not set it still
			// accept DBNull in this table; which values are required is reported by IsRequired.
			var col = table.Columns.Add("RelCCSymptomHpiUid", typeof(System.Guid)); col.Unique = true;
			col = table.Columns.Add("RelCCSymptomHpiCategoryUid", typeof(System.Guid));
			col = table.Columns.Add("HpiUid", typeof(System.Guid));
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("AgeGroupUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("GenderUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("SnomedConceptID", typeof(System.String)); col.AllowDBNull = true;
			col = table.Columns.Add("DescriptionUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ProcedurePerformed", typeof(System.Boolean));
			col = table.Columns.Add("DiagnosisCode9", typeof(System.String)); col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisCode10", typeof(System.String)); col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisDescription", typeof(System.String)); col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("ClinicCenterOverride", typeof(System.String)); col.AllowDBNull = true;
			col = table.Columns.Add("ProviderOverride", typeof(System.String)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting PrimaryKey also makes this column unique and non-null within the DataTable.
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["RelCCSymptomHpiUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation dr;

			// The name check keeps Relations.Add from throwing on a duplicate name when the schema
			// is written again, and Tables.Contains skips the link when the parent table is not
			// loaded, since indexing a missing table would give null.
			if(table.DataSet.Relations["ListAgeGroup*RelCCSymptomHpi.AgeGroupUid"] == null)
				if(table.DataSet.Tables.Contains("ListAgeGroup"))
				{
					dr = table.DataSet.Relations.Add("ListAgeGroup*RelCCSymptomHpi.AgeGroupUid", 
					    table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"], 
					    table.DataSet.Tables["RelCCSymptomHpi"].Columns["AgeGroupUid"]);
					// Rule.None means that changing or deleting a parent row takes no action on
					// the RelCCSymptomHpi rows that point to it.
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}

			if(table.DataSet.Relations["ListGender*RelCCSymptomHpi.GenderUid"] == null)
				if(table.DataSet.Tables.Contains("ListGender"))
				{
					dr = table.DataSet.Relations.Add("ListGender*RelCCSymptomHpi.GenderUid", 
					    table.DataSet.Tables["ListGender"].Columns["GenderUid"], 
					    table.DataSet.Tables["RelCCSymptomHpi"].Columns["GenderUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}

			if(table.DataSet.Relations["ListHpi*RelCCSymptomHpi.HpiUid"] == null)
				if(table.DataSet.Tables.Contains("ListHpi"))
				{
					dr = table.DataSet.Relations.Add("ListHpi*RelCCSymptomHpi.HpiUid", 
					    table.DataSet.Tables["ListHpi"].Columns["HpiUid"], 
					    table.DataSet.Tables["RelCCSymptomHpi"].Columns["HpiUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}

			if(table.DataSet.Relations["ListProcedure*RelCCSymptomHpi.ProcedureUid"] == null)
				if(table.DataSet.Tables.Contains("ListProcedure"))
				{
					dr = table.DataSet.Relations.Add("ListProcedure*RelCCSymptomHpi.ProcedureUid", 
					    table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], 
					    table.DataSet.Tables["RelCCSymptomHpi"].Columns["ProcedureUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}

			if(table.DataSet.Relations["MasterSnomedDescription*RelCCSymptomHpi.DescriptionUid"] == null)
				if(table.DataSet.Tables.Contains("MasterSnomedDescription"))
				{
					dr = table.DataSet.Relations.Add("MasterSnomedDescription*RelCCSymptomHpi.DescriptionUid", 
					    table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], 
					    table.DataSet.Tables["RelCCSymptomHpi"].Columns["DescriptionUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}

			if(table.DataSet.Relations["RelCCSymptomHpiCategory*RelCCSymptomHpi.RelCCSymptomHpiCategoryUid"] == null)
				if(table.DataSet.Tables.Contains("RelCCSymptomHpiCategory"))
				{
					dr = table.DataSet.Relations.Add("RelCCSymptomHpiCategory*RelCCSymptomHpi.RelCCSymptomHpiCategoryUid", 
					    table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["RelCCSymptomHpiCategoryUid"], 
					    table.DataSet.Tables["RelCCSymptomHpi"].Columns["RelCCSymptomHpiCategoryUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// This is the only link with DeleteRule.Cascade, so deleting a category row in
					// the DataSet also deletes its RelCCSymptomHpi rows.
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
				}
		}

		/// <summary>
		/// A linear, case-sensitive scan of the column names, so "hpiuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
				if(col == propName)
					return true;

			return false;
		}

		/// <summary>
		/// The seven names that return true are the same columns that WriteBasicSchema leaves
		/// without AllowDBNull set to true.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelCCSymptomHpiUid": return true;
				case "RelCCSymptomHpiCategoryUid": return true;
				case "HpiUid": return true;
				case "DisplayOrder": return true;
				case "ProcedurePerformed": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName) 
		{
			switch(propName)
			{
				// Has no cases, so it returns false for every name, known or not.
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				// Has no cases, which agrees with the empty largeProperties array.
				default: return false;
			}
		}

		/// <summary>
		/// Sizes are given only for the four VARCHAR columns; every other name returns -1,
		/// including the XML override columns and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "SnomedConceptID": return 50;
				case "DiagnosisCode9": return 25;
				case "DiagnosisCode10": return 25;
				case "DiagnosisDescription": return 255;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) 
		{
			switch(propName)
			{
				// Has no cases, so every name returns -1.
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) 
		{
			switch(propName)
			{
				// DisplayOrder gets precision 10 to match INTEGER, and UserDefined gets 3 to match
				// TINYINT, whose 0 to 255 range fits in the Int16 used for it.
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch(propName)
			{
				// LastModifiedDate is required, and DateTimeBehavior.Utc is the setting on this
				// map that supplies it, so callers are not expected to set it by hand.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				// LastModifiedDate is the only DateTime column, so every other name returns None.
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType passes them on to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelCCSymptomHpiUid": return "UNIQUEIDENTIFIER";
				case "RelCCSymptomHpiCategoryUid": return "UNIQUEIDENTIFIER";
				case "HpiUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "INTEGER";
				case "AgeGroupUid": return "UNIQUEIDENTIFIER";
				case "GenderUid": return "UNIQUEIDENTIFIER";
				case "SnomedConceptID": return "VARCHAR";
				case "DescriptionUid": return "UNIQUEIDENTIFIER";
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "ProcedurePerformed": return "BIT";
				case "DiagnosisCode9": return "VARCHAR";
				case "DiagnosisCode10": return "VARCHAR";
				case "DiagnosisDescription": return "VARCHAR";
				case "UserDefined": return "TINYINT";
				// The two override columns are XML in the database, are held as String in the
				// DataTable, and are typed as KdbOverride by GetPropertyType.
				case "ClinicCenterOverride": return "XML";
				case "ProviderOverride": return "XML";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName) 
		{
			switch(propName)
			{
				case "RelCCSymptomHpiUid": return typeof(System.Guid);
				case "RelCCSymptomHpiCategoryUid": return typeof(System.Guid);
				case "HpiUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(System.Int32);
				case "AgeGroupUid": return typeof(System.Guid);
				case "GenderUid": return typeof(System.Guid);
				case "SnomedConceptID": return typeof(System.String);
				case "DescriptionUid": return typeof(System.Guid);
				case "ProcedureUid": return typeof(System.Guid);
				case "ProcedurePerformed": return typeof(System.Boolean);
				case "DiagnosisCode9": return typeof(System.String);
				case "DiagnosisCode10": return typeof(System.String);
				case "DiagnosisDescription": return typeof(System.String);
				case "UserDefined": return typeof(System.Int16);
				// These two properties are typed as KdbOverride, while WriteBasicSchema stores the
				// same columns as String.
				case "ClinicCenterOverride": return typeof(KdbOverride);
				case "ProviderOverride": return typeof(KdbOverride);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the same links as GetRelationInfos, but looked up by foreign-key column name
		/// rather than relation name, and built again on every call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AgeGroupUid": return new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSymptomHpi), "AgeGroupUid", "AgeGroupUid");
				case "GenderUid": return new RelationInfo(Factory, typeof(ListGender), typeof(RelCCSymptomHpi), "GenderUid", "GenderUid");
				case "HpiUid": return new RelationInfo(Factory, typeof(ListHpi), typeof(RelCCSymptomHpi), "HpiUid", "HpiUid");
				case "ProcedureUid": return new RelationInfo(Factory, typeof(ListProcedure), typeof(RelCCSymptomHpi), "ProcedureUid", "ProcedureUid");
				case "DescriptionUid": return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelCCSymptomHpi), "DescriptionUid", "DescriptionUid");
				case "RelCCSymptomHpiCategoryUid": return new RelationInfo(Factory, typeof(RelCCSymptomHpiCategory), typeof(RelCCSymptomHpi), "RelCCSymptomHpiCategoryUid", "RelCCSymptomHpiCategoryUid");
				// Columns that are not foreign keys, including the primary key, return null.
				default: return null;
			}
		}
		
		/// <summary>
		/// Only the two XML override columns have a root name, and both use
		/// KdbOverrideBase.RootName; any other name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterOverride": return KdbOverrideBase.RootName;
				case "ProviderOverride": return KdbOverrideBase.RootName;
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

	}
}

/*
 * Describes the GarvivexAccountResponsiblePartySFHistory table to the Neo entity layer: its column
 * and property names, its primary key and its four foreign-key relations. It also builds the
 * matching DataTable schema and gives per-property metadata such as required flags, SQL and CLR
 * types and precision. WriteBasicSchema adds the columns and primary key. WriteRelations then
 * links this table to parent tables already present in the same DataSet, so a parent table added
 * later gets no relation from an earlier call. The relation names in the relations array are the
 * keys used by GetRelationInfos. GetPropertyRelationInfo describes the same four links, looked up
 * by foreign-key column.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	/// <summary>
	/// Holds no instance state: every array and dictionary it returns is a static field shared by
	/// all instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexAccountResponsiblePartySFHistoryMap : EntityMap
	{

		/// <summary>
		/// Copies the given entities into a new typed list; a null input yields an empty list,
		/// never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexAccountResponsiblePartySFHistory> l = new EntityObjectList<GarvivexAccountResponsiblePartySFHistory>();
			if ( list != null )
			{
				l.AddRange(list);
			}
			return l;
		}

		public override Type ObjectType
		{
			get { return typeof(GarvivexAccountResponsiblePartySFHistory); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexAccountResponsiblePartySFHistory>); }
		}

		public override string TableName
		{
			get { return "GarvivexAccountResponsiblePartySFHistory"; }
		}

		/// <summary>
		/// Single key column: GetPkInitializer fills it with a new Guid, and WriteBasicSchema marks
		/// it unique and makes it the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"AccountResponsiblePartySFHistoryUid"};
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same order as the columns WriteBasicSchema adds; HasColumn scans this array, so a column
		/// added to the schema but not listed here reports false.
		/// </summary>
		private static readonly string[] columns = new string[] {"AccountResponsiblePartySFHistoryUid","AccountResponsiblePartyUid","FamilySize","MonthlyIncome","NoIncome","SFCorporationUid","SFScheduleDetailUid","SFFormOfDeclarationUid","SFEffectiveDate","NotFedSFQual","RefusedFSMI","UseSFClass","SFNote","PayFrequency","LastModifiedByUid","LastModifiedDate"};

		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Property names match the column names one for one, so each column is exposed under its
		/// own name.
		/// </summary>
		private static readonly string[] attributes = new string[] {"AccountResponsiblePartySFHistoryUid","AccountResponsiblePartyUid","FamilySize","MonthlyIncome","NoIncome","SFCorporationUid","SFScheduleDetailUid","SFFormOfDeclarationUid","SFEffectiveDate","NotFedSFQual","RefusedFSMI","UseSFClass","SFNote","PayFrequency","LastModifiedByUid","LastModifiedDate"};

		public override string[] Attributes
		{
			get { return attributes; }
		}

		 /// <summary>
		 /// These are relation names, not table names; for example SFCorporation points at
		 /// InsuranceCarrier and SFFormOfDeclaration at GarvivexListSFFormOfDeclaration.
		 /// </summary>
		 private static readonly string[] relations = new string[] {"AccountResponsibleParty","SFFormOfDeclaration","SFScheduleDetail","SFCorporation"};

		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Empty, so the primary key is the only unique constraint; GetUniqueIndexColumns returns
		/// null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}


		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		private static readonly string[] largeProperties = new string[] {};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }	
		}

		/// <summary>
		/// Left null, not empty, matching ClassMapColumn returning null; callers of ClassMaps get
		/// null.
		/// </summary>
		private static readonly
			IDictionary<object, Type> classMaps =
				null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }	
		}

		/// <summary>
		/// Together with the three Custom*Command flags below, marks the map as a plain table: not
		/// a view, not a UDF view, and with no custom insert, update or delete command.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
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
			get { return false; }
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
		/// Builds a new Hashtable on every call, keyed by the names in the relations array; each
		/// RelationInfo takes the factory, the parent type, this child type, the parent key column
		/// and the child foreign-key column.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var infos = new Hashtable(4);
			 			infos.Add("AccountResponsibleParty",
 			          new RelationInfo(Factory, typeof(AccountResponsibleParty),
 			          typeof(GarvivexAccountResponsiblePartySFHistory), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
			 			infos.Add("SFFormOfDeclaration",
 			          new RelationInfo(Factory, typeof(GarvivexListSFFormOfDeclaration),
 			          typeof(GarvivexAccountResponsiblePartySFHistory), "SFFormOfDeclarationUid", "SFFormOfDeclarationUid"));
			 			infos.Add("SFScheduleDetail",
 			          new RelationInfo(Factory, typeof(GarvivexListSFScheduleDetail),
 			          typeof(GarvivexAccountResponsiblePartySFHistory), "SFScheduleDetailUid", "SFScheduleDetailUid"));
			 			// SFCorporation is the one link whose parent column name differs from the
			 			// child's: InsuranceCarrier.CorporationUid joins this table's
			 			// SFCorporationUid.
			 			infos.Add("SFCorporation",
 			          new RelationInfo(Factory, typeof(InsuranceCarrier),
 			          typeof(GarvivexAccountResponsiblePartySFHistory), "CorporationUid", "SFCorporationUid"));
			return infos;
		}


		/// <summary>
		/// Each new entity gets a freshly generated Guid as its key value.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array, using CLR storage types; only
		/// the optional columns are explicitly marked AllowDBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("AccountResponsiblePartySFHistoryUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));

			column = table.Columns.Add("FamilySize", typeof(System.Int16));

			column = table.Columns.Add("MonthlyIncome", typeof(System.Decimal));

			column = table.Columns.Add("NoIncome", typeof(System.Boolean));

			column = table.Columns.Add("SFCorporationUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("SFScheduleDetailUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("SFFormOfDeclarationUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// The DataTable stores this as DateTime, while GetPropertyType reports NeoDate for the
			// same property.
			column = table.Columns.Add("SFEffectiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;

			column = table.Columns.Add("NotFedSFQual", typeof(System.Boolean));

			column = table.Columns.Add("RefusedFSMI", typeof(System.Boolean));

			column = table.Columns.Add("UseSFClass", typeof(System.Boolean));

			column = table.Columns.Add("SFNote", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PayFrequency", typeof(System.Int16));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column.AllowDBNull = true;


			// Set last, once the key column exists in the table.
			table.PrimaryKey = new DataColumn[] { table.Columns["AccountResponsiblePartySFHistoryUid"] };
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. Repeated calls therefore add nothing twice, and a missing
		/// parent table is skipped without error.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			
			// Relation names follow the pattern ParentTable*ChildTable.ChildColumn, which is what
			// the duplicate check looks up.
			if ( table.DataSet.Relations["AccountResponsibleParty*GarvivexAccountResponsiblePartySFHistory.AccountResponsiblePartyUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				rel = table.DataSet.Relations.Add("AccountResponsibleParty*GarvivexAccountResponsiblePartySFHistory.AccountResponsiblePartyUid", 
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["GarvivexAccountResponsiblePartySFHistory"].Columns["AccountResponsiblePartyUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting an AccountResponsibleParty row cascades to its history rows in the
				// DataSet; the other three relations use Rule.None for delete.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			
			
			if ( table.DataSet.Relations["GarvivexListSFFormOfDeclaration*GarvivexAccountResponsiblePartySFHistory.SFFormOfDeclarationUid"] == null && table.DataSet.Tables.Contains("GarvivexListSFFormOfDeclaration"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListSFFormOfDeclaration*GarvivexAccountResponsiblePartySFHistory.SFFormOfDeclarationUid", 
					table.DataSet.Tables["GarvivexListSFFormOfDeclaration"].Columns["SFFormOfDeclarationUid"],
					table.DataSet.Tables["GarvivexAccountResponsiblePartySFHistory"].Columns["SFFormOfDeclarationUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			
			if ( table.DataSet.Relations["GarvivexListSFScheduleDetail*GarvivexAccountResponsiblePartySFHistory.SFScheduleDetailUid"] == null && table.DataSet.Tables.Contains("GarvivexListSFScheduleDetail"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListSFScheduleDetail*GarvivexAccountResponsiblePartySFHistory.SFScheduleDetailUid", 
					table.DataSet.Tables["GarvivexListSFScheduleDetail"].Columns["SFScheduleDetailUid"],
					table.DataSet.Tables["GarvivexAccountResponsiblePartySFHistory"].Columns["SFScheduleDetailUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			
			// The parent column is InsuranceCarrier.CorporationUid, not a column named
			// SFCorporationUid.
			if ( table.DataSet.Relations["InsuranceCarrier*GarvivexAccountResponsiblePartySFHistory.SFCorporationUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				rel = table.DataSet.Relations.Add("InsuranceCarrier*GarvivexAccountResponsiblePartySFHistory.SFCorporationUid", 
					table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"],
					table.DataSet.Tables["GarvivexAccountResponsiblePartySFHistory"].Columns["SFCorporationUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
		}

		/// <summary>
		/// Case-sensitive linear scan of the columns array; for example "familysize" returns false.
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
		/// The eight names returning true are exactly the columns WriteBasicSchema leaves without
		/// AllowDBNull = true; unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartySFHistoryUid":
					return true;
				case "AccountResponsiblePartyUid":
					return true;
				case "FamilySize":
					return true;
				case "MonthlyIncome":
					return true;
				case "NoIncome":
					return true;
				case "NotFedSFQual":
					return true;
				case "RefusedFSMI":
					return true;
				case "UseSFClass":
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
		/// Returns -1 for every name, SFNote included.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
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

		/// <summary>
		/// Only the three numeric integer or money columns get a precision: FamilySize 3,
		/// MonthlyIncome 19, PayFrequency 5; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "FamilySize":
					return 3;
				case "MonthlyIncome":
					return 19;
				case "PayFrequency":
					return 5;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every property, known or not, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType falls back to the
		/// base class and IsRequired returns false.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartySFHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "FamilySize":
					return "TINYINT";
				case "MonthlyIncome":
					return "MONEY";
				case "NoIncome":
					return "BIT";
				case "SFCorporationUid":
					return "UNIQUEIDENTIFIER";
				case "SFScheduleDetailUid":
					return "UNIQUEIDENTIFIER";
				case "SFFormOfDeclarationUid":
					return "UNIQUEIDENTIFIER";
				case "SFEffectiveDate":
					return "DATE";
				case "NotFedSFQual":
					return "BIT";
				case "RefusedFSMI":
					return "BIT";
				case "UseSFClass":
					return "BIT";
				case "SFNote":
					return "TEXT";
				case "PayFrequency":
					return "SMALLINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// SFEffectiveDate reports NeoDate, not the DateTime type of its DataTable column; any
		/// other name is resolved by the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartySFHistoryUid":
					return typeof(System.Guid);
				case "AccountResponsiblePartyUid":
					return typeof(System.Guid);
				case "FamilySize":
					return typeof(System.Int16);
				case "MonthlyIncome":
					return typeof(System.Decimal);
				case "NoIncome":
					return typeof(System.Boolean);
				case "SFCorporationUid":
					return typeof(System.Guid);
				case "SFScheduleDetailUid":
					return typeof(System.Guid);
				case "SFFormOfDeclarationUid":
					return typeof(System.Guid);
				case "SFEffectiveDate":
					return typeof(Neo.Core.NeoDate);
				case "NotFedSFQual":
					return typeof(System.Boolean);
				case "RefusedFSMI":
					return typeof(System.Boolean);
				case "UseSFClass":
					return typeof(System.Boolean);
				case "SFNote":
					return typeof(System.String);
				case "PayFrequency":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column rather than relation name, and builds a new RelationInfo on
		/// each call; non-key names, including the primary key, return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartyUid":
					return new RelationInfo(Factory, typeof(AccountResponsibleParty),
				          	typeof(GarvivexAccountResponsiblePartySFHistory), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
				case "SFFormOfDeclarationUid":
					return new RelationInfo(Factory, typeof(GarvivexListSFFormOfDeclaration),
				          	typeof(GarvivexAccountResponsiblePartySFHistory), "SFFormOfDeclarationUid", "SFFormOfDeclarationUid");
				case "SFScheduleDetailUid":
					return new RelationInfo(Factory, typeof(GarvivexListSFScheduleDetail),
				          	typeof(GarvivexAccountResponsiblePartySFHistory), "SFScheduleDetailUid", "SFScheduleDetailUid");
				case "SFCorporationUid":
					return new RelationInfo(Factory, typeof(InsuranceCarrier),
				          	typeof(GarvivexAccountResponsiblePartySFHistory), "CorporationUid", "SFCorporationUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

/*
 * Describes the ViewFindFills view to the Neo entity framework. It gives the entity and list
 * types, the twenty-three column names, their .NET and SQL types and sizes, and the link from each
 * row to its eRxMedicationHistoryDetail parent through eRxMedicationHistoryDetailUid. Every answer
 * comes from static arrays or switch statements, so an instance holds no state of its own.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations links that table to a
 * parent table only when both are in the same DataSet. All columns accept DBNull and IsRequired
 * reports none as required.
 */
#pragma warning disable 1591

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#region EntityObject Class



	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindFillsMap : EntityMap
	{
		// Methods
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null source gives an empty typed list, never null; otherwise the given objects are
			// added to the new list.
			EntityObjectList<ViewFindFills> objects1 = new EntityObjectList<ViewFindFills>();
			if (list != null)
			{
				objects1.AddRange(list);
			}
			return objects1;
		}

		// Properties
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindFills);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindFills>);
			}
		}

		public override string TableName
		{
			get
			{
				// WriteRelations looks the child table up by this same literal, so the DataSet
				// must hold the table under exactly this name.
				return "ViewFindFills";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				// Each of these getters returns the shared static array itself, so a caller that
				// writes into it changes the answer for every instance of this map.
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				// columns and attributes hold the same twenty-three names in the same order;
				// HasColumn scans this array.
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				// Always null, as is ClassMapColumn, so this map declares no class-per-value
				// mapping.
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				// Reports the entity as a database view; all three Custom*Command properties
				// return false, so no custom insert, update or delete command is declared.
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				// Empty array, and GetUniqueIndexColumns returns null for any name, so no unique
				// index is declared.
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 1 for the single entry, keyed by the one name in the relations array; the
			// RelationInfo pairs the parent's eRxMedicationHistoryDetailUid with the same-named
			// column on this view.
			System.Collections.IDictionary aTable = new System.Collections.Hashtable(1);
			aTable.Add("eRxMedicationHistoryDetail", new RelationInfo(this.Factory, typeof(eRxMedicationHistoryDetail), typeof(ViewFindFills), "eRxMedicationHistoryDetailUid", "eRxMedicationHistoryDetailUid"));
			return aTable;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer rather than a shared one.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column0;
			// Unique forbids two rows with the same non-null Guid, yet the key column still
			// accepts DBNull after the key is set below.
			column0 = table.Columns.Add("eRxMedicationHistoryDetailUid", typeof(System.Guid));
			column0.Unique = true;
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("medid", typeof(int));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("HXSource", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("name", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("ndc", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("strength", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("strengthUnits", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("form", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("gpi", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("quantityQualifier", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("quantity", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("sig", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("NumberDaysSupply", typeof(string));
			column0.AllowDBNull = true;
			// The four date columns are stored as DateTime in the DataTable, while GetPropertyType
			// reports Neo.Core.NeoDate and GetPropertyTypeName reports DATE for them.
			column0 = table.Columns.Add("LastFillDate", typeof(System.DateTime));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("WrittenDate", typeof(System.DateTime));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("DAW", typeof(bool));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("ICD9Code", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("ICD9Code2", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("numRefills", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("Comment", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("Provider", typeof(string));
			column0.AllowDBNull = true;
			// In ADO.NET, assigning PrimaryKey forces AllowDBNull to false on the key column,
			// which is why the next line sets it back to true; swapping the two lines would leave
			// the key non-nullable.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["eRxMedicationHistoryDetailUid"] };
			table.Columns["eRxMedicationHistoryDetailUid"].AllowDBNull = true;
		}
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Relations

			if (table.DataSet.Relations["eRxMedicationHistoryDetail*ViewFindFills.eRxMedicationHistoryDetailUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistoryDetail"))
			{
				// This runs only when the relation is not yet registered and the parent table is
				// present, so repeated calls and DataSets without the parent table are both
				// skipped without error. The child column is fetched through
				// DataSet.Tables["ViewFindFills"], not through the table argument.
				System.Data.DataRelation relation1;
				// This Add overload, with a name, a parent column and a child column, also creates
				// a foreign-key constraint, which ChildKeyConstraint exposes below.
				relation1 = table.DataSet.Relations.Add("eRxMedicationHistoryDetail*ViewFindFills.eRxMedicationHistoryDetailUid",
					table.DataSet.Tables["eRxMedicationHistoryDetail"].Columns["eRxMedicationHistoryDetailUid"],
					table.DataSet.Tables["ViewFindFills"].Columns["eRxMedicationHistoryDetailUid"]);

				// Rule.None replaces the default Cascade, so changing or deleting a parent
				// eRxMedicationHistoryDetail row leaves the matching view rows untouched.
				relation1.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation1.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		#region Schema functions

		public override bool HasColumn(string propName)
		{
			// Case-sensitive comparison over the twenty-three names: "name" is found but "Name" is
			// not, and a null propName returns false.
			foreach (string tmp in columns)
			{
				if (tmp == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Every name, known or not, yields false, which agrees with every column accepting
			// DBNull in WriteBasicSchema.
			switch (propName)
			{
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

		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes apply to string columns. sig and Comment, the two LONGVARCHAR columns, report
			// int.MaxValue. Non-string columns such as medid or DAW, and unknown names, fall
			// through to -1.
			switch (propName)
			{
				case "HXSource":
					return 100;
				case "name":
					return 100;
				case "ndc":
					return 20;
				case "strength":
					return 100;
				case "strengthUnits":
					return 100;
				case "form":
					return 100;
				case "gpi":
					return 100;
				case "quantityQualifier":
					return 20;
				case "quantity":
					return 20;
				case "sig":
					return 2147483647;
				case "NumberDaysSupply":
					return 100;
				case "ICD9Code":
					return 100;
				case "ICD9Code2":
					return 100;
				case "numRefills":
					return 20;
				case "Comment":
					return 2147483647;
				case "Provider":
					return 100;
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
				// medid is the only property with a precision; every other name, including unknown
				// ones, gives -1.
				case "medid":
					return 10;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to
			// the base class and GetPropertyMaxSize returns -1.
			switch (propName)
			{
				case "eRxMedicationHistoryDetailUid":
					return "UNIQUEIDENTIFIER";
				case "medid":
					return "INTEGER";
				case "HXSource":
					return "VARCHAR";
				case "name":
					return "VARCHAR";
				case "ndc":
					return "VARCHAR";
				case "strength":
					return "VARCHAR";
				case "strengthUnits":
					return "VARCHAR";
				case "form":
					return "VARCHAR";
				case "gpi":
					return "VARCHAR";
				case "quantityQualifier":
					return "VARCHAR";
				case "quantity":
					return "VARCHAR";
				case "sig":
					return "LONGVARCHAR";
				case "NumberDaysSupply":
					return "VARCHAR";
				case "LastFillDate":
					return "DATE";
				case "WrittenDate":
					return "DATE";
				case "EffectiveDate":
					return "DATE";
				case "ExpirationDate":
					return "DATE";
				case "DAW":
					return "BIT";
				case "ICD9Code":
					return "VARCHAR";
				case "ICD9Code2":
					return "VARCHAR";
				case "numRefills":
					return "VARCHAR";
				case "Comment":
					return "LONGVARCHAR";
				case "Provider":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "eRxMedicationHistoryDetailUid":
					return typeof(System.Guid);
				case "medid":
					return typeof(int);
				case "HXSource":
					return typeof(string);
				case "name":
					return typeof(string);
				case "ndc":
					return typeof(string);
				case "strength":
					return typeof(string);
				case "strengthUnits":
					return typeof(string);
				case "form":
					return typeof(string);
				case "gpi":
					return typeof(string);
				case "quantityQualifier":
					return typeof(string);
				case "quantity":
					return typeof(string);
				case "sig":
					return typeof(string);
				case "NumberDaysSupply":
					return typeof(string);
				case "LastFillDate":
					return typeof(Neo.Core.NeoDate);
				case "WrittenDate":
					return typeof(Neo.Core.NeoDate);
				case "EffectiveDate":
					return typeof(Neo.Core.NeoDate);
				case "ExpirationDate":
					return typeof(Neo.Core.NeoDate);
				case "DAW":
					return typeof(bool);
				case "ICD9Code":
					return typeof(string);
				case "ICD9Code2":
					return typeof(string);
				case "numRefills":
					return typeof(string);
				case "Comment":
					return typeof(string);
				case "Provider":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// A new RelationInfo is built on each call, with the same arguments that
				// GetRelationInfos stores; every other name, including the other columns, returns
				// null.
				case "eRxMedicationHistoryDetailUid":
					return new RelationInfo(this.Factory, typeof(eRxMedicationHistoryDetail), typeof(ViewFindFills), "eRxMedicationHistoryDetailUid", "eRxMedicationHistoryDetailUid");
				default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion

		#region Schema variables

		/// <summary>
		/// This must name the same column that WriteBasicSchema sets as the DataTable key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "eRxMedicationHistoryDetailUid" };
		private static readonly string[] columns = new string[] { "eRxMedicationHistoryDetailUid", "medid", "HXSource", "name", "ndc", "strength", "strengthUnits", "form", "gpi", "quantityQualifier", "quantity", "sig", "NumberDaysSupply", "LastFillDate", "WrittenDate", "EffectiveDate", "ExpirationDate", "DAW", "ICD9Code", "ICD9Code2", "numRefills", "Comment", "Provider" };
		private static readonly string[] attributes = new string[] { "eRxMedicationHistoryDetailUid", "medid", "HXSource", "name", "ndc", "strength", "strengthUnits", "form", "gpi", "quantityQualifier", "quantity", "sig", "NumberDaysSupply", "LastFillDate", "WrittenDate", "EffectiveDate", "ExpirationDate", "DAW", "ICD9Code", "ICD9Code2", "numRefills", "Comment", "Provider" };

		/// <summary>
		/// The one relation name here must equal the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "eRxMedicationHistoryDetail" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary; ClassMaps returns it unchanged.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		#endregion
	}



	#endregion
}
#pragma warning restore 1591

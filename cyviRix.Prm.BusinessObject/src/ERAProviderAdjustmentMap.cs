/*
 * Tells the Neo framework how ERAProviderAdjustment objects are stored in the
 * ERAProviderAdjustment table: its key, its column and property names, its one relation to
 * ERATransactionSet, and each column's SQL type, .NET type, size, precision and required flag. The
 * static arrays back the array properties, while the switch methods answer lookups by property
 * name. Because of this, adding or renaming a column means changing the arrays and every switch
 * together. WriteBasicSchema and WriteRelations build a matching DataTable and parent relation
 * inside a DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated map describing how ERAProviderAdjustment objects are stored in the database.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ERAProviderAdjustmentMap : EntityMap
	{
		/// <summary>
		/// Single-column primary key; the same name is the first entry of columns and becomes the
		/// DataTable primary key in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ERAProviderAdjustmentUid" };

		/// <summary>
		/// Lists 23 columns in table order: key, parent key, provider, period, then six groups of
		/// reason code, identifier and amount, then LastModifiedDate; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"ERAProviderAdjustmentUid", "ERATransactionSetUid", "ProviderID", "FiscalPeriodDate",
			"ReasonCode1", "Identifier1", "Amount1",
			"ReasonCode2", "Identifier2", "Amount2",
			"ReasonCode3", "Identifier3", "Amount3",
			"ReasonCode4", "Identifier4", "Amount4",
			"ReasonCode5", "Identifier5", "Amount5",
			"ReasonCode6", "Identifier6", "Amount6",
			"LastModifiedDate"
		};

		/// <summary>
		/// Matches columns entry for entry, so each property is stored in the column with the same
		/// name.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"ERAProviderAdjustmentUid", "ERATransactionSetUid", "ProviderID", "FiscalPeriodDate",
			"ReasonCode1", "Identifier1", "Amount1",
			"ReasonCode2", "Identifier2", "Amount2",
			"ReasonCode3", "Identifier3", "Amount3",
			"ReasonCode4", "Identifier4", "Amount4",
			"ReasonCode5", "Identifier5", "Amount5",
			"ReasonCode6", "Identifier6", "Amount6",
			"LastModifiedDate"
		};

		/// <summary>
		/// The one relation name; GetRelationInfos uses the same string as its key.
		/// </summary>
		private static readonly string[] relations = new string[] { "ERATransactionSet" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null, and ClassMapColumn likewise returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public ERAProviderAdjustmentMap()
		{
		}

		/// <summary>
		/// Creates a typed list of ERAProviderAdjustment holding the provided objects.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than an exception; otherwise every
			// given object is added through the list's EntityObjectCollection base.
			EntityObjectList<ERAProviderAdjustment> result = new EntityObjectList<ERAProviderAdjustment>();
			if (list != null)
			{
				((EntityObjectCollection<ERAProviderAdjustment>)result).AddRange(list);
			}
			return result;
		}

		public override Type ObjectType
		{
			get { return typeof(ERAProviderAdjustment); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ERAProviderAdjustment>); }
		}

		public override string TableName
		{
			get { return "ERAProviderAdjustment"; }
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 fits the single entry, whose key must match the name in relations.
			IDictionary infos = new Hashtable(1);
			// Links the parent type's ERATransactionSetUid to the column of the same name on this
			// table; GetPropertyRelationInfo builds an equal object.
			infos.Add("ERATransactionSet", new RelationInfo(base.Factory, typeof(ERATransactionSet), typeof(ERAProviderAdjustment), "ERATransactionSetUid", "ERATransactionSetUid"));
			return infos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a fresh Guid key here, while the factory's CreateObject(Guid) takes
			// a caller-supplied key instead.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns of the ERAProviderAdjustment table to the provided DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Marked Unique here and made the primary key once all columns exist.
			DataColumn keyColumn = table.Columns.Add("ERAProviderAdjustmentUid", typeof(Guid));
			keyColumn.Unique = true;
			table.Columns.Add("ERATransactionSetUid", typeof(Guid));
			table.Columns.Add("ProviderID", typeof(string));
			table.Columns.Add("FiscalPeriodDate", typeof(DateTime));
			table.Columns.Add("ReasonCode1", typeof(string));
			// Identifier1 may be null even though the rest of group 1 is required, which agrees
			// with IsRequired leaving it out.
			table.Columns.Add("Identifier1", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Amount1", typeof(decimal));
			// Groups 2 to 6 are fully optional; for example, i = 2 adds ReasonCode2, Identifier2
			// and Amount2, so the loop adds 15 columns in the same order as the columns array.
			for (int i = 2; i <= 6; i++)
			{
				table.Columns.Add("ReasonCode" + i, typeof(string)).AllowDBNull = true;
				table.Columns.Add("Identifier" + i, typeof(string)).AllowDBNull = true;
				table.Columns.Add("Amount" + i, typeof(decimal)).AllowDBNull = true;
			}
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["ERAProviderAdjustmentUid"] };
		}

		/// <summary>
		/// Adds the relation to the parent ERATransactionSet table when that table is part of the DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The name joins parent table, child table and column; looking it up first keeps
			// repeated calls from adding the relation twice.
			const string relationName = "ERATransactionSet*ERAProviderAdjustment.ERATransactionSetUid";
			// Skipped when the parent table is not yet in the DataSet, so a later call can still
			// add it once that table is present.
			if (table.DataSet.Relations[relationName] == null && table.DataSet.Tables.Contains("ERATransactionSet"))
			{
				DataRelation relation = table.DataSet.Relations.Add(relationName,
					table.DataSet.Tables["ERATransactionSet"].Columns["ERATransactionSetUid"],
					table.DataSet.Tables["ERAProviderAdjustment"].Columns["ERATransactionSetUid"]);
				// Changing a parent key leaves child rows untouched, while deleting a parent row
				// also deletes its adjustment rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match against the column names.
			return Array.IndexOf(columns, propName) >= 0;
		}

		public override bool IsRequired(string propName)
		{
			// Required properties are the key, parent key, provider, period, ReasonCode1, Amount1
			// and LastModifiedDate; any other name, including unknown ones, returns false.
			switch (propName)
			{
				case "ERAProviderAdjustmentUid":
				case "ERATransactionSetUid":
				case "ProviderID":
				case "FiscalPeriodDate":
				case "ReasonCode1":
				case "Amount1":
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// ProviderID allows 30 characters, each CHAR reason code 2, and each identifier 50;
			// every other name returns -1.
			switch (propName)
			{
				case "ProviderID":
					return 30;
				case "ReasonCode1":
				case "ReasonCode2":
				case "ReasonCode3":
				case "ReasonCode4":
				case "ReasonCode5":
				case "ReasonCode6":
					return 2;
				case "Identifier1":
				case "Identifier2":
				case "Identifier3":
				case "Identifier4":
				case "Identifier5":
				case "Identifier6":
					return 50;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Amounts (MONEY) report precision 19, and scale is -1 for every property.
			switch (propName)
			{
				case "Amount1":
				case "Amount2":
				case "Amount3":
				case "Amount4":
				case "Amount5":
				case "Amount6":
					return 19;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is treated as UTC; FiscalPeriodDate and every other property
			// get None.
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws ApplicationException, whereas GetPropertyType passes unknown
			// names on to the base class.
			switch (propName)
			{
				case "ERAProviderAdjustmentUid":
				case "ERATransactionSetUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderID":
				case "Identifier1":
				case "Identifier2":
				case "Identifier3":
				case "Identifier4":
				case "Identifier5":
				case "Identifier6":
					return "VARCHAR";
				case "FiscalPeriodDate":
					return "DATE";
				case "ReasonCode1":
				case "ReasonCode2":
				case "ReasonCode3":
				case "ReasonCode4":
				case "ReasonCode5":
				case "ReasonCode6":
					return "CHAR";
				case "Amount1":
				case "Amount2":
				case "Amount3":
				case "Amount4":
				case "Amount5":
				case "Amount6":
					return "MONEY";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ERAProviderAdjustmentUid":
				case "ERATransactionSetUid":
					return typeof(Guid);
				case "ProviderID":
				case "ReasonCode1":
				case "Identifier1":
				case "ReasonCode2":
				case "Identifier2":
				case "ReasonCode3":
				case "Identifier3":
				case "ReasonCode4":
				case "Identifier4":
				case "ReasonCode5":
				case "Identifier5":
				case "ReasonCode6":
				case "Identifier6":
					return typeof(string);
				case "FiscalPeriodDate":
					// The date-only DATE column is typed as NeoDate for the property, not
					// DateTime.
					return typeof(NeoDate);
				case "Amount1":
				case "Amount2":
				case "Amount3":
				case "Amount4":
				case "Amount5":
				case "Amount6":
					return typeof(decimal);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the parent-key property carries relation info, and a new RelationInfo is built
			// on each call.
			if (propName == "ERATransactionSetUid")
			{
				return new RelationInfo(base.Factory, typeof(ERATransactionSet), typeof(ERAProviderAdjustment), "ERATransactionSetUid", "ERATransactionSetUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every property name, since no property here has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

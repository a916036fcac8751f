/*
 * Describes the ViewUpdateARCloseThroughDateError view as fixed metadata: eight optional columns,
 * their SQL and CLR types and size limits, and five relations to ARBatch, FinancialCenter,
 * Superbill, Deposit and AR_Ledger. The overridden properties expose static name arrays.
 * WriteBasicSchema adds the DataTable columns, and WriteRelations adds DataSet relations to
 * whichever parent tables are present. Column names are repeated in columns, attributes and every
 * per-property switch, and relation names in relations, GetRelationInfos and
 * GetPropertyRelationInfo, so adding a column or relation means editing all of these together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewUpdateARCloseThroughDateError entities

	#region ViewUpdateARCloseThroughDateErrorMap

	/// <summary>
	/// Provides the metadata for ViewUpdateARCloseThroughDateError objects.
	/// The methods in this class are typically used by internal services so you
	/// shouldn't have to make direct use of it.  You should instead use an
	/// instance of ViewUpdateARCloseThroughDateError (eg: <see cref="ViewUpdateARCloseThroughDateError"/>) which provides
	/// an object oriented layer on top of this metadata.  Any direct calls to this class
	/// should take into account potential performance penalties.
	///
	/// This class is derived from the EntityMap class.
	///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUpdateARCloseThroughDateErrorMap : EntityMap
	{
		#region Public Properties

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewUpdateARCloseThroughDateError> aEntityList = new EntityObjectList<ViewUpdateARCloseThroughDateError>();
            // A null input gives back an empty typed list instead of throwing; otherwise the items
            // of the sequence are added to the new list.
            if (list != null) aEntityList.AddRange(list);
            return aEntityList;
        }

		public override Type ObjectType
		{
			get
			{
				return typeof (ViewUpdateARCloseThroughDateError);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				// This is the concrete list type that CreateEntityList builds.
				return typeof (EntityObjectList<ViewUpdateARCloseThroughDateError>);
			}
		}

        public override string TableName
        {
            // WriteRelations also looks up the child table by this exact name, so the two strings
            // must stay identical.
            get { return @"ViewUpdateARCloseThroughDateError"; }
        }

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

        public override string[] Columns
        {
            get
            {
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

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps; /* will probably be overriden by subtypes */
			}
		}

        public override bool IsView
        {
            get { return true; }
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
            get { return @""; }
        }

		public override string ClassMapColumn
		{
			get { return null; }
		}

        public override string[] UniqueIndexes
        {
            get 
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for any index name, which fits the empty uniqueindexes array.
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
		    get { return extendedProperties; }
        }

        #endregion Public Properties

        #region Public Methods

        protected override IDictionary GetRelationInfos()
        {
            // Builds a new table keyed by relation name whose five keys match the relations array.
            // Each RelationInfo joins a parent type to this view on a column with the same name on
            // both sides, for example ARBatch.ARBatchUid to ARBatchUid. The capacity of 5 equals
            // the number of entries.
            IDictionary dict = new Hashtable(5);
            dict.Add(@"ARBatch", new RelationInfo(Factory, typeof(ARBatch), typeof(ViewUpdateARCloseThroughDateError), "ARBatchUid", "ARBatchUid"));
            dict.Add(@"FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewUpdateARCloseThroughDateError), "FinancialCenterUid", "FinancialCenterUid"));
            dict.Add(@"Superbill", new RelationInfo(Factory, typeof(Superbill), typeof(ViewUpdateARCloseThroughDateError), "SuperbillUid", "SuperbillUid"));
            dict.Add(@"Deposit", new RelationInfo(Factory, typeof(Deposit), typeof(ViewUpdateARCloseThroughDateError), "DepositUid", "DepositUid"));
            dict.Add(@"AR_Ledger", new RelationInfo(Factory, typeof(AR_Ledger), typeof(ViewUpdateARCloseThroughDateError), "LedgerUid", "LedgerUid"));
            return dict;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Each call returns a new initializer instance; the key column it serves is typed Guid
            // in WriteBasicSchema.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            // Columns are added in the same order as the columns array, and every one of them
            // allows DBNull; the key column is also marked Unique.
            col = table.Columns.Add(@"UpdateARCloseThroughDateErrorUid", typeof(Guid));
            col.Unique = true;
            col.AllowDBNull = true;

            col = table.Columns.Add(@"errorType", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"errorText", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"ARBatchUid", typeof(Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"FinancialCenterUid", typeof(Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"SuperbillUid", typeof(Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"DepositUid", typeof(Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"LedgerUid", typeof(Guid));
            col.AllowDBNull = true;

            // Assigning PrimaryKey sets AllowDBNull to false on the key column. The next line
            // therefore has to come after this one to make the key nullable again; if the two were
            // swapped, the key would stay non-nullable.
            table.PrimaryKey = new DataColumn[] { table.Columns[@"UpdateARCloseThroughDateErrorUid"] };
            table.Columns[@"UpdateARCloseThroughDateErrorUid"].AllowDBNull = true;
        }

        protected override void WriteRelations(DataTable table)
        {
            // Adds one DataRelation per parent table, from the parent's key column to the column
            // with the same name in this view's table. A block is skipped when a relation with
            // that name already exists, so repeated calls don't throw on duplicate names. It is
            // also skipped when the parent table is absent from the DataSet, so this table can be
            // set up before or without its parents.
            DataRelation rel;

            // Relation names have the form Parent*Child.Column. The existence check and the Add
            // must use the same string, or the duplicate guard no longer matches.
            if ((table.DataSet.Relations[@"ARBatch*ViewUpdateARCloseThroughDateError.ARBatchUid"] == null) && (table.DataSet.Tables.Contains(@"ARBatch")))
            {
                rel = table.DataSet.Relations.Add(@"ARBatch*ViewUpdateARCloseThroughDateError.ARBatchUid", table.DataSet.Tables[@"ARBatch"].Columns["ARBatchUid"], table.DataSet.Tables[@"ViewUpdateARCloseThroughDateError"].Columns["ARBatchUid"]);
                // Rule.None for both update and delete means that changing or removing a parent
                // key does not cascade into these view rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[@"FinancialCenter*ViewUpdateARCloseThroughDateError.FinancialCenterUid"] == null) && (table.DataSet.Tables.Contains(@"FinancialCenter")))
            {
                rel = table.DataSet.Relations.Add(@"FinancialCenter*ViewUpdateARCloseThroughDateError.FinancialCenterUid", table.DataSet.Tables[@"FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables[@"ViewUpdateARCloseThroughDateError"].Columns["FinancialCenterUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[@"Superbill*ViewUpdateARCloseThroughDateError.SuperbillUid"] == null) && (table.DataSet.Tables.Contains(@"Superbill")))
            {
                rel = table.DataSet.Relations.Add(@"Superbill*ViewUpdateARCloseThroughDateError.SuperbillUid", table.DataSet.Tables[@"Superbill"].Columns["SuperbillUid"], table.DataSet.Tables[@"ViewUpdateARCloseThroughDateError"].Columns["SuperbillUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[@"Deposit*ViewUpdateARCloseThroughDateError.DepositUid"] == null) && (table.DataSet.Tables.Contains(@"Deposit")))
            {
                rel = table.DataSet.Relations.Add(@"Deposit*ViewUpdateARCloseThroughDateError.DepositUid", table.DataSet.Tables[@"Deposit"].Columns["DepositUid"], table.DataSet.Tables[@"ViewUpdateARCloseThroughDateError"].Columns["DepositUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[@"AR_Ledger*ViewUpdateARCloseThroughDateError.LedgerUid"] == null) && (table.DataSet.Tables.Contains(@"AR_Ledger")))
            {
                rel = table.DataSet.Relations.Add(@"AR_Ledger*ViewUpdateARCloseThroughDateError.LedgerUid", table.DataSet.Tables[@"AR_Ledger"].Columns["LedgerUid"], table.DataSet.Tables[@"ViewUpdateARCloseThroughDateError"].Columns["LedgerUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        public override bool HasColumn(string propName)
        {
            // This is an ordinal, case-sensitive linear scan of columns: "errorText" is found, but
            // "ErrorText" returns false.
            foreach (string s in columns)
                if (s == propName) return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
			// Every listed column returns false, and any other name also falls through to false,
			// so this method is false for all names.
			switch (propName)
			{
				case "UpdateARCloseThroughDateErrorUid":
					return false;
				case "errorType":
					return false;
				case "errorText":
					return false;
				case "ARBatchUid":
					return false;
				case "FinancialCenterUid":
					return false;
				case "SuperbillUid":
					return false;
				case "DepositUid":
					return false;
				case "LedgerUid":
					return false;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            // No property is hidden, and none is large, which matches the empty largeProperties
            // array used by IsLargeProperty.
            return false;
        }

        public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two string columns have a length, errorType 50 and errorText 500. Guid
			// columns and unknown names both get -1.
			switch (propName)
			{
				case "errorType":
				    return 50;
				case "errorText":
				    return 500;
			}
			return -1;
		}

        public override int GetPropertyScale(string propName)
        {
            // The switch has no cases, so scale, and precision below, are -1 for every name.
            switch (propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// No column is date-typed, so every name gets DateTimeBehavior.None.
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Returns the SQL type of each of the eight columns and throws ApplicationException
			// for any other name, unlike GetPropertyType, which hands unknown names to the base.
			switch (propName)
			{
			case "UpdateARCloseThroughDateErrorUid":
				return "UNIQUEIDENTIFIER"; 

			case "errorType":
				return "VARCHAR"; 

			case "errorText":
				return "VARCHAR"; 

			case "ARBatchUid":
				return "UNIQUEIDENTIFIER"; 

			case "FinancialCenterUid":
				return "UNIQUEIDENTIFIER"; 

			case "SuperbillUid":
				return "UNIQUEIDENTIFIER"; 

			case "DepositUid":
				return "UNIQUEIDENTIFIER"; 

			case "LedgerUid":
				return "UNIQUEIDENTIFIER"; 
          	}
			throw new ApplicationException(@"Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			// The same eight names map to CLR types; a name not listed goes to
			// base.GetPropertyType instead of throwing.
			switch (propName)
			{
			case "UpdateARCloseThroughDateErrorUid":
				return typeof(System.Guid); 

			case "errorType":
				return typeof(System.String); 

			case "errorText":
				return typeof(System.String); 

			case "ARBatchUid":
				return typeof(System.Guid); 

			case "FinancialCenterUid":
				return typeof(System.Guid); 

			case "SuperbillUid":
				return typeof(System.Guid); 

			case "DepositUid":
				return typeof(System.Guid); 

			case "LedgerUid":
				return typeof(System.Guid); 
          	}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Builds a new RelationInfo on each call for the five linking columns, with the same
			// arguments as GetRelationInfos. Columns such as errorText, or the view's own key,
			// return null.
			switch (propName)
			{
				case "ARBatchUid":
				    return new RelationInfo(Factory, typeof(ARBatch),  typeof(ViewUpdateARCloseThroughDateError), "ARBatchUid", "ARBatchUid");
				case "FinancialCenterUid":
				    return new RelationInfo(Factory, typeof(FinancialCenter),  typeof(ViewUpdateARCloseThroughDateError), "FinancialCenterUid", "FinancialCenterUid");
				case "SuperbillUid":
				    return new RelationInfo(Factory, typeof(Superbill),  typeof(ViewUpdateARCloseThroughDateError), "SuperbillUid", "SuperbillUid");
				case "DepositUid":
				    return new RelationInfo(Factory, typeof(Deposit),  typeof(ViewUpdateARCloseThroughDateError), "DepositUid", "DepositUid");
				case "LedgerUid":
				    return new RelationInfo(Factory, typeof(AR_Ledger),  typeof(ViewUpdateARCloseThroughDateError), "LedgerUid", "LedgerUid");
			}
			return null;
		}

        public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property of this view has an XML root name.
			throw new ApplicationException(@"Unable to find property " + propName);
		}

		#endregion Public Methods

        /// <summary>
        /// This single key column must be the same one WriteBasicSchema sets as the DataTable
        /// primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
			"UpdateARCloseThroughDateErrorUid"};

        /// <summary>
        /// The names and their order match the columns WriteBasicSchema adds; HasColumn scans this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"UpdateARCloseThroughDateErrorUid",
			"errorType",
			"errorText",
			"ARBatchUid",
			"FinancialCenterUid",
			"SuperbillUid",
			"DepositUid",
			"LedgerUid"};

        /// <summary>
        /// This holds the same list as columns; the two arrays must change together with the
        /// switches whenever a column is added.
        /// </summary>
        private static readonly string[] attributes = new string[] {
			"UpdateARCloseThroughDateErrorUid",
			"errorType",
			"errorText",
			"ARBatchUid",
			"FinancialCenterUid",
			"SuperbillUid",
			"DepositUid",
			"LedgerUid"};

        /// <summary>
        /// These must be the same names as the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
			"ARBatch",
			"FinancialCenter",
			"Superbill",
			"Deposit",
			"AR_Ledger"};

        private static readonly string[] uniqueindexes = new string[] {};

        private static readonly string[] largeProperties = new string[] {};

        /// <summary>
        /// Being static and empty, one dictionary instance serves every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// ClassMaps returns this null value; ClassMapColumn is null as well.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
    }

	#endregion ViewUpdateARCloseThroughDateErrorMap
	#endregion
}

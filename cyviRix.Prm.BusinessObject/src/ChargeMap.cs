/*
 * Describes how Charge entities map onto the Charge table. It supplies column and attribute names,
 * the single ChargeUid key, which columns are required, and each column's database type name, CLR
 * type, precision and date handling. Lookups by property name are switch statements keyed on exact
 * column strings, so a name missing from a switch reaches its default case. That default returns
 * false, -1, null or Local, defers to the base, or throws. WriteBasicSchema builds a DataTable
 * matching the columns array, and CreateInstance wraps a row of it as a Charge. No relations,
 * unique indexes or extended properties are declared.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	public class ChargeMap : EntityMap
	{
		/// <summary>
		/// Copies a loosely typed sequence into a typed Charge list; a null input yields an empty
		/// list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<Charge> list0  = new EntityObjectList<Charge>();
			if (list != null) 
			{
				list0.AddRange(list);
			}
			return list0;
		}

		public override System.Type ObjectType
		{
			get { return typeof(Charge); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<Charge>); }
		}

		public override string TableName { get { return "Charge"; } }

		/// <summary>
		/// ChargeUid is the only key column; WriteBasicSchema makes the same column the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ChargeUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Each switch below, WriteBasicSchema and HasColumn look columns up by these exact,
		/// case-sensitive strings, so a rename must be made in all of them.
		/// </summary>
		private static readonly string[] columns = new string[] { "ChargeUid", "ARContextUid", "LiabilityDate", "LiabilityOwner", "InsurancePlanUid", "Amount", "GLDate", "ARLockUid", "LastModifiedDate", "LastModifiedByUid", "ParentChargeUid", "CreateDateTime", "ARBatchUid", "DepositSuperbillUid"};
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Holds the same fourteen strings as columns, so each property name is also its column
		/// name with no renaming.
		/// </summary>
		private static readonly string[] attributes = new string[] { "ChargeUid", "ARContextUid", "LiabilityDate", "LiabilityOwner", "InsurancePlanUid", "Amount", "GLDate", "ARLockUid", "LastModifiedDate", "LastModifiedByUid", "ParentChargeUid", "CreateDateTime", "ARBatchUid", "DepositSuperbillUid"};
		public override string[] Attributes { get { return attributes; } }


		/// <summary>
		/// Empty, in line with the empty table from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {};

		public override string[] Relations { get { return relations;  } }


		/// <summary>
		/// A plain table: not a view, no custom insert, update or delete command, and an empty
		/// database suffix.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }

        private static readonly string[] uniqueindexes = new string[0];
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// No unique indexes are declared, so every index name reaches the default and gets null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                default:
                    return null;
            }
        }
        /// <summary>
        /// Static, so any entry added through ExtendedProperties is shared by every ChargeMap
        /// instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary hashtable = new System.Collections.Hashtable(0);
			return hashtable;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			// When the map serves a type other than Charge itself, creation is left to the base
			// implementation; only an exact Charge map builds a Charge here.
			if (base.ConcreteObjectType != this.ObjectType) return base.CreateInstance(row, context);
			return new Charge(row, context);
		}
		/// <summary>
		/// Adds one typed DataColumn per entry in columns, in the same order. LiabilityDate and
		/// GLDate are DateTime here, while GetPropertyType reports NeoDate for them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
            			col = table.Columns.Add("ChargeUid", typeof(Guid));
            			col.Unique = true;
            			col = table.Columns.Add("ARContextUid", typeof(Guid));
            			col = table.Columns.Add("LiabilityDate", typeof(DateTime));
            			col = table.Columns.Add("LiabilityOwner", typeof(Int32));
            			col = table.Columns.Add("InsurancePlanUid", typeof(Guid));
            			col.AllowDBNull = true;
            			col = table.Columns.Add("Amount", typeof(Decimal));
            			col = table.Columns.Add("GLDate", typeof(DateTime));
            			col.AllowDBNull = true;
            			col = table.Columns.Add("ARLockUid", typeof(Guid));
            			col.AllowDBNull = true;
            			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            			col.AllowDBNull = true;
            			col = table.Columns.Add("ParentChargeUid", typeof(Guid));
            			col.AllowDBNull = true;
            			col = table.Columns.Add("CreateDateTime", typeof(DateTime));
            			col.AllowDBNull = true;
            			col = table.Columns.Add("ARBatchUid", typeof(Guid));
            			col.AllowDBNull = true;
            			col = table.Columns.Add("DepositSuperbillUid", typeof(Guid));
            			col.AllowDBNull = true;

			// Set after all columns exist, because Columns["ChargeUid"] returns null for a column
			// not yet added.
			table.PrimaryKey = new DataColumn[] { table.Columns["ChargeUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of the fourteen names. For example, "amount" returns false
		/// because only "Amount" matches, and null also returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns) 
			{
				if (s == propName) 
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True only for the six columns that must hold a value; every other column and any unknown
		/// name gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
				case "ChargeUid":
				return true;
				case "ARContextUid":
				return true;
				case "LiabilityDate":
				return true;
				case "LiabilityOwner":
				return true;
				case "Amount":
				return true;
				case "LastModifiedDate":
				return true;
				default:
				return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName) {
				default:
				return false;
			}
		}
		/// <summary>
		/// No column declares a maximum size or scale, so this lookup and GetPropertyScale both
		/// report -1 for every name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
				default:
				    return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				default:
				    return -1;
			}
		}
		/// <summary>
		/// Precision is 10 for the Int32 LiabilityOwner and 19 for the MONEY Amount; every other
		/// name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) {
				case "LiabilityOwner":
				return 10;
				case "Amount":
				return 19;
				default:
				    return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate and CreateDateTime are Utc; the date-only columns and unknown
		/// names are Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) {
				case "LastModifiedDate":
				return DateTimeBehavior.Utc;
				case "CreateDateTime":
				return DateTimeBehavior.Utc;
				default:
				return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Unlike most lookups here, an unknown name throws ApplicationException instead of
		/// returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "ChargeUid":
				return "UNIQUEIDENTIFIER";
				case "ARContextUid":
				return "UNIQUEIDENTIFIER";
				case "LiabilityDate":
				return "DATE";
				case "LiabilityOwner":
				return "INTEGER";
				case "InsurancePlanUid":
				return "UNIQUEIDENTIFIER";
				case "Amount":
				return "MONEY";
				case "GLDate":
				return "DATE";
				case "ARLockUid":
				return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
				return "DATETIME";
				case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
				case "ParentChargeUid":
				return "UNIQUEIDENTIFIER";
				case "CreateDateTime":
				return "DATETIME";
				case "ARBatchUid":
				return "UNIQUEIDENTIFIER";
				case "DepositSuperbillUid":
				return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// An unknown name is passed to the base implementation rather than throwing, unlike
		/// GetPropertyTypeName.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "ChargeUid":
					return typeof(System.Guid);
				case "ARContextUid":
					return typeof(System.Guid);
				case "LiabilityDate":
					return typeof(Neo.Core.NeoDate);
				case "LiabilityOwner":
					return typeof(System.Int32);
				case "InsurancePlanUid":
					return typeof(System.Guid);
				case "Amount":
					return typeof(System.Decimal);
				case "GLDate":
					return typeof(Neo.Core.NeoDate);
				case "ARLockUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "ParentChargeUid":
					return typeof(System.Guid);
				case "CreateDateTime":
					return typeof(System.DateTime);
				case "ARBatchUid":
					return typeof(System.Guid);
				case "DepositSuperbillUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws, even for a known column.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

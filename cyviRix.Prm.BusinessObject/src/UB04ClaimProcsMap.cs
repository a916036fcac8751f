/*
 * Describes one database table to an entity-mapping framework: its name, key, column list, and the
 * type, size, precision and requiredness of each column, and it builds a matching in-memory
 * DataTable. The property getters return the static name arrays as they are. The per-name methods
 * answer through string switches, so one column name appears in the arrays, in WriteBasicSchema
 * and in several switches, and all of these must agree for that name. A name they don't know is
 * handled differently from method to method: most return a default such as -1, false, None or
 * null, GetPropertyType hands it to the base class, and GetPropertyTypeName and
 * GetXmlPropertyRootName throw. Every field here is static, so all instances share the arrays and
 * the extended-property dictionary and answer every call alike.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps one row of the UB04ClaimProcs table. A row holds up to 22 service lines as flat
    /// numbered column groups (_1 to _22), not as child rows, so adding a line means adding seven
    /// columns and a case for each of them in every switch below.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UB04ClaimProcsMap : EntityMap
    {
        #region Constructor
        /// <summary>
        /// Adds no setup of its own. Every field the class declares is static, so an instance made
        /// here answers each member exactly as any other instance does.
        /// </summary>
        public UB04ClaimProcsMap()
        {
        }
        #endregion

        #region Primary Key Columns
        /// <summary>
        /// Single-column key. WriteBasicSchema sets the same column as the DataTable primary key,
        /// so both places must change together.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"UB04ClaimProcsUid"};
        #endregion

        #region Columns
        /// <summary>
        /// 158 names: the key, SuperBillUId, 22 groups of seven line columns, then ClaimBatchUID,
        /// LastModifiedDate and UB04ClaimUId. HasColumn matches against this list with exact,
        /// case-sensitive comparison, so the mixed "Uid", "UId" and "UID" spellings must be kept
        /// exactly as written.
        /// </summary>
        private static readonly string[] columns = new string[]{"UB04ClaimProcsUid", "SuperBillUId", "RevenueCode_FL42_1", "Description_FL43_1", "HCPCS_FL44_1", "DOSFrom_FL45_1", "Units_FL46_1", "Charges_FL47_1", "NonCoveredCharges_FL48_1", "RevenueCode_FL42_2", "Description_FL43_2", "HCPCS_FL44_2", "DOSFrom_FL45_2", "Units_FL46_2", "Charges_FL47_2", "NonCoveredCharges_FL48_2", "RevenueCode_FL42_3", "Description_FL43_3", "HCPCS_FL44_3", "DOSFrom_FL45_3", "Units_FL46_3", "Charges_FL47_3", "NonCoveredCharges_FL48_3", "RevenueCode_FL42_4", "Description_FL43_4", "HCPCS_FL44_4", "DOSFrom_FL45_4", "Units_FL46_4", "Charges_FL47_4", "NonCoveredCharges_FL48_4", "RevenueCode_FL42_5", "Description_FL43_5", "HCPCS_FL44_5", "DOSFrom_FL45_5", "Units_FL46_5", "Charges_FL47_5", "NonCoveredCharges_FL48_5", "RevenueCode_FL42_6", "Description_FL43_6", "HCPCS_FL44_6", "DOSFrom_FL45_6", "Units_FL46_6", "Charges_FL47_6", "NonCoveredCharges_FL48_6", "RevenueCode_FL42_7", "Description_FL43_7", "HCPCS_FL44_7", "DOSFrom_FL45_7", "Units_FL46_7", "Charges_FL47_7", "NonCoveredCharges_FL48_7", "RevenueCode_FL42_8", "Description_FL43_8", "HCPCS_FL44_8", "DOSFrom_FL45_8", "Units_FL46_8", "Charges_FL47_8", "NonCoveredCharges_FL48_8", "RevenueCode_FL42_9", "Description_FL43_9", "HCPCS_FL44_9", "DOSFrom_FL45_9", "Units_FL46_9", "Charges_FL47_9", "NonCoveredCharges_FL48_9", "RevenueCode_FL42_10", "Description_FL43_10", "HCPCS_FL44_10", "DOSFrom_FL45_10", "Units_FL46_10", "Charges_FL47_10", "NonCoveredCharges_FL48_10", "RevenueCode_FL42_11", "Description_FL43_11", "HCPCS_FL44_11", "DOSFrom_FL45_11", "Units_FL46_11", "Charges_FL47_11", "NonCoveredCharges_FL48_11", "RevenueCode_FL42_12", "Description_FL43_12", "HCPCS_FL44_12", "DOSFrom_FL45_12", "Units_FL46_12", "Charges_FL47_12", "NonCoveredCharges_FL48_12", "RevenueCode_FL42_13", "Description_FL43_13", "HCPCS_FL44_13", "DOSFrom_FL45_13", "Units_FL46_13", "Charges_FL47_13", "NonCoveredCharges_FL48_13", "RevenueCode_FL42_14", "Description_FL43_14", "HCPCS_FL44_14", "DOSFrom_FL45_14", "Units_FL46_14", "Charges_FL47_14", "NonCoveredCharges_FL48_14", "RevenueCode_FL42_15", "Description_FL43_15", "HCPCS_FL44_15", "DOSFrom_FL45_15", "Units_FL46_15", "Charges_FL47_15", "NonCoveredCharges_FL48_15", "RevenueCode_FL42_16", "Description_FL43_16", "HCPCS_FL44_16", "DOSFrom_FL45_16", "Units_FL46_16", "Charges_FL47_16", "NonCoveredCharges_FL48_16", "RevenueCode_FL42_17", "Description_FL43_17", "HCPCS_FL44_17", "DOSFrom_FL45_17", "Units_FL46_17", "Charges_FL47_17", "NonCoveredCharges_FL48_17", "RevenueCode_FL42_18", "Description_FL43_18", "HCPCS_FL44_18", "DOSFrom_FL45_18", "Units_FL46_18", "Charges_FL47_18", "NonCoveredCharges_FL48_18", "RevenueCode_FL42_19", "Description_FL43_19", "HCPCS_FL44_19", "DOSFrom_FL45_19", "Units_FL46_19", "Charges_FL47_19", "NonCoveredCharges_FL48_19", "RevenueCode_FL42_20", "Description_FL43_20", "HCPCS_FL44_20", "DOSFrom_FL45_20", "Units_FL46_20", "Charges_FL47_20", "NonCoveredCharges_FL48_20", "RevenueCode_FL42_21", "Description_FL43_21", "HCPCS_FL44_21", "DOSFrom_FL45_21", "Units_FL46_21", "Charges_FL47_21", "NonCoveredCharges_FL48_21", "RevenueCode_FL42_22", "Description_FL43_22", "HCPCS_FL44_22", "DOSFrom_FL45_22", "Units_FL46_22", "Charges_FL47_22", "NonCoveredCharges_FL48_22", "ClaimBatchUID", "LastModifiedDate", "UB04ClaimUId"};
        #endregion

        #region Attributes
        /// <summary>
        /// Holds the same names in the same order as columns, because each property maps to a
        /// column of the same name. A name added to one array without the other leaves the two out
        /// of step.
        /// </summary>
        private static readonly string[] attributes = new string[]{"UB04ClaimProcsUid", "SuperBillUId", "RevenueCode_FL42_1", "Description_FL43_1", "HCPCS_FL44_1", "DOSFrom_FL45_1", "Units_FL46_1", "Charges_FL47_1", "NonCoveredCharges_FL48_1", "RevenueCode_FL42_2", "Description_FL43_2", "HCPCS_FL44_2", "DOSFrom_FL45_2", "Units_FL46_2", "Charges_FL47_2", "NonCoveredCharges_FL48_2", "RevenueCode_FL42_3", "Description_FL43_3", "HCPCS_FL44_3", "DOSFrom_FL45_3", "Units_FL46_3", "Charges_FL47_3", "NonCoveredCharges_FL48_3", "RevenueCode_FL42_4", "Description_FL43_4", "HCPCS_FL44_4", "DOSFrom_FL45_4", "Units_FL46_4", "Charges_FL47_4", "NonCoveredCharges_FL48_4", "RevenueCode_FL42_5", "Description_FL43_5", "HCPCS_FL44_5", "DOSFrom_FL45_5", "Units_FL46_5", "Charges_FL47_5", "NonCoveredCharges_FL48_5", "RevenueCode_FL42_6", "Description_FL43_6", "HCPCS_FL44_6", "DOSFrom_FL45_6", "Units_FL46_6", "Charges_FL47_6", "NonCoveredCharges_FL48_6", "RevenueCode_FL42_7", "Description_FL43_7", "HCPCS_FL44_7", "DOSFrom_FL45_7", "Units_FL46_7", "Charges_FL47_7", "NonCoveredCharges_FL48_7", "RevenueCode_FL42_8", "Description_FL43_8", "HCPCS_FL44_8", "DOSFrom_FL45_8", "Units_FL46_8", "Charges_FL47_8", "NonCoveredCharges_FL48_8", "RevenueCode_FL42_9", "Description_FL43_9", "HCPCS_FL44_9", "DOSFrom_FL45_9", "Units_FL46_9", "Charges_FL47_9", "NonCoveredCharges_FL48_9", "RevenueCode_FL42_10", "Description_FL43_10", "HCPCS_FL44_10", "DOSFrom_FL45_10", "Units_FL46_10", "Charges_FL47_10", "NonCoveredCharges_FL48_10", "RevenueCode_FL42_11", "Description_FL43_11", "HCPCS_FL44_11", "DOSFrom_FL45_11", "Units_FL46_11", "Charges_FL47_11", "NonCoveredCharges_FL48_11", "RevenueCode_FL42_12", "Description_FL43_12", "HCPCS_FL44_12", "DOSFrom_FL45_12", "Units_FL46_12", "Charges_FL47_12", "NonCoveredCharges_FL48_12", "RevenueCode_FL42_13", "Description_FL43_13", "HCPCS_FL44_13", "DOSFrom_FL45_13", "Units_FL46_13", "Charges_FL47_13", "NonCoveredCharges_FL48_13", "RevenueCode_FL42_14", "Description_FL43_14", "HCPCS_FL44_14", "DOSFrom_FL45_14", "Units_FL46_14", "Charges_FL47_14", "NonCoveredCharges_FL48_14", "RevenueCode_FL42_15", "Description_FL43_15", "HCPCS_FL44_15", "DOSFrom_FL45_15", "Units_FL46_15", "Charges_FL47_15", "NonCoveredCharges_FL48_15", "RevenueCode_FL42_16", "Description_FL43_16", "HCPCS_FL44_16", "DOSFrom_FL45_16", "Units_FL46_16", "Charges_FL47_16", "NonCoveredCharges_FL48_16", "RevenueCode_FL42_17", "Description_FL43_17", "HCPCS_FL44_17", "DOSFrom_FL45_17", "Units_FL46_17", "Charges_FL47_17", "NonCoveredCharges_FL48_17", "RevenueCode_FL42_18", "Description_FL43_18", "HCPCS_FL44_18", "DOSFrom_FL45_18", "Units_FL46_18", "Charges_FL47_18", "NonCoveredCharges_FL48_18", "RevenueCode_FL42_19", "Description_FL43_19", "HCPCS_FL44_19", "DOSFrom_FL45_19", "Units_FL46_19", "Charges_FL47_19", "NonCoveredCharges_FL48_19", "RevenueCode_FL42_20", "Description_FL43_20", "HCPCS_FL44_20", "DOSFrom_FL45_20", "Units_FL46_20", "Charges_FL47_20", "NonCoveredCharges_FL48_20", "RevenueCode_FL42_21", "Description_FL43_21", "HCPCS_FL44_21", "DOSFrom_FL45_21", "Units_FL46_21", "Charges_FL47_21", "NonCoveredCharges_FL48_21", "RevenueCode_FL42_22", "Description_FL43_22", "HCPCS_FL44_22", "DOSFrom_FL45_22", "Units_FL46_22", "Charges_FL47_22", "NonCoveredCharges_FL48_22", "ClaimBatchUID", "LastModifiedDate", "UB04ClaimUId"};
        #endregion

        #region Relations
        /// <summary>
        /// Empty, matching GetRelationInfos and GetPropertyRelationInfo, which also report no
        /// relations.
        /// </summary>
        private static readonly string[] relations = new string[]{};
        #endregion

        #region Unique Indexes
        /// <summary>
        /// Empty, which matches GetUniqueIndexColumns returning null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{};
        #endregion

        #region Large Properties
        /// <summary>
        /// Empty, so LargeProperties hands callers a zero-length array. A foreach over it runs zero
        /// times, and no null check is needed.
        /// </summary>
        private static readonly string[] largeProperties = new string[]{};
        #endregion

        #region Extended Properties
        /// <summary>
        /// Shared by every instance because it is static, so anything added to it is seen by all
        /// maps of this type.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        #endregion

        #region Methods
        /// <summary>
        /// Wraps the given entities in a typed list. A null input gives an empty list rather than
        /// null, so callers can always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A new list is built on each call, so two calls never return the same list object,
            // and adding to one result does not change another.
            EntityObjectList<UB04ClaimProcs> entList = new EntityObjectList<UB04ClaimProcs>();
            // Only null is guarded here. An empty sequence passes the check and adds nothing, so
            // the caller still gets an empty list.
            if (list != null)
            {
                // Items are added as given. Nothing here checks whether they are UB04ClaimProcs
                // instances or drops duplicates.
                entList.AddRange(list);
            }
            // The list goes back through the IEntityObjectList interface. A caller that needs the
            // typed EntityObjectList<UB04ClaimProcs>, the type ObjectTypeList reports, must cast.
            return entList;
        }
        #endregion

        #region Properties
        /// <summary>
        /// ObjectType, ObjectTypeList and CreateEntityList all name UB04ClaimProcs, and they must
        /// keep naming the same entity class so that this table is paired with one type throughout.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(UB04ClaimProcs); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<UB04ClaimProcs>); }
        }

        /// <summary>
        /// The returned literal is the only string in this class equal to the table name. The
        /// column names and switch cases do not depend on it, so changing it leaves every column
        /// lookup as it is.
        /// </summary>
        public override String TableName
        {
            get { return "UB04ClaimProcs"; }
        }

        /// <summary>
        /// The getter returns the static array itself, not a copy. readonly stops the field from
        /// being reassigned but not its elements from being written, so a caller that changes an
        /// element changes it for every instance.
        /// </summary>
        public override String[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// This is the same array that HasColumn scans, so the names and spellings callers see here
        /// are exactly those HasColumn accepts.
        /// </summary>
        public override String[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Attributes returns a separate array object whose contents equal Columns, so callers
        /// should compare the elements, not the references.
        /// </summary>
        public override String[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Callers get a zero-length array, never null, so code can loop over Relations without a
        /// guard.
        /// </summary>
        public override String[] Relations
        {
            get { return relations; }
        }

        public override String[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Null together with ClassMapColumn: this table has no discriminator column, so every row
        /// maps to UB04ClaimProcs.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
        /// <summary>
        /// Returns null, not an empty dictionary, so any code that reads ClassMaps must check for
        /// null before looking anything up in it.
        /// </summary>
        public override IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override Boolean IsView
        {
            get { return false; }
        }

        public override Boolean IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// The three Custom*Command getters return false unconditionally. None of them reads the
        /// name arrays, so adding or renaming columns does not change them.
        /// </summary>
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

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override String ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Returns the empty uniqueindexes array. A loop that calls GetUniqueIndexColumns for each
        /// entry therefore never runs and never meets the null that method returns.
        /// </summary>
        public override String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any name. Since uniqueindexes is empty, there is no valid name to pass.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            // A caller that passes a name anyway gets null, not an empty array, so it must test
            // for null before reading Length or looping.
            return null;
        }

        /// <summary>
        /// StringDictionary stores keys in lower case, so "Key" and "key" are one entry, and Add
        /// with the second throws ArgumentException. Because the dictionary is static and not
        /// synchronized, writes from several threads need outside locking.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Returns an empty table with capacity zero, so callers can enumerate it without a null
        /// check.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of zero only sizes the empty table. Hashtable is non-generic, so code
            // that reads entries gets object keys and values and must cast them.
            Hashtable htRelationInfo = new Hashtable(0);

            return htRelationInfo;
        }

        /// <summary>
        /// A fresh initializer on each call. The key column is a Guid, which fits a generated
        /// new-Guid value, so new rows need no database-assigned identity.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the in-memory shape of the table. Column types here must agree with
        /// GetPropertyType, and string sizes with GetPropertyMaxSize, for the same name.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // One local is reused for every column. Each Add returns the DataColumn it just
            // created, so each following line always sets properties on the newest column.
            DataColumn dtcol;
            // Columns.Add throws DuplicateNameException when the table already holds a column of
            // that name. Calling this method twice on one table therefore fails at this first Add.
            dtcol = table.Columns.Add("UB04ClaimProcsUid", typeof(Guid));
            // Unique is set before the key is assigned at the end. The later PrimaryKey assignment
            // also makes this column non-null.
            dtcol.Unique = true;

            // Null is accepted, which matches IsRequired returning false for SuperBillUId. Columns
            // are added in the same order as the columns array.
            dtcol = table.Columns.Add("SuperBillUId", typeof(Guid));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_1", typeof(String));
            dtcol.AllowDBNull = true;

            // The 50-size limit reported by GetPropertyMaxSize is not set here as MaxLength, so
            // this DataTable itself accepts a longer description.
            dtcol = table.Columns.Add("Description_FL43_1", typeof(String));
            dtcol.AllowDBNull = true;

            // Stored as a String, so the value is kept exactly as given. No format or case check
            // happens at this layer.
            dtcol = table.Columns.Add("HCPCS_FL44_1", typeof(String));
            dtcol.AllowDBNull = true;

            // The service date is kept as a string of at most 10 characters, not as a DateTime, so
            // no date parsing or validation happens at this layer.
            dtcol = table.Columns.Add("DOSFrom_FL45_1", typeof(String));
            dtcol.AllowDBNull = true;

            // Units are text of at most 5 characters, so numeric checks and arithmetic must be
            // done by whoever reads the value.
            dtcol = table.Columns.Add("Units_FL46_1", typeof(String));
            dtcol.AllowDBNull = true;

            // Decimal here pairs with MONEY in GetPropertyTypeName and precision 19 in
            // GetPropertyPrecision.
            dtcol = table.Columns.Add("Charges_FL47_1", typeof(Decimal));
            dtcol.AllowDBNull = true;

            // Uses the same Decimal, MONEY and precision-19 setup as Charges. Nothing here relates
            // the two amounts, so no check keeps NonCoveredCharges at or below Charges.
            dtcol = table.Columns.Add("NonCoveredCharges_FL48_1", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_2", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_2", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_2", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_2", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_2", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_2", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_2", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_3", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_3", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_3", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_3", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_3", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_3", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_3", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_4", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_4", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_4", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_4", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_4", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_4", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_4", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_5", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_5", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_5", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_5", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_5", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_5", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_5", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_6", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_6", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_6", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_6", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_6", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_6", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_6", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_7", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_7", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_7", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_7", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_7", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_7", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_7", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_8", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_8", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_8", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_8", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_8", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_8", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_8", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_9", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_9", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_9", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_9", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_9", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_9", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_9", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_10", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_10", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_10", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_10", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_10", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_10", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_10", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_11", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_11", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_11", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_11", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_11", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_11", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_11", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_12", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_12", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_12", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_12", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_12", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_12", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_12", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_13", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_13", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_13", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_13", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_13", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_13", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_13", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_14", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_14", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_14", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_14", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_14", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_14", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_14", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_15", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_15", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_15", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_15", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_15", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_15", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_15", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_16", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_16", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_16", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_16", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_16", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_16", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_16", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_17", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_17", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_17", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_17", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_17", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_17", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_17", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_18", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_18", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_18", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_18", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_18", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_18", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_18", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_19", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_19", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_19", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_19", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_19", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_19", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_19", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_20", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_20", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_20", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_20", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_20", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_20", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_20", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_21", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_21", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_21", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_21", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_21", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_21", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_21", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("RevenueCode_FL42_22", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Description_FL43_22", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("HCPCS_FL44_22", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("DOSFrom_FL45_22", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Units_FL46_22", typeof(String));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("Charges_FL47_22", typeof(Decimal));
            dtcol.AllowDBNull = true;

            dtcol = table.Columns.Add("NonCoveredCharges_FL48_22", typeof(Decimal));
            dtcol.AllowDBNull = true;

            // ClaimBatchUID follows the line groups at ordinal 156. It accepts null, matching
            // IsRequired, which returns false for it.
            dtcol = table.Columns.Add("ClaimBatchUID", typeof(Guid));
            dtcol.AllowDBNull = true;

            // This is the only column besides the key for which AllowDBNull is not set. IsRequired
            // marks it as required, and GetPropertyDateTimeBehavior gives it UtcNow.
            dtcol = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // UB04ClaimUId is added last, at ordinal 158, after LastModifiedDate at 157. Like the
            // other two link Guids, it accepts null.
            dtcol = table.Columns.Add("UB04ClaimUId", typeof(Guid));
            dtcol.AllowDBNull = true;

            // Setting the primary key makes ADO.NET enforce unique, non-null values for
            // UB04ClaimProcsUid in this DataTable. Inserting a row with a duplicate Guid therefore
            // throws.
            table.PrimaryKey = new DataColumn[] { table.Columns["UB04ClaimProcsUid"] };

        }

        /// <summary>
        /// Linear, case-sensitive scan over the 158 names. "ub04claimprocsuid" returns false, and
        /// so does null, because no entry is null.
        /// </summary>
        public override Boolean HasColumn(String propName)
        {
            // The string == operator compares ordinally. For example, "Charges_FL47_1" sits at
            // index 7 and matches on the eighth comparison, while "RevenueCode_FL42_22" at index
            // 149 needs 150 comparisons.
            foreach (String colName in columns)
            {
                if (colName == propName)
                {
                    return true;
                }
            }
            // Reached only after every entry has failed to match, so an unknown name always costs
            // a scan of the whole array.
            return false;
        }

        /// <summary>
        /// Only the key and LastModifiedDate are required. Every service-line field, including the
        /// line-1 fields, may be left empty, and so may the SuperBillUId, ClaimBatchUID and
        /// UB04ClaimUId links.
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            // A C# switch on a string compares ordinally and sends null to default.
            // IsRequired(null) and a differently cased name such as "lastmodifieddate" therefore
            // both return false.
            switch (propName)
            {
                // Reporting the key as required matches WriteBasicSchema, where the PrimaryKey
                // assignment also stops this DataTable column from taking null.
                case "UB04ClaimProcsUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Answers false for every name, null and unknown names included, so no column is reported
        /// as hidden.
        /// </summary>
        public override Boolean IsHidden(String propName)
        {
            return false;
        }

        /// <summary>
        /// Returns false without consulting largeProperties, so the two agree only while that array
        /// stays empty.
        /// </summary>
        public override Boolean IsLargeProperty(String propName)
        {
            return false;
        }

        /// <summary>
        /// Returns sizes for string columns only. Every other name, including Guid, Decimal and
        /// DateTime columns and unknown names, gets -1, so -1 must be read as "no length limit
        /// applies", not as an error.
        /// </summary>
        public override Int32 GetPropertyMaxSize(String propName)
        {
            switch (propName)
            {
                // Per-line string limits repeat for every line: revenue code 10, description 50,
                // HCPCS 25, service date 10, units 5.
                case "RevenueCode_FL42_1":
                    // These sizes are only reported. This map does not apply them to values, and
                    // WriteBasicSchema sets no MaxLength on the matching DataColumns.
                    return 10;
                case "Description_FL43_1":
                    return 50;
                case "HCPCS_FL44_1":
                    return 25;
                case "DOSFrom_FL45_1":
                    return 10;
                case "Units_FL46_1":
                    return 5;
                // Each line has five cases here, not seven. Its Charges and NonCoveredCharges
                // names fall to default and get -1, because they are Decimal, not text.
                case "RevenueCode_FL42_2":
                    return 10;
                case "Description_FL43_2":
                    return 50;
                case "HCPCS_FL44_2":
                    return 25;
                case "DOSFrom_FL45_2":
                    return 10;
                case "Units_FL46_2":
                    return 5;
                // One line's five text sizes sum to 100 (10+50+25+10+5), so the 22 lines report a
                // combined text size of 2,200 per row.
                case "RevenueCode_FL42_3":
                    return 10;
                case "Description_FL43_3":
                    return 50;
                case "HCPCS_FL44_3":
                    return 25;
                case "DOSFrom_FL45_3":
                    return 10;
                case "Units_FL46_3":
                    return 5;
                case "RevenueCode_FL42_4":
                    return 10;
                case "Description_FL43_4":
                    return 50;
                case "HCPCS_FL44_4":
                    return 25;
                case "DOSFrom_FL45_4":
                    return 10;
                case "Units_FL46_4":
                    return 5;
                case "RevenueCode_FL42_5":
                    return 10;
                case "Description_FL43_5":
                    return 50;
                case "HCPCS_FL44_5":
                    return 25;
                case "DOSFrom_FL45_5":
                    return 10;
                case "Units_FL46_5":
                    return 5;
                case "RevenueCode_FL42_6":
                    return 10;
                case "Description_FL43_6":
                    return 50;
                case "HCPCS_FL44_6":
                    return 25;
                case "DOSFrom_FL45_6":
                    return 10;
                case "Units_FL46_6":
                    return 5;
                case "RevenueCode_FL42_7":
                    return 10;
                case "Description_FL43_7":
                    return 50;
                case "HCPCS_FL44_7":
                    return 25;
                case "DOSFrom_FL45_7":
                    return 10;
                case "Units_FL46_7":
                    return 5;
                case "RevenueCode_FL42_8":
                    return 10;
                case "Description_FL43_8":
                    return 50;
                case "HCPCS_FL44_8":
                    return 25;
                case "DOSFrom_FL45_8":
                    return 10;
                case "Units_FL46_8":
                    return 5;
                case "RevenueCode_FL42_9":
                    return 10;
                case "Description_FL43_9":
                    return 50;
                case "HCPCS_FL44_9":
                    return 25;
                case "DOSFrom_FL45_9":
                    return 10;
                case "Units_FL46_9":
                    return 5;
                case "RevenueCode_FL42_10":
                    return 10;
                case "Description_FL43_10":
                    return 50;
                case "HCPCS_FL44_10":
                    return 25;
                case "DOSFrom_FL45_10":
                    return 10;
                case "Units_FL46_10":
                    return 5;
                case "RevenueCode_FL42_11":
                    return 10;
                case "Description_FL43_11":
                    return 50;
                case "HCPCS_FL44_11":
                    return 25;
                case "DOSFrom_FL45_11":
                    return 10;
                case "Units_FL46_11":
                    return 5;
                case "RevenueCode_FL42_12":
                    return 10;
                case "Description_FL43_12":
                    return 50;
                case "HCPCS_FL44_12":
                    return 25;
                case "DOSFrom_FL45_12":
                    return 10;
                case "Units_FL46_12":
                    return 5;
                case "RevenueCode_FL42_13":
                    return 10;
                case "Description_FL43_13":
                    return 50;
                case "HCPCS_FL44_13":
                    return 25;
                case "DOSFrom_FL45_13":
                    return 10;
                case "Units_FL46_13":
                    return 5;
                case "RevenueCode_FL42_14":
                    return 10;
                case "Description_FL43_14":
                    return 50;
                case "HCPCS_FL44_14":
                    return 25;
                case "DOSFrom_FL45_14":
                    return 10;
                case "Units_FL46_14":
                    return 5;
                case "RevenueCode_FL42_15":
                    return 10;
                case "Description_FL43_15":
                    return 50;
                case "HCPCS_FL44_15":
                    return 25;
                case "DOSFrom_FL45_15":
                    return 10;
                case "Units_FL46_15":
                    return 5;
                case "RevenueCode_FL42_16":
                    return 10;
                case "Description_FL43_16":
                    return 50;
                case "HCPCS_FL44_16":
                    return 25;
                case "DOSFrom_FL45_16":
                    return 10;
                case "Units_FL46_16":
                    return 5;
                case "RevenueCode_FL42_17":
                    return 10;
                case "Description_FL43_17":
                    return 50;
                case "HCPCS_FL44_17":
                    return 25;
                case "DOSFrom_FL45_17":
                    return 10;
                case "Units_FL46_17":
                    return 5;
                case "RevenueCode_FL42_18":
                    return 10;
                case "Description_FL43_18":
                    return 50;
                case "HCPCS_FL44_18":
                    return 25;
                case "DOSFrom_FL45_18":
                    return 10;
                case "Units_FL46_18":
                    return 5;
                case "RevenueCode_FL42_19":
                    return 10;
                case "Description_FL43_19":
                    return 50;
                case "HCPCS_FL44_19":
                    return 25;
                case "DOSFrom_FL45_19":
                    return 10;
                case "Units_FL46_19":
                    return 5;
                case "RevenueCode_FL42_20":
                    return 10;
                case "Description_FL43_20":
                    return 50;
                case "HCPCS_FL44_20":
                    return 25;
                case "DOSFrom_FL45_20":
                    return 10;
                case "Units_FL46_20":
                    return 5;
                case "RevenueCode_FL42_21":
                    return 10;
                case "Description_FL43_21":
                    return 50;
                case "HCPCS_FL44_21":
                    return 25;
                case "DOSFrom_FL45_21":
                    return 10;
                case "Units_FL46_21":
                    return 5;
                case "RevenueCode_FL42_22":
                    return 10;
                case "Description_FL43_22":
                    return 50;
                case "HCPCS_FL44_22":
                    return 25;
                case "DOSFrom_FL45_22":
                    return 10;
                case "Units_FL46_22":
                    // Units has the smallest limit of the five, 5, so a six-character value such
                    // as "123456" is one over the reported size.
                    return 5;
                default:
                    // For example, GetPropertyMaxSize("Charges_FL47_3") returns -1 here, although
                    // GetPropertyPrecision gives the same name 19.
                    return -1;
            }
        }
        /// <summary>
        /// No column has a scale, so every name gets -1, including the MONEY columns that do carry
        /// a precision.
        /// </summary>
        public override Int32 GetPropertyScale(String propName)
        {
            // With only a default label, the name is never compared.
            // GetPropertyScale("Charges_FL47_1") and a call with a name that does not exist both
            // return -1, so this method cannot tell a known column from an unknown one.
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only the 44 charge columns (Charges and NonCoveredCharges for lines 1 to 22) report a
        /// precision, 19. Every other name gets -1.
        /// </summary>
        public override Int32 GetPropertyPrecision(String propName)
        {
            // The cases list Charges and then NonCoveredCharges for each line in turn, 22 pairs.
            // Names match exactly, so "charges_fl47_1" falls to -1.
            switch (propName)
            {
                // This precision is only reported. The DataColumn for the same name is a plain
                // Decimal, which can hold values with more than 19 digits, so setting a value in a
                // row does not check this number.
                case "Charges_FL47_1":
                    return 19;
                case "NonCoveredCharges_FL48_1":
                    return 19;
                case "Charges_FL47_2":
                    return 19;
                case "NonCoveredCharges_FL48_2":
                    return 19;
                case "Charges_FL47_3":
                    return 19;
                case "NonCoveredCharges_FL48_3":
                    return 19;
                case "Charges_FL47_4":
                    return 19;
                case "NonCoveredCharges_FL48_4":
                    return 19;
                case "Charges_FL47_5":
                    return 19;
                case "NonCoveredCharges_FL48_5":
                    return 19;
                case "Charges_FL47_6":
                    return 19;
                case "NonCoveredCharges_FL48_6":
                    return 19;
                case "Charges_FL47_7":
                    return 19;
                case "NonCoveredCharges_FL48_7":
                    return 19;
                case "Charges_FL47_8":
                    return 19;
                case "NonCoveredCharges_FL48_8":
                    return 19;
                case "Charges_FL47_9":
                    return 19;
                case "NonCoveredCharges_FL48_9":
                    return 19;
                case "Charges_FL47_10":
                    return 19;
                case "NonCoveredCharges_FL48_10":
                    return 19;
                case "Charges_FL47_11":
                    return 19;
                case "NonCoveredCharges_FL48_11":
                    return 19;
                case "Charges_FL47_12":
                    return 19;
                case "NonCoveredCharges_FL48_12":
                    return 19;
                case "Charges_FL47_13":
                    return 19;
                case "NonCoveredCharges_FL48_13":
                    return 19;
                case "Charges_FL47_14":
                    return 19;
                case "NonCoveredCharges_FL48_14":
                    return 19;
                case "Charges_FL47_15":
                    return 19;
                case "NonCoveredCharges_FL48_15":
                    return 19;
                case "Charges_FL47_16":
                    return 19;
                case "NonCoveredCharges_FL48_16":
                    return 19;
                case "Charges_FL47_17":
                    return 19;
                case "NonCoveredCharges_FL48_17":
                    return 19;
                case "Charges_FL47_18":
                    return 19;
                case "NonCoveredCharges_FL48_18":
                    return 19;
                case "Charges_FL47_19":
                    return 19;
                case "NonCoveredCharges_FL48_19":
                    return 19;
                case "Charges_FL47_20":
                    return 19;
                case "NonCoveredCharges_FL48_20":
                    return 19;
                case "Charges_FL47_21":
                    return 19;
                case "NonCoveredCharges_FL48_21":
                    return 19;
                case "Charges_FL47_22":
                    return 19;
                case "NonCoveredCharges_FL48_22":
                    return 19;
                default:
                    // Every column that is not a charge column lands here. For example,
                    // Units_FL46_1, a String column, gets -1.
                    return -1;
            }
        }

        /// <summary>
        /// LastModifiedDate is the only property with a DateTimeBehavior other than None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            // Only an exact match on "LastModifiedDate" returns Utc. "lastModifiedDate" gets None,
            // as the comparison is case-sensitive.
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    // The method does not check that a name exists, so unknown names also get None
                    // rather than an error.
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gives the database type name for each column. Unlike the size and precision lookups, an
        /// unknown name throws ApplicationException instead of returning a default, so callers must
        /// pass only names from columns.
        /// </summary>
        public override String GetPropertyTypeName(String propName)
        {
            // Each case must agree with GetPropertyType for the same name: UNIQUEIDENTIFIER pairs
            // with Guid, VARCHAR with String, MONEY with Decimal, and DATETIME with DateTime.
            switch (propName)
            {
                // The key and the three link columns are the four UNIQUEIDENTIFIER names here, and
                // they are exactly the four Guid columns in WriteBasicSchema.
                case "UB04ClaimProcsUid":
                    return "UNIQUEIDENTIFIER";
                case "SuperBillUId":
                    return "UNIQUEIDENTIFIER";
                case "RevenueCode_FL42_1":
                    return "VARCHAR";
                case "Description_FL43_1":
                    return "VARCHAR";
                case "HCPCS_FL44_1":
                    return "VARCHAR";
                // The service date is declared VARCHAR as well, so the database side also keeps it
                // as text, which fits the String column and its size of 10.
                case "DOSFrom_FL45_1":
                    return "VARCHAR";
                case "Units_FL46_1":
                    return "VARCHAR";
                // MONEY is the SQL Server money type, whose total of 19 digits matches the
                // precision GetPropertyPrecision reports for this name.
                case "Charges_FL47_1":
                    return "MONEY";
                case "NonCoveredCharges_FL48_1":
                    return "MONEY";
                case "RevenueCode_FL42_2":
                    return "VARCHAR";
                case "Description_FL43_2":
                    return "VARCHAR";
                case "HCPCS_FL44_2":
                    return "VARCHAR";
                case "DOSFrom_FL45_2":
                    return "VARCHAR";
                case "Units_FL46_2":
                    return "VARCHAR";
                case "Charges_FL47_2":
                    return "MONEY";
                case "NonCoveredCharges_FL48_2":
                    return "MONEY";
                case "RevenueCode_FL42_3":
                    return "VARCHAR";
                case "Description_FL43_3":
                    return "VARCHAR";
                case "HCPCS_FL44_3":
                    return "VARCHAR";
                case "DOSFrom_FL45_3":
                    return "VARCHAR";
                case "Units_FL46_3":
                    return "VARCHAR";
                case "Charges_FL47_3":
                    return "MONEY";
                case "NonCoveredCharges_FL48_3":
                    return "MONEY";
                case "RevenueCode_FL42_4":
                    return "VARCHAR";
                case "Description_FL43_4":
                    return "VARCHAR";
                case "HCPCS_FL44_4":
                    return "VARCHAR";
                case "DOSFrom_FL45_4":
                    return "VARCHAR";
                case "Units_FL46_4":
                    return "VARCHAR";
                case "Charges_FL47_4":
                    return "MONEY";
                case "NonCoveredCharges_FL48_4":
                    return "MONEY";
                case "RevenueCode_FL42_5":
                    return "VARCHAR";
                case "Description_FL43_5":
                    return "VARCHAR";
                case "HCPCS_FL44_5":
                    return "VARCHAR";
                case "DOSFrom_FL45_5":
                    return "VARCHAR";
                case "Units_FL46_5":
                    return "VARCHAR";
                case "Charges_FL47_5":
                    return "MONEY";
                case "NonCoveredCharges_FL48_5":
                    return "MONEY";
                case "RevenueCode_FL42_6":
                    return "VARCHAR";
                case "Description_FL43_6":
                    return "VARCHAR";
                case "HCPCS_FL44_6":
                    return "VARCHAR";
                case "DOSFrom_FL45_6":
                    return "VARCHAR";
                case "Units_FL46_6":
                    return "VARCHAR";
                case "Charges_FL47_6":
                    return "MONEY";
                case "NonCoveredCharges_FL48_6":
                    return "MONEY";
                case "RevenueCode_FL42_7":
                    return "VARCHAR";
                case "Description_FL43_7":
                    return "VARCHAR";
                case "HCPCS_FL44_7":
                    return "VARCHAR";
                case "DOSFrom_FL45_7":
                    return "VARCHAR";
                case "Units_FL46_7":
                    return "VARCHAR";
                case "Charges_FL47_7":
                    return "MONEY";
                case "NonCoveredCharges_FL48_7":
                    return "MONEY";
                case "RevenueCode_FL42_8":
                    return "VARCHAR";
                case "Description_FL43_8":
                    return "VARCHAR";
                case "HCPCS_FL44_8":
                    return "VARCHAR";
                case "DOSFrom_FL45_8":
                    return "VARCHAR";
                case "Units_FL46_8":
                    return "VARCHAR";
                case "Charges_FL47_8":
                    return "MONEY";
                case "NonCoveredCharges_FL48_8":
                    return "MONEY";
                case "RevenueCode_FL42_9":
                    return "VARCHAR";
                case "Description_FL43_9":
                    return "VARCHAR";
                case "HCPCS_FL44_9":
                    return "VARCHAR";
                case "DOSFrom_FL45_9":
                    return "VARCHAR";
                case "Units_FL46_9":
                    return "VARCHAR";
                case "Charges_FL47_9":
                    return "MONEY";
                case "NonCoveredCharges_FL48_9":
                    return "MONEY";
                case "RevenueCode_FL42_10":
                    return "VARCHAR";
                case "Description_FL43_10":
                    return "VARCHAR";
                case "HCPCS_FL44_10":
                    return "VARCHAR";
                case "DOSFrom_FL45_10":
                    return "VARCHAR";
                case "Units_FL46_10":
                    return "VARCHAR";
                case "Charges_FL47_10":
                    return "MONEY";
                case "NonCoveredCharges_FL48_10":
                    return "MONEY";
                case "RevenueCode_FL42_11":
                    return "VARCHAR";
                case "Description_FL43_11":
                    return "VARCHAR";
                case "HCPCS_FL44_11":
                    return "VARCHAR";
                case "DOSFrom_FL45_11":
                    return "VARCHAR";
                case "Units_FL46_11":
                    return "VARCHAR";
                case "Charges_FL47_11":
                    return "MONEY";
                case "NonCoveredCharges_FL48_11":
                    return "MONEY";
                case "RevenueCode_FL42_12":
                    return "VARCHAR";
                case "Description_FL43_12":
                    return "VARCHAR";
                case "HCPCS_FL44_12":
                    return "VARCHAR";
                case "DOSFrom_FL45_12":
                    return "VARCHAR";
                case "Units_FL46_12":
                    return "VARCHAR";
                case "Charges_FL47_12":
                    return "MONEY";
                case "NonCoveredCharges_FL48_12":
                    return "MONEY";
                case "RevenueCode_FL42_13":
                    return "VARCHAR";
                case "Description_FL43_13":
                    return "VARCHAR";
                case "HCPCS_FL44_13":
                    return "VARCHAR";
                case "DOSFrom_FL45_13":
                    return "VARCHAR";
                case "Units_FL46_13":
                    return "VARCHAR";
                case "Charges_FL47_13":
                    return "MONEY";
                case "NonCoveredCharges_FL48_13":
                    return "MONEY";
                case "RevenueCode_FL42_14":
                    return "VARCHAR";
                case "Description_FL43_14":
                    return "VARCHAR";
                case "HCPCS_FL44_14":
                    return "VARCHAR";
                case "DOSFrom_FL45_14":
                    return "VARCHAR";
                case "Units_FL46_14":
                    return "VARCHAR";
                case "Charges_FL47_14":
                    return "MONEY";
                case "NonCoveredCharges_FL48_14":
                    return "MONEY";
                case "RevenueCode_FL42_15":
                    return "VARCHAR";
                case "Description_FL43_15":
                    return "VARCHAR";
                case "HCPCS_FL44_15":
                    return "VARCHAR";
                case "DOSFrom_FL45_15":
                    return "VARCHAR";
                case "Units_FL46_15":
                    return "VARCHAR";
                case "Charges_FL47_15":
                    return "MONEY";
                case "NonCoveredCharges_FL48_15":
                    return "MONEY";
                case "RevenueCode_FL42_16":
                    return "VARCHAR";
                case "Description_FL43_16":
                    return "VARCHAR";
                case "HCPCS_FL44_16":
                    return "VARCHAR";
                case "DOSFrom_FL45_16":
                    return "VARCHAR";
                case "Units_FL46_16":
                    return "VARCHAR";
                case "Charges_FL47_16":
                    return "MONEY";
                case "NonCoveredCharges_FL48_16":
                    return "MONEY";
                case "RevenueCode_FL42_17":
                    return "VARCHAR";
                case "Description_FL43_17":
                    return "VARCHAR";
                case "HCPCS_FL44_17":
                    return "VARCHAR";
                case "DOSFrom_FL45_17":
                    return "VARCHAR";
                case "Units_FL46_17":
                    return "VARCHAR";
                case "Charges_FL47_17":
                    return "MONEY";
                case "NonCoveredCharges_FL48_17":
                    return "MONEY";
                case "RevenueCode_FL42_18":
                    return "VARCHAR";
                case "Description_FL43_18":
                    return "VARCHAR";
                case "HCPCS_FL44_18":
                    return "VARCHAR";
                case "DOSFrom_FL45_18":
                    return "VARCHAR";
                case "Units_FL46_18":
                    return "VARCHAR";
                case "Charges_FL47_18":
                    return "MONEY";
                case "NonCoveredCharges_FL48_18":
                    return "MONEY";
                case "RevenueCode_FL42_19":
                    return "VARCHAR";
                case "Description_FL43_19":
                    return "VARCHAR";
                case "HCPCS_FL44_19":
                    return "VARCHAR";
                case "DOSFrom_FL45_19":
                    return "VARCHAR";
                case "Units_FL46_19":
                    return "VARCHAR";
                case "Charges_FL47_19":
                    return "MONEY";
                case "NonCoveredCharges_FL48_19":
                    return "MONEY";
                case "RevenueCode_FL42_20":
                    return "VARCHAR";
                case "Description_FL43_20":
                    return "VARCHAR";
                case "HCPCS_FL44_20":
                    return "VARCHAR";
                case "DOSFrom_FL45_20":
                    return "VARCHAR";
                case "Units_FL46_20":
                    return "VARCHAR";
                case "Charges_FL47_20":
                    return "MONEY";
                case "NonCoveredCharges_FL48_20":
                    return "MONEY";
                case "RevenueCode_FL42_21":
                    return "VARCHAR";
                case "Description_FL43_21":
                    return "VARCHAR";
                case "HCPCS_FL44_21":
                    return "VARCHAR";
                case "DOSFrom_FL45_21":
                    return "VARCHAR";
                case "Units_FL46_21":
                    return "VARCHAR";
                case "Charges_FL47_21":
                    return "MONEY";
                case "NonCoveredCharges_FL48_21":
                    return "MONEY";
                case "RevenueCode_FL42_22":
                    return "VARCHAR";
                case "Description_FL43_22":
                    return "VARCHAR";
                case "HCPCS_FL44_22":
                    return "VARCHAR";
                case "DOSFrom_FL45_22":
                    return "VARCHAR";
                case "Units_FL46_22":
                    return "VARCHAR";
                case "Charges_FL47_22":
                    return "MONEY";
                case "NonCoveredCharges_FL48_22":
                    return "MONEY";
                // The spelling must match exactly, so a call with "ClaimBatchUId" reaches default
                // and throws.
                case "ClaimBatchUID":
                    return "UNIQUEIDENTIFIER";
                // DATETIME pairs with the DateTime column and with the Utc behavior reported for
                // this name.
                case "LastModifiedDate":
                    return "DATETIME";
                case "UB04ClaimUId":
                    return "UNIQUEIDENTIFIER";
                default:
                    // The message is built by concatenation, so a null name still ends in this
                    // ApplicationException and not a NullReferenceException.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Known names return the same CLR types that WriteBasicSchema uses. Unknown names are
        /// passed to the base class instead of throwing, which differs from GetPropertyTypeName.
        /// </summary>
        public override Type GetPropertyType(String propName)
        {
            // A known name gets its CLR type from this switch without calling the base class. For
            // example, "Units_FL46_4" returns String directly.
            switch (propName)
            {
                case "UB04ClaimProcsUid":
                    return typeof(Guid);
                case "SuperBillUId":
                    return typeof(Guid);
                case "RevenueCode_FL42_1":
                    return typeof(String);
                case "Description_FL43_1":
                    return typeof(String);
                case "HCPCS_FL44_1":
                    return typeof(String);
                // String is returned for every service-date name. typeof(DateTime) is returned for
                // one name only, LastModifiedDate.
                case "DOSFrom_FL45_1":
                    return typeof(String);
                case "Units_FL46_1":
                    return typeof(String);
                // Decimal keeps base-10 arithmetic exact: 0.1m + 0.2m is exactly 0.3m, where
                // double would not give exactly 0.3.
                case "Charges_FL47_1":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_1":
                    return typeof(Decimal);
                case "RevenueCode_FL42_2":
                    return typeof(String);
                case "Description_FL43_2":
                    return typeof(String);
                case "HCPCS_FL44_2":
                    return typeof(String);
                case "DOSFrom_FL45_2":
                    return typeof(String);
                case "Units_FL46_2":
                    return typeof(String);
                case "Charges_FL47_2":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_2":
                    return typeof(Decimal);
                case "RevenueCode_FL42_3":
                    return typeof(String);
                case "Description_FL43_3":
                    return typeof(String);
                case "HCPCS_FL44_3":
                    return typeof(String);
                case "DOSFrom_FL45_3":
                    return typeof(String);
                case "Units_FL46_3":
                    return typeof(String);
                case "Charges_FL47_3":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_3":
                    return typeof(Decimal);
                case "RevenueCode_FL42_4":
                    return typeof(String);
                case "Description_FL43_4":
                    return typeof(String);
                case "HCPCS_FL44_4":
                    return typeof(String);
                case "DOSFrom_FL45_4":
                    return typeof(String);
                case "Units_FL46_4":
                    return typeof(String);
                case "Charges_FL47_4":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_4":
                    return typeof(Decimal);
                case "RevenueCode_FL42_5":
                    return typeof(String);
                case "Description_FL43_5":
                    return typeof(String);
                case "HCPCS_FL44_5":
                    return typeof(String);
                case "DOSFrom_FL45_5":
                    return typeof(String);
                case "Units_FL46_5":
                    return typeof(String);
                case "Charges_FL47_5":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_5":
                    return typeof(Decimal);
                case "RevenueCode_FL42_6":
                    return typeof(String);
                case "Description_FL43_6":
                    return typeof(String);
                case "HCPCS_FL44_6":
                    return typeof(String);
                case "DOSFrom_FL45_6":
                    return typeof(String);
                case "Units_FL46_6":
                    return typeof(String);
                case "Charges_FL47_6":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_6":
                    return typeof(Decimal);
                case "RevenueCode_FL42_7":
                    return typeof(String);
                case "Description_FL43_7":
                    return typeof(String);
                case "HCPCS_FL44_7":
                    return typeof(String);
                case "DOSFrom_FL45_7":
                    return typeof(String);
                case "Units_FL46_7":
                    return typeof(String);
                case "Charges_FL47_7":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_7":
                    return typeof(Decimal);
                case "RevenueCode_FL42_8":
                    return typeof(String);
                case "Description_FL43_8":
                    return typeof(String);
                case "HCPCS_FL44_8":
                    return typeof(String);
                case "DOSFrom_FL45_8":
                    return typeof(String);
                case "Units_FL46_8":
                    return typeof(String);
                case "Charges_FL47_8":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_8":
                    return typeof(Decimal);
                case "RevenueCode_FL42_9":
                    return typeof(String);
                case "Description_FL43_9":
                    return typeof(String);
                case "HCPCS_FL44_9":
                    return typeof(String);
                case "DOSFrom_FL45_9":
                    return typeof(String);
                case "Units_FL46_9":
                    return typeof(String);
                case "Charges_FL47_9":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_9":
                    return typeof(Decimal);
                case "RevenueCode_FL42_10":
                    return typeof(String);
                case "Description_FL43_10":
                    return typeof(String);
                case "HCPCS_FL44_10":
                    return typeof(String);
                case "DOSFrom_FL45_10":
                    return typeof(String);
                case "Units_FL46_10":
                    return typeof(String);
                case "Charges_FL47_10":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_10":
                    return typeof(Decimal);
                case "RevenueCode_FL42_11":
                    return typeof(String);
                case "Description_FL43_11":
                    return typeof(String);
                case "HCPCS_FL44_11":
                    return typeof(String);
                case "DOSFrom_FL45_11":
                    return typeof(String);
                case "Units_FL46_11":
                    return typeof(String);
                case "Charges_FL47_11":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_11":
                    return typeof(Decimal);
                case "RevenueCode_FL42_12":
                    return typeof(String);
                case "Description_FL43_12":
                    return typeof(String);
                case "HCPCS_FL44_12":
                    return typeof(String);
                case "DOSFrom_FL45_12":
                    return typeof(String);
                case "Units_FL46_12":
                    return typeof(String);
                case "Charges_FL47_12":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_12":
                    return typeof(Decimal);
                case "RevenueCode_FL42_13":
                    return typeof(String);
                case "Description_FL43_13":
                    return typeof(String);
                case "HCPCS_FL44_13":
                    return typeof(String);
                case "DOSFrom_FL45_13":
                    return typeof(String);
                case "Units_FL46_13":
                    return typeof(String);
                case "Charges_FL47_13":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_13":
                    return typeof(Decimal);
                case "RevenueCode_FL42_14":
                    return typeof(String);
                case "Description_FL43_14":
                    return typeof(String);
                case "HCPCS_FL44_14":
                    return typeof(String);
                case "DOSFrom_FL45_14":
                    return typeof(String);
                case "Units_FL46_14":
                    return typeof(String);
                case "Charges_FL47_14":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_14":
                    return typeof(Decimal);
                case "RevenueCode_FL42_15":
                    return typeof(String);
                case "Description_FL43_15":
                    return typeof(String);
                case "HCPCS_FL44_15":
                    return typeof(String);
                case "DOSFrom_FL45_15":
                    return typeof(String);
                case "Units_FL46_15":
                    return typeof(String);
                case "Charges_FL47_15":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_15":
                    return typeof(Decimal);
                case "RevenueCode_FL42_16":
                    return typeof(String);
                case "Description_FL43_16":
                    return typeof(String);
                case "HCPCS_FL44_16":
                    return typeof(String);
                case "DOSFrom_FL45_16":
                    return typeof(String);
                case "Units_FL46_16":
                    return typeof(String);
                case "Charges_FL47_16":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_16":
                    return typeof(Decimal);
                case "RevenueCode_FL42_17":
                    return typeof(String);
                case "Description_FL43_17":
                    return typeof(String);
                case "HCPCS_FL44_17":
                    return typeof(String);
                case "DOSFrom_FL45_17":
                    return typeof(String);
                case "Units_FL46_17":
                    return typeof(String);
                case "Charges_FL47_17":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_17":
                    return typeof(Decimal);
                case "RevenueCode_FL42_18":
                    return typeof(String);
                case "Description_FL43_18":
                    return typeof(String);
                case "HCPCS_FL44_18":
                    return typeof(String);
                case "DOSFrom_FL45_18":
                    return typeof(String);
                case "Units_FL46_18":
                    return typeof(String);
                case "Charges_FL47_18":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_18":
                    return typeof(Decimal);
                case "RevenueCode_FL42_19":
                    return typeof(String);
                case "Description_FL43_19":
                    return typeof(String);
                case "HCPCS_FL44_19":
                    return typeof(String);
                case "DOSFrom_FL45_19":
                    return typeof(String);
                case "Units_FL46_19":
                    return typeof(String);
                case "Charges_FL47_19":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_19":
                    return typeof(Decimal);
                case "RevenueCode_FL42_20":
                    return typeof(String);
                case "Description_FL43_20":
                    return typeof(String);
                case "HCPCS_FL44_20":
                    return typeof(String);
                case "DOSFrom_FL45_20":
                    return typeof(String);
                case "Units_FL46_20":
                    return typeof(String);
                case "Charges_FL47_20":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_20":
                    return typeof(Decimal);
                case "RevenueCode_FL42_21":
                    return typeof(String);
                case "Description_FL43_21":
                    return typeof(String);
                case "HCPCS_FL44_21":
                    return typeof(String);
                case "DOSFrom_FL45_21":
                    return typeof(String);
                case "Units_FL46_21":
                    return typeof(String);
                case "Charges_FL47_21":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_21":
                    return typeof(Decimal);
                case "RevenueCode_FL42_22":
                    return typeof(String);
                case "Description_FL43_22":
                    return typeof(String);
                case "HCPCS_FL44_22":
                    return typeof(String);
                case "DOSFrom_FL45_22":
                    return typeof(String);
                case "Units_FL46_22":
                    return typeof(String);
                case "Charges_FL47_22":
                    return typeof(Decimal);
                case "NonCoveredCharges_FL48_22":
                    return typeof(Decimal);
                // ClaimBatchUID, like SuperBillUId and UB04ClaimUId, returns Guid here, matching
                // UNIQUEIDENTIFIER in GetPropertyTypeName.
                case "ClaimBatchUID":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "UB04ClaimUId":
                    return typeof(Guid);
                default:
                    // Unknown names, null included, are passed unchanged to base.GetPropertyType,
                    // so the result for them comes from EntityMap and not from this class's
                    // arrays.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No property is a relation, so every name gets null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            // With only a default label, the name is never compared, so even the Guid columns
            // SuperBillUId, ClaimBatchUID and UB04ClaimUId return null here.
            switch (propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// No property has an XML root name. Every call, even with a valid column name, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // With only a default label, no input reaches a return statement, so callers must be
            // ready for ApplicationException on every call.
            switch (propName)
            {
                default:
                    // The message includes the name passed in. For example, a call with
                    // SuperBillUId throws "Unable to find property SuperBillUId".
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion
    }
}

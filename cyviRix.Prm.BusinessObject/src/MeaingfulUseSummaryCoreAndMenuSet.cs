/*
 * Describes one database table to the Neo framework through an EntityMap, and supplies an entity
 * base class, a relation wrapper and a factory for MeaningfulUseSummary objects. The map holds
 * static metadata: the column list, the single RowId key, SQL type names, CLR types and maximum
 * string lengths; WriteBasicSchema turns that metadata into DataTable columns. The entity class
 * keeps its values in a DataRow. Typed properties go through GetRowValue and SetRowValue, and the
 * nullable companions check or write DBNull under the context's per-table read and write locks.
 * GetProperty and SetProperty select a column by name, convert values with Convert.ChangeType and
 * pass unknown names to the base class. The relation and factory classes fill typed lists or look
 * up objects by an int key, a Qualifier or a stored procedure name, and cast the framework's
 * untyped results.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    // Prevent Code Coverage tool from trying to analyze this code
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class MeaingfulUseSummaryCoreAndMenuSetMap : Neo.Framework.EntityMap
    {

        /// <summary>
        /// Wraps the given entity objects in a new typed list, so callers get an EntityObjectList
        /// of MeaingfulUseSummaryCoreAndMenuSet that matches ObjectTypeList.
        /// </summary>
        public override IEntityObjectList CreateEntityList(
            IEnumerable<IEntityObject> list
            )
        {
            EntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> eol =
                new EntityObjectList<MeaingfulUseSummaryCoreAndMenuSet>();
            // A null argument is allowed and gives an empty list instead of an exception.
            if (null != list)
                eol.AddRange(list);
            return eol;
        }


        /// <summary>
        /// The CLR type this map describes; ObjectTypeList below names the list type that
        /// CreateEntityList builds.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(MeaingfulUseSummaryCoreAndMenuSet); }
        }
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<MeaingfulUseSummaryCoreAndMenuSet>);
            }
        }

        /// <summary>
        /// Table name used for this mapping; the same literal also appears as the class name in
        /// ObjectType.
        /// </summary>
        public override string TableName { get { return "MeaingfulUseSummaryCoreAndMenuSet"; } }


        // private
        private static readonly string[] pkcolumns = new string[]
        {
        "RowId",
        };
        /// <summary>
        /// The key is the single column RowId, which matches the one-column PrimaryKey set in
        /// WriteBasicSchema and the single int value the factory wraps into an object array.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        // private
        private static readonly string[] columns = new string[]
        {
        "RowId",
        "ItemDefinitionUid",
        "CategoryNumber",
        "CategoryName",
        "MeasureNumber",
        "SubMeasureNumber",
        "MeasureDesc",
        "DenominatorDesc",
        "DenominatorValue",
        "NumeratorDesc",
        "NumeratorValue",
        "YesNo",
        "CurrentValue",
        "GoalDesc",
        "GoalValue",
        "MetGoal",
        "ProviderUid",
        "ProviderLnFn",
        };
        /// <summary>
        /// The 18 column names, in the same order WriteBasicSchema adds them; HasColumn searches
        /// this array, so a column added to the schema must also be added here.
        /// </summary>
        public override string[] Columns { get { return columns; } }

        // private
        private static readonly string[] attributes = new string[]
        {
        "RowId",
        "ItemDefinitionUid",
        "CategoryNumber",
        "CategoryName",
        "MeasureNumber",
        "SubMeasureNumber",
        "MeasureDesc",
        "DenominatorDesc",
        "DenominatorValue",
        "NumeratorDesc",
        "NumeratorValue",
        "YesNo",
        "CurrentValue",
        "GoalDesc",
        "GoalValue",
        "MetGoal",
        "ProviderUid",
        "ProviderLnFn",
        };
        // private
        private static readonly string[] relations = new string[0];
        /// <summary>
        /// The attribute names are the same 18 entries as the columns, so every column is exposed
        /// as a property.
        /// </summary>
        public override string[] Attributes { get { return attributes; } }
        /// <summary>
        /// Empty, like GetRelationInfos and GetPropertyRelationInfo, so this map declares no
        /// relations to other tables.
        /// </summary>
        public override string[] Relations { get { return relations; } }


        // private
        private static readonly string[] uniqueindexes = new string[0];
        /// <summary>
        /// No large properties are declared, and IsLargeProperty returns false for every name, so
        /// the two stay consistent.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// One static dictionary that every instance of this map shares; it is created empty, and
        /// ExtendedProperties hands out this same instance, so entries added through it are seen by
        /// all instances.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null, as ClassMapColumn is, so this map supplies no class-map data.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;


        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// The mapping targets a plain table: neither IsView nor IsUDFView is set.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }

        /// <summary>
        /// CustomUpdateCommand, CustomInsertCommand and CustomDeleteCommand all return false, so
        /// this map supplies no command text of its own for writes.
        /// </summary>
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

        public override String DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override String ClassMapColumn
        {
            get
            {
                return null;
            }

        }

        /// <summary>
        /// Returns the static empty array, so no unique index is declared besides the primary key.
        /// </summary>
        public override String[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }


        /// <summary>
        /// Returns null for any index name, not an empty array; a caller that iterates the result
        /// must check for null first.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;

        }


        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a new empty Hashtable on each call, so callers can't change shared state through
        /// it.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }      

        public override IPkInitializer GetPkInitializer()
        {
            // New rows take the key value supplied by the caller for the Int32 RowId column.
            return new Neo.Framework.UserPkInitializer();
        }

        /// <summary>
        /// Adds one DataColumn per mapped column. The CLR types must agree with GetPropertyType,
        /// and the entity reads values back through these columns.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // Unique makes the DataTable reject a second row with the same RowId value.
            dc = table.Columns.Add("RowId", typeof(Int32));
            dc.Unique = true;
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("ItemDefinitionUid", typeof(System.Guid));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("CategoryNumber", typeof(Int32));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("CategoryName", typeof(string));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("MeasureNumber", typeof(Int32));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("SubMeasureNumber", typeof(Int32));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("MeasureDesc", typeof(string));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("DenominatorDesc", typeof(string));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("DenominatorValue", typeof(Int32));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("NumeratorDesc", typeof(string));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("NumeratorValue", typeof(Int32));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("YesNo", typeof(string));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("CurrentValue", typeof(string));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("GoalDesc", typeof(string));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("GoalValue", typeof(string));
            dc.AllowDBNull = (true);
            // MetGoal is the only bool column; GetPropertyTypeName maps it to BIT.
            dc = table.Columns.Add("MetGoal", typeof(bool));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("ProviderUid", typeof(System.Guid));
            dc.AllowDBNull = (true);
            dc = table.Columns.Add("ProviderLnFn", typeof(string));
            dc.AllowDBNull = (true);
            // Setting PrimaryKey makes ADO.NET mark the key column as non-nullable, which cancels
            // the AllowDBNull set above.
            table.PrimaryKey = new DataColumn[] { table.Columns["RowId"] };
            // Allows DBNull again after the PrimaryKey assignment; without this line, a row added
            // before its RowId is filled in would be rejected with a null-constraint error.
            table.Columns["RowId"].AllowDBNull = true;
        }

        /// <summary>
        /// A linear scan with ordinal, case-sensitive string equality: "RowId" returns true, while
        /// "rowid" and unmapped names return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// No column is marked required; every name, known or not, falls to the default and returns
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden; the switch has only a default branch, so the answer is false for
        /// any name.
        /// </summary>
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
        /// Gives the maximum length for each string column, and -1 for non-string columns and
        /// unknown names. For example, "GoalValue" gives 10 and "MeasureDesc" gives 600, while
        /// "RowId", "ItemDefinitionUid" and "Unknown" all give -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "CategoryName":
                    return 100;
                case "MeasureDesc":
                    return 600;
                case "DenominatorDesc":
                    return 500;
                case "NumeratorDesc":
                    return 500;
                case "YesNo":
                    return 50;
                case "CurrentValue":
                    return 25;
                case "GoalDesc":
                    return 250;
                case "GoalValue":
                    return 10;
                case "ProviderLnFn":
                    return 150;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column has a scale; every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column has a precision; every name returns -1, the same as for scale.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column is a date or time, so every name gets DateTimeBehavior.None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the SQL type name for each mapped column. Unlike GetPropertyType, an unknown
        /// name throws an ApplicationException naming the property, so a column added to the
        /// columns array also needs a case here.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
				case "RowId":
                    return "INTEGER";
				case "ItemDefinitionUid":
                    return "UNIQUEIDENTIFIER";
				case "CategoryNumber":
                    return "INTEGER";
				case "CategoryName":
                    return "VARCHAR";
				case "MeasureNumber":
                    return "INTEGER";
				case "SubMeasureNumber":
                    return "INTEGER";
				case "MeasureDesc":
                    return "VARCHAR";
				case "DenominatorDesc":
                    return "VARCHAR";
				case "DenominatorValue":
                    return "INTEGER";
				case "NumeratorDesc":
                    return "VARCHAR";
				case "NumeratorValue":
                    return "INTEGER";
				case "YesNo":
                    return "VARCHAR";
				case "CurrentValue":
                    return "VARCHAR";
				case "GoalDesc":
                    return "VARCHAR";
				case "GoalValue":
                    return "VARCHAR";
				case "MetGoal":
                    return "BIT";
				case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
				case "ProviderLnFn":
                    return "VARCHAR";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }



        /// <summary>
        /// Returns the CLR type of each mapped column, matching WriteBasicSchema: for example,
        /// "MetGoal" returns Boolean and "ProviderUid" returns Guid. Unknown names fall through to
        /// the base EntityMap instead of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RowId":
                    return typeof(System.Int32);
                case "ItemDefinitionUid":
                    return typeof(System.Guid);
                case "CategoryNumber":
                    return typeof(System.Int32);
                case "CategoryName":
                    return typeof(System.String);
                case "MeasureNumber":
                    return typeof(System.Int32);
                case "SubMeasureNumber":
                    return typeof(System.Int32);
                case "MeasureDesc":
                    return typeof(System.String);
                case "DenominatorDesc":
                    return typeof(System.String);
                case "DenominatorValue":
                    return typeof(System.Int32);
                case "NumeratorDesc":
                    return typeof(System.String);
                case "NumeratorValue":
                    return typeof(System.Int32);
                case "YesNo":
                    return typeof(System.String);
                case "CurrentValue":
                    return typeof(System.String);
                case "GoalDesc":
                    return typeof(System.String);
                case "GoalValue":
                    return typeof(System.String);
                case "MetGoal":
                    return typeof(System.Boolean);
                case "ProviderUid":
                    return typeof(System.Guid);
                case "ProviderLnFn":
                    return typeof(System.String);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No property carries relation info; every name returns null, which agrees with the empty
        /// Relations array.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// The switch has no cases, so every call throws an ApplicationException, including calls
        /// for names that are in the columns array.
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


    // Prevent Code Coverage tool from trying to analyze this code
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class MeaningfulUseSummaryBase : EntityObject<MeaningfulUseSummary>
    {

        #region Constructors
        /// <summary>
        /// Binds the entity to an existing DataRow and ObjectContext; the local variable only
        /// forces a read of IsCreated, and its value is discarded.
        /// </summary>
        public MeaningfulUseSummaryBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            //Touch the property so that the base class lazy loading kicks in
            var x = this.IsCreated;
        }

        #endregion


        #region Row Properties


        /// <summary>
        /// Non-nullable accessor backed by the "RowId" cell, through the base GetRowValue and
        /// SetRowValue; to read or write a DBNull RowId, use RowIdNull.
        /// </summary>
        public virtual int RowId
        {
            get
            {
                return GetRowValue<int>("RowId", false);
            }
            set
            {
                SetRowValue<int>("RowId", value, false);
            }
        }

        /// <summary>
        /// Nullable view of RowId. The getter holds the read lock keyed by emap.TableName, returns
        /// null when the cell is DBNull and otherwise calls the RowId getter. The setter holds the
        /// write lock and either stores DBNull or passes the value to the RowId setter.
        /// </summary>
        public virtual int? RowIdNull
        {
            get
            {
                // The RowId getter runs while this read lock is held, so the DBNull check and the
                // read both happen inside the same lock scope.
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    var value = Row["RowId"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }
                    return RowId;
                }
                );

            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        // A null value is written straight into the row as DBNull, which bypasses
                        // SetRowValue; the early return keeps control from reaching value.Value,
                        // which would throw for null.
                        Row["RowId"] = DBNull.Value;
                        return;
                    }
                    // A non-null value goes through the RowId setter and SetRowValue, inside the
                    // write lock taken above.
                    RowId = value.Value;
                });
            }
        }



        /// <summary>
        /// Typed accessor for the "RuleNumber" cell; RuleNumberNull below handles the DBNull case.
        /// </summary>
        public virtual int RuleNumber
        {
            get
            {
                return GetRowValue<int>("RuleNumber", false);
            }
            set
            {
                SetRowValue<int>("RuleNumber", value, false);
            }
        }

        /// <summary>
        /// Same pattern as RowIdNull: null maps to DBNull under the write lock, and a DBNull cell
        /// reads as null under the read lock.
        /// </summary>
        public virtual int? RuleNumberNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    var value = Row["RuleNumber"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }
                    return RuleNumber;
                }
                );

            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["RuleNumber"] = DBNull.Value;
                        return;
                    }
                    RuleNumber = value.Value;
                });
            }
        }



        /// <summary>
        /// A string accessor with no nullable companion; to tell a DBNull cell apart, use
        /// IsDBNullValue("RuleDescription") or GetProperty, which returns null for it.
        /// </summary>
        public virtual string RuleDescription
        {
            get
            {
                return GetRowValue<string>("RuleDescription", false);
            }
            set
            {
                SetRowValue<string>("RuleDescription", value, false);
            }
        }



        /// <summary>
        /// Typed accessor for the "Numerator" cell; NumeratorNull handles the DBNull case.
        /// </summary>
        public virtual int Numerator
        {
            get
            {
                return GetRowValue<int>("Numerator", false);
            }
            set
            {
                SetRowValue<int>("Numerator", value, false);
            }
        }

        /// <summary>
        /// Same read-lock and write-lock pattern as RowIdNull, applied to "Numerator".
        /// </summary>
        public virtual int? NumeratorNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    var value = Row["Numerator"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }
                    return Numerator;
                }
                );

            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["Numerator"] = DBNull.Value;
                        return;
                    }
                    Numerator = value.Value;
                });
            }
        }



        /// <summary>
        /// Typed accessor for the "Denominator" cell; DenominatorNull handles the DBNull case.
        /// </summary>
        public virtual int Denominator
        {
            get
            {
                return GetRowValue<int>("Denominator", false);
            }
            set
            {
                SetRowValue<int>("Denominator", value, false);
            }
        }

        /// <summary>
        /// Same pattern as RowIdNull, applied to "Denominator": null in gives DBNull, and DBNull
        /// out gives null.
        /// </summary>
        public virtual int? DenominatorNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    var value = Row["Denominator"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }
                    return Denominator;
                }
                );

            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["Denominator"] = DBNull.Value;
                        return;
                    }
                    Denominator = value.Value;
                });
            }
        }



        /// <summary>
        /// A string accessor with no nullable companion, like RuleDescription and Goal.
        /// </summary>
        public virtual string CurrentValue
        {
            get
            {
                return GetRowValue<string>("CurrentValue", false);
            }
            set
            {
                SetRowValue<string>("CurrentValue", value, false);
            }
        }



        public virtual string Goal
        {
            get
            {
                return GetRowValue<string>("Goal", false);
            }
            set
            {
                SetRowValue<string>("Goal", value, false);
            }
        }



        /// <summary>
        /// Typed bool accessor; MetGoalNull lets callers tell a DBNull cell apart from false.
        /// </summary>
        public virtual bool MetGoal
        {
            get
            {
                return GetRowValue<bool>("MetGoal", false);
            }
            set
            {
                SetRowValue<bool>("MetGoal", value, false);
            }
        }

        /// <summary>
        /// Same pattern as RowIdNull, with bool?: a DBNull cell reads as null, not as false.
        /// </summary>
        public virtual bool? MetGoalNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    var value = Row["MetGoal"];
                    if (value == DBNull.Value)
                    {
                        return null;
                    }
                    return MetGoal;
                }
                );

            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["MetGoal"] = DBNull.Value;
                        return;
                    }
                    MetGoal = value.Value;
                });
            }
        }



        /// <summary>
        /// Guid accessor with no nullable companion; SetProperty turns a null into Guid.Empty
        /// before it reaches this setter, and GetProperty returns this getter without checking for
        /// DBNull.
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ProviderUid", value, false);
            }
        }



        /// <summary>
        /// A string accessor with no nullable companion; GetProperty returns null when the cell is
        /// DBNull.
        /// </summary>
        public virtual string ProviderLnFn
        {
            get
            {
                return GetRowValue<string>("ProviderLnFn", false);
            }
            set
            {
                SetRowValue<string>("ProviderLnFn", value, false);
            }
        }

        /// <summary>
        /// Provides a way to determine whether or not a property value is null without incurring the cost
        /// of an exception thrown when attempting to access a null value.  This returns the same value as
        /// if you were to use someRow.PropertyName == DBNull.Value but is more readable
        /// </summary>
        /// <param name="propName">Name of the property to determine null/dbnull status</param>
        /// <returns>Returns true if the propName contains null, false otherwise</returns>
        public override bool IsDBNullValue(string propName)
        {
            // Every check runs under the table's read lock. Each known column is compared with
            // DBNull.Value by reference, and an unknown name returns false instead of throwing, so
            // IsDBNullValue("Foo") is false.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RowId":
                        return Row["RowId"] == DBNull.Value;
                    case "RuleNumber":
                        return Row["RuleNumber"] == DBNull.Value;
                    case "RuleDescription":
                        return Row["RuleDescription"] == DBNull.Value;
                    case "Numerator":
                        return Row["Numerator"] == DBNull.Value;
                    case "Denominator":
                        return Row["Denominator"] == DBNull.Value;
                    case "CurrentValue":
                        return Row["CurrentValue"] == DBNull.Value;
                    case "Goal":
                        return Row["Goal"] == DBNull.Value;
                    case "MetGoal":
                        return Row["MetGoal"] == DBNull.Value;
                    case "ProviderUid":
                        return Row["ProviderUid"] == DBNull.Value;
                    case "ProviderLnFn":
                        return Row["ProviderLnFn"] == DBNull.Value;
                    default:
                        return false;
                }
            }
            );

        }

        /// <summary>
        /// No completeness rule is applied; every instance reports true.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                bool tempVar = true;
                return tempVar;
            }
        }


        #endregion

        #region Property Access Overrides


        /// <summary>
        /// For each known column, checks the row cell for DBNull and returns null, or else returns
        /// the boxed value from the typed getter. For example, a DBNull "Numerator" cell gives
        /// null, while a cell holding 5 gives a boxed int 5. Names not listed here go to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {


                case "RowId":
                    if (Row["RowId"] == DBNull.Value)
                    {
                        return null;
                    }
                    return RowId;
                case "RuleNumber":
                    if (Row["RuleNumber"] == DBNull.Value)
                    {
                        return null;
                    }
                    return RuleNumber;
                case "RuleDescription":
                    if (Row["RuleDescription"] == DBNull.Value)
                    {
                        return null;
                    }
                    return RuleDescription;
                case "Numerator":
                    if (Row["Numerator"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Numerator;
                case "Denominator":
                    if (Row["Denominator"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Denominator;
                case "CurrentValue":
                    if (Row["CurrentValue"] == DBNull.Value)
                    {
                        return null;
                    }
                    return CurrentValue;
                case "Goal":
                    if (Row["Goal"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Goal;
                case "MetGoal":
                    if (Row["MetGoal"] == DBNull.Value)
                    {
                        return null;
                    }
                    return MetGoal;
                // ProviderUid is the only case without a DBNull check here; its value comes
                // straight from the typed getter.
                case "ProviderUid":
                    return ProviderUid;
                case "ProviderLnFn":
                    if (Row["ProviderLnFn"] == DBNull.Value)
                    {
                        return null;
                    }
                    return ProviderLnFn;
                default:

                    return base.GetProperty(propName);

            }
        }

        /// <summary>
        /// Sets a property by name. A null value stores DBNull in the cell under the table's write
        /// lock. Any other value is converted with Convert.ChangeType to the column's CLR type and
        /// then passed to the typed setter. For example, SetProperty("Numerator", "42") stores 42,
        /// while "abc" makes ChangeType throw a FormatException before anything is written.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {


                case "RowId":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            // The DBNull assignment happens inside the write lock; the value the
                            // lambda returns is discarded by this caller.
                            object tempVar = this.Row["RowId"] = System.DBNull.Value;
                            return tempVar;
                        }
                        );
                        return;
                    }
                    // Values that are not Int32, such as a long or a decimal, are converted by
                    // ChangeType, which throws an OverflowException when the value is outside the
                    // Int32 range.
                    this.RowId = (int)System.Convert.ChangeType(value, typeof(System.Int32));
                    return;
                case "RuleNumber":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            object tempVar2 = this.Row["RuleNumber"] = System.DBNull.Value;
                            return tempVar2;
                        }
                        );
                        return;
                    }
                    this.RuleNumber = (int)System.Convert.ChangeType(value, typeof(System.Int32));
                    return;
                case "RuleDescription":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            object tempVar3 = this.Row["RuleDescription"] = System.DBNull.Value;
                            return tempVar3;
                        }
                        );
                        return;
                    }
                    this.RuleDescription = (string)System.Convert.ChangeType(value, typeof(System.String));
                    return;
                case "Numerator":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            object tempVar4 = this.Row["Numerator"] = System.DBNull.Value;
                            return tempVar4;
                        }
                        );
                        return;
                    }
                    this.Numerator = (int)System.Convert.ChangeType(value, typeof(System.Int32));
                    return;
                case "Denominator":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            object tempVar5 = this.Row["Denominator"] = System.DBNull.Value;
                            return tempVar5;
                        }
                        );
                        return;
                    }
                    this.Denominator = (int)System.Convert.ChangeType(value, typeof(System.Int32));
                    return;
                case "CurrentValue":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            object tempVar6 = this.Row["CurrentValue"] = System.DBNull.Value;
                            return tempVar6;
                        }
                        );
                        return;
                    }
                    this.CurrentValue = (string)System.Convert.ChangeType(value, typeof(System.String));
                    return;
                case "Goal":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            object tempVar7 = this.Row["Goal"] = System.DBNull.Value;
                            return tempVar7;
                        }
                        );
                        return;
                    }
                    this.Goal = (string)System.Convert.ChangeType(value, typeof(System.String));
                    return;
                case "MetGoal":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            object tempVar8 = this.Row["MetGoal"] = System.DBNull.Value;
                            return tempVar8;
                        }
                        );
                        return;
                    }
                    // Conversion follows Convert rules, so a string must read "True" or "False" in
                    // any case, and any nonzero number becomes true.
                    this.MetGoal = (bool)System.Convert.ChangeType(value, typeof(System.Boolean));
                    return;
                case "ProviderUid":
                    // Null is replaced with Guid.Empty instead of DBNull, so this column can't be
                    // cleared through SetProperty. A Guid value passes through ChangeType
                    // unchanged.
                    this.ProviderUid = (System.Guid)System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    return;
                case "ProviderLnFn":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            object tempVar9 = this.Row["ProviderLnFn"] = System.DBNull.Value;
                            return tempVar9;
                        }
                        );
                        return;
                    }
                    this.ProviderLnFn = (string)System.Convert.ChangeType(value, typeof(System.String));
                    return;
                default:
                    // Unmapped names are handed to EntityObject.SetProperty, which decides what
                    // happens with them.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion


    }

    // Prevent Code Coverage tool from trying to analyze this code
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class MeaningfulUseSummaryRelation : Neo.Framework.ObjectRelationBase<MeaningfulUseSummary>
    {

        /// <summary>
        /// Binds the relation to its owning entity and the relation name; the base class handles
        /// the loading.
        /// </summary>
        public MeaningfulUseSummaryRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Same as the constructor above, but also passes the update and delete rules to the base
        /// relation.
        /// </summary>
        public MeaningfulUseSummaryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }



        #region Search Methods


        /// <summary>
        /// Each call asks the context's EntityMapFactory for a new empty typed list;
        /// CopyToListAndMakeReadOnly then fills it with the related objects and makes it read-only.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> GetReadOnlyList()
        {
            IEntityObjectList<MeaningfulUseSummary> eol = ObjectContext.EntityMapFactory.CreateEntityList<MeaningfulUseSummary>();
            CopyToListAndMakeReadOnly(eol);
            return eol;
        }

        /// <summary>
        /// Copies the related objects into a new list sorted on one property in the given
        /// direction.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> GetSortedList(
            string propName,
            SortDirection dir
            )
        {
            IEntityObjectList<MeaningfulUseSummary> eol = ObjectContext.EntityMapFactory.CreateEntityList<MeaningfulUseSummary>();
            CopyToListAndSort(eol, propName, dir);
            return eol;
        }

        /// <summary>
        /// Copies the related objects into a new list sorted on several properties; the direction
        /// given applies to the sort as a whole.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> GetSortedList(
            string[] propertyNames,
            SortDirection dir
            )
        {
            IEntityObjectList<MeaningfulUseSummary> eol = ObjectContext.EntityMapFactory.CreateEntityList<MeaningfulUseSummary>();
            CopyToListAndSort(eol, propertyNames, dir);
            return eol;
        }

        /// <summary>
        /// Copies the related objects into a new list ordered by the caller's IComparer.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MeaningfulUseSummary> eol = ObjectContext.EntityMapFactory.CreateEntityList<MeaningfulUseSummary>();
            CopyToListAndSort(eol, comparer);
            return eol;
        }

        /// <summary>
        /// Runs the base qualifier search over the relation and casts the untyped result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<MeaningfulUseSummary>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }


    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class MeaningfulUseSummaryFactory : ObjectFactoryTable<MeaningfulUseSummary>
    {


        /// <summary>
        /// Each factory is bound to one ObjectContext, which its lookups and the ReplaceEntityList
        /// call use.
        /// </summary>
        public MeaningfulUseSummaryFactory(ObjectContext context)
            : base(context)
        { }


        #region Find stuff
        /// <summary>
        /// Wraps the single int key in an object array, because the base factory takes composite
        /// keys as arrays.
        /// </summary>
        public MeaningfulUseSummary CreateObject(int pkvalue)
        {

            return (MeaningfulUseSummary)base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Reloads the object with key arg0 through ReloadObject instead of looking it up, and
        /// casts the result.
        /// </summary>
        public MeaningfulUseSummary ReplaceObject(int arg0
            )
        {
            return (MeaningfulUseSummary)this.ReloadObject(new object[] { arg0 });

        }
        /// <summary>
        /// The argument is an object[], so the call binds to the inherited array overload of
        /// FindObject and not to this int overload, which rules out recursion.
        /// </summary>
        public MeaningfulUseSummary FindObject(int arg0)
        {
            return (MeaningfulUseSummary)this.FindObject(new object[] { (object)arg0 });
        }
        /// <summary>
        /// Typed wrapper around the base Qualifier search; the cast depends on the base class
        /// returning a list of MeaningfulUseSummary.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> Find(Neo.Core.Qualifier q)
        {
            return (IEntityObjectList<MeaningfulUseSummary>)base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then runs the Qualifier
        /// overload above.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> Find(String qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MeaningfulUseSummary>)Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// returns the result as a typed list.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MeaningfulUseSummary>)FindStoredProcedure(sSPName, args);
        }


        /// <summary>
        /// Returns every object the base factory finds for this type, cast to the typed list.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> FindAllObjects()
        {
            return (IEntityObjectList<MeaningfulUseSummary>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the Context instead of the factory base, and casts the context's result to
        /// the typed list.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MeaningfulUseSummary>)(Context).ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Builds the Qualifier the same way as Find, then passes the limit and the qualifier to
        /// the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<MeaningfulUseSummary> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MeaningfulUseSummary>)FindWithLimit(limit, q);

        }
        #endregion

    }

}

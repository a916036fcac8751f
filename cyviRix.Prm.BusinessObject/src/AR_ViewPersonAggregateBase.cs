/*
 * Maps a per-person database view onto Neo entity objects, giving typed read access to its Guid
 * key and four decimal amounts. The entity base class reads its DataRow through the map's Columns
 * array by position. Its nullable getters test for DBNull and read the value under the context's
 * read lock on the table, while GetProperty and IsDBNullValue dispatch on property name strings.
 * The relation class copies related objects into fresh lists made by the context's entity-map
 * factory, and the factory wraps lookups keyed by a single Guid. The map supplies the table name,
 * key, column order, DataTable schema, SQL type names and precision that the framework reads.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    using System.Data;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;
    using System.Collections;
    using System.Reflection;
	
    
    /// <summary>
    /// Typed read accessors over one row of the per-person liability view. Each amount has a plain
    /// getter and a nullable "...Null" getter.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class AR_ViewPersonAggregateBase : EntityObject<AR_ViewPersonAggregate> {
		
		/// <summary>
		/// The row and context go straight to the base, and this class declares no fields, so each
		/// getter reads the current row through the inherited Row, emap and Context members.
		/// </summary>
		public AR_ViewPersonAggregateBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
            // Reading IsCreated in the constructor is kept for its effect on the base state. The
            // local variable itself is not used.
            bool initialize = this.IsCreated;
		}
		
        public virtual System.Guid PersonUid { 
            get {
                // The column is read by position. Columns[0] is "PersonUid" only while the map's
                // columns array keeps its current order.
                return this.GetRowValue<System.Guid>(emap.Columns[0], false);
            }
        }
        
        public virtual decimal Liability { 
            get {
                // The false flag is passed to GetRowValue for columns the schema declares
                // nullable. Callers wanting a null-aware value should use LiabilityNull.
                return this.GetRowValue<decimal>(emap.Columns[1], false);
            }
        }
        
        public virtual decimal? LiabilityNull { 
            get {
                // The DBNull check and the value read run under one read lock on the table, so the
                // row cannot change between them. The inner getter is entered again from inside
                // the lock, so the lock must allow re-entry.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () => {
                    // The raw cell is read first because the typed getter returns a non-nullable
                    // decimal and cannot express a missing value.
                    object temp = this.Row[emap.Columns[1]];
                    if ((temp == System.DBNull.Value)) {
                        return null;
                    }
                    // A non-null cell is read again through Liability, so the value passes through
                    // GetRowValue's conversion. For example, a stored 12.50 returns 12.50m, while
                    // a DBNull cell has already returned null above.
                    return new decimal?(this.Liability);
                });}
        }
        
        public virtual decimal AssignedLiability { 
            get {
                return this.GetRowValue<decimal>(emap.Columns[2], false);
            }
        }
        
        public virtual decimal? AssignedLiabilityNull { 
            get {
                // Uses the same pattern as LiabilityNull, over Columns[2]: a DBNull cell gives
                // null, and any other value is read again through AssignedLiability.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () => {
                    object temp = this.Row[emap.Columns[2]];
                    if ((temp == System.DBNull.Value)) {
                        return null;
                    }
                    return new decimal?(this.AssignedLiability);
                });}
        }
        
        public virtual decimal LiabilityBalance { 
            get {
                return this.GetRowValue<decimal>(emap.Columns[3], false);
            }
        }
        
        public virtual decimal? LiabilityBalanceNull { 
            get {
                // Uses the same pattern over Columns[3]. The position must stay in step with the
                // LiabilityBalance getter, or the null test and the value would come from
                // different columns.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () => {
                    object temp = this.Row[emap.Columns[3]];
                    if ((temp == System.DBNull.Value)) {
                        return null;
                    }
                    return new decimal?(this.LiabilityBalance);
                });}
        }
        
        public virtual decimal AssignedLiabilityBalance { 
            get {
                return this.GetRowValue<decimal>(emap.Columns[4], false);
            }
        }
        
        public virtual decimal? AssignedLiabilityBalanceNull { 
            get {
                // Uses the same pattern over Columns[4], pairing with AssignedLiabilityBalance.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () => {
                    object temp = this.Row[emap.Columns[4]];
                    if ((temp == System.DBNull.Value)) {
                        return null;
                    }
                    return new decimal?(this.AssignedLiabilityBalance);
                });}
        }
        
        public override bool IsDBNullValue(string propName)
        {
            // Only the five known columns are checked. An unknown name returns false instead of
            // throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(this.emap.TableName, () => {
                    // The cases use literal column names rather than emap.Columns, so renaming a
                    // column means changing both this switch and the map's arrays.
                    switch(propName)
                    {
                        case "PersonUid":
                            // WriteBasicSchema makes PersonUid the primary key, and DataTable does
                            // not allow a null in a primary key column, so for rows built on that
                            // schema this case returns false.
                            return (base.Row["PersonUid"] == System.DBNull.Value);
                        case "Liability":
                            return (base.Row["Liability"] == System.DBNull.Value);
                        case "AssignedLiability":
                            return (base.Row["AssignedLiability"] == System.DBNull.Value);
                        case "LiabilityBalance":
                            return (base.Row["LiabilityBalance"] == System.DBNull.Value);
                        case "AssignedLiabilityBalance":
                            return (base.Row["AssignedLiabilityBalance"] == System.DBNull.Value);
                        default:
                            return false;
                    }
                });
        }
        
        public override bool IsComplete
        {
            // The row is read directly here, outside the entity read lock that the Null getters
            // and IsDBNullValue use.
            get
            {
 				// A row counts as complete once its key is present. All four amounts may be null.
 				return !((this.Row["PersonUid"] == System.DBNull.Value));
           }
		}
        
        public override object GetProperty(string propName)
        {
            // Nullable amounts come back as null instead of a boxed zero. PersonUid has no check
            // because the key column is required.
            switch(propName)
            {
                // PersonUid is returned through the positional getter while the cases below test
                // DBNull by literal name. Both refer to the same column only while Columns[0] is
                // "PersonUid".
                case "PersonUid":
                    return this.PersonUid;
                case "Liability":
                    // The DBNull test reads the cell by name, and the value comes from the
                    // Columns[1] position, so the two must name the same column.
                    if ((this.Row["Liability"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Liability;
                case "AssignedLiability":
                    if ((this.Row["AssignedLiability"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.AssignedLiability;
                case "LiabilityBalance":
                    if ((this.Row["LiabilityBalance"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.LiabilityBalance;
                case "AssignedLiabilityBalance":
                    if ((this.Row["AssignedLiabilityBalance"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.AssignedLiabilityBalance;
                default:
                    // Unknown names are passed to the base class here, whereas IsDBNullValue
                    // answers false for them.
                    return base.GetProperty(propName);
            }
		}
    }
    
    /// <summary>
    /// Class that, only by extending, can provide access to relations and
    /// collections.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class AR_ViewPersonAggregateRelation : ObjectRelationBase<AR_ViewPersonAggregate>
    {
        
        /// <param name="eo">Object that contains the relation</param>
        /// <param name="aRelation">Name of relation</param>
        public AR_ViewPersonAggregateRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <param name="eo">Object that contains the relation</param>
        /// <param name="aRelation">Name of relation</param>
        /// <param name="updateRule">Rule to perform on update</param>
        /// <param name="deleteRule">Rule to perform on delete</param>
        /// <see cref="System.Data.Rule" />
        public AR_ViewPersonAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// Returns a copy of the related objects that cannot be changed. Changes to the relation
        /// afterwards do not show in this list.
        /// </summary>
        public IEntityObjectList<AR_ViewPersonAggregate> GetReadOnlyList()
        {
            // A new list is created on each call, so callers never share the returned list with
            // each other or with the relation.
            IEntityObjectList<AR_ViewPersonAggregate> retList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPersonAggregate>();
            base.CopyToListAndMakeReadOnly(retList);
            return retList;
        }
        
        /// <summary>
        /// Each GetSortedList overload builds a new list, so the relation's own order is left as it
        /// is.
        /// </summary>
        public IEntityObjectList<AR_ViewPersonAggregate> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<AR_ViewPersonAggregate> retList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPersonAggregate>();
            // The copy is sorted by one named property in the given direction.
            base.CopyToListAndSort(retList, propName, dir);
            return retList;
        }
        
        /// <summary>
        /// This overload sorts by several properties in turn, all in the same direction.
        /// </summary>
        public IEntityObjectList<AR_ViewPersonAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<AR_ViewPersonAggregate> retList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPersonAggregate>();
            base.CopyToListAndSort(retList, propertyNames, dir);
            return retList;
        }
        
        /// <summary>
        /// This overload leaves the ordering to the supplied comparer, which receives the related
        /// entity objects.
        /// </summary>
        public IEntityObjectList<AR_ViewPersonAggregate> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<AR_ViewPersonAggregate> retList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPersonAggregate>();
            base.CopyToListAndSort(retList, comparer);
            return retList;
        }
		
		public IEntityObjectList<AR_ViewPersonAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			// The explicit cast throws InvalidCastException if the base Find returns a list of
			// another type.
			return (IEntityObjectList<AR_ViewPersonAggregate>)base.Find(qualifierFormat, parameters);
		}
    }
    
    /// <summary>
    /// Factory for the per-person view, keyed by PersonUid. Its methods behave the same as the
    /// payer-credit factory.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class AR_ViewPersonAggregateFactory  : ObjectFactoryView<AR_ViewPersonAggregate>
    {
        
        /// <summary>
        /// The context is handed to the view factory base, which runs the lookups and
        /// stored-procedure calls below.
        /// </summary>
        public AR_ViewPersonAggregateFactory(ObjectContext context) : 
                base(context)
        {
        }

        public AR_ViewPersonAggregate ReplaceObject(System.Guid arg0)
        {
            // The key array holds one value because pkcolumns has exactly one column. Its position
            // lines up with "PersonUid".
            return this.ReloadObject(new object[] {
                        arg0});
        }
        
        public AR_ViewPersonAggregate FindObject(System.Guid arg0)
        {
            // Wraps the Guid in a one-element key array and calls the array-based FindObject of
            // the base.
            return this.FindObject(new object[] {
                        arg0});
        }
        
        public IEntityObjectList<AR_ViewPersonAggregate> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<AR_ViewPersonAggregate> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters become a Qualifier, and the typed
            // Find(Qualifier) overload runs it.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        
        public IEntityObjectList<AR_ViewPersonAggregate> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure is named by the caller and its arguments are passed through
            // unchanged. The result is cast to the typed list.
            return (IEntityObjectList<AR_ViewPersonAggregate>)this.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<AR_ViewPersonAggregate> FindAllObjects()
        {
            // The base returns an untyped list, and the cast narrows it to this entity's list
            // type.
            return (IEntityObjectList<AR_ViewPersonAggregate>)base.FindAllObjects();
        }

        public IEntityObjectList<AR_ViewPersonAggregate> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This call goes through the context rather than the factory base, unlike
            // FetchEntityList, which uses the same procedure name and arguments.
            return (IEntityObjectList<AR_ViewPersonAggregate>)this.Context.ReplaceEntityList(sSPName, args);
        }

    }
    
    [ExcludeFromCodeCoverage()]
    public class AR_ViewPersonAggregateMap : EntityMap
    {
        
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewPersonAggregate> retList = new EntityObjectList<AR_ViewPersonAggregate>();
            // A null input yields an empty list rather than null, so callers can enumerate the
            // result without a check.
            if ((list != null))
            {
                retList.AddRange(list);
            }
            return retList;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(AR_ViewPersonAggregate);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<AR_ViewPersonAggregate>);
            }
        }
        
        public override string TableName
        {
            get
            {
                // This name is also the key passed to the entity lock in the Null getters,
                // IsDBNullValue and GetProperty's helpers.
                return "AR_ViewPersonAggregate";
            }
        }
        
        private static readonly string[] pkcolumns = new string[] {
                "PersonUid"};
        
        public override string[] PrimaryKeyColumns
        {
            get
            {
                // The shared static array itself is returned, so a caller that writes into it
                // changes the key for every instance of this map.
                return pkcolumns;
            }
        }

        /// <summary>
        /// These positions are read as Columns[0..4] by AR_ViewPersonAggregateBase, so do not
        /// reorder them.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "PersonUid",
                "Liability",
                "AssignedLiability",
                "LiabilityBalance",
                "AssignedLiabilityBalance"};
        
        public override string[] Columns
        {
            get
            {
                // The static array is returned as is, and writing into it would shift the
                // positions the entity getters read.
                return columns;
            }
        }
        
        /// <summary>
        /// The attribute names match the column names one for one and in the same order, so
        /// property names and column names are interchangeable for this view.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "PersonUid",
                "Liability",
                "AssignedLiability",
                "LiabilityBalance",
                "AssignedLiabilityBalance"};
        
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        
        /// <summary>
        /// The array is empty, matching GetRelationInfos and GetPropertyRelationInfo, which report
        /// no relations.
        /// </summary>
        private static readonly string[] relations = new string[] {
        };
        
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        
        /// <summary>
        /// The array is empty, and GetUniqueIndexColumns returns null to match.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
        };
        
        private static readonly string[] largeProperties = new string[] {
        };
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// One empty dictionary is shared by all map instances through ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// A null class map, together with the null ClassMapColumn, means rows are not mapped to
        /// subclasses by a discriminator column.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override Boolean IsView
        {
            get
            {
                // The map marks the table as a view, and the custom insert, update and delete
                // flags below are all false.
                return true;
            }
        }

        public override Boolean IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomDeleteCommand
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
                return uniqueindexes;
            }
        }
        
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
        
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // This view has no relations, so the table starts with capacity 0.
            // GetPropertyRelationInfo returns null to match.
            System.Collections.IDictionary ht = new System.Collections.Hashtable(0);
            return ht;
        }

        /// <summary>
        /// A new initializer instance is made on every call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn tempRefVar;
            // Columns are added in the same order as the columns array, so table positions match
            // the map's positions.
            tempRefVar = table.Columns.Add("PersonUid", typeof(System.Guid));
            // Unique is set, and PrimaryKey below also makes PersonUid non-null, unlike the
            // nullable key of the payer-credit view.
            tempRefVar.Unique = true;
            // The four amounts accept DBNull, which is why the Null getters, IsDBNullValue and
            // GetProperty all test for it.
            tempRefVar = table.Columns.Add("Liability", typeof(decimal));
            tempRefVar.AllowDBNull = true;
            tempRefVar = table.Columns.Add("AssignedLiability", typeof(decimal));
            tempRefVar.AllowDBNull = true;
            tempRefVar = table.Columns.Add("LiabilityBalance", typeof(decimal));
            tempRefVar.AllowDBNull = true;
            tempRefVar = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
            tempRefVar.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["PersonUid"]};
        }
        
        public override bool HasColumn(string propName)
        {
            // This is a linear search over the five names using ordinal, case-sensitive string
            // equality, so "liability" returns false while "Liability" returns true.
            foreach(string columnName in columns)
            {
                if (columnName == propName) 
                {
                    return true;
                }
            }
            return false;
        }
        
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                // Only the key is required, consistent with AllowDBNull being true on every amount
                // column.
                case "PersonUid":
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
            // Every name, known or unknown, reports -1 here, as it does for scale below.
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                // The four MONEY columns report a precision of 19, while PersonUid and any unknown
                // name fall to -1.
                case "Liability":
                    return 19;
                case "AssignedLiability":
                    return 19;
                case "LiabilityBalance":
                    return 19;
                case "AssignedLiabilityBalance":
                    return 19;
                default:
                    return -1;
            }
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return Neo.Core.DateTimeBehavior.None;
        }
        
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "Liability":
                    return "MONEY";
                case "AssignedLiability":
                    return "MONEY";
                case "LiabilityBalance":
                    return "MONEY";
                case "AssignedLiabilityBalance":
                    return "MONEY";
                default:
                    // Unknown names throw here, whereas GetPropertyType defers to the base class
                    // for them.
                    throw new System.ApplicationException(("Unable to find property " 
                                    + propName));
            }
        }
        
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "PersonUid":
                    return typeof(System.Guid);
                case "Liability":
                    return typeof(decimal);
                case "AssignedLiability":
                    return typeof(decimal);
                case "LiabilityBalance":
                    return typeof(decimal);
                case "AssignedLiabilityBalance":
                    return typeof(decimal);
                default:
                    // For unknown names the base class decides the type.
                    return base.GetPropertyType(propName);
            }
        }
        
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Every property reports no relation info, matching the empty relations array.
            return null;
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            // This method throws for every name, including the five known properties.
            throw new System.ApplicationException(("Unable to find property " 
                            + propName));
        }
    }
}

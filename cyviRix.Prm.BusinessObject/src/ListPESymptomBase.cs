/*
 * Wraps one ListPESymptom DataRow as an entity. Typed properties read and write row columns
 * through GetRowValue and SetRowValue. Name-based GetProperty and SetProperty route through those
 * properties, turning DBNull into null and back. When IsCreated is true, the constructor fills
 * defaults for the key, Inactive, UserDefined and LastModifiedDate, and every instance registers
 * three child relation objects. LastModifiedDate is kept as UTC in the row and shown in local
 * time. The relation and factory classes provide typed lists and lookups over ListPESymptom
 * objects.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class ListPESymptomBase : Neo.Framework.EntityObject<ListPESymptom>
    {
        /// <summary>
        /// Created once in the constructor and only exposed through the matching read-only
        /// properties; the CppPEDescription and RelPETemplateSymptom links get a Cascade delete
        /// rule, and the VisitPE link gets None.
        /// </summary>
        private readonly CppPEDescriptionRelation _CppPEDescriptionPESymptom;
        private readonly RelPETemplateSymptomRelation _RelPETemplateSymptomPESymptom;
        private readonly VisitPERelation _VisitPEPESymptom;

        public ListPESymptomBase(System.Data.DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true, only into columns that are still
            // DBNull, and inside the table's write lock. Values the caller already placed in the
            // row are therefore kept.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,
                    () =>
                    {
                        if (this.Row["PESymptomUid"] == System.DBNull.Value)
                            this.Row["PESymptomUid"] = System.Guid.NewGuid();
                        if (this.Row["Inactive"] == System.DBNull.Value)
                            this.Row["Inactive"] = false;
                        if (this.Row["UserDefined"] == System.DBNull.Value)
                            this.Row["UserDefined"] = 1;
                        // Stored as UtcNow, consistent with the LastModifiedDate setter, which
                        // converts values to UTC before storing them.
                        if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                            this.Row["LastModifiedDate"] = System.DateTime.UtcNow;

                    });
            }


            // Each relation object is registered under the same name that is passed to
            // EntityMap.GetRelationInfo, so the name must match a relation key the entity map
            // provides.
            _CppPEDescriptionPESymptom = new CppPEDescriptionRelation(this, "CppPEDescriptionPESymptom", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<CppPEDescription>("CppPEDescriptionPESymptom", this.EntityMap.GetRelationInfo("CppPEDescriptionPESymptom"), _CppPEDescriptionPESymptom);

            _RelPETemplateSymptomPESymptom = new RelPETemplateSymptomRelation(this, "RelPETemplateSymptomPESymptom", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<RelPETemplateSymptom>("RelPETemplateSymptomPESymptom", this.EntityMap.GetRelationInfo("RelPETemplateSymptomPESymptom"), _RelPETemplateSymptomPESymptom);

            _VisitPEPESymptom = new VisitPERelation(this, "VisitPEPESymptom", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<VisitPE>("VisitPEPESymptom", this.EntityMap.GetRelationInfo("VisitPEPESymptom"), _VisitPEPESymptom);
        }

        public virtual System.Guid PESymptomUid
        {
            get { return GetRowValue<System.Guid>("PESymptomUid", false); }
            set { SetRowValue<System.Guid>("PESymptomUid", value, true); }
        }

        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The row holds UTC: the getter converts to local time and the setter to UTC.
        /// DateTime.MinValue passes through unchanged both ways, so the unset value is not shifted.
        /// Example: on a machine at UTC+2, setting 10:00 with Kind Local stores 08:00, and reading
        /// returns 10:00. A value already of Kind Utc is stored as is.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return value == System.DateTime.MinValue ? value : value.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType returns a DateTime argument unchanged, so this step does not
                // alter the value.
                System.DateTime utcValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", utcValue == System.DateTime.MinValue ? utcValue : utcValue.ToUniversalTime(), true);
            }
        }

        public CppPEDescriptionRelation CppPEDescriptionPESymptom
        {
            get { return _CppPEDescriptionPESymptom; }
        }

        
        public RelPETemplateSymptomRelation RelPETemplateSymptomPESymptom
        {
            get { return _RelPETemplateSymptomPESymptom; }
        }

        
        public VisitPERelation VisitPEPESymptom
        {
            get { return _VisitPEPESymptom; }
        }

        /// <summary>
        /// Runs under the table's read lock; names outside the eight listed columns return false
        /// rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName,
            () =>
            {
                switch (propName)
                {
                    case "PESymptomUid": return this.Row["PESymptomUid"] == System.DBNull.Value;
                    case "ExternalID": return this.Row["ExternalID"] == System.DBNull.Value;
                    case "Inactive": return this.Row["Inactive"] == System.DBNull.Value;
                    case "Name": return this.Row["Name"] == System.DBNull.Value;
                    case "UserDefined": return this.Row["UserDefined"] == System.DBNull.Value;
                    case "Notes": return this.Row["Notes"] == System.DBNull.Value;
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value;
                    default: return false;
                }
            });
        }
        /// <summary>
        /// Only PESymptomUid, Inactive, Name and UserDefined count; LastModifiedDate and the
        /// optional columns do not affect the result.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return this.Row["PESymptomUid"] != System.DBNull.Value && this.Row["Inactive"] != System.DBNull.Value && this.Row["Name"] != System.DBNull.Value && this.Row["UserDefined"] != System.DBNull.Value && true;
            }
        }

        /// <summary>
        /// Returns null for a DBNull column, so callers can tell an unset value from a default one.
        /// PESymptomUid and LastModifiedByUid have no such check and return whatever their typed
        /// getters produce. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PESymptomUid":
                    {
                        return this.PESymptomUid;
                    }
                case "ExternalID":
                    {
                        if (this.Row["ExternalID"] == System.DBNull.Value) return null;
                        return this.ExternalID;
                    }
                case "Inactive":
                    {
                        if (this.Row["Inactive"] == System.DBNull.Value) return null;
                        return this.Inactive;
                    }
                case "Name":
                    {
                        if (this.Row["Name"] == System.DBNull.Value) return null;
                        return this.Name;
                    }
                case "UserDefined":
                    {
                        if (this.Row["UserDefined"] == System.DBNull.Value) return null;
                        return this.UserDefined;
                    }
                case "Notes":
                    {
                        if (this.Row["Notes"] == System.DBNull.Value) return null;
                        return this.Notes;
                    }
                case "LastModifiedByUid":
                    {
                        return this.LastModifiedByUid;
                    }
                case "LastModifiedDate":
                    {
                        if (this.Row["LastModifiedDate"] == System.DBNull.Value) return null;
                        return this.LastModifiedDate;
                    }
               default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock, bypassing the
        /// typed setter. The exception is the two Guid properties, where null becomes Guid.Empty.
        /// Other values go through Convert.ChangeType: for UserDefined, "5" becomes (short)5, while
        /// 70000 throws OverflowException and "abc" throws FormatException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PESymptomUid":
                    {
                        // Convert.ChangeType returns a Guid argument unchanged but throws
                        // InvalidCastException for other types such as a string, because Guid does
                        // not implement IConvertible.
                        this.PESymptomUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                        break;
                    }
                case "ExternalID":
                    {
                        if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["ExternalID"] = System.DBNull.Value; }); }
                        else this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "Inactive":
                    {
                        if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["Inactive"] = System.DBNull.Value; }); }
                        else this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                        break;
                    }
                case "Name":
                    {
                        if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["Name"] = System.DBNull.Value; }); }
                        else this.Name = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "UserDefined":
                    {
                        if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["UserDefined"] = System.DBNull.Value; }); }
                        else this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                        break;
                    }
                case "Notes":
                    {
                        if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["Notes"] = System.DBNull.Value; }); }
                        else this.Notes = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "LastModifiedByUid":
                    {
                        this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                        break;
                    }
                case "LastModifiedDate":
                    {
                        if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["LastModifiedDate"] = System.DBNull.Value; }); }
                        else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                        break;
                    }
                    default: base.SetProperty(propName, value); break;
            }
        }
    }


    // Objects
    [ExcludeFromCodeCoverage]
    public class ListPESymptomRelation : Neo.Framework.ObjectRelationBase<ListPESymptom>
    {
        /// <summary>
        /// Typed wrapper over one ListPESymptom relation; the second constructor passes its update
        /// and delete rules through to the base class.
        /// </summary>
        public ListPESymptomRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ListPESymptomRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Builds a new list through the EntityMapFactory and has the base class fill it, made
        /// read-only here and sorted in the GetSortedList overloads below.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListPESymptom> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ListPESymptom> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPESymptom>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        public Neo.Core.IEntityObjectList<ListPESymptom> GetSortedList(string propName, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListPESymptom> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPESymptom>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<ListPESymptom> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListPESymptom> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPESymptom>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<ListPESymptom> GetSortedList(IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListPESymptom> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPESymptom>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Casts the base result, so it must be an IEntityObjectList&lt;ListPESymptom&gt; or the
        /// call throws InvalidCastException.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListPESymptom> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListPESymptom>)base.Find(qualifierFormat, parameters);
        }
    }

    // Factories
    [ExcludeFromCodeCoverage]
    public class ListPESymptomFactory : Neo.Framework.ObjectFactoryTable<ListPESymptom>
    {
        /// <summary>
        /// Typed factory bound to one ObjectContext; each method forwards to ObjectFactoryTable or
        /// to the context, and casts where the base returns a less specific list.
        /// </summary>
        public ListPESymptomFactory(Neo.Core.ObjectContext context) : base(context) { }

        public ListPESymptom CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        /// <summary>
        /// Despite its name, it forwards the key to ReloadObject.
        /// </summary>
        public ListPESymptom ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        public ListPESymptom FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public Neo.Core.IEntityObjectList<ListPESymptom> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// The format string and parameters become a Qualifier through Qualifier.Format before the
        /// search, as in FindWithLimit.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListPESymptom> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }
        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure, while ReplaceEntityList
        /// goes through the context's ReplaceEntityList instead.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListPESymptom> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ListPESymptom>)this.FindStoredProcedure(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<ListPESymptom> FindAllObjects()
        {
            return ((Neo.Core.IEntityObjectList<ListPESymptom>)base.FindAllObjects());
        }
        public Neo.Core.IEntityObjectList<ListPESymptom> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ListPESymptom>)this.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// The limit is passed unchanged to base.FindWithLimit along with the formatted qualifier.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListPESymptom> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListPESymptom>)base.FindWithLimit(limit, qual);
        }
    }
}

/*
 * Wraps one DataRow of a drug-name table as a read-only entity, with a lookup factory and a
 * relation collection for it. FDB_DrugNameBase exposes each column through a typed getter and, for
 * numeric columns, a nullable twin that checks the raw row for DBNull under the context's read
 * lock. GetProperty and IsDBNullValue give name-based access to the same columns, turning DBNull
 * into null or true. FDB_DrugNameFactory finds or reloads entities by a single Guid key, by
 * qualifier, or by stored procedure. FDB_DrugNameRelation copies a related set into new lists that
 * are sorted, read-only or filtered.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Holds no state of its own: every getter reads the DataRow held by the base class, so values
    /// change whenever that row changes. Each getter is virtual, so a subclass can override the
    /// value returned for a column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FDB_DrugNameBase : Neo.Framework.EntityObject<FDB_DrugName>
    {
        /// <summary>
        /// The row and context go straight to the base class, which keeps them; the context
        /// supplies the EntityObjectLock used by the nullable getters and by IsDBNullValue.
        /// </summary>
        public FDB_DrugNameBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
        }

        /// <summary>
        /// Single Guid column that IsComplete requires to be present; the factory's FindObject and
        /// ReplaceObject take one Guid as the whole key.
        /// </summary>
        public virtual System.Guid DrugNameUid
        {
            get { return this.GetRowValue<System.Guid>("DrugNameUid", false); }
        }


        /// <summary>
        /// Non-nullable read of the column; callers that must tell a missing value from a stored
        /// one should use mnidNull or IsDBNullValue("mnid").
        /// </summary>
        public virtual int mnid
        {
            get { return this.GetRowValue<int>("mnid", false); }
        }

        /// <summary>
        /// Returns null when the row holds DBNull, otherwise the stored number, so a stored 42
        /// comes back as 42 and a missing value as null rather than a default.
        /// </summary>
        public virtual int? mnidNull
        {
            get
            {
                // The DBNull test and the typed read run inside one read-lock call keyed by the
                // entity map's table name, so both see the row under the same lock.
                return ((int?)(this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    object o = base.Row["mnid"];
                    if (o == DBNull.Value) return null;
                    return mnid;
                })));
            }
        }

        /// <summary>
        /// String columns have no nullable twin; use IsDBNullValue or GetProperty to detect a
        /// missing value, since GetProperty maps DBNull to null before calling this getter.
        /// </summary>
        public virtual string descdisplay
        {
            get { return this.GetRowValue<string>("descdisplay", false); }
        }


        public virtual string descsearch
        {
            get { return this.GetRowValue<string>("descsearch", false); }
        }


        public virtual string descaltsearch
        {
            get { return this.GetRowValue<string>("descaltsearch", false); }
        }


        /// <summary>
        /// Same pattern as mnid: a plain int getter paired with a nullable twin below.
        /// </summary>
        public virtual int hicl_unique
        {
            get { return this.GetRowValue<int>("hicl_unique", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise the value of hicl_unique read through the plain getter.
        /// </summary>
        public virtual int? hicl_uniqueNull
        {
            get
            {
                return ((int?)(this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    object o = base.Row["hicl_unique"];
                    if (o == DBNull.Value) return null;
                    return hicl_unique;
                })));
            }
        }

        /// <summary>
        /// Int column with the same plain and nullable getter pair as mnid.
        /// </summary>
        public virtual int rmid_unique
        {
            get { return this.GetRowValue<int>("rmid_unique", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise rmid_unique.
        /// </summary>
        public virtual int? rmid_uniqueNull
        {
            get
            {
                return ((int?)(this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    object o = base.Row["rmid_unique"];
                    if (o == DBNull.Value) return null;
                    return rmid_unique;
                })));
            }
        }

        /// <summary>
        /// Int column with the same plain and nullable getter pair as mnid.
        /// </summary>
        public virtual int rdfmid_unique
        {
            get { return this.GetRowValue<int>("rdfmid_unique", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise rdfmid_unique.
        /// </summary>
        public virtual int? rdfmid_uniqueNull
        {
            get
            {
                return ((int?)(this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    object o = base.Row["rdfmid_unique"];
                    if (o == DBNull.Value) return null;
                    return rdfmid_unique;
                })));
            }
        }

        /// <summary>
        /// Int column with the same plain and nullable getter pair as mnid.
        /// </summary>
        public virtual int medid_unique
        {
            get { return this.GetRowValue<int>("medid_unique", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise medid_unique.
        /// </summary>
        public virtual int? medid_uniqueNull
        {
            get
            {
                return ((int?)(this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    object o = base.Row["medid_unique"];
                    if (o == DBNull.Value) return null;
                    return medid_unique;
                })));
            }
        }

        /// <summary>
        /// Read as a string with no parsing or validation of the code's format.
        /// </summary>
        public virtual string nametypecode
        {
            get { return this.GetRowValue<string>("nametypecode", false); }
        }


        public virtual string reffederallegendcode
        {
            get { return this.GetRowValue<string>("reffederallegendcode", false); }
        }


        /// <summary>
        /// Short column; the plain getter and its nullable twin follow the same pattern as the int
        /// columns.
        /// </summary>
        public virtual short singleingredientind
        {
            get { return this.GetRowValue<short>("singleingredientind", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise the short value, so a stored 0 and a missing value stay
        /// distinct.
        /// </summary>
        public virtual short? singleingredientindNull
        {
            get
            {
                return ((short?)(this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object o = base.Row["singleingredientind"];
                    if (o == DBNull.Value) return null;
                    return singleingredientind;
                })));
            }
        }

        /// <summary>
        /// Short column with a nullable twin below.
        /// </summary>
        public virtual short medicaldeviceind
        {
            get { return this.GetRowValue<short>("medicaldeviceind", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise medicaldeviceind.
        /// </summary>
        public virtual short? medicaldeviceindNull
        {
            get
            {
                return ((short?)(this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object o = base.Row["medicaldeviceind"];
                    if (o == DBNull.Value) return null;
                    return medicaldeviceind;
                })));
            }
        }

        /// <summary>
        /// Kept as a string, so unlike LastModifiedDate it gets no MinValue check and no conversion
        /// to local time.
        /// </summary>
        public virtual string obsoletedate
        {
            get { return this.GetRowValue<string>("obsoletedate", false); }
        }


        /// <summary>
        /// Short column with a nullable twin below.
        /// </summary>
        public virtual short replacedindicator
        {
            get { return this.GetRowValue<short>("replacedindicator", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise replacedindicator.
        /// </summary>
        public virtual short? replacedindicatorNull
        {
            get
            {
                return ((short?)(this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object o = base.Row["replacedindicator"];
                    if (o == DBNull.Value) return null;
                    return replacedindicator;
                })));
            }
        }

        /// <summary>
        /// Short column with a nullable twin below.
        /// </summary>
        public virtual short clinicallinkind
        {
            get { return this.GetRowValue<short>("clinicallinkind", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise clinicallinkind.
        /// </summary>
        public virtual short? clinicallinkindNull
        {
            get
            {
                return ((short?)(this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object o = base.Row["clinicallinkind"];
                    if (o == DBNull.Value) return null;
                    return clinicallinkind;
                })));
            }
        }

        /// <summary>
        /// Short column with a nullable twin below.
        /// </summary>
        public virtual short haspackageddrugsind
        {
            get { return this.GetRowValue<short>("haspackageddrugsind", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise haspackageddrugsind.
        /// </summary>
        public virtual short? haspackageddrugsindNull
        {
            get
            {
                return ((short?)(this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object o = base.Row["haspackageddrugsind"];
                    if (o == DBNull.Value) return null;
                    return haspackageddrugsind;
                })));
            }
        }

        /// <summary>
        /// Short column with a nullable twin below.
        /// </summary>
        public virtual short hasequivpackageddrugsind
        {
            get { return this.GetRowValue<short>("hasequivpackageddrugsind", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise hasequivpackageddrugsind.
        /// </summary>
        public virtual short? hasequivpackageddrugsindNull
        {
            get
            {
                return ((short?)(this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object o = base.Row["hasequivpackageddrugsind"];
                    if (o == DBNull.Value) return null;
                    return hasequivpackageddrugsind;
                })));
            }
        }

        /// <summary>
        /// Int column read like mnid, with a nullable twin below.
        /// </summary>
        public virtual int genericmnid
        {
            get { return this.GetRowValue<int>("genericmnid", false); }
        }

        /// <summary>
        /// Null for DBNull, otherwise genericmnid.
        /// </summary>
        public virtual int? genericmnidNull
        {
            get
            {
                return ((int?)(this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    object o = base.Row["genericmnid"];
                    if (o == DBNull.Value) return null;
                    return genericmnid;
                })));
            }
        }

        /// <summary>
        /// Plain string read; use IsDBNullValue to tell DBNull apart.
        /// </summary>
        public virtual string statuscode
        {
            get { return this.GetRowValue<string>("statuscode", false); }
        }


        public virtual string ExternalID
        {
            get { return this.GetRowValue<string>("ExternalID", false); }
        }


        public virtual string Notes
        {
            get { return this.GetRowValue<string>("Notes", false); }
        }


        /// <summary>
        /// One of the three getters that pass true as the second argument to GetRowValue; the
        /// Inactive column is also one of the three that IsComplete requires to be present.
        /// </summary>
        public virtual bool Inactive
        {
            get { return this.GetRowValue<bool>("Inactive", true); }
        }


        /// <summary>
        /// Converts the stored value to local time for callers; GetProperty("LastModifiedDate")
        /// goes through this getter, so it returns the converted value too.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime d = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue passes through unchanged as a marker; any other value goes
                // through ToLocalTime, which treats an unspecified kind as UTC, so 10:00 with a +2
                // hour offset reads back as 12:00.
                return d == System.DateTime.MinValue ? d : d.ToLocalTime();
            }
        }


        /// <summary>
        /// Returned by GetProperty through this getter with no DBNull test first.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
        }


        /// <summary>
        /// Short column read with true as the second argument; IsComplete requires it to be
        /// present.
        /// </summary>
        public virtual short UserDefined
        {
            get { return this.GetRowValue<short>("UserDefined", true); }
        }


        /// <summary>
        /// Answers per column whether the raw row holds DBNull, under the same table read lock as
        /// the nullable getters. Names are matched exactly and are case-sensitive.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "DrugNameUid":
                        return (base.Row["DrugNameUid"] == DBNull.Value);
                    case "mnid":
                        return (base.Row["mnid"] == DBNull.Value);
                    case "descdisplay":
                        return (base.Row["descdisplay"] == DBNull.Value);
                    case "descsearch":
                        return (base.Row["descsearch"] == DBNull.Value);
                    case "descaltsearch":
                        return (base.Row["descaltsearch"] == DBNull.Value);
                    case "hicl_unique":
                        return (base.Row["hicl_unique"] == DBNull.Value);
                    case "rmid_unique":
                        return (base.Row["rmid_unique"] == DBNull.Value);
                    case "rdfmid_unique":
                        return (base.Row["rdfmid_unique"] == DBNull.Value);
                    case "medid_unique":
                        return (base.Row["medid_unique"] == DBNull.Value);
                    case "nametypecode":
                        return (base.Row["nametypecode"] == DBNull.Value);
                    case "reffederallegendcode":
                        return (base.Row["reffederallegendcode"] == DBNull.Value);
                    case "singleingredientind":
                        return (base.Row["singleingredientind"] == DBNull.Value);
                    case "medicaldeviceind":
                        return (base.Row["medicaldeviceind"] == DBNull.Value);
                    case "obsoletedate":
                        return (base.Row["obsoletedate"] == DBNull.Value);
                    case "replacedindicator":
                        return (base.Row["replacedindicator"] == DBNull.Value);
                    case "clinicallinkind":
                        return (base.Row["clinicallinkind"] == DBNull.Value);
                    case "haspackageddrugsind":
                        return (base.Row["haspackageddrugsind"] == DBNull.Value);
                    case "hasequivpackageddrugsind":
                        return (base.Row["hasequivpackageddrugsind"] == DBNull.Value);
                    case "genericmnid":
                        return (base.Row["genericmnid"] == DBNull.Value);
                    case "statuscode":
                        return (base.Row["statuscode"] == DBNull.Value);
                    case "ExternalID":
                        return (base.Row["ExternalID"] == DBNull.Value);
                    case "Notes":
                        return (base.Row["Notes"] == DBNull.Value);
                    case "Inactive":
                        return (base.Row["Inactive"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (base.Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (base.Row["LastModifiedByUid"] == DBNull.Value);
                    case "UserDefined":
                        return (base.Row["UserDefined"] == DBNull.Value);
                }

                // A name that matches no column falls through to false rather than going to the
                // base class, so a misspelled name reads as "not null".
                return false;
            });
        }

        /// <summary>
        /// True only when DrugNameUid, Inactive and UserDefined all hold a value; every other
        /// column may be DBNull and the entity still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                //Desc: Is Complete is looking only at columns that allow null (ignoring the not null columns as thought they are ignored anyway.)
                //      If we have a not null column and it is DBNull, IsComplete should be false.
                return (base.Row["DrugNameUid"] != DBNull.Value && base.Row["Inactive"] != DBNull.Value && base.Row["UserDefined"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Boxes the column value for name-based callers, returning null where the row holds DBNull
        /// so a missing int is not reported as 0. Value types come back boxed, for example a stored
        /// mnid of 7 as a boxed int 7.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Returned through the typed getter with no DBNull test, unlike the nullable
                // columns below.
                case "DrugNameUid" :
                  return this.DrugNameUid;
                case "mnid" :
                   if (base.Row["mnid"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.mnid;
                case "descdisplay" :
                   if (base.Row["descdisplay"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.descdisplay;
                case "descsearch" :
                   if (base.Row["descsearch"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.descsearch;
                case "descaltsearch" :
                   if (base.Row["descaltsearch"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.descaltsearch;
                case "hicl_unique" :
                   if (base.Row["hicl_unique"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.hicl_unique;
                case "rmid_unique" :
                   if (base.Row["rmid_unique"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.rmid_unique;
                case "rdfmid_unique" :
                   if (base.Row["rdfmid_unique"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.rdfmid_unique;
                case "medid_unique" :
                   if (base.Row["medid_unique"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.medid_unique;
                case "nametypecode" :
                   if (base.Row["nametypecode"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.nametypecode;
                case "reffederallegendcode" :
                   if (base.Row["reffederallegendcode"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.reffederallegendcode;
                case "singleingredientind" :
                   if (base.Row["singleingredientind"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.singleingredientind;
                case "medicaldeviceind" :
                   if (base.Row["medicaldeviceind"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.medicaldeviceind;
                case "obsoletedate" :
                   if (base.Row["obsoletedate"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.obsoletedate;
                case "replacedindicator" :
                   if (base.Row["replacedindicator"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.replacedindicator;
                case "clinicallinkind" :
                   if (base.Row["clinicallinkind"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.clinicallinkind;
                case "haspackageddrugsind" :
                   if (base.Row["haspackageddrugsind"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.haspackageddrugsind;
                case "hasequivpackageddrugsind" :
                   if (base.Row["hasequivpackageddrugsind"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.hasequivpackageddrugsind;
                case "genericmnid" :
                   if (base.Row["genericmnid"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.genericmnid;
                case "statuscode" :
                   if (base.Row["statuscode"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.statuscode;
                case "ExternalID" :
                   if (base.Row["ExternalID"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.ExternalID;
                case "Notes" :
                   if (base.Row["Notes"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.Notes;
                case "Inactive" :
                   if (base.Row["Inactive"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.Inactive;
                case "LastModifiedDate" :
                   if (base.Row["LastModifiedDate"] == DBNull.Value)
                   {
                      return null;
                   }
                   // Goes through the LastModifiedDate property, so the result has already been
                   // converted to local time unless it is MinValue.
                   return this.LastModifiedDate;
                case "LastModifiedByUid" :
                  // Like DrugNameUid, read through the typed getter without a DBNull test.
                  return this.LastModifiedByUid;
                case "UserDefined" :
                   if (base.Row["UserDefined"] == DBNull.Value)
                   {
                      return null;
                   }
                   return this.UserDefined;
            }

            // Names that match no column here are handled by the base class.
            return base.GetProperty(propName);
        }
    }

    /// <summary>
    /// Typed view of a named relation from an owning entity to its FDB_DrugName rows. Each method
    /// builds a new list from the factory and fills it, so the relation's own contents are not
    /// reordered or changed.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FDB_DrugNameRelation : Neo.Framework.ObjectRelationBase<FDB_DrugName>
    {
        /// <summary>
        /// Passes the owning entity and relation name to the base; the base's default update and
        /// delete rules apply.
        /// </summary>
        public FDB_DrugNameRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// Takes System.Data.Rule values that the base class applies when the parent key is updated
        /// or the parent row is deleted.
        /// </summary>
        public FDB_DrugNameRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Creates an empty typed list through the entity map factory, then has the base copy the
        /// related entities into it and mark it read-only.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<FDB_DrugName> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<FDB_DrugName>();
            this.CopyToListAndMakeReadOnly(list);
            return list;

        }

        /// <summary>
        /// Copies the related entities into a new list ordered by the one named property in the
        /// given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<FDB_DrugName> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<FDB_DrugName>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Copies into a new list sorted by several properties, taken in array order, all in the
        /// same direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<FDB_DrugName> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<FDB_DrugName>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorting is left entirely to the supplied comparer, which receives the entities as
        /// objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<FDB_DrugName> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<FDB_DrugName>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find to return the typed list; the explicit cast throws
        /// InvalidCastException if the base returns a list of another type.
        /// </summary>
        public new Neo.Core.IEntityObjectList<FDB_DrugName> Find(string qualifierFormat, params object[] parameters)
        {
            return ((Neo.Core.IEntityObjectList<FDB_DrugName>)(base.Find(qualifierFormat, parameters)));

        }
    }

    /// <summary>
    /// Entry point for loading FDB_DrugName entities into a context; every lookup goes through the
    /// base view with the context given to the constructor.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FDB_DrugNameFactory : Neo.Framework.ObjectFactoryView<FDB_DrugName>
    {
        public FDB_DrugNameFactory(Neo.Core.ObjectContext context) : base(context) { }

        /// <summary>
        /// Reloads by key through ReloadObject, wrapping the single Guid in a one-element array as
        /// the full key.
        /// </summary>
        public FDB_DrugName ReplaceObject(System.Guid arg0)
        {
            return (base.ReloadObject(new object[] { arg0 }));
        }


        /// <summary>
        /// Finds one entity by the same one-element Guid key through the base FindObject.
        /// </summary>
        public FDB_DrugName FindObject(System.Guid arg0)
        {
            return (base.FindObject(new object[] { arg0 }));
        }


        /// <summary>
        /// Passes an already built qualifier straight to the base Find.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }


        /// <summary>
        /// Builds a Qualifier from the format string and its parameters via Qualifier.Format, then
        /// runs the same Find as the overload above.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }


        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the result to the
        /// typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> FetchEntityList(string sSPName, params object[] args)
        {
            return ((Neo.Core.IEntityObjectList<FDB_DrugName>)(base.FindStoredProcedure(sSPName, args)));
        }

        /// <summary>
        /// Fetches every row mapped to this entity and casts the result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> FindAllObjects()
        {
            return ((Neo.Core.IEntityObjectList<FDB_DrugName>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Unlike FetchEntityList, goes through the context's ReplaceEntityList rather than the
        /// factory's stored-procedure finder, and casts the result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<FDB_DrugName> ReplaceEntityList(string sSPName, params object[] args)
        {
            return ((Neo.Core.IEntityObjectList<FDB_DrugName>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
    }
}

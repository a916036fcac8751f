/*
 * Maps one row of the SurveyPathInfo table to a typed entity on the Neo object framework, holding
 * a name, flags, notes and several folder-path strings. The entity class reads and writes each
 * field through its backing DataRow and takes the context's write lock, keyed by the map's table
 * name, whenever it writes the row directly. The relation and factory classes wrap untyped base
 * calls (key lookup, qualifier search, stored procedures, limits) and cast the results to
 * SurveyPathInfo lists. The map class tells the framework the table's columns, key, nullability,
 * sizes, SQL type names and UTC handling, and it builds the in-memory DataTable schema. New rows
 * get their defaults in the entity constructor before save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base class whose properties are thin typed views over the DataRow; all state lives in
    /// Row, so GetProperty, SetProperty and IsDBNullValue see the same values as the typed
    /// properties.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SurveyPathInfoBase : EntityObject<SurveyPathInfo>
    {
        #region To support creation

        /// <summary>
        /// Fills defaults only when IsCreated is true, so rows loaded from the database keep their
        /// stored values. Each default is written only if the cell is still DBNull, so a value
        /// already placed in the row before this runs is not overwritten. All four checks run
        /// inside one write lock on the table name, so they apply as a single step with respect to
        /// other users of that lock.
        /// </summary>
        public SurveyPathInfoBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // make sure the row has some required defaults, this will cause
            // other defaults to apply when saved.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if (Row["SurveyPathInfoUid"] == DBNull.Value)
                    {
                        // A fresh Guid key is generated only when no key is present; a row that
                        // already carries a key keeps it.
                        Row["SurveyPathInfoUid"] = System.Guid.NewGuid();
                    }
            
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
            
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        // New rows are marked with 1 here; the column is an Int16 mapped to the
                        // SQL type TINYINT with precision 3.
                        Row["UserDefined"] = 1;
                    }
            
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stored in UTC to match the map's Utc DateTimeBehavior; the
                        // LastModifiedDate getter converts it back to local time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
            
                });
            }
            }
        #endregion //To support creation

        // SurveyPathInfoUid
        public virtual System.Guid SurveyPathInfoUid
        {
            get { return this.GetRowValue<System.Guid>("SurveyPathInfoUid", false); }
            // Every setter passes true as the third argument for exactly the five columns that
            // IsRequired lists (key, Inactive, Name, UserDefined, LastModifiedDate) and false for
            // the rest.
            set { this.SetRowValue<System.Guid>("SurveyPathInfoUid", value, true); }
        }
        
        // ExternalID
        public virtual string ExternalID
        {
            get { return this.GetRowValue<string>("ExternalID", false); }
            set { this.SetRowValue<string>("ExternalID", value, false); }
        }
        
        // Inactive
        public virtual bool Inactive
        {
            get { return this.GetRowValue<bool>("Inactive", true); }
            set { this.SetRowValue<bool>("Inactive", value, true); }
        }
        
        // Name
        public virtual string Name
        {
            get { return this.GetRowValue<string>("Name", true); }
            set { this.SetRowValue<string>("Name", value, true);}
        }
        
        // PublishedFormsPath
        public virtual string PublishedFormsPath
        {
            get { return this.GetRowValue<string>("PublishedFormsPath", false); }
            set { this.SetRowValue<string>("PublishedFormsPath", value, false); }
        }
        
        // ScannedImagesPath
        public virtual string ScannedImagesPath
        {
            get { return this.GetRowValue<string>("ScannedImagesPath", false); }
            set { this.SetRowValue<string>("ScannedImagesPath", value, false); }
        }
        
        // XmlExportPath
        public virtual string XmlExportPath
        {
            get { return this.GetRowValue<string>("XmlExportPath", false); }
            set { this.SetRowValue<string>("XmlExportPath", value, false); }
        }
        
        // InvalidSurveyFilesPath
        public virtual string InvalidSurveyFilesPath
        {
            get { return this.GetRowValue<string>("InvalidSurveyFilesPath", false); }
            set { this.SetRowValue<string>("InvalidSurveyFilesPath", value, false); }
        }
        
        // UserDefined
        public virtual short UserDefined
        {
            get { return this.GetRowValue<short>("UserDefined", true); }
            set { this.SetRowValue<short>("UserDefined", value, true); }
        }
        
        // Notes
        public virtual string Notes
        {
            get { return this.GetRowValue<string>("Notes", false); }
            set { this.SetRowValue<string>("Notes", value, false); }
        }
        
        // LastModifiedByUid
        public virtual System.Guid LastModifiedByUid
        {
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        // LastModifiedDate
        public virtual System.DateTime LastModifiedDate
        {
            // DateTime.MinValue is returned unconverted, so an unset date stays MinValue instead
            // of being shifted by the local offset. Any other value is turned from stored UTC into
            // local time: for example, a stored 12:00 read in a UTC+2 zone comes back as 14:00.
            get { System.DateTime date = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return date == System.DateTime.MinValue ? date : date.ToLocalTime(); }
            // The setter does the reverse: a local 14:00 in a UTC+2 zone is stored as 12:00 UTC.
            // ToUniversalTime treats a value of Kind Unspecified as local, so such a value is
            // shifted too. MinValue is stored as is.
            set { System.DateTime date = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", date == System.DateTime.MinValue ? date : date.ToUniversalTime(), true); }
        }
        
        // TemplateZipFoldersPath
        public virtual string TemplateZipFoldersPath
        {
            get { return this.GetRowValue<string>("TemplateZipFoldersPath", false); }
            set { this.SetRowValue<string>("TemplateZipFoldersPath", value, false); }
        }
        
        /// <summary>
        /// Returns true only when propName names one of the thirteen columns and that cell holds
        /// DBNull. An unknown name gives false rather than going to the base class. The check runs
        /// under the table's read lock, so it does not interleave with the write-locked updates
        /// above.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                return
                (propName == "SurveyPathInfoUid" && Row["SurveyPathInfoUid"] == DBNull.Value) ||
                (propName == "ExternalID" && Row["ExternalID"] == DBNull.Value) ||
                (propName == "Inactive" && Row["Inactive"] == DBNull.Value) ||
                (propName == "Name" && Row["Name"] == DBNull.Value) ||
                (propName == "PublishedFormsPath" && Row["PublishedFormsPath"] == DBNull.Value) ||
                (propName == "ScannedImagesPath" && Row["ScannedImagesPath"] == DBNull.Value) ||
                (propName == "XmlExportPath" && Row["XmlExportPath"] == DBNull.Value) ||
                (propName == "InvalidSurveyFilesPath" && Row["InvalidSurveyFilesPath"] == DBNull.Value) ||
                (propName == "UserDefined" && Row["UserDefined"] == DBNull.Value) ||
                (propName == "Notes" && Row["Notes"] == DBNull.Value) ||
                (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value) ||
                (propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value) ||
                (propName == "TemplateZipFoldersPath" && Row["TemplateZipFoldersPath"] == DBNull.Value);
            });
        }

        /// <summary>
        /// Treats the row as complete when four cells are non-null: key, Inactive, Name and
        /// UserDefined. The constructor's defaults fill three of these, so on a new row only Name
        /// has to be set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    (Row["SurveyPathInfoUid"] != DBNull.Value) &&
                    (Row["Inactive"] != DBNull.Value) &&
                    (Row["Name"] != DBNull.Value) &&
                    (Row["UserDefined"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Generic getter used by name-based callers. Nullable cells come back as null instead of a
        /// default value. Value types are cast to object so both branches of each conditional share
        /// one type. The two Guid columns skip the null check and return whatever the typed getter
        /// yields. Names not listed here go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SurveyPathInfoUid": return this.SurveyPathInfoUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
                case "Name": return Row["Name"] == DBNull.Value ? null : (object)this.Name;
                case "PublishedFormsPath": return Row["PublishedFormsPath"] == DBNull.Value ? null : this.PublishedFormsPath;
                case "ScannedImagesPath": return Row["ScannedImagesPath"] == DBNull.Value ? null : this.ScannedImagesPath;
                case "XmlExportPath": return Row["XmlExportPath"] == DBNull.Value ? null : this.XmlExportPath;
                case "InvalidSurveyFilesPath": return Row["InvalidSurveyFilesPath"] == DBNull.Value ? null : this.InvalidSurveyFilesPath;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : this.Notes;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "TemplateZipFoldersPath": return Row["TemplateZipFoldersPath"] == DBNull.Value ? null : this.TemplateZipFoldersPath;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Generic setter. A null value writes DBNull straight into the row under the write lock
        /// and bypasses the typed setter. A non-null value is converted with Convert.ChangeType and
        /// then passed to the typed property. Unknown names go to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null key becomes Guid.Empty. Guid does not implement IConvertible, so
                // Convert.ChangeType only accepts a value that is already a Guid; a Guid given as
                // a string throws InvalidCastException.
                case "SurveyPathInfoUid": this.SurveyPathInfoUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
                case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; }); } else { this.ExternalID = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; }); } else { this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; }); } else { this.Name = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "PublishedFormsPath": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["PublishedFormsPath"] = DBNull.Value; }); } else { this.PublishedFormsPath = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "ScannedImagesPath": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ScannedImagesPath"] = DBNull.Value; }); } else { this.ScannedImagesPath = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "XmlExportPath": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["XmlExportPath"] = DBNull.Value; }); } else { this.XmlExportPath = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "InvalidSurveyFilesPath": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["InvalidSurveyFilesPath"] = DBNull.Value; }); } else { this.InvalidSurveyFilesPath = (string)Convert.ChangeType(value, typeof(string)); } break;
                // Convert.ChangeType narrows to short and checks the range: "5" or 5 becomes 5,
                // while 70000 throws OverflowException.
                case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; }); } else { this.UserDefined = (short)Convert.ChangeType(value, typeof(short)); } break;
                case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; }); } else { this.Notes = (string)Convert.ChangeType(value, typeof(string)); } break;
                // Same conversion rule as the key column: null is stored as Guid.Empty, not as
                // DBNull, so IsDBNullValue("LastModifiedByUid") is false after setting null here.
                case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
                // A non-null value goes through the LastModifiedDate setter, so it is converted to
                // UTC on the way in. Null clears the cell to DBNull without that conversion.
                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); } else { this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
                case "TemplateZipFoldersPath": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["TemplateZipFoldersPath"] = DBNull.Value; }); } else { this.TemplateZipFoldersPath = (string)Convert.ChangeType(value, typeof(string)); } break;
                default: base.SetProperty(propName, value); break;
            }
        }


    }

    /// <summary>
    /// Typed collection of SurveyPathInfo objects reached through a named relation of another
    /// entity; each method builds a new typed list and lets the base class fill it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SurveyPathInfoRelation : ObjectRelationBase<SurveyPathInfo>
    {
        public SurveyPathInfoRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public SurveyPathInfoRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Creates an empty typed list through the context's EntityMapFactory, then has the base
        /// copy the relation's members into it and make it read-only. The caller gets a separate
        /// list object, not the relation itself.
        /// </summary>
        public IEntityObjectList<SurveyPathInfo> GetReadOnlyList() { IEntityObjectList<SurveyPathInfo> res = ObjectContext.EntityMapFactory.CreateEntityList<SurveyPathInfo>(); CopyToListAndMakeReadOnly(res); return res; }
        /// <summary>
        /// Sorts on one property name in the given direction; the overloads below sort on several
        /// property names or with a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<SurveyPathInfo> GetSortedList(string propName, SortDirection dir) { IEntityObjectList<SurveyPathInfo> res = ObjectContext.EntityMapFactory.CreateEntityList<SurveyPathInfo>(); CopyToListAndSort(res, propName, dir); return res; }
        public IEntityObjectList<SurveyPathInfo> GetSortedList(string[] propertyNames, SortDirection dir) { IEntityObjectList<SurveyPathInfo> res = ObjectContext.EntityMapFactory.CreateEntityList<SurveyPathInfo>(); CopyToListAndSort(res, propertyNames, dir); return res; }
        public IEntityObjectList<SurveyPathInfo> GetSortedList(IComparer comparer) { IEntityObjectList<SurveyPathInfo> res = ObjectContext.EntityMapFactory.CreateEntityList<SurveyPathInfo>(); CopyToListAndSort(res, comparer); return res; }
        /// <summary>
        /// Hides the base Find with a typed result. The cast goes through object because the base
        /// return type cannot be cast to the generic list type directly.
        /// </summary>
        public new IEntityObjectList<SurveyPathInfo> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<SurveyPathInfo>)(object)base.Find(qualifierFormat, parameters); }
    }

    /// <summary>
    /// Typed factory bound to one ObjectContext; it turns single Guid keys into the key arrays and
    /// qualifier objects the base ObjectFactoryTable expects.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SurveyPathInfoFactory : ObjectFactoryTable<SurveyPathInfo>
    {

        public SurveyPathInfoFactory(ObjectContext context) : base(context)
        {
        }

        // database functions start here

        public SurveyPathInfo CreateObject(System.Guid pkvalue)
        {
            // The table has a single key column, so the key array has one element, in the order
            // given by the map's pkcolumns.
            return base.CreateObject(new object[]{pkvalue});
        }

        public SurveyPathInfo ReplaceObject(System.Guid arg0)
        {
            // Named ReplaceObject but delegates to the base ReloadObject with the same one-element
            // key array.
            return base.ReloadObject(new object[]{arg0});
        }

        public SurveyPathInfo FindObject(System.Guid arg0)
        {
            // Looks up one object by key through the base FindObject.
            return base.FindObject(new object[]{arg0});
        }

        public Neo.Core.IEntityObjectList<SurveyPathInfo> Find(Neo.Core.Qualifier q)
        {
            // The cast is to the concrete EntityObjectList type, so a base result of any other
            // list type throws InvalidCastException here.
            return (Neo.Framework.EntityObjectList<SurveyPathInfo>)base.Find(q);
        }

        public Neo.Core.IEntityObjectList<SurveyPathInfo> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from a format string and its arguments, then runs the same search
            // as the Qualifier overload.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Framework.EntityObjectList<SurveyPathInfo>)base.Find(q);
        }

        public Neo.Core.IEntityObjectList<SurveyPathInfo> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the untyped
            // result through object to the typed list.
            return (Neo.Core.IEntityObjectList<SurveyPathInfo>)(object)base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<SurveyPathInfo> FindAllObjects()
        {
            // Returns every object of this table via the base, cast to the concrete list type.
            return (Neo.Framework.EntityObjectList<SurveyPathInfo>)base.FindAllObjects();
        }

        public Neo.Core.IEntityObjectList<SurveyPathInfo> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other finders, this goes to the context's ReplaceEntityList, not to the
            // factory base.
            return (Neo.Core.IEntityObjectList<SurveyPathInfo>)(object)base.Context.ReplaceEntityList(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<SurveyPathInfo> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed to the base FindWithLimit along with the formatted qualifier.
            return (Neo.Core.IEntityObjectList<SurveyPathInfo>)(object)base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Static description of the SurveyPathInfo table that the framework queries by property name;
    /// the arrays at the end back most of its members.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SurveyPathInfoMap : EntityMap
    {
        /// <summary>
        /// Wraps any set of entity objects in a typed list. A null input gives an empty list, not
        /// null.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<SurveyPathInfo> res = new EntityObjectList<SurveyPathInfo>();
            if (list != null)
            {
                ((EntityObjectCollection<SurveyPathInfo>)res).AddRange(list);
            }
            return res;
        }
        
        public override System.Type ObjectType
        {
            get { return typeof(SurveyPathInfo); }
        }
        
        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<SurveyPathInfo>); }
        }

        /// <summary>
        /// This name is also the key for the read and write locks the entity class takes.
        /// </summary>
        public override string TableName
        {
            get { return "SurveyPathInfo"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns;  }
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

        /// <summary>
        /// Returns null, matching the null ClassMapColumn: no column selects a subclass per row.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// These five flags all report false: the map is a plain table, not a view or UDF view, and
        /// it declares no custom update, insert or delete command.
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
            // The empty suffix adds nothing to the table name.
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

        /// <summary>
        /// Returns null for any index name; this table declares no unique indexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// The relation table is empty, which fits the empty relations array and
        /// GetPropertyRelationInfo returning null.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary res = new System.Collections.Hashtable(0);
            return res;
        }

        /// <summary>
        /// Each call returns a new NewGuidPkInitializer; this matches the Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. DataColumn.AllowDBNull defaults
        /// to true, so columns without an explicit setting also accept DBNull in memory; which
        /// columns are required is reported through IsRequired and IsComplete.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("SurveyPathInfoUid", typeof(System.Guid));
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
            dc = table.Columns.Add("Name", typeof(System.String));
            dc = table.Columns.Add("PublishedFormsPath", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ScannedImagesPath", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("XmlExportPath", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("InvalidSurveyFilesPath", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UserDefined", typeof(System.Int16));
            dc = table.Columns.Add("Notes", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("TemplateZipFoldersPath", typeof(System.String));
            dc.AllowDBNull = true;

            // Making SurveyPathInfoUid the primary key also makes that column unique and
            // non-nullable in the DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["SurveyPathInfoUid"] };
        }
        
        /// <summary>
        /// Linear scan of the thirteen column names with case-sensitive ordinal comparison, so
        /// "name" returns false while "Name" returns true.
        /// </summary>
        public override bool HasColumn(String propName)
        {
            foreach(String tmp in columns)
            {
                if( tmp == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Five columns are required; this list includes LastModifiedDate, which the constructor
        /// fills on new rows.
        /// </summary>
        public override bool IsRequired(String propName)
        {
            switch(propName)
            {
                case "SurveyPathInfoUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden, whatever name is given.
        /// </summary>
        public override bool IsHidden(String propName)
        {
            return false;
        }

        public override bool IsLargeProperty(String propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }
        
        /// <summary>
        /// Gives the character limit for the string columns, such as 25 for ExternalID and 100 for
        /// Name. It returns -1 for Notes (TEXT), for the non-string columns and for unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(String propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 100;
                case "PublishedFormsPath": return 256;
                case "ScannedImagesPath": return 256;
                case "XmlExportPath": return 256;
                case "InvalidSurveyFilesPath": return 256;
                case "TemplateZipFoldersPath": return 256;
                default: return -1;
            }
        }
        
        public override int GetPropertyScale(String propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        
        /// <summary>
        /// Only UserDefined has a precision (3 digits); scale is -1 for every name.
        /// </summary>
        public override int GetPropertyPrecision(String propName)
        {
            switch (propName)
            {
                case "UserDefined": return 3;
                default: return -1;
            }
        }
        
        /// <summary>
        /// LastModifiedDate is the only column marked Utc, matching the UTC conversions in its
        /// getter and setter.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Returns the SQL type name for each column. Unlike GetPropertyType, an unknown name
        /// throws ApplicationException instead of deferring to the base class.
        /// </summary>
        public override String GetPropertyTypeName(String propName)
        {
            switch (propName)
            {
                case "SurveyPathInfoUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "PublishedFormsPath": return "VARCHAR";
                case "ScannedImagesPath": return "VARCHAR";
                case "XmlExportPath": return "VARCHAR";
                case "InvalidSurveyFilesPath": return "VARCHAR";
                case "UserDefined": return "TINYINT";
                case "Notes": return "TEXT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "TemplateZipFoldersPath": return "VARCHAR";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// Returns the CLR type for each column, matching the types in WriteBasicSchema; other
        /// names go to the base.
        /// </summary>
        public override System.Type GetPropertyType(String propName)
        {
            switch (propName)
            {
                case "SurveyPathInfoUid": return typeof(System.Guid);
                case "ExternalID": return typeof(System.String);
                case "Inactive": return typeof(System.Boolean);
                case "Name": return typeof(System.String);
                case "PublishedFormsPath": return typeof(System.String);
                case "ScannedImagesPath": return typeof(System.String);
                case "XmlExportPath": return typeof(System.String);
                case "InvalidSurveyFilesPath": return typeof(System.String);
                case "UserDefined": return typeof(System.Int16);
                case "Notes": return typeof(System.String);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "TemplateZipFoldersPath": return typeof(System.String);
                default: return base.GetPropertyType(propName);
            }
        }
        
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }
        
        /// <summary>
        /// Throws ApplicationException for every name, including the thirteen known columns.
        /// </summary>
        public override String GetXmlPropertyRootName(String propName)
        {
            switch (propName)
            {
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        #region Create pk and columns & relations

        private static readonly string[] pkcolumns = new string[]{ "SurveyPathInfoUid" };

        /// <summary>
        /// Same names and order as WriteBasicSchema; HasColumn and the Columns property read this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] { "SurveyPathInfoUid","ExternalID","Inactive","Name","PublishedFormsPath","ScannedImagesPath","XmlExportPath","InvalidSurveyFilesPath","UserDefined","Notes","LastModifiedByUid","LastModifiedDate","TemplateZipFoldersPath" };

        /// <summary>
        /// The same thirteen names as columns, since the table has no relations.
        /// </summary>
        private static readonly string[] attributes = new string[] { "SurveyPathInfoUid","ExternalID","Inactive","Name","PublishedFormsPath","ScannedImagesPath","XmlExportPath","InvalidSurveyFilesPath","UserDefined","Notes","LastModifiedByUid","LastModifiedDate","TemplateZipFoldersPath" };

        private static readonly string[] relations = new string[] { };

        private static readonly string[] uniqueindexes = new string[] {  };

        private static readonly string[] largeProperties = new string[] {  };

        /// <summary>
        /// An empty StringDictionary shared by all instances through the static field.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        #endregion

    }
}

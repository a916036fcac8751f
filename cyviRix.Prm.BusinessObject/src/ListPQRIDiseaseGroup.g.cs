using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListPQRIDiseaseGroupBase : EntityObject<ListPQRIDiseaseGroup>
    {
        private readonly ListPQRIMeasureRelation _ListPQRIMeasurePQRIDiseaseGroup;

        public ListPQRIDiseaseGroupBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if (this.Row["PQRIDiseaseGroupUid"] == DBNull.Value)
                        this.Row["PQRIDiseaseGroupUid"] = Guid.NewGuid();
                    if (this.Row["Inactive"] == DBNull.Value)
                        this.Row["Inactive"] = false;
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (this.Row["UserDefined"] == DBNull.Value)
                        this.Row["UserDefined"] = 1;
                });
            }
            _ListPQRIMeasurePQRIDiseaseGroup = new ListPQRIMeasureRelation(this, "ListPQRIMeasurePQRIDiseaseGroup", Rule.None, Rule.None);
            AddRelation("ListPQRIMeasurePQRIDiseaseGroup", EntityMap.GetRelationInfo("ListPQRIMeasurePQRIDiseaseGroup"), _ListPQRIMeasurePQRIDiseaseGroup);
        }

        public virtual Guid PQRIDiseaseGroupUid
        {
            get { return this.GetRowValue<Guid>("PQRIDiseaseGroupUid", false); }
            set { this.SetRowValue<Guid>("PQRIDiseaseGroupUid", value, true); }
        }

        public virtual string ExternalID
        {
            get { return this.GetRowValue<string>("ExternalID", false); }
            set { this.SetRowValue<string>("ExternalID", value, false); }
        }

        public virtual Boolean Inactive
        {
            get { return this.GetRowValue<Boolean>("Inactive", true); }
            set { this.SetRowValue<Boolean>("Inactive", value, true); }
        }

        public virtual string Name
        {
            get { return this.GetRowValue<string>("Name", true); }
            set { this.SetRowValue<string>("Name", value, true); }
        }

        public virtual string Notes
        {
            get { return this.GetRowValue<string>("Notes", false); }
            set { this.SetRowValue<string>("Notes", value, false); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return this.GetRowValue<Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        public virtual DateTime LastModifiedDate
        {
            get { DateTime utc = this.GetRowValue<DateTime>("LastModifiedDate", true); return utc != DateTime.MinValue ? utc.ToLocalTime() : utc; }
            set { DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<DateTime>("LastModifiedDate", utc != DateTime.MinValue ? utc.ToUniversalTime() : utc, true); }
        }

        public virtual Int16 UserDefined
        {
            get { return this.GetRowValue<Int16>("UserDefined", true); }
            set { this.SetRowValue<Int16>("UserDefined", value, true); }
        }

        public ListPQRIMeasureRelation ListPQRIMeasurePQRIDiseaseGroup
        {
            get { return _ListPQRIMeasurePQRIDiseaseGroup; }
        }

        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                switch (propName)
                {
                    case "PQRIDiseaseGroupUid":
                        return this.Row["PQRIDiseaseGroupUid"] == DBNull.Value;
                    case "ExternalID":
                        return this.Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return this.Row["Inactive"] == DBNull.Value;
                    case "Name":
                        return this.Row["Name"] == DBNull.Value;
                    case "Notes":
                        return this.Row["Notes"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return this.Row["LastModifiedDate"] == DBNull.Value;
                    case "UserDefined":
                        return this.Row["UserDefined"] == DBNull.Value;
                    default:
                        break;
                }
                return false;
            });
        }

        public override Boolean IsComplete
        {
            get
            {
                return this.Row["PQRIDiseaseGroupUid"] != DBNull.Value
                    && this.Row["Inactive"] != DBNull.Value
                    && this.Row["Name"] != DBNull.Value
                    && this.Row["UserDefined"] != DBNull.Value;
            }
        }

        public override Object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PQRIDiseaseGroupUid":
                    return this.PQRIDiseaseGroupUid;
                case "ExternalID":
                    return this.Row["ExternalID"] == DBNull.Value ? null : (object)this.ExternalID;
                case "Inactive":
                    return this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
                case "Name":
                    return this.Row["Name"] == DBNull.Value ? null : (object)this.Name;
                case "Notes":
                    return this.Row["Notes"] == DBNull.Value ? null : (object)this.Notes;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "UserDefined":
                    return this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
                default:
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, Object value)
        {
            switch (propName)
            {
                case "PQRIDiseaseGroupUid":
                    this.PQRIDiseaseGroupUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "ExternalID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                        {
                            return this.Row["ExternalID"] = DBNull.Value;
                        });
                    else
                        this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Inactive":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                        {
                            return this.Row["Inactive"] = DBNull.Value;
                        });
                    else
                        this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    return;
                case "Name":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                        {
                            return this.Row["Name"] = DBNull.Value;
                        });
                    else
                        this.Name = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                        {
                            return this.Row["Notes"] = DBNull.Value;
                        });
                    else
                        this.Notes = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                        {
                            return this.Row["LastModifiedDate"] = DBNull.Value;
                        });
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
                case "UserDefined":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                        {
                            return this.Row["UserDefined"] = DBNull.Value;
                        });
                    else
                        this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    return;
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }

    }

    [ExcludeFromCodeCoverage]
    public class ListPQRIDiseaseGroupRelation : ObjectRelationBase<ListPQRIDiseaseGroup>
    {
        public ListPQRIDiseaseGroupRelation(IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        { }

        public ListPQRIDiseaseGroupRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }
        
     
        public IEntityObjectList<ListPQRIDiseaseGroup> GetReadOnlyList()
        {
            IEntityObjectList<ListPQRIDiseaseGroup> o = ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIDiseaseGroup>();
            CopyToListAndMakeReadOnly(o);
            return o;
        }

        public IEntityObjectList<ListPQRIDiseaseGroup> GetSortedList(String propName, SortDirection dir)
        {
            IEntityObjectList<ListPQRIDiseaseGroup> o = ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIDiseaseGroup>();
            CopyToListAndSort(o, propName, dir);
            return o;
        }

        public IEntityObjectList<ListPQRIDiseaseGroup> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListPQRIDiseaseGroup> o = ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIDiseaseGroup>();
            CopyToListAndSort(o, propertyNames, dir);
            return o;
        }

        public IEntityObjectList<ListPQRIDiseaseGroup> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListPQRIDiseaseGroup> o = ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIDiseaseGroup>();
            CopyToListAndSort(o, comparer);
            return o;
        }

        public IEntityObjectList<ListPQRIDiseaseGroup> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListPQRIDiseaseGroup>)base.Find(qualifierFormat, parameters);
        }



    }

    [ExcludeFromCodeCoverage]
    public class ListPQRIDiseaseGroupFactory : ObjectFactoryTable<ListPQRIDiseaseGroup>
    {
        public ListPQRIDiseaseGroupFactory(ObjectContext context) : base(context)
        {
        }

        public new ListPQRIDiseaseGroup CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        public new ListPQRIDiseaseGroup ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public new ListPQRIDiseaseGroup FindObject(Guid arg0)
        {
            return (ListPQRIDiseaseGroup)base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListPQRIDiseaseGroup> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListPQRIDiseaseGroup> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }

        public IEntityObjectList<ListPQRIDiseaseGroup> FetchEntityList(string sSPName, params object[] args)

        {
            return (IEntityObjectList<ListPQRIDiseaseGroup>)this.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ListPQRIDiseaseGroup> FindAllObjects()
        {
            return (IEntityObjectList<ListPQRIDiseaseGroup>)base.FindAllObjects();
        }

        public IEntityObjectList<ListPQRIDiseaseGroup> ReplaceEntityList(string sSPName, params object[] args)

        {
            return (IEntityObjectList<ListPQRIDiseaseGroup>)this.Context.ReplaceEntityList(sSPName, args);
        }

        public new IEntityObjectList<ListPQRIDiseaseGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListPQRIDiseaseGroup>)base.FindWithLimit(limit, q);
        }
    }

    [ExcludeFromCodeCoverage]
    public class ListPQRIDiseaseGroupMap : EntityMap
    {

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListPQRIDiseaseGroup> eol = new EntityObjectList<ListPQRIDiseaseGroup>();
            if (list != null)
                eol.AddRange(list);
            return eol;
        }

        public override Type ObjectType
        {
            get { return typeof(ListPQRIDiseaseGroup); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListPQRIDiseaseGroup>); }
        }

        public override string TableName
        {
            get { return "ListPQRIDiseaseGroup"; }
        }

        private static readonly string[] pkcolumns = new string[] { "PQRIDiseaseGroupUid" };

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        private static readonly string[] columns = new string[] { "PQRIDiseaseGroupUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };

        public override string[] Columns
        {
            get { return columns; }
        }

        private static readonly string[] attributes = new string[] { "PQRIDiseaseGroupUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };

        public override string[] Attributes
        {
            get { return attributes; }
        }

        private static readonly string[] relations = new string[] { "ListPQRIMeasurePQRIDiseaseGroup" };

        public override string[] Relations
        {
            get { return relations; }
        }

        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        
        private static readonly IDictionary<object, Type> classMaps = null;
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
            IDictionary infos = new Hashtable(1);
            infos.Add("ListPQRIMeasurePQRIDiseaseGroup", new RelationInfo(Factory, typeof(ListPQRIDiseaseGroup), typeof(ListPQRIMeasure), "PQRIDiseaseGroupUid", "PQRIDiseaseGroupUid", Rule.None, Rule.None));
            return infos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add("PQRIDiseaseGroupUid", typeof(System.Guid));
            c.Unique = true;
            c = table.Columns.Add("ExternalID", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("Inactive", typeof(Boolean));
            c = table.Columns.Add("Name", typeof(string));
            c = table.Columns.Add("Notes", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            c = table.Columns.Add("UserDefined", typeof(Int16));
            table.PrimaryKey = new DataColumn[] { table.Columns["PQRIDiseaseGroupUid"] };

        }


        protected override void WriteRelations(DataTable table)
        {
            if (table.DataSet.Relations["ListPQRIDiseaseGroup*ListPQRIMeasure.PQRIDiseaseGroupUid"] == null && table.DataSet.Tables.Contains("ListPQRIMeasure"))
            {
                DataRelation r = table.DataSet.Relations.Add("ListPQRIDiseaseGroup*ListPQRIMeasure.PQRIDiseaseGroupUid",
                    table.DataSet.Tables["ListPQRIDiseaseGroup"].Columns["PQRIDiseaseGroupUid"],
                    table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIDiseaseGroupUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }


        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "PQRIDiseaseGroupUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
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
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PQRIDiseaseGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PQRIDiseaseGroupUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(Boolean);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "UserDefined":
                    return typeof(Int16);
            }
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            }
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        #region Constructor

        public ListPQRIDiseaseGroupMap()
        {
        }

        #endregion // Constructor
    }
}

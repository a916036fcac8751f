// DO NOT EDIT!
#pragma warning disable
namespace cyviRix.Prm.BusinessObject
{
	using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Xml.Serialization;

    [ExcludeFromCodeCoverage]
    public class RelProcedureSetProcedureBase : EntityObject<RelProcedureSetProcedure> 
    {
		public RelProcedureSetProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
    					
					if (Row["RelProcedureSetProcedureUid"] == DBNull.Value) 
						Row["RelProcedureSetProcedureUid"] = Guid.NewGuid(); 
					
					if (Row["UserDefined"] == DBNull.Value) 
						Row["UserDefined"] = 1; 
					
					if (Row["DisplayOrder"] == DBNull.Value) 
						Row["DisplayOrder"] = 0; 
					
					if (Row["LastModifiedDate"] == DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow;

				});
			}
			
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
			
			AddRelation("ProcedureInSet", EntityMap.GetRelationInfo("ProcedureInSet"));
		}
    
		public virtual Guid RelProcedureSetProcedureUid
		{
			get
			{ 
				return GetRowValue<Guid>("RelProcedureSetProcedureUid", false);
			}
			set
			{
				SetRowValue<Guid>("RelProcedureSetProcedureUid", value, true);
			}
		}
		
		public virtual Guid ProcedureUid
		{
			get
			{ 
				return GetRowValue<Guid>("ProcedureUid", false);
			}
			set
			{
				SetRowValue<Guid>("ProcedureUid", value, true);
			}
		}
		
		public virtual Guid ProcedureInSetUid
		{
			get
			{ 
				return GetRowValue<Guid>("ProcedureInSetUid", false);
			}
			set
			{
				SetRowValue<Guid>("ProcedureInSetUid", value, false);
			}
		}
		
		public virtual Int16 UserDefined
		{
			get
			{ 
				return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}
		
		public virtual Int16 DisplayOrder
		{
			get
			{ 
				return GetRowValue<Int16>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<Int16>("DisplayOrder", value, true);
			}
		}
		
		public virtual Guid LastModifiedByUid
		{
			get
			{ 
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual DateTime LastModifiedDate
		{
			get
			{ 
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				if (val == DateTime.MinValue)
					return val;
				
				return val.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
		
		public virtual ListProcedure Procedure
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureUid"]);
				if (val != DBNull.Value)
					return (ListProcedure)GetRelatedObject("ListProcedure", val);
				
				return null;
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
    					
					object val = Row["ProcedureUid"];
    					
					if (val != DBNull.Value)
					    return Context.GetObjectFromTable<ListProcedure>(val, ObjectContext.LoadRules.Preferred);
					
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		
		public virtual ListProcedure ProcedureInSet
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureInSetUid"]);
				if (val != DBNull.Value)
					return (ListProcedure)GetRelatedObject("ListProcedure", val);
				
				return null;
			}
			set
			{
				SetRelatedObject(value, "ProcedureInSetUid", "ProcedureUid");
			}
		}
		
		public virtual ListProcedure ProcedureInSetPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
    					
					object val = Row["ProcedureInSetUid"];
    					
					if (val != DBNull.Value)
					    return Context.GetObjectFromTable<ListProcedure>(val, ObjectContext.LoadRules.Preferred);
					
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProcedureInSetUid", "ProcedureUid");
			}
		}
		

        public override bool IsDBNullValue(string propName)
        {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
    			    switch (propName)
    			    {
    				    case "RelProcedureSetProcedureUid" : return Row["RelProcedureSetProcedureUid"] == DBNull.Value;
    				    case "ProcedureUid" : return Row["ProcedureUid"] == DBNull.Value;
    				    case "ProcedureInSetUid" : return Row["ProcedureInSetUid"] == DBNull.Value;
    				    case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
    				    case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value;
    				    case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
    				    case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
    				    default : return false;
    			    }
			});
        }
        
        public override bool IsComplete
        {
            get
            {
                return Row["RelProcedureSetProcedureUid"] != DBNull.Value && Row["ProcedureUid"] != DBNull.Value && Row["UserDefined"] != DBNull.Value&& Row["DisplayOrder"] != DBNull.Value ;
			}
    	}
    	
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "RelProcedureSetProcedureUid" : return this.RelProcedureSetProcedureUid;
                case "ProcedureUid" : return this.ProcedureUid;
                case "ProcedureInSetUid" : return this.ProcedureInSetUid;
                case "UserDefined" : return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
                case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder;
                case "LastModifiedByUid" : return this.LastModifiedByUid;
                case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "Procedure" : return this.Procedure;
                case "ProcedureInSet" : return this.ProcedureInSet;
            }
            
            return base.GetProperty(propName);
        }
        
        
        
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "RelProcedureSetProcedureUid" : this.RelProcedureSetProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ProcedureUid" : this.ProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ProcedureInSetUid" : this.ProcedureInSetUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "UserDefined" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); 
					break;
				
				case "DisplayOrder" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						this.DisplayOrder = (Int16)Convert.ChangeType(value, typeof(Int16)); 
					break;
				
				case "LastModifiedByUid" : this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedDate" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				
                default: base.SetProperty(propName, value); break;
            }
        }
        
    }

    [ExcludeFromCodeCoverage]
    public class RelProcedureSetProcedureRelation : ObjectRelationBase<RelProcedureSetProcedure>
    {
        public RelProcedureSetProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        { }
        
        public RelProcedureSetProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        { }
        
        public IEntityObjectList<RelProcedureSetProcedure> GetReadOnlyList()
		{
			IEntityObjectList<RelProcedureSetProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureSetProcedure>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<RelProcedureSetProcedure> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelProcedureSetProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureSetProcedure>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<RelProcedureSetProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelProcedureSetProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureSetProcedure>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelProcedureSetProcedure> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelProcedureSetProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureSetProcedure>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		public new IEntityObjectList<RelProcedureSetProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelProcedureSetProcedure>)base.Find(qualifierFormat, parameters);
		}
		
    }

    [ExcludeFromCodeCoverage]
    public class RelProcedureSetProcedureFactory : ObjectFactoryTable<RelProcedureSetProcedure>
    {
        public RelProcedureSetProcedureFactory(ObjectContext context) : base(context)
        { }
        public RelProcedureSetProcedure CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        
        public RelProcedureSetProcedure ReplaceObject(Guid arg0)
        {
            return (RelProcedureSetProcedure)base.ReloadObject(new object[] { arg0});
        }
        public RelProcedureSetProcedure FindObject(Guid arg0)
        {
            return (RelProcedureSetProcedure)base.FindObject(new object[] { arg0});
        }
        public new IEntityObjectList<RelProcedureSetProcedure> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
        public new IEntityObjectList<RelProcedureSetProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
        public new IEntityObjectList<RelProcedureSetProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelProcedureSetProcedure>)base.FindStoredProcedure(sSPName, args);
		}
		
        public new IEntityObjectList<RelProcedureSetProcedure> FindAllObjects()
		{
			return (IEntityObjectList<RelProcedureSetProcedure>)base.FindAllObjects();
		}
		
        public new IEntityObjectList<RelProcedureSetProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelProcedureSetProcedure>)Context.ReplaceEntityList(sSPName, args);
		}
		
        public new IEntityObjectList<RelProcedureSetProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelProcedureSetProcedure>)base.FindWithLimit(limit, q);
		}
    }
    
    [ExcludeFromCodeCoverage]
    public class RelProcedureSetProcedureMap : EntityMap
    {
        #region EntityMap implementation
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelProcedureSetProcedure> newList = new EntityObjectList<RelProcedureSetProcedure>();
            if (list != null)
                newList.AddRange(list);
            return newList;
        }
        
        public override Type ObjectType { get { return typeof(RelProcedureSetProcedure); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelProcedureSetProcedure>); } }
        public override string TableName { get { return "RelProcedureSetProcedure"; } }
        private static readonly string[] pkcolumns = { "RelProcedureSetProcedureUid" };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        private static readonly string[] columns = { "RelProcedureSetProcedureUid", "ProcedureUid", "ProcedureInSetUid", "UserDefined", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Columns { get { return columns; } }
        private static readonly string[] attributes = { "RelProcedureSetProcedureUid", "ProcedureUid", "ProcedureInSetUid", "UserDefined", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Attributes { get { return attributes; } }
        private static readonly string[] relations = { "Procedure", "ProcedureInSet" };
        public override string[] Relations { get { return relations; } }
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        public override string[] LargeProperties { get { return largeProperties; } }
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        
        protected override IDictionary GetRelationInfos()
        {
            IDictionary map = new Hashtable(2);
            map.Add("Procedure", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureSetProcedure), "ProcedureUid", "ProcedureUid"));
            map.Add("ProcedureInSet", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureSetProcedure), "ProcedureUid", "ProcedureInSetUid"));
            return map;
        }
        
        public override IPkInitializer GetPkInitializer()   
        {   
            return new NewGuidPkInitializer();  
        }
        
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            // PK RelProcedureSetProcedureUid : UNIQUEIDENTIFIER
            dataColumn = table.Columns.Add("RelProcedureSetProcedureUid", typeof(Guid));
            dataColumn.Unique = true;
			// ProcedureUid : UNIQUEIDENTIFIER
            dataColumn = table.Columns.Add("ProcedureUid", typeof(Guid));
			// ProcedureInSetUid : UNIQUEIDENTIFIER
            dataColumn = table.Columns.Add("ProcedureInSetUid", typeof(Guid));
            dataColumn.AllowDBNull = true;
			// UserDefined : TINYINT
            dataColumn = table.Columns.Add("UserDefined", typeof(Int16));
			// DisplayOrder : SMALLINT
            dataColumn = table.Columns.Add("DisplayOrder", typeof(Int16));
			// LastModifiedByUid : UNIQUEIDENTIFIER
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dataColumn.AllowDBNull = true;
			// LastModifiedDate : DATETIME
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
            table.PrimaryKey = new DataColumn[] { table.Columns["RelProcedureSetProcedureUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            
            if (table.DataSet.Relations["ListProcedure*RelProcedureSetProcedure.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
                relation = table.DataSet.Relations.Add(
                    "ListProcedure*RelProcedureSetProcedure.ProcedureUid",
                    table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
                    table.DataSet.Tables["RelProcedureSetProcedure"].Columns["ProcedureUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListProcedure*RelProcedureSetProcedure.ProcedureInSetUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
                relation = table.DataSet.Relations.Add(
                    "ListProcedure*RelProcedureSetProcedure.ProcedureInSetUid",
                    table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
                    table.DataSet.Tables["RelProcedureSetProcedure"].Columns["ProcedureInSetUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        public override bool HasColumn(string propName)
        {
            foreach(string c in columns)
            {
                if (c == propName)
                    return true;
            }
            return false;
        }
        
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "RelProcedureSetProcedureUid" : return true;
                case "ProcedureUid" : return true;
                case "UserDefined" : return true;
                case "DisplayOrder" : return true;
                case "LastModifiedDate" : return true;
                
            }
            return false;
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
                case "UserDefined" : return 3;
                case "DisplayOrder" : return 5;
                default : return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate" : return DateTimeBehavior.None;default: return DateTimeBehavior.None;
            }
        }
            
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "RelProcedureSetProcedureUid" : return "UNIQUEIDENTIFIER";
                case "ProcedureUid" : return "UNIQUEIDENTIFIER";
                case "ProcedureInSetUid" : return "UNIQUEIDENTIFIER";
                case "UserDefined" : return "TINYINT";
                case "DisplayOrder" : return "SMALLINT";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" : return "DATETIME";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "RelProcedureSetProcedureUid" : return typeof(Guid);
                case "ProcedureUid" : return typeof(Guid);
                case "ProcedureInSetUid" : return typeof(Guid);
                case "UserDefined" : return typeof(Int16);
                case "DisplayOrder" : return typeof(Int16);
                case "LastModifiedByUid" : return typeof(Guid);
                case "LastModifiedDate" : return typeof(DateTime);
            }
            
            return base.GetPropertyType(propName);
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "ProcedureUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureSetProcedure), "ProcedureUid", "ProcedureUid");
                case "ProcedureInSetUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureSetProcedure), "ProcedureUid", "ProcedureInSetUid");
            }
            
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        
        #endregion
    }
    
}
#pragma warning restore

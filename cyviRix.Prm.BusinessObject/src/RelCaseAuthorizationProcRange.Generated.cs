using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class serves as a base for all methods of the RelCaseAuthorizationProcRange table.
	/// !!! WARNING: DO NOT EDIT !!! 
	/// This class is auto-generated with a script from the original database
	/// schema and is kept up to sync all the time. Please place all modifications
	/// (such as specialized validation) in a separate class that inherits from this.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationProcRangeBase : EntityObject<RelCaseAuthorizationProcRange>
	{
		private readonly RelCaseAuthorizationDxProcRangeRelation _RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange;
		public RelCaseAuthorizationProcRangeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
		 		  	if (Row["RelCaseAuthorizationProcRangeUid"] == System.DBNull.Value)
		 		  		Row["RelCaseAuthorizationProcRangeUid"] = Guid.NewGuid();
		 		  	if (Row["DisplayOrder"] == System.DBNull.Value)
		 		  		Row["DisplayOrder"] = 0;
		 		  	if (Row["Inactive"] == System.DBNull.Value)
		 		  		Row["Inactive"] = false;
		 		  	if (Row["LastModifiedDate"] == System.DBNull.Value)
		 		  		Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			_RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange = new RelCaseAuthorizationDxProcRangeRelation(this, "RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange", Rule.None, Rule.Cascade);
			AddRelation("RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange", EntityMap.GetRelationInfo("RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange"), _RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange);
			AddRelation("CaseAuthorizationCode", EntityMap.GetRelationInfo("CaseAuthorizationCode"));
			AddRelation("EndRangeProcedure", EntityMap.GetRelationInfo("EndRangeProcedure"));
			AddRelation("StartRangeProcedure", EntityMap.GetRelationInfo("StartRangeProcedure"));
		}

		public virtual Guid RelCaseAuthorizationProcRangeUid
		{
			get { return GetRowValue<Guid>("RelCaseAuthorizationProcRangeUid", false); }
			set { SetRowValue<Guid>("RelCaseAuthorizationProcRangeUid", value, true); }
		}
		public virtual Guid CaseAuthorizationUid
		{
			get { return GetRowValue<Guid>("CaseAuthorizationUid", false); }
			set { SetRowValue<Guid>("CaseAuthorizationUid", value, true); }
		}
		public virtual Guid StartRangeProcedureUid
		{
			get { return GetRowValue<Guid>("StartRangeProcedureUid", false); }
			set { SetRowValue<Guid>("StartRangeProcedureUid", value, true); }
		}
		public virtual Guid EndRangeProcedureUid
		{
			get { return GetRowValue<Guid>("EndRangeProcedureUid", false); }
			set { SetRowValue<Guid>("EndRangeProcedureUid", value, false); }
		}
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			get { var dt = GetRowValue<DateTime>("LastModifiedDate", true);return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			set { var dt = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual Guid CaseAuthorizationCodeUid
		{
			get { return GetRowValue<Guid>("CaseAuthorizationCodeUid", false); }
			set { SetRowValue<Guid>("CaseAuthorizationCodeUid", value, false); }
		}
		public virtual CaseAuthorizationCode CaseAuthorizationCode
		{
			get { var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CaseAuthorizationCodeUid"]); return val != DBNull.Value ? (CaseAuthorizationCode) GetRelatedObject("CaseAuthorizationCode", val) : null; }
			set { SetRelatedObject(value, "CaseAuthorizationCodeUid", "CaseAuthorizationCodeUid"); }
		}

		public virtual CaseAuthorizationCode CaseAuthorizationCodePreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["CaseAuthorizationCodeUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<CaseAuthorizationCode>(val, ObjectContext.LoadRules.Preferred) : null; });}
			set { SetRelatedObject(value, "CaseAuthorizationCodeUid", "CaseAuthorizationCodeUid"); }
		}

		public virtual ListProcedure EndRangeProcedure
		{
			get { var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["EndRangeProcedureUid"]); return val != DBNull.Value ? (ListProcedure) GetRelatedObject("ListProcedure", val) : null; }
			set { SetRelatedObject(value, "EndRangeProcedureUid", "ProcedureUid"); }
		}

		public virtual ListProcedure EndRangeProcedurePreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["EndRangeProcedureUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<ListProcedure>(val, ObjectContext.LoadRules.Preferred) : null; });}
			set { SetRelatedObject(value, "EndRangeProcedureUid", "ProcedureUid"); }
		}

		public virtual ListProcedure StartRangeProcedure
		{
			get { var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["StartRangeProcedureUid"]); return val != DBNull.Value ? (ListProcedure) GetRelatedObject("ListProcedure", val) : null; }
			set { SetRelatedObject(value, "StartRangeProcedureUid", "ProcedureUid"); }
		}

		public virtual ListProcedure StartRangeProcedurePreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["StartRangeProcedureUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<ListProcedure>(val, ObjectContext.LoadRules.Preferred) : null; });}
			set { SetRelatedObject(value, "StartRangeProcedureUid", "ProcedureUid"); }
		}

		public RelCaseAuthorizationDxProcRangeRelation RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange
		{
			get
			{
				return _RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange;
			}
		}

		/// <summary>
		/// Returns true if property contains a DBNULL value in the database. False either
		/// if it cannot be NULL or if it can be null but it actually has a value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (propName == "RelCaseAuthorizationProcRangeUid")
					return (Row["RelCaseAuthorizationProcRangeUid"] == DBNull.Value);
				if (propName == "CaseAuthorizationUid")
					return (Row["CaseAuthorizationUid"] == DBNull.Value);
				if (propName == "StartRangeProcedureUid")
					return (Row["StartRangeProcedureUid"] == DBNull.Value);
				if (propName == "EndRangeProcedureUid")
					return (Row["EndRangeProcedureUid"] == DBNull.Value);
				if (propName == "DisplayOrder")
					return (Row["DisplayOrder"] == DBNull.Value);
				if (propName == "Inactive")
					return (Row["Inactive"] == DBNull.Value);
				if (propName == "LastModifiedDate")
					return (Row["LastModifiedDate"] == DBNull.Value);
				if (propName == "LastModifiedByUid")
					return (Row["LastModifiedByUid"] == DBNull.Value);
				if (propName == "CaseAuthorizationCodeUid")
					return (Row["CaseAuthorizationCodeUid"] == DBNull.Value);
				return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				if( Row["RelCaseAuthorizationProcRangeUid"] == DBNull.Value )
					return false;
				if( Row["CaseAuthorizationUid"] == DBNull.Value )
					return false;
				if( Row["StartRangeProcedureUid"] == DBNull.Value )
					return false;
				if( Row["DisplayOrder"] == DBNull.Value )
					return false;
				if( Row["Inactive"] == DBNull.Value )
					return false;
				return true;
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelCaseAuthorizationProcRangeUid":
					return RelCaseAuthorizationProcRangeUid;
				case "CaseAuthorizationUid":
					return CaseAuthorizationUid;
				case "StartRangeProcedureUid":
					return StartRangeProcedureUid;
				case "EndRangeProcedureUid":
					return EndRangeProcedureUid;
				case "DisplayOrder":
					if( Row["DisplayOrder"] == DBNull.Value ) return null;
					return DisplayOrder;
				case "Inactive":
					if( Row["Inactive"] == DBNull.Value ) return null;
					return Inactive;
				case "LastModifiedDate":
					if( Row["LastModifiedDate"] == DBNull.Value ) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "CaseAuthorizationCodeUid":
					return CaseAuthorizationCodeUid;
				case "CaseAuthorizationCode":
					return CaseAuthorizationCode;
				case "EndRangeProcedure":
					return EndRangeProcedure;
				case "StartRangeProcedure":
					return StartRangeProcedure;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelCaseAuthorizationProcRangeUid":
					RelCaseAuthorizationProcRangeUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "CaseAuthorizationUid":
					CaseAuthorizationUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "StartRangeProcedureUid":
					StartRangeProcedureUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "EndRangeProcedureUid":
					EndRangeProcedureUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "DisplayOrder":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "Inactive":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedDate":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "CaseAuthorizationCodeUid":
					CaseAuthorizationCodeUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// This class serves as a base for all one to many relationships to the RelCaseAuthorizationProcRange table.
	/// !!! WARNING: DO NOT EDIT !!! 
	/// This class is auto-generated with a script from the original database
	/// schema and is kept up to sync all the time. Please place all modifications
	/// (such as specialized validation) in a separate class that inherits from this.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationProcRangeRelation : ObjectRelationBase<RelCaseAuthorizationProcRange>
	{
		public RelCaseAuthorizationProcRangeRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}

		public RelCaseAuthorizationProcRangeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RelCaseAuthorizationProcRange> GetReadOnlyList()
		{
			IEntityObjectList<RelCaseAuthorizationProcRange> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationProcRange>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelCaseAuthorizationProcRange> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelCaseAuthorizationProcRange> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationProcRange>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelCaseAuthorizationProcRange> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelCaseAuthorizationProcRange> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationProcRange>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelCaseAuthorizationProcRange> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelCaseAuthorizationProcRange> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationProcRange>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<RelCaseAuthorizationProcRange> Find(string qualifierFormat, params object[] parameters)

		{
			return (IEntityObjectList<RelCaseAuthorizationProcRange>) base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// This class serves as a base for all factory methods of the RelCaseAuthorizationProcRange table.
	/// !!! WARNING: DO NOT EDIT !!! 
	/// This class is auto-generated with a script from the original database
	/// schema and is kept up to sync all the time. Please place all modifications
	/// (such as specialized validation) in a separate class that inherits from this.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationProcRangeFactory : ObjectFactoryTable<RelCaseAuthorizationProcRange>
	{
		public RelCaseAuthorizationProcRangeFactory(ObjectContext context) : base(context)
		{
		}

		public RelCaseAuthorizationProcRange CreateObject(Guid	pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public RelCaseAuthorizationProcRange ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public RelCaseAuthorizationProcRange FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<RelCaseAuthorizationProcRange> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelCaseAuthorizationProcRange>	Find(string	qualifierFormat, params object[] parameters)
		{
			Qualifier	q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Returns a list of RelCaseAuthorizationProcRange using a stored procedure to retrieve the data. Column names in the
		/// data set must match exactly the property names specified in the class.
		/// How to call based on datasource
		/// SQL Server: RelCaseAuthorizationProcRange l = FetchEntityList("dbo.GetCustomerByCity @city = {0}, @area = {1}", city, code);
		/// SQL Server: RelCaseAuthorizationProcRange l = FetchEntityList("dbo.GetCustomerByCity @param1 = {0}, @param2 = {1}", param1, param2);
		/// </summary>
		public IEntityObjectList<RelCaseAuthorizationProcRange> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCaseAuthorizationProcRange>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelCaseAuthorizationProcRange>	FindAllObjects()
		{
			return (IEntityObjectList<RelCaseAuthorizationProcRange>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Executes a stored procedure and reloads all objects modified. Specialized for general "replace" methods in a session.
		/// </summary>
		public IEntityObjectList<RelCaseAuthorizationProcRange> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCaseAuthorizationProcRange>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds all objects and returns them - limiting the result by the specified amount. If the limit is
		/// less than 1 (one) all rows will be returned.
		/// </summary>
		public IEntityObjectList<RelCaseAuthorizationProcRange> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier	q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCaseAuthorizationProcRange>) base.FindWithLimit(limit, q);
		}
	}
}

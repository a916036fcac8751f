using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated for the table MessageAuthorization</summary>
	[ExcludeFromCodeCoverage()]
	public partial class MessageAuthorizationBase : EntityObject<MessageAuthorization>
	{
		/// <summary>[MessageAuthorization(Primary)]</summary>
		public MessageAuthorizationBase(DataRow aRow, ObjectContext aContext)
		   : base(aRow, aContext)
		{

			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["MessageUid"] == DBNull.Value) Row["MessageUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation("CaseAuthorization", EntityMap.GetRelationInfo("CaseAuthorization"));
			AddRelation("Message", EntityMap.GetRelationInfo("Message"), new Neo.Framework.ObjectRelationBase<Message>(this, "Message", System.Data.Rule.None, System.Data.Rule.Cascade));
			AddRelation("ReferringProvider", EntityMap.GetRelationInfo("ReferringProvider"));
			AddRelation("RenderingProvider", EntityMap.GetRelationInfo("RenderingProvider"));
			AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		#region Suppressed Properties

		public virtual System.Guid MessageUid
		{
			get { return GetRowValue<System.Guid>("MessageUid", false); }
			set { SetRowValue("MessageUid", value, true); }
		}

		public virtual System.Guid RenderingProviderUid
		{
			get { return GetRowValue<System.Guid>("RenderingProviderUid", false); }
			set { SetRowValue("RenderingProviderUid", value, false); }
		}

		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
			set { SetRowValue("VisitUid", value, false); }
		}

		public virtual System.Guid ReferringProviderUid
		{
			get { return GetRowValue<System.Guid>("ReferringProviderUid", false); }
			set { SetRowValue("ReferringProviderUid", value, false); }
		}

		public virtual Neo.Core.NeoDate ServiceDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("ServiceDate", false); }
			set { SetRowValue("ServiceDate", value.DateTime, false); }
		}

		public virtual System.Guid ServiceSiteUid
		{
			get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
			set { SetRowValue("ServiceSiteUid", value, false); }
		}

		public virtual System.Guid CaseAuthorizationUid
		{
			get { return GetRowValue<System.Guid>("CaseAuthorizationUid", false); }
			set { SetRowValue("CaseAuthorizationUid", value, false); }
		}

		public virtual System.String Note
		{
			get { return GetRowValue<System.String>("Note", false); }
			set { SetRowValue("Note", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (value == DateTime.MinValue) ? value : value.ToLocalTime();
			}
			set
			{
				DateTime dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", (dateTime == DateTime.MinValue) ? dateTime : dateTime.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		#endregion

		/// <summary>[FK_MessageAuthorization_CaseAuthorization_CaseAuthorizationUid]</summary>
		public virtual CaseAuthorization CaseAuthorization
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["CaseAuthorizationUid"]; });
				if (value != DBNull.Value) return (CaseAuthorization)GetRelatedObject("CaseAuthorization", value);

				return null;
			}
			set { SetRelatedObject(value, "CaseAuthorizationUid", "CaseAuthorizationUid"); }
		}

		/// <summary>[FK_MessageAuthorization_CaseAuthorization_CaseAuthorizationUid]</summary>
		public virtual CaseAuthorization CaseAuthorizationPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					object value = Row["CaseAuthorizationUid"];
				   if (value != DBNull.Value) return Context.GetObjectFromTable<CaseAuthorization>(value, ObjectContext.LoadRules.Preferred);
				   return null;
				}); 
			}
			set { SetRelatedObject(value, "CaseAuthorizationUid", "CaseAuthorizationUid"); }
		}

		/// <summary>[FK_MessageAuthorization_Message_MessageUid]</summary>
		public virtual Message Message
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["MessageUid"]; });
				if (value != DBNull.Value) return (Message)GetRelatedObject("Message", value);

				return null;
			}
			set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
		}

		/// <summary>[FK_MessageAuthorization_Message_MessageUid]</summary>
		public virtual Message MessagePreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					object value = Row["MessageUid"];
				   if (value != DBNull.Value) return Context.GetObjectFromTable<Message>(value, ObjectContext.LoadRules.Preferred);
				   return null;
				}); 
			}
			set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
		}

		/// <summary>[FK_MessageAuthorization_ReferringProvider_ReferringProviderUid]</summary>
		public virtual Provider ReferringProvider
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ReferringProviderUid"]; });
				if (value != DBNull.Value) return (Provider)GetRelatedObject("Provider", value);

				return null;
			}
			set { SetRelatedObject(value, "ReferringProviderUid", "PersonUid"); }
		}

		/// <summary>[FK_MessageAuthorization_ReferringProvider_ReferringProviderUid]</summary>
		public virtual Provider ReferringProviderPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					object value = Row["ReferringProviderUid"];
				   if (value != DBNull.Value) return Context.GetObjectFromTable<Provider>(value, ObjectContext.LoadRules.Preferred);
				   return null;
				}); 
			}
			set { SetRelatedObject(value, "ReferringProviderUid", "PersonUid"); }
		}

		/// <summary>[FK_MessageAuthorization_RenderingProvider_RenderingProviderUid]</summary>
		public virtual Provider RenderingProvider
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["RenderingProviderUid"]; });
				if (value != DBNull.Value) return (Provider)GetRelatedObject("Provider", value);

				return null;
			}
			set { SetRelatedObject(value, "RenderingProviderUid", "PersonUid"); }
		}

		/// <summary>[FK_MessageAuthorization_RenderingProvider_RenderingProviderUid]</summary>
		public virtual Provider RenderingProviderPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					object value = Row["RenderingProviderUid"];
				   if (value != DBNull.Value) return Context.GetObjectFromTable<Provider>(value, ObjectContext.LoadRules.Preferred);
				   return null;
				}); 
			}
			set { SetRelatedObject(value, "RenderingProviderUid", "PersonUid"); }
		}

		/// <summary>[FK_MessageAuthorization_ServiceSite_ServiceSiteUid]</summary>
		public virtual ListServiceSite ServiceSite
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ServiceSiteUid"]; });
				if (value != DBNull.Value) return (ListServiceSite)GetRelatedObject("ListServiceSite", value);

				return null;
			}
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}

		/// <summary>[FK_MessageAuthorization_ServiceSite_ServiceSiteUid]</summary>
		public virtual ListServiceSite ServiceSitePreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					object value = Row["ServiceSiteUid"];
				   if (value != DBNull.Value) return Context.GetObjectFromTable<ListServiceSite>(value, ObjectContext.LoadRules.Preferred);
				   return null;
				}); 
			}
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}

		/// <summary>[FK_MessageAuthorization_Visit_VisitUid]</summary>
		public virtual Visit Visit
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["VisitUid"]; });
				if (value != DBNull.Value) return (Visit)GetRelatedObject("Visit", value);

				return null;
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}

		/// <summary>[FK_MessageAuthorization_Visit_VisitUid]</summary>
		public virtual Visit VisitPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					object value = Row["VisitUid"];
				   if (value != DBNull.Value) return Context.GetObjectFromTable<Visit>(value, ObjectContext.LoadRules.Preferred);
				   return null;
				}); 
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}

		public override Boolean IsDBNullValue(String propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "MessageUid":
						return (Row["MessageUid"]==DBNull.Value);
					case "RenderingProviderUid":
						return (Row["RenderingProviderUid"]==DBNull.Value);
					case "VisitUid":
						return (Row["VisitUid"]==DBNull.Value);
					case "ReferringProviderUid":
						return (Row["ReferringProviderUid"]==DBNull.Value);
					case "ServiceDate":
						return (Row["ServiceDate"]==DBNull.Value);
					case "ServiceSiteUid":
						return (Row["ServiceSiteUid"]==DBNull.Value);
					case "CaseAuthorizationUid":
						return (Row["CaseAuthorizationUid"]==DBNull.Value);
					case "Note":
						return (Row["Note"]==DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"]==DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"]==DBNull.Value);
				}
				return false;
			});
		}

		public override Boolean IsComplete
		{
			get
			{
				if (Row["MessageUid"] == DBNull.Value) return false;
				return true;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MessageUid":
					return MessageUid;
				case "RenderingProviderUid":
					return RenderingProviderUid;
				case "VisitUid":
					return VisitUid;
				case "ReferringProviderUid":
					return ReferringProviderUid;
				case "ServiceDate":
					if (Row["ServiceDate"] == DBNull.Value) return null;
					return ServiceDate;
				case "ServiceSiteUid":
					return ServiceSiteUid;
				case "CaseAuthorizationUid":
					return CaseAuthorizationUid;
				case "Note":
					if (Row["Note"] == DBNull.Value) return null;
					return Note;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "CaseAuthorization":
					return CaseAuthorization;
				case "Message":
					return Message;
				case "ReferringProvider":
					return ReferringProvider;
				case "RenderingProvider":
					return RenderingProvider;
				case "ServiceSite":
					return ServiceSite;
				case "Visit":
					return Visit;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MessageUid":
					MessageUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "RenderingProviderUid":
					RenderingProviderUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "VisitUid":
					VisitUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ReferringProviderUid":
					ReferringProviderUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ServiceDate":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ServiceDate"] = System.DBNull.Value; });
						break; 
					}
					ServiceDate = new Neo.Core.NeoDate(value);
					break;
				case "ServiceSiteUid":
					ServiceSiteUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "CaseAuthorizationUid":
					CaseAuthorizationUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "Note":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Note"] = System.DBNull.Value; });
						break; 
					}
					Note = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedDate":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
						break; 
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}

	/// <summary>Generated for the IEntityObjectList MessageAuthorization</summary>
	[ExcludeFromCodeCoverage()]
	public class MessageAuthorizationRelation : ObjectRelationBase<MessageAuthorization>
	{

		public MessageAuthorizationRelation(IEntityObject eo, String aRelation)
		   : base(eo, aRelation)
		{
		}

		public MessageAuthorizationRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		   : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<MessageAuthorization> GetReadOnlyList()
		{
			IEntityObjectList<MessageAuthorization> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAuthorization>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<MessageAuthorization> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<MessageAuthorization> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAuthorization>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<MessageAuthorization> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageAuthorization> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAuthorization>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<MessageAuthorization> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<MessageAuthorization> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAuthorization>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<MessageAuthorization> Find(String qualifierFormat, params object[] parameters)
		{
			return ((IEntityObjectList<MessageAuthorization>)base.Find(qualifierFormat, parameters));
		}
	}

	/// <summary>Generated for ObjectFactory MessageAuthorization</summary>
	[ExcludeFromCodeCoverage()]
	public class MessageAuthorizationFactory : ObjectFactoryTable<MessageAuthorization>
	{
		public MessageAuthorizationFactory(ObjectContext context)
		   : base(context)
		{
		}

		#region Generated for Primary PK
		public MessageAuthorization CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public MessageAuthorization ReplaceObject(System.Guid arg0)
		{
			return (MessageAuthorization)ReloadObject(arg0);
		}
		#endregion

		public MessageAuthorization FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public IEntityObjectList<MessageAuthorization> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<MessageAuthorization> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<MessageAuthorization> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessageAuthorization>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<MessageAuthorization> FindAllObjects()
		{
			return (IEntityObjectList<MessageAuthorization>)base.FindAllObjects();
		}

		public IEntityObjectList<MessageAuthorization> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessageAuthorization>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<MessageAuthorization> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MessageAuthorization>)base.FindWithLimit(limit, q);
		}
	}
}

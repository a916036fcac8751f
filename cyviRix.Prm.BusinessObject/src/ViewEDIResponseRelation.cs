/*
 * Gives typed access to the ViewEDIResponse view in two ways: a relation class that returns its
 * entities as typed lists, and a factory that looks them up by a pair of Guid keys, by a
 * qualifier, through a stored procedure, or all at once. Each list method on the relation asks
 * ObjectContext.EntityMapFactory for an empty typed list and then has a base-class helper fill it,
 * so every call returns a new list. Factory methods either pass their arguments to the base class
 * or cast its untyped result to IEntityObjectList<ViewEDIResponse>.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    #region Relations
	/// <summary>
	/// Relation class for mapping relation EDIResponse
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEDIResponseRelation : ObjectRelationBase<ViewEDIResponse>
	{
		public ViewEDIResponseRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Both constructors only forward to the base; this one also passes the update and delete
		/// rules as System.Data.Rule values.
		/// </summary>
		public ViewEDIResponseRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Because this uses new rather than override, the typed version runs only when the caller
		/// holds a ViewEDIResponseRelation reference; through a base-typed reference the base
		/// method runs instead.
		/// </summary>
		public new IEntityObjectList<ViewEDIResponse> GetReadOnlyList()
		{
			IEntityObjectList<ViewEDIResponse> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewEDIResponse>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public new IEntityObjectList<ViewEDIResponse> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewEDIResponse> lst = ObjectContext.EntityMapFactory.CreateEntityList<ViewEDIResponse>();
			CopyToListAndSort(lst, propName, dir);
			return lst;
		}
		public new IEntityObjectList<ViewEDIResponse> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewEDIResponse> lst = ObjectContext.EntityMapFactory.CreateEntityList<ViewEDIResponse>();
			CopyToListAndSort(lst, propertyNames, dir);
			return lst;
		}
		public new IEntityObjectList<ViewEDIResponse> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewEDIResponse> lst = ObjectContext.EntityMapFactory.CreateEntityList<ViewEDIResponse>();
			CopyToListAndSort(lst, comparer);
			return lst;
		}
		/// <summary>
		/// The explicit cast fails at run time if the base result is not an
		/// IEntityObjectList&lt;ViewEDIResponse&gt;.
		/// </summary>
		public new IEntityObjectList<ViewEDIResponse> Find(string qualifierFormat, params object[] parameters) => (IEntityObjectList<ViewEDIResponse>)base.Find(qualifierFormat, parameters);
	}
	#endregion

	#region ObjectFactory
	/// <summary>
	/// Object factory class for mapping object ViewEDIResponse and implementing the ObjectFactory specific methods.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEDIResponseFactory : ObjectFactoryView<ViewEDIResponse>
	{
		public ViewEDIResponseFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// The two keys go into the array in the order arg0, arg1, so swapping the arguments looks
		/// up a different key.
		/// </summary>
		public ViewEDIResponse ReplaceObject(System.Guid arg0, System.Guid arg1) { return ReloadObject(new object[] { arg0, arg1 }); } 
		/// <summary>
		/// This calls the object[] overload, not itself, because the two Guids are first packed
		/// into an array.
		/// </summary>
		public ViewEDIResponse FindObject(System.Guid arg0, System.Guid arg1) { return FindObject(new object[] { arg0, arg1 }); } 
		public new IEntityObjectList<ViewEDIResponse> Find(Qualifier q) => base.Find(q);
		/// <summary>
		/// The format string and parameters are turned into a Qualifier here, then passed straight
		/// to base.Find.
		/// </summary>
		public IEntityObjectList<ViewEDIResponse> Find(string qualifierFormat, params object[] parameters) { var q = Qualifier.Format(qualifierFormat, parameters); return base.Find(q); } 
		public IEntityObjectList<ViewEDIResponse> FetchEntityList(string sSPName, params object[] args)=> (IEntityObjectList<ViewEDIResponse>)this.FindStoredProcedure(sSPName, args);
		public new IEntityObjectList<ViewEDIResponse> FindAllObjects()=> (IEntityObjectList<ViewEDIResponse>)base.FindAllObjects();
		/// <summary>
		/// The call goes through the shared Context rather than this factory, and its untyped
		/// result is cast to the typed list.
		/// </summary>
		public IEntityObjectList<ViewEDIResponse> ReplaceEntityList(string sSPName, params object[] args)=> (IEntityObjectList<ViewEDIResponse>)this.Context.ReplaceEntityList(sSPName, args);
	}
	#endregion

}
#pragma warning restore CS1591

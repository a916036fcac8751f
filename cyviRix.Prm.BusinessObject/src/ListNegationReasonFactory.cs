/*
 * Typed front end over ObjectFactoryTable for ListNegationReason, bound to one ObjectContext and
 * keyed by Guid. Each method forwards to the base factory or the context and casts the result to
 * the ListNegationReason list type.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Security.Permissions;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListNegationReasonFactory : ObjectFactoryTable<ListNegationReason>
	{

		public ListNegationReasonFactory(ObjectContext context) : base(context)
		{

		}

		public ListNegationReason CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public ListNegationReason ReplaceObject(System.Guid arg0)
		{
			// ReplaceObject is carried out by base.ReloadObject.
			return base.ReloadObject(arg0); 
		}

		public ListNegationReason FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0); 
		}

		public IEntityObjectList<ListNegationReason> Find(Qualifier q)
		{
			return base.Find(q); 
		}

		public IEntityObjectList<ListNegationReason> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into a Qualifier before the query
			// runs. FindWithLimit builds its qualifier the same way and passes the limit with it.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier); 
		}

		public IEntityObjectList<ListNegationReason> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListNegationReason>)base.FindStoredProcedure(sSPName, args); 
		}

		public IEntityObjectList<ListNegationReason> FindAllObjects()
		{
			return (IEntityObjectList<ListNegationReason>)base.FindAllObjects(); 
		}

		public IEntityObjectList<ListNegationReason> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, which calls the base factory, this goes straight to the
			// context with the stored procedure name and its arguments.
			return (IEntityObjectList<ListNegationReason>)Context.ReplaceEntityList(sSPName, args); 
		}

		public IEntityObjectList<ListNegationReason> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListNegationReason>)base.FindWithLimit(limit, qualifier); 
		}

	}
}
#pragma warning restore 1591

/*
 * Gives typed access to ListDiscontinueReason objects held by an ObjectContext. Each method
 * forwards to the generic ObjectFactoryTable or context call and casts the result to
 * ListDiscontinueReason or its list type. Keys are passed as one-element object arrays because the
 * table has a single key column, DiscontinueReasonUid.
 */
#pragma warning disable 1591

using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml.XPath;


namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDiscontinueReasonFactory : Neo.Framework.ObjectFactoryTable<ListDiscontinueReason>
	{

		public ListDiscontinueReasonFactory(ObjectContext context) : base(context) {}

		#region Overridden CRUD

		public ListDiscontinueReason CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] {  pkvalue });
		}

		public ListDiscontinueReason ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });   
		}

		public ListDiscontinueReason FindObject(System.Guid arg0)
		{
			// Casting to object calls the key overload in the base class; without the cast, this
			// method would call itself forever. The as cast gives null when nothing is found.
			return FindObject((object)arg0 ) as ListDiscontinueReason;
		}
	
		public IEntityObjectList<ListDiscontinueReason> Find(Qualifier q)
		{
			return base.Find(q);
		}

		#endregion

		public IEntityObjectList<ListDiscontinueReason> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#region Stored Procedures

		/// <summary>
		/// Stored procedure to return entity list from database
		/// </summary>
		/// <param name="sSPName">sSPName</param>
		/// <param name="args">args</param>
		/// <returns>Neo.Core.IEntityObjectList</returns>
		public IEntityObjectList<ListDiscontinueReason> FetchEntityList(string sSPName, params object[] args)
		{
			// The as cast returns null, not an exception, when the stored procedure's result is
			// not a ListDiscontinueReason list.
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<ListDiscontinueReason>;
		}

		public IEntityObjectList<ListDiscontinueReason> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ListDiscontinueReason>;
        }

		public IEntityObjectList<ListDiscontinueReason> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory; as with the other list methods, a
			// result of another type comes back as null.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListDiscontinueReason>;
		}

		public IEntityObjectList<ListDiscontinueReason> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<ListDiscontinueReason>;
		}
		#endregion
	}
}
#pragma warning restore 1591

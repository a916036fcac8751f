/*
 * Typed front end for the Remark table's object factory. Its methods pass a single Guid key, a
 * Qualifier, a format string or a stored procedure name down to the base factory or context, then
 * cast the result to Remark lists. Keys are wrapped in one-element arrays because Remark has only
 * the RemarkUid key column. Format-string overloads build a Qualifier with Qualifier.Format before
 * searching.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RemarkFactory : ObjectFactoryTable<Remark>
	{
		public RemarkFactory(ObjectContext context)
			: base(context) {}

		public Remark CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Despite its name, this delegates to ReloadObject with the key.
		/// </summary>
		public Remark ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public Remark FindObject(System.Guid arg0)
		{
			return base.FindObject((object)arg0);
		}

		public IEntityObjectList<Remark> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<Remark> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<Remark> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<Remark>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<Remark> FindAllObjects()
		{
			return (IEntityObjectList<Remark>)base.FindAllObjects();
		}

		public IEntityObjectList<Remark> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<Remark>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<Remark> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Remark>)base.FindWithLimit(limit, q);
		}
	}
}

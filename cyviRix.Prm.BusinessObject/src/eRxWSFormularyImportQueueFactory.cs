/*
 * A typed factory for eRxWSFormularyImportQueue entities on an ObjectContext. Each method converts
 * its typed arguments into what the ObjectFactoryTable base expects: a single Guid key is wrapped
 * in a one-element object array, and a qualifier format string is turned into a Qualifier. The
 * method then casts the untyped base result back to the entity or its generic list.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eRxWSFormularyImportQueueFactory : ObjectFactoryTable<eRxWSFormularyImportQueue>
	{
		public eRxWSFormularyImportQueueFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The Guid fills a one-element key array, matching the single primary key column
		/// eRxWSFormularyImportQueueUid declared by the map.
		/// </summary>
		public new eRxWSFormularyImportQueue CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Delegates to the base ReloadObject with the same one-element key array.
		/// </summary>
		public new eRxWSFormularyImportQueue ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public new eRxWSFormularyImportQueue FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<eRxWSFormularyImportQueue> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formats the string and arguments into a Qualifier first, then reuses Find(Qualifier), so
		/// both overloads share one query path.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyImportQueue> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		public IEntityObjectList<eRxWSFormularyImportQueue> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSFormularyImportQueue>)this.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<eRxWSFormularyImportQueue> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSFormularyImportQueue>)base.FindAllObjects();
		}

		public new IEntityObjectList<eRxWSFormularyImportQueue> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSFormularyImportQueue>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Uses the same qualifier formatting as Find, and passes the limit along to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyImportQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSFormularyImportQueue>)base.FindWithLimit(limit, q);
		}

	}
}

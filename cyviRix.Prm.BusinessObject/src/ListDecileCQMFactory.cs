/*
 * Gives callers typed access to ListDecileCQM records through the Neo ObjectContext handed to the
 * constructor. Each method packs its arguments the way the base ObjectFactoryTable expects, either
 * a single Guid key in a one-element object array or a format string turned into a Qualifier. It
 * then returns the base result cast to ListDecileCQM or IEntityObjectList<ListDecileCQM>.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo.Core;
	
	#pragma warning disable 1591

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDecileCQMFactory : Neo.Framework.ObjectFactoryTable<ListDecileCQM>
	{
		public ListDecileCQMFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}



		// typesafe CreateObject()
		public ListDecileCQM CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		// typesafe ReplaceObject()
		public ListDecileCQM ReplaceObject(System.Guid  arg0)
		{
			// Despite the Replace name, this forwards to the base ReloadObject. The key is packed
			// the same way as in CreateObject and FindObject.
			return base.ReloadObject(new object[] { arg0});
		}

		// typesafe FindObject()
		public ListDecileCQM FindObject(System.Guid  arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		// typesafe Find()
		public IEntityObjectList<ListDecileCQM> Find(Neo.Core.Qualifier q)
		{
			return (base.Find(q));
		}

		// typesafe Find()
		public IEntityObjectList<ListDecileCQM> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

			return (base.Find(q));
		}
		// typesafe Sp 
		public IEntityObjectList<ListDecileCQM> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the base returns a list that does
			// not implement the typed interface; a null result passes through as null.
			return (IEntityObjectList<ListDecileCQM>)base.FindStoredProcedure(sSPName, args);
		}

		// typesafe FindAllObjects()
		public IEntityObjectList<ListDecileCQM> FindAllObjects()
		{
			return ((IEntityObjectList<ListDecileCQM>)base.FindAllObjects());
		}

		// typesafe ReplaceEntityList
		public IEntityObjectList<ListDecileCQM> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes to the shared context rather than to the factory base, so the cast depends on
			// what the context builds for this procedure.
			return (IEntityObjectList<ListDecileCQM>)base.Context.ReplaceEntityList(sSPName, args);
		}

		// typesafe FindWithLimit()
		public IEntityObjectList<ListDecileCQM> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier exactly as in Find; the
			// limit is passed through unchanged.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

			return ((IEntityObjectList<ListDecileCQM>)base.FindWithLimit(limit, q));
		}
	}
	#pragma warning restore 1591

}

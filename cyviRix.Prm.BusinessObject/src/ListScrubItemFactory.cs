using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory for ListScrubItem entities keyed by a single Guid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListScrubItemFactory : ObjectFactoryTable<ListScrubItem>
	{
		public ListScrubItemFactory(ObjectContext context)
			: base(context)
		{
		}

		// These two are to avoid having to cast to object arrays for creating objects.
		public ListScrubItem CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Reloads the row from the database, replacing the cached copy, instead of returning it
		/// from the context.
		/// </summary>
		public ListScrubItem ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}
		public ListScrubItem FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListScrubItem> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// This is a convenience method for searching for a set of objects based on a qualifier.
		/// It will use Qualifier.Format(qualifierFormat, parameters) to construct a qualifier
		/// and will call Find with the resulting qualifier.
		/// </summary>
		/// <param name="qualifierFormat">A format string for creating a qualifier</param>
		/// <param name="parameters">The parameters for the qualifier.</param>
		/// <returns></returns>
		public IEntityObjectList<ListScrubItem> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// This is a convenience method for searching for a set of objects based on a stored procedure.
		/// </summary>
		/// <param name="sSPName">A stored procedure name</param>
		/// <param name="args">The parameters for the qualifier.</param>
		/// <returns></returns>
		public IEntityObjectList<ListScrubItem> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows of the ListScrubItem shape.
			return (IEntityObjectList<ListScrubItem>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListScrubItem> FindAllObjects()
		{
			return (IEntityObjectList<ListScrubItem>)base.FindAllObjects();
		}

		public IEntityObjectList<ListScrubItem> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListScrubItem>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// This is a convenience method for searching for a set of objects based on a qualifier.
		/// It will use Qualifier.Format(qualifierFormat, parameters) to construct a qualifier
		/// and will call Find with the resulting qualifier.
		/// </summary>
		/// <param name="qualifierFormat">A format string for creating a qualifier</param>
		/// <param name="parameters">The parameters for the qualifier.</param>
		/// <returns></returns>
		public IEntityObjectList<ListScrubItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// At most limit rows are returned.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListScrubItem>)base.FindWithLimit(limit, q);
		}

	}
}

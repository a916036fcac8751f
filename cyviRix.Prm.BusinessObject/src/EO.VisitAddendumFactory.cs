/*
 * Typed front end over ObjectFactoryTable for VisitAddendum entities. Each method forwards to the
 * base factory or the context, wrapping a single Guid into the one-element key array the base
 * expects. The untyped lists that come back are cast to IEntityObjectList<VisitAddendum>.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class VisitAddendumFactory : ObjectFactoryTable<VisitAddendum>
	{		
		public VisitAddendumFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// The key array has one element because VisitAddendumMap declares a single primary-key
		/// column.
		/// </summary>
		public VisitAddendum CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject (new object[] { pkvalue });
		}

		public VisitAddendum ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public VisitAddendum FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		public IEntityObjectList<VisitAddendum> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// The format string and parameters are turned into a Qualifier first, then queried the
		/// same way as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<VisitAddendum> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<VisitAddendum> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<VisitAddendum>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<VisitAddendum> FindAllObjects()
		{
			return (IEntityObjectList<VisitAddendum>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the base factory; the cast relies on the stored
		/// procedure's result mapping to VisitAddendum.
		/// </summary>
		public IEntityObjectList<VisitAddendum> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VisitAddendum>)this.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<VisitAddendum> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitAddendum>)base.FindWithLimit(limit, q);
		}
	}
}

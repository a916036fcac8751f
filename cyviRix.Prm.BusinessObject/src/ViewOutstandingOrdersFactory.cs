/*
 * Typed finder for ViewOutstandingOrders over the generic view factory. Single-Guid lookups are
 * packed into one-element key arrays, and string qualifiers are built with Qualifier.Format.
 * Untyped list results are cast to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewOutstandingOrdersFactory : ObjectFactoryView<ViewOutstandingOrders> 
	{ 
		public ViewOutstandingOrdersFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Sends the Guid as a one-element key array to ReloadObject, while FindObject below sends
		/// it to the base FindObject.
		/// </summary>
		public ViewOutstandingOrders ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ViewOutstandingOrders FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}


		public IEntityObjectList<ViewOutstandingOrders> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewOutstandingOrders> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find( q );
		}


		public IEntityObjectList<ViewOutstandingOrders> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewOutstandingOrders>) base.FindStoredProcedure( sSPName, args);
		}

		public IEntityObjectList<ViewOutstandingOrders> FindAllObjects()
		{
			return (IEntityObjectList<ViewOutstandingOrders>) base.FindAllObjects();
		}


		public IEntityObjectList<ViewOutstandingOrders> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, then casts the untyped result
			// to the typed list.
			return (IEntityObjectList<ViewOutstandingOrders>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}

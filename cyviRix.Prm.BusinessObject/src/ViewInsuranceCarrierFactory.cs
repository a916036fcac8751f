/*
 * Gives a typed way to load ViewInsuranceCarrier objects through a context: each method turns its
 * arguments into the form the ObjectFactoryView base expects, such as an object-array key or a
 * Qualifier, and casts the result back to the typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ViewInsuranceCarrierFactory : ObjectFactoryView<ViewInsuranceCarrier>
	{
		public ViewInsuranceCarrierFactory(ObjectContext context) : base (context)
		{
		}

		public ViewInsuranceCarrier ReplaceObject(System.Guid arg0)
		{
			 // Wraps the one Guid in an object array as the key and asks the base to reload the
			 // object rather than simply find it.
			 return base.ReloadObject(new object[]{arg0});
		}	
		
		public ViewInsuranceCarrier FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<ViewInsuranceCarrier> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewInsuranceCarrier> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format and parameters, then calls the same base Find as
			// the overload above.
			var q = Qualifier.Format(qualifierFormat, parameters);			
			return base.Find(q);
		}


		public IEntityObjectList<ViewInsuranceCarrier> FetchEntityList(string sSPName,params object[] args)
		{
			  // The cast throws InvalidCastException if the stored procedure result is not a typed
			  // ViewInsuranceCarrier list.
			  return (IEntityObjectList<ViewInsuranceCarrier>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewInsuranceCarrier> FindAllObjects()
		{
			  return (IEntityObjectList<ViewInsuranceCarrier>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewInsuranceCarrier> ReplaceEntityList(string sSPName,params object[] args)
		{
			  // Goes through the context rather than through this factory's base methods.
			  return (IEntityObjectList<ViewInsuranceCarrier>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}

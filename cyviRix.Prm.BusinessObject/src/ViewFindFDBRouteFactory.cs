/*
 * Typed entry point for loading ViewFindFDBRoute rows through an ObjectContext. Each method
 * forwards to ObjectFactoryView or to the context and returns a ViewFindFDBRoute or a typed list.
 * Rows can be reached by Guid key, by Qualifier, by a format string with parameters, or by stored
 * procedure name.
 */
using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject
{
	#region FACTORY CLASS: ViewFindFDBRouteFactory

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class ViewFindFDBRouteFactory : ObjectFactoryView<ViewFindFDBRoute>
	{
		public ViewFindFDBRouteFactory(ObjectContext context) : base (context)
		{
		}


		/// <summary>
		/// Calls base class ReloadObject method and returns newly refilled row.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public new ViewFindFDBRoute ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this reloads the object through ReloadObject.
			return base.ReloadObject(arg0);
		}
		
		public ViewFindFDBRoute FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public new IEntityObjectList<ViewFindFDBRoute> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public new IEntityObjectList<ViewFindFDBRoute> Find(string qualifierFormat, params object [] parameters)
		{
			// Builds the qualifier from the format and its parameters, then takes the same path as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewFindFDBRoute> FetchEntityList(string sSPName, params object [] args)
		{
			// A direct cast, so a non-matching result throws InvalidCastException, whereas
			// ReplaceEntityList yields null.
			return (IEntityObjectList<ViewFindFDBRoute>)FindStoredProcedure(sSPName, args); 
		}
		 
 		public IEntityObjectList<ViewFindFDBRoute> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindFDBRoute>)base.FindAllObjects(); 
		}

		public IEntityObjectList<ViewFindFDBRoute> ReplaceEntityList(string sSPName, params object [] args)
		{
			// Goes through the context rather than the factory base; as returns null if the list
			// is of another type.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewFindFDBRoute>; 
		} 
 
	}
	#endregion
}

/*
 * Typed entry point for loading ViewFindFDBForm rows through an ObjectContext. Each method
 * forwards to ObjectFactoryView or to the context and returns a ViewFindFDBForm or a typed list.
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
	#region FACTORY CLASS: ViewFindFDBFormFactory

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class ViewFindFDBFormFactory : ObjectFactoryView<ViewFindFDBForm>
	{
		public ViewFindFDBFormFactory(ObjectContext context) : base (context)
		{
		}


		/// <summary>
		/// Calls base class ReloadObject method and returns newly refilled row.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public new ViewFindFDBForm ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this reloads the object through ReloadObject rather than replacing
			// it in some other way.
			return base.ReloadObject(arg0);
		}
		
		public ViewFindFDBForm FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public new IEntityObjectList<ViewFindFDBForm> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public new IEntityObjectList<ViewFindFDBForm> Find(string qualifierFormat, params object [] parameters)
		{
			// Builds the qualifier from the format and its parameters, then takes the same path as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewFindFDBForm> FetchEntityList(string sSPName, params object [] args)
		{
			// A direct cast, so a result that is not the typed list throws InvalidCastException.
			// ReplaceEntityList below uses as and yields null instead.
			return (IEntityObjectList<ViewFindFDBForm>)FindStoredProcedure(sSPName, args); 
		}
		 
 		public IEntityObjectList<ViewFindFDBForm> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindFDBForm>)base.FindAllObjects(); 
		}

		public IEntityObjectList<ViewFindFDBForm> ReplaceEntityList(string sSPName, params object [] args)
		{
			// Goes through the context rather than the factory base; as returns null if the list
			// is of another type.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewFindFDBForm>; 
		} 
 
	}
	#endregion
}

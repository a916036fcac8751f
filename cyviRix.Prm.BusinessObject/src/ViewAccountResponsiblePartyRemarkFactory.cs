/*
 * Query entry points for ViewAccountResponsiblePartyRemark objects in one ObjectContext. Each
 * method forwards to the generic ObjectFactoryView methods and narrows the result type.
 * Single-object lookups wrap the Guid key in a one-element array, matching the map's single PK
 * column.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewAccountResponsiblePartyRemarkFactory : ObjectFactoryView<ViewAccountResponsiblePartyRemark>
	{
		public ViewAccountResponsiblePartyRemarkFactory(ObjectContext context) : base(context){}

		/// <summary>
		/// Reloads the object with this key through ReloadObject rather than only looking it up.
		/// </summary>
		public ViewAccountResponsiblePartyRemark ReplaceObject(Guid arg0) 
		{
			return ReloadObject(new object[]{arg0});
		}

		public ViewAccountResponsiblePartyRemark FindObject(Guid arg0) 
		{
			return FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ViewAccountResponsiblePartyRemark> Find(Qualifier q) 
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Declared new to hide the base overload; it first turns the format string and parameters
		/// into a Qualifier, then queries exactly like Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<ViewAccountResponsiblePartyRemark> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewAccountResponsiblePartyRemark> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewAccountResponsiblePartyRemark>)FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewAccountResponsiblePartyRemark> FindAllObjects() 
		{
			return (IEntityObjectList<ViewAccountResponsiblePartyRemark>)base.FindAllObjects();
		}
		
		public IEntityObjectList<ViewAccountResponsiblePartyRemark> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewAccountResponsiblePartyRemark>)Context.ReplaceEntityList(sSPName, args);
		}
				
	}
}

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory for read-only ViewFormularyOrg view objects within a single ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFormularyOrgFactory : ObjectFactoryView<ViewFormularyOrg>
	{
		public ViewFormularyOrgFactory(ObjectContext context) : base(context) { }
		
		/// <summary>
		/// Replaces the existing object with the Uid
		/// </summary>
		public ViewFormularyOrg ReplaceObject(Guid arg0)
		{
			// Reloads by key and returns the reloaded object, cast to ViewFormularyOrg.
			return (ViewFormularyOrg)this.ReloadObject(arg0);
		}
	
		/// <summary>Returns the object as per Uid, null if it could not be found</summary>
		public ViewFormularyOrg FindObject(Guid arg0)
		{
			// The cast to object sends the call to the base lookup by key instead of back into
			// this method, which would recurse forever.
			return (ViewFormularyOrg)this.FindObject((object)arg0);
		}

		/// <summary>Returns the list as per given criteria</summary>
		public new IEntityObjectList<ViewFormularyOrg> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>Returns the list as per given criteria</summary>
		public IEntityObjectList<ViewFormularyOrg> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined by Qualifier.Format, not by string
			// concatenation.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The stored procedure must return rows shaped like ViewFormularyOrg, or the cast fails.
		/// </summary>
		public IEntityObjectList<ViewFormularyOrg> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFormularyOrg>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewFormularyOrg> FindAllObjects()
		{
			return (IEntityObjectList<ViewFormularyOrg>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewFormularyOrg> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, and the result is cast to a
			// ViewFormularyOrg list.
			return (IEntityObjectList<ViewFormularyOrg>)Context.ReplaceEntityList(sSPName, args);
		}
 	}
} 

/*
 * Provides a typed front end to the Neo table factory for WebRegistration. Each method forwards to
 * the base factory or to the context and casts the result to the WebRegistration types, so callers
 * can create, find and reload entities without casting.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;


#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class WebRegistrationFactory : ObjectFactoryTable<WebRegistration>
    {
        public WebRegistrationFactory(ObjectContext context) : base(context)
        {
        }
        public WebRegistration CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
 
		/// <summary>
		/// Calls ReloadObject on the base factory for the given key and casts the result.
		/// </summary>
		public WebRegistration ReplaceObject(Guid arg0)
		{
			return (WebRegistration)base.ReloadObject(arg0);
		}
		
		public WebRegistration FindObject(Guid arg0)
		{		
			return (WebRegistration)base.FindObject(arg0);
		}
		
		public IEntityObjectList<WebRegistration> Find(Qualifier q)
		{		
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs it through
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<WebRegistration> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		public IEntityObjectList<WebRegistration> FetchEntityList(string sSPName, params object[] args)
		{		
			return (IEntityObjectList<WebRegistration>) base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<WebRegistration> FindAllObjects()
		{
			return (IEntityObjectList<WebRegistration>) base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, this goes to the context's ReplaceEntityList rather than to the
		/// base factory's stored-procedure lookup.
		/// </summary>
		public IEntityObjectList<WebRegistration> ReplaceEntityList(string sSPName, params object[] args)
		{		
			return (IEntityObjectList<WebRegistration>)Context.ReplaceEntityList(sSPName, args);
		}
		
		
		/// <summary>
		/// Builds the qualifier the same way as Find, then passes the limit with it to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<WebRegistration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<WebRegistration>)base.FindWithLimit(limit, q);
		}
   }
}

/*
 * Typed front end over ObjectFactoryView for ViewSecurity. Each method forwards to a base-class or
 * context lookup and casts the result to ViewSecurity or a ViewSecurity list, so a base result of
 * any other type raises InvalidCastException.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSecurityFactory : ObjectFactoryView<ViewSecurity>
	{
		public ViewSecurityFactory(ObjectContext context)
			: base(context)
		{
		} 

		/// <summary>
		/// Goes through ReloadObject with the Guid key and casts the result.
		/// </summary>
		public ViewSecurity ReplaceObject(System.Guid arg0)
		{
			return (ViewSecurity)base.ReloadObject(arg0);
		}

		public ViewSecurity FindObject(System.Guid arg0)
		{
			return (ViewSecurity)base.FindObject(arg0);
		}

		public new Neo.Core.IEntityObjectList<ViewSecurity> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
		/// runs the same base search as Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSecurity> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ViewSecurity> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewSecurity>)this.FindStoredProcedure(sSPName, args);
		}
		public new Neo.Core.IEntityObjectList<ViewSecurity> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewSecurity>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory's base class, then casts the returned
		/// list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSecurity> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewSecurity>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}

/*
 * Typed front end over ObjectFactoryView<ViewAudit>: each method forwards to the generic base or
 * to the context and converts the result with "as", so a result of another type comes back as
 * null. ReplaceObject goes through ReloadObject. ReplaceEntityList calls the ObjectContext
 * directly rather than the factory base.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Xml.XPath;
    using Neo.Core;
    using Neo.Framework;
    using Newtonsoft.Json;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;
    
    [ExcludeFromCodeCoverage()]
	public class ViewAuditFactory : ObjectFactoryView<ViewAudit>
    {
		public ViewAuditFactory(ObjectContext context) : base(context)
		{
		}

		public ViewAudit ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0) as ViewAudit;
		}

		public ViewAudit FindObject(Guid arg0)
		{
			return base.FindObject(arg0) as ViewAudit;
		}

		public new IEntityObjectList<ViewAudit> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<ViewAudit>;
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the typed
		/// Find(Qualifier) above.
		/// </summary>
		public new IEntityObjectList<ViewAudit> Find(string qualifierFormat, params object[]parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and returns its rows as
		/// ViewAudit objects.
		/// </summary>
		public new IEntityObjectList<ViewAudit> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewAudit>;
		}

		public new IEntityObjectList<ViewAudit> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ViewAudit>;
		}

		public new IEntityObjectList<ViewAudit> ReplaceEntityList(string sSPName, params object[] args)
		{
			return base.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewAudit>;
		}
    }
}

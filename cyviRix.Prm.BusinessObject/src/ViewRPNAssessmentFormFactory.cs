/*
 * Typed entry point for loading ViewRPNAssessmentForm entities. Every method delegates to
 * ObjectFactoryView or the ObjectContext and casts the untyped result. Because the casts are
 * explicit, an unexpected result type throws InvalidCastException rather than returning null.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class ViewRPNAssessmentFormFactory : ObjectFactoryView<ViewRPNAssessmentForm>
	{
        public ViewRPNAssessmentFormFactory(ObjectContext context) : base(context)
		{
		}

        /// <summary>
        /// Looks the key up again through ReloadObject rather than FindObject.
        /// </summary>
        public ViewRPNAssessmentForm ReplaceObject(Guid arg0)
		{
			return ReloadObject(arg0);
		}
        public ViewRPNAssessmentForm FindObject(Guid arg0)
		{
			return (ViewRPNAssessmentForm) base.FindObject(arg0);
		}
		public new IEntityObjectList<ViewRPNAssessmentForm> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewRPNAssessmentForm>) base.Find(q);
		}
		public new IEntityObjectList<ViewRPNAssessmentForm> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and arguments are combined into a Qualifier and then sent through
			// the typed Find(Qualifier) overload, so both overloads share one cast path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		public IEntityObjectList<ViewRPNAssessmentForm> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewRPNAssessmentForm>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewRPNAssessmentForm> FindAllObjects()
		{
			return (IEntityObjectList<ViewRPNAssessmentForm>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewRPNAssessmentForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the
			// factory base's FindStoredProcedure.
			return (IEntityObjectList<ViewRPNAssessmentForm>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}

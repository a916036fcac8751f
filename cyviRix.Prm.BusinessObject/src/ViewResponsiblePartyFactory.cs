/*
 * Typed wrapper over ObjectFactoryView for the responsible-party view. Each method forwards to the
 * base factory or to the context and casts the result to the view's entity or list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewResponsiblePartyFactory : ObjectFactoryView<ViewResponsibleParty>
	{
		public ViewResponsiblePartyFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Wraps the single Guid in a one-element key array for ReloadObject; FindObject below
		/// builds its key the same way.
		/// </summary>
		public ViewResponsibleParty ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		public ViewResponsibleParty FindObject(Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ViewResponsibleParty> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters before searching.
		/// </summary>
		public IEntityObjectList<ViewResponsibleParty> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewResponsibleParty> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewResponsibleParty>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewResponsibleParty> FindAllObjects()
		{
			return (IEntityObjectList<ViewResponsibleParty>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the factory's own stored-procedure
		/// call. The cast throws if the result is a different list type.
		/// </summary>
		public IEntityObjectList<ViewResponsibleParty> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewResponsibleParty>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}

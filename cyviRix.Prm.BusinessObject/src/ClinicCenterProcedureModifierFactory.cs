/*
 * Typed entry points for loading and querying ClinicCenterProcedureModifier objects in one
 * ObjectContext: each method packs a Guid key into an object array or builds a Qualifier, hands
 * off to the generic ObjectFactoryTable, and casts the result to the typed entity or list.
 */
using System;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicCenterProcedureModifierFactory : ObjectFactoryTable<ClinicCenterProcedureModifier>
	{
		public ClinicCenterProcedureModifierFactory(ObjectContext context) : base(context)
		{ }

		public new ClinicCenterProcedureModifier CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Calls base.ReloadObject with the single Guid as the primary key.
		/// </summary>
		public new ClinicCenterProcedureModifier ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public new ClinicCenterProcedureModifier FindObject(Guid arg0)
		{
			return base.FindObject( new Object[] { arg0});
		}

		public new IEntityObjectList<ClinicCenterProcedureModifier> Find (Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formats the qualifier string with the parameters before searching; FindWithLimit does
		/// the same and passes limit along.
		/// </summary>
		public new IEntityObjectList<ClinicCenterProcedureModifier> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		public IEntityObjectList<ClinicCenterProcedureModifier> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ClinicCenterProcedureModifier>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ClinicCenterProcedureModifier> FindAllObjects()
		{
			return (IEntityObjectList<ClinicCenterProcedureModifier>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory's stored-procedure
		/// lookup that FetchEntityList uses.
		/// </summary>
		public IEntityObjectList<ClinicCenterProcedureModifier> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ClinicCenterProcedureModifier>)(base.Context.ReplaceEntityList(sSPName, args));
		}

		public new IEntityObjectList<ClinicCenterProcedureModifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ClinicCenterProcedureModifier>)base.FindWithLimit(limit, qual);
		}
	}
}

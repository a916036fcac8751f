/*
 * Gives typed access to eRxProcessStatus entities within one ObjectContext. Each method forwards
 * to ObjectFactoryTable or the context and casts results to eRxProcessStatus lists; format-string
 * overloads build a Qualifier first.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eRxProcessStatusFactory : ObjectFactoryTable<eRxProcessStatus>
	{
		public eRxProcessStatusFactory(ObjectContext context)
			: base(context)
		{
		}
		/// <summary>
		/// Wraps the single Guid in an object array because the base takes the full primary-key
		/// value list, and the map defines one key column.
		/// </summary>
		public eRxProcessStatus CreateObject (System.Guid pkvalue)
		{
			return base.CreateObject (new object[]{pkvalue});
		}
		/// <summary>
		/// Despite its name, this forwards to ReloadObject.
		/// </summary>
		public eRxProcessStatus ReplaceObject (System.Guid arg0)
		{
			return base.ReloadObject (arg0);
		}
		public eRxProcessStatus FindObject (System.Guid arg0)
		{
			return base.FindObject (arg0);
		}

		public IEntityObjectList<eRxProcessStatus> Find (Qualifier q)
		{
			return base.Find (q);
		}
		/// <summary>
		/// Formats the qualifier from the parameters, then runs the same query as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<eRxProcessStatus> Find (string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find (q);
		}

		public IEntityObjectList<eRxProcessStatus> FetchEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxProcessStatus>) base.FindStoredProcedure (sSPName, args);
		}


		public IEntityObjectList<eRxProcessStatus> FindAllObjects()
		{
			return (IEntityObjectList<eRxProcessStatus>) base.FindAllObjects ();
		}
		/// <summary>
		/// Goes through the Context instead of the factory base, unlike FetchEntityList.
		/// </summary>
		public IEntityObjectList<eRxProcessStatus> ReplaceEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxProcessStatus>) Context.ReplaceEntityList (sSPName, args);
		}

		/// <summary>
		/// Same qualifier building as Find, with the row count capped by limit.
		/// </summary>
		public IEntityObjectList<eRxProcessStatus> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxProcessStatus>) base.FindWithLimit(limit, q);
		}

	}
}

/*
 * Typed entry point for creating, finding and reloading SMSSendHistory objects within one
 * ObjectContext. Each method forwards to the generic ObjectFactoryTable or to the context, and
 * casts the result to the SMSSendHistory list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class SMSSendHistoryFactory : ObjectFactoryTable<SMSSendHistory>
	{
		public SMSSendHistoryFactory(ObjectContext context) : base(context) { }
		public SMSSendHistory CreateObject(Guid pkvalue) { return base.CreateObject(pkvalue); }
		/// <summary>
		/// Reloads the object with the given key through the base ReloadObject.
		/// </summary>
		public SMSSendHistory ReplaceObject(Guid arg0) { return base.ReloadObject(arg0); }
		public SMSSendHistory FindObject(Guid arg0) { return base.FindObject(arg0); }

		public new IEntityObjectList<SMSSendHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same search
		/// as Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<SMSSendHistory> Find(String qualifierFormat, params Object[] parameters)
		{
			var qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}


		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
		/// result.
		/// </summary>
		public new IEntityObjectList<SMSSendHistory> FetchEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<SMSSendHistory>) base.FindStoredProcedure(sSPName, args);
		}


		public new IEntityObjectList<SMSSendHistory> FindAllObjects()
		{
			return (IEntityObjectList<SMSSendHistory>) base.FindAllObjects();
		}

		public new IEntityObjectList<SMSSendHistory> ReplaceEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<SMSSendHistory>) base.Context.ReplaceEntityList(sSPName, args);
		}


		/// <summary>
		/// Like the formatted Find, but passes limit to the base FindWithLimit to cap the number of
		/// results.
		/// </summary>
		public new IEntityObjectList<SMSSendHistory> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
			var qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SMSSendHistory>) base.FindWithLimit(limit, qual);
		}

	} // SMSSendHistoryFactory
} // cyviRix.Prm.BusinessObject

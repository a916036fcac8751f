/*
 * Typed ProcedureSpecialty lookups over ObjectFactoryTable. Single-key methods wrap the Guid in
 * the one-element object array the base expects, string overloads build a Qualifier from a format
 * and parameters, and base results are cast to typed lists.
 */
#region ClassHeader
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	// Factory for the ProcedureSpecialty object.  
	[ExcludeFromCodeCoverage]
	public class ProcedureSpecialtyFactory : ObjectFactoryTable<ProcedureSpecialty>
	{
		public ProcedureSpecialtyFactory(ObjectContext context) : base(context)
		{
		}
		
		public ProcedureSpecialty CreateObject(Guid pkvalue)
		{
			// A one-element key array matches the map's single-column Guid key.
			return CreateObject(new object[] {pkvalue});
		}

		
		public ProcedureSpecialty ReplaceObject(Guid arg0)
		{
			// Replace is done through ReloadObject with the same one-element key array.
			return ReloadObject(new object[] {arg0});
		}

		
		public ProcedureSpecialty FindObject(Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ProcedureSpecialty> Find(Qualifier q)
		{
			return base.Find(q);
		}
			
		public IEntityObjectList<ProcedureSpecialty> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format and parameters, then runs the same base Find as
			// the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
	
		public IEntityObjectList<ProcedureSpecialty> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ProcedureSpecialty>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ProcedureSpecialty> FindAllObjects()
		{
			return (IEntityObjectList<ProcedureSpecialty>)base.FindAllObjects();
		}

		public IEntityObjectList<ProcedureSpecialty> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than this factory, then casts the result to the
			// typed list.
			return (IEntityObjectList<ProcedureSpecialty>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ProcedureSpecialty> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed through with the built Qualifier to the base FindWithLimit.
			return (IEntityObjectList<ProcedureSpecialty>)FindWithLimit(limit, q);
		}
	}	
}

/*
 * Typed front for ObjectFactoryTable<RelProcedureLink>. Each method packs its arguments the way
 * the base expects, either a single Guid key in a one-element array or a Qualifier built from a
 * format string, and casts the untyped base result to the RelProcedureLink type or list.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProcedureLinkFactory : ObjectFactoryTable<RelProcedureLink> { 
		#region Constructors
		public RelProcedureLinkFactory(ObjectContext context) : base(context) {}
		#endregion

		#region	Methods
		public RelProcedureLink CreateObject( System.Guid pkvalue )
		{
			return base.CreateObject( new object[]{pkvalue} );
		}
		/// <summary>
		/// Goes through the base ReloadObject for the given key.
		/// </summary>
		public RelProcedureLink ReplaceObject( System.Guid arg0 ) 
		{
			return base.ReloadObject( new object[]{arg0} );
		}

		
		public RelProcedureLink FindObject( System.Guid arg0 ) 
		{
			return base.FindObject( new object[]{arg0} );
		}

		public IEntityObjectList<RelProcedureLink> Find(Qualifier q)
		{
			return (IEntityObjectList<RelProcedureLink>)base.Find(q);
		}
		public IEntityObjectList<RelProcedureLink> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the format's placeholders from parameters; the search then
			// runs the same way as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelProcedureLink>)base.Find(q);
		}
		public IEntityObjectList<RelProcedureLink> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelProcedureLink>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Declared with new, so it hides the base method rather than overriding it; a caller
		/// holding the base type gets the untyped version.
		/// </summary>
		new public IEntityObjectList<RelProcedureLink> FindAllObjects()
		{
			return (IEntityObjectList<RelProcedureLink>)base.FindAllObjects();
		}

		public IEntityObjectList<RelProcedureLink> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Runs through the context rather than this factory. The cast fails if the result is
			// not a RelProcedureLink list.
			return (IEntityObjectList<RelProcedureLink>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<RelProcedureLink> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelProcedureLink>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}

/*
 * Gives callers typed entry points for SuperbillProcedure onto the generic object table. Each
 * method either wraps its Guid key into a one-element key array or turns a format string into a
 * Qualifier. It then calls the matching base lookup and casts the result back to
 * SuperbillProcedure types.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Core;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SuperbillProcedureFactory : Neo.Framework.ObjectFactoryTable<SuperbillProcedure>  {
		public SuperbillProcedureFactory(ObjectContext context)
			: base(context) {  }

		/// <summary>
		/// Declared with new, so it hides the base method; a caller holding this object as the base
		/// table type reaches the base version instead.
		/// </summary>
		public new SuperbillProcedure CreateObject(Guid pkvalue) {
			return base.CreateObject(new object [] { pkvalue }); 
		}
		
		public SuperbillProcedure ReplaceObject(Guid arg0) {
			return ReloadObject(new object [] { arg0 }); 
		}
		
		public new SuperbillProcedure FindObject(Guid arg0) {
            return (SuperbillProcedure)base.FindObject(new object [] { arg0 }); 
		}
		
		public new IEntityObjectList<SuperbillProcedure> Find(Qualifier q) {
			return base.Find(q);
		}
		
		public IEntityObjectList<SuperbillProcedure> Find(string qualifierFormat, params object [] parameters) {
			// Building the Qualifier here and calling Find(Qualifier) keeps every qualified lookup
			// on one path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			
			return Find(q);
		}

        public IEntityObjectList<SuperbillProcedure> FetchEntityList(string sSPName, params object [] args) {
			 return (IEntityObjectList<SuperbillProcedure>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<SuperbillProcedure> FindAllObjects() {
			return (IEntityObjectList<SuperbillProcedure>) base.FindAllObjects();
		}

		public IEntityObjectList<SuperbillProcedure> ReplaceEntityList(string sSPName, params object [] args) {
			 // Unlike FetchEntityList, this goes through the shared context rather than through
			 // the table's own stored-procedure lookup.
			 return (IEntityObjectList<SuperbillProcedure>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<SuperbillProcedure> FindWithLimit(int limit, string qualifierFormat, params object [] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SuperbillProcedure>) base.FindWithLimit(limit, q);
		}
	}
}

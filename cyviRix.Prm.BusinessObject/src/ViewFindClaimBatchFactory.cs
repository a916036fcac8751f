/*
 * Serves as the typed query entry point for ViewFindClaimBatch objects in an ObjectContext. Each
 * method forwards to the ObjectFactoryView base or to the context and casts the result to the
 * typed list interface, so callers get ViewFindClaimBatch objects and lists without casting.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindClaimBatchFactory : Neo.Framework.ObjectFactoryView<ViewFindClaimBatch> {
        public ViewFindClaimBatchFactory(ObjectContext context) : base(context) {}
        
        /// <summary>
        /// Despite its name, this calls the base ReloadObject with the Guid key.
        /// </summary>
        public new ViewFindClaimBatch ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(arg0);
        }
        
        public new ViewFindClaimBatch FindObject(System.Guid arg0) {
            return base.FindObject(arg0);
        }
        
        public IEntityObjectList<ViewFindClaimBatch> Find(Neo.Core.Qualifier q) {
                        return base.Find(q);
        }
        
        /// <summary>
        /// Turns the format string and its parameters into a Qualifier first, then searches as the
        /// Qualifier overload does.
        /// </summary>
        public new IEntityObjectList<ViewFindClaimBatch> Find(string qualifierFormat, params object [] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat,parameters);
            return base.Find(q);
        }

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ViewFindClaimBatch> FetchEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<ViewFindClaimBatch>)base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<ViewFindClaimBatch> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindClaimBatch>)base.FindAllObjects();
		}
        
		public IEntityObjectList<ViewFindClaimBatch> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than through the factory base.
            return (IEntityObjectList<ViewFindClaimBatch>)Context.ReplaceEntityList(sSPName,args);
        }
    }
}

/*
 * A typed factory for dominant-hand entities: each method wraps a call on the generic base table
 * factory and returns this entity's own types. The single Guid primary key is packed into a
 * one-element object array, because the base lookups take key values as arrays. Qualifier format
 * strings and their parameters are turned into a Qualifier with Qualifier.Format before the query
 * runs.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Framework;
    using Neo.Core;
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListDominantHandFactory : ObjectFactoryTable<ListDominantHand> {
        
        public ListDominantHandFactory(ObjectContext context) : 
                base(context) {
        }
        
        public ListDominantHand CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] { pkvalue });
        }
        
        /// <summary>
        /// Delegates to base.ReloadObject with the key, whatever the method's name suggests.
        /// </summary>
        public ListDominantHand ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] { arg0 });
        }
        
        public ListDominantHand FindObject(System.Guid arg0) {
            return base.FindObject(new object[] { arg0 });
        }
        
        public IEntityObjectList<ListDominantHand> Find(Qualifier q) {
            return base.Find(q);
        }
        
        public IEntityObjectList<ListDominantHand> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the returned list to
        /// this entity's list type.
        /// </summary>
        public IEntityObjectList<ListDominantHand> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListDominantHand>)(base.FindStoredProcedure(sSPName, args));
        }
        
        public IEntityObjectList<ListDominantHand> FindAllObjects() {
            return (IEntityObjectList<ListDominantHand>)(base.FindAllObjects());
        }
        
        public IEntityObjectList<ListDominantHand> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context instead of this factory's base methods, then casts the
            // result.
            return (IEntityObjectList<ListDominantHand>)(base.Context.ReplaceEntityList(sSPName, args));
        }
        
        /// <summary>
        /// The limit is passed unchanged to base.FindWithLimit along with the formatted qualifier.
        /// </summary>
        public IEntityObjectList<ListDominantHand> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListDominantHand>)(base.FindWithLimit(limit, q));
        }
    }
}

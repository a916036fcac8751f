using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    ///<summary>A typed factory designed for creating and retrieving IntegrationPartnerBackfillQueue entity objects.</summary>
    public class IntegrationPartnerBackfillQueueFactory : ObjectFactoryTable<IntegrationPartnerBackfillQueue>
    {
        ///<summary>Makes a new instance of this object factory using the given context.  Kernel code only.</summary>
        ///<param name="context">The <see cref="ObjectContext"/>the factory should use to build objects and perform queries.</param>
        /// <exclude />
        public IntegrationPartnerBackfillQueueFactory(ObjectContext context) : base(context) {}
  
        ///<summary>Creates an object, including a new primary key value. To populate properties on the object, simply call set on each.</summary>
        public IntegrationPartnerBackfillQueue CreateObject(System.Guid pkvalue)
        {
			// The key is wrapped in a one-element array because the base factory accepts composite
			// keys, and this table's key is the single Guid column.
			return base.CreateObject(new object[] { pkvalue });
		}
    
        ///<summary>Retrieves an object, including all non-isViewUnique properties.</summary>
        public IntegrationPartnerBackfillQueue ReplaceObject(System.Guid arg0)
        {
			// This reloads the object from the database by key rather than returning a copy that
			// is already held in memory.
			return base.ReloadObject(new object[] { arg0 });
		}
    
        ///<summary>Finds and returns the unique IntegrationPartnerBackfillQueue for the given pkvalue.  If nothing is found then null is returned.</summary>
        public IntegrationPartnerBackfillQueue FindObject(System.Guid arg0)
        {
			return (IntegrationPartnerBackfillQueue) base.FindObject(new object[] { arg0 });
		}
    
        ///<summary> Returns an IEntityObjectList of IntegrationPartnerBackfillQueue objects which meet the conditions specified in the qualifier.</summary>
        ///<exception cref="System.ApplicationException">Thrown when an error is encountered in the query processing</exception>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> Find(Qualifier q) { return base.Find(q); }
        
        ///<summary> Returns an IEntityObjectList of IntegrationPartnerBackfillQueue objects which meet the conditions specified in the qualifier format and paramaters.</summary>
        ///<exception cref="System.ApplicationException">Thrown when an error is encountered in the query processing</exception>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters are formatted into the qualifier by Qualifier.Format instead of being
            // concatenated into the query text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<IntegrationPartnerBackfillQueue>) base.Find(q);
        }
        
        ///<summary> Returns an IEntityObjectList of IntegrationPartnerBackfillQueue objects populated from the specified stored procedure.</summary>
        ///<exception cref="System.ApplicationException">Thrown when an error is encountered in the query processing</exception>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<IntegrationPartnerBackfillQueue>)base.FindStoredProcedure(sSPName, args); }
        
		///<summary>Retrieves a list of all the objects.</summary>
		///<exception cref="System.ApplicationException">Thrown when an error is encountered in the query processing</exception>
		public IEntityObjectList<IntegrationPartnerBackfillQueue> FindAllObjects() { return (IEntityObjectList<IntegrationPartnerBackfillQueue>)base.FindAllObjects(); }

        ///<summary>Retrieves a list of objects overriding the existing entities.</summary>
        ///<exception cref="System.ApplicationException">Thrown when an error is encountered in the query processing</exception>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<IntegrationPartnerBackfillQueue>) base.Context.ReplaceEntityList(sSPName, args); }

        /// <summary>
        /// Returns at most limit rows that match the qualifier built from the format and its
        /// parameters.
        /// </summary>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<IntegrationPartnerBackfillQueue>)base.FindWithLimit(limit, q);
        }
    }
}

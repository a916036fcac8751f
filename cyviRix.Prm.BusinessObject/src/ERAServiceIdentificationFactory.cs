using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Defines the Factory class for business object type ERAServiceIdentification.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAServiceIdentificationFactory : ObjectFactoryTable<ERAServiceIdentification>
    {
        public ERAServiceIdentificationFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates a new ERAServiceIdentification
        /// business object.
        /// </summary>
        public ERAServiceIdentification CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped as a one-element array to match the single primary key column,
            // ERAServiceIdentificationUid.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Similar to FindObject, except it guarantees to return the latest copy from the database.
        /// </summary>
        public ERAServiceIdentification ReplaceObject(System.Guid arg0)
        {
            // Reloads from the store, which overrides any copy already cached in the context.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Returns a ERAServiceIdentification business object as specified by the primary key value.
        /// </summary>
        public ERAServiceIdentification FindObject(System.Guid arg0)
        {
            // The object is looked up by its single Guid key in the same one-element array form
            // used by CreateObject.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds ERAServiceIdentification business objects using the structured <see cref="Neo.Core.Qualifier"/>.
        /// </summary>
        public IEntityObjectList<ERAServiceIdentification> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Finds ERAServiceIdentification business objects using a client side SQL qualifier specified as a format string as .Net functions String.Format(...); callers should be careful to format string parameters as [0], [1], etc.
        /// </summary>
        public IEntityObjectList<ERAServiceIdentification> Find(string qualifierFormat, params object[] parameters) 
        {
            // Values are passed as separate parameters through Qualifier.Format rather than joined
            // into the text, with placeholders written as [0], [1] and so on.
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Returns a object list from calling a stored procedure returning ERAServiceIdentification business objects.
        /// </summary>
        public IEntityObjectList<ERAServiceIdentification> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure's rows map to this type; a different list type
            // throws InvalidCastException.
            return (IEntityObjectList<ERAServiceIdentification>)base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Loads all objects of type ERAServiceIdentification into the context and returns the list of ERAServiceIdentification.
        /// </summary>
        public IEntityObjectList<ERAServiceIdentification> FindAllObjects()
        {
            // Every row in the table is loaded into the context, so cost grows with the size of
            // the table.
            return (IEntityObjectList<ERAServiceIdentification>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Similar to FetchEntityList, except it guarantees to return the latest copy from the database.
        /// </summary>
        public IEntityObjectList<ERAServiceIdentification> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes straight to the context instead of the base factory, replacing any cached
            // copies with fresh rows.
            return (IEntityObjectList<ERAServiceIdentification>)Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Finds ERAServiceIdentification business objects using a client side SQL qualifier specified as a format string as .Net functions String.Format(...); caller should use [0], [1], etc for parameter specification and provide values as function parameters.
        /// Does not return more than limit # of records.
        /// </summary>
        public IEntityObjectList<ERAServiceIdentification> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // At most limit rows are returned; the qualifier is built the same way as in Find.
            return (IEntityObjectList<ERAServiceIdentification>)base.FindWithLimit(limit, q);
        }
    }
}

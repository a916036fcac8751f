/*
 * Gives a typed front end for creating, loading and finding InsurancePayerPromise objects within
 * an ObjectContext. Each method forwards to the ObjectFactoryTable base or to the context and
 * casts the result to the InsurancePayerPromise types. Single-object methods wrap the Guid key in
 * a one-element object array, and the string-based finders first build a Qualifier from a format
 * string and its parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Methods declared with new hide the base versions, so these typed ones are used only through
    /// a reference typed as this factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InsurancePayerPromiseFactory : ObjectFactoryTable<InsurancePayerPromise>
    {
        #region Constructor
        public InsurancePayerPromiseFactory(ObjectContext context) : base (context) {}
        #endregion
        #region Create Methods
        /// <summary>
        /// Create a new InsurancePayerPromise BusinessObject and loads it with a pkvalue
        /// </summary>
        /// <param name="pkvalue">Guid</param>
        public new InsurancePayerPromise CreateObject(Guid pkvalue)
        {
            // The key goes to the base in an object array, the same form ReplaceObject and
            // FindObject use.
            return (InsurancePayerPromise)base.CreateObject(new object[] { pkvalue });
        }
        #endregion
        #region Replace Object Methods
        /// <summary>
        /// Load an existing InsurancePayerPromise object and replace the contents with data from the database
        /// </summary>
        /// <param name="arg0">Guid</param>
        public new InsurancePayerPromise ReplaceObject(Guid arg0)
        {
            // Forwards to the base ReloadObject with the key, not to a base ReplaceObject.
            return (InsurancePayerPromise)base.ReloadObject(new object[]{ arg0 });
        }
        #endregion
        #region FindObject Methods
        /// <summary>
        /// Find an existing InsurancePayerPromise BusinessObject and loads it with data from the database
        /// </summary>
        /// <param name="arg0">Guid</param>
        /// <returns>InsurancePayerPromise</returns>
        public new InsurancePayerPromise FindObject(Guid arg0)
        {
            return (InsurancePayerPromise)base.FindObject(new object[]{ arg0 });
        }
        #endregion
        #region Find Methods
        public new IEntityObjectList<InsurancePayerPromise> Find(Qualifier q) {
            return base.Find(q);
        }
        /// <summary>
        /// Builds the qualifier with Qualifier.Format, then runs the same base Find as the
        /// Qualifier overload.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromise> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        #endregion
        #region Other Methods
        /// <summary>
        /// Runs the named stored procedure with args through FindStoredProcedure. The cast throws
        /// InvalidCastException if the base returns a list of another type.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromise> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<InsurancePayerPromise>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<InsurancePayerPromise> FindAllObjects()
        {
            return (IEntityObjectList<InsurancePayerPromise>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Unlike the other list methods, this goes to the context's ReplaceEntityList rather than
        /// the factory base.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromise> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<InsurancePayerPromise>)base.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Formats the qualifier the same way as Find and passes limit unchanged to the base
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromise> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<InsurancePayerPromise>)base.FindWithLimit(limit, q);
        }
        #endregion
    }
}

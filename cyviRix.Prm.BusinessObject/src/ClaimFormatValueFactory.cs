/*
 * Gives typed access to ObjectFactoryTable<ClaimFormatValue> for one ObjectContext. Each method
 * forwards to the base class or the context and casts the result to ClaimFormatValue or
 * IEntityObjectList<ClaimFormatValue>. The overloads that take a format string first build a
 * Qualifier with Qualifier.Format from the format and parameters, then run the same base lookup as
 * the Qualifier overload.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Is instantiated by the framework.")]
    public class ClaimFormatValueFactory : ObjectFactoryTable<ClaimFormatValue>
    {
        #region Constructors
        public ClaimFormatValueFactory(ObjectContext context) : base(context) { }
        #endregion

        #region Object Creation Methods
        /// <summary>
        /// pkvalue is the key for the new object; the base CreateObject already returns the typed
        /// object.
        /// </summary>
        public ClaimFormatValue CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        #endregion

        #region Replace Object Methods
        public ClaimFormatValue ReplaceObject(Guid arg0)
        {
            // Delegates to ReloadObject with the given key and has no replace routine of its own.
            return ReloadObject(arg0);
        }
        #endregion

        #region FindObject Methods
        public ClaimFormatValue FindObject(Guid arg0)
        {
            return (ClaimFormatValue)base.FindObject(arg0);
        }
        #endregion

        #region Find Methods
        public IEntityObjectList<ClaimFormatValue> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ClaimFormatValue> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        #endregion

        #region FetchEntityList methods
        public IEntityObjectList<ClaimFormatValue> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args through base.FindStoredProcedure and casts
            // the returned list.
            return (IEntityObjectList<ClaimFormatValue>)base.FindStoredProcedure(sSPName, args);
        }
        #endregion

        #region FindAllObjects methods
        public IEntityObjectList<ClaimFormatValue> FindAllObjects()
        {
            return (IEntityObjectList<ClaimFormatValue>)base.FindAllObjects();
        }
        #endregion

        #region ReplaceEntityList methods
        public IEntityObjectList<ClaimFormatValue> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
            // factory base class.
            return (IEntityObjectList<ClaimFormatValue>)Context.ReplaceEntityList(sSPName, args);
        }
        #endregion

        #region FindWithLimit methods
        public IEntityObjectList<ClaimFormatValue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit and the formatted qualifier are both passed to base.FindWithLimit.
            return (IEntityObjectList<ClaimFormatValue>)base.FindWithLimit(limit, q);
        }
        #endregion

        #region Custom Factory Methods
        #endregion
    }
}

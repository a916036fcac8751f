/*
 * Looks up ViewARBatchItemCounts rows for a context by a single Guid key, by a qualifier, through
 * a named stored procedure, or as the whole view. Each public method forwards to an inherited
 * ObjectFactoryView operation, or to the context, and wraps the key or casts the result to the
 * typed list.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewARBatchItemCountsFactory : ObjectFactoryView<ViewARBatchItemCounts> {

        public ViewARBatchItemCountsFactory(ObjectContext context) : base(context) {}
        #region Forward Find Methods
        /// <summary>
        /// The Guid is wrapped in a one-element array because the inherited reload takes the whole
        /// key as object[]; FindObject below does the same for lookup.
        /// </summary>
        public ViewARBatchItemCounts ReplaceObject(System.Guid arg0) {
            return ReloadObject(new object[]{arg0});
        }
        public ViewARBatchItemCounts FindObject(System.Guid arg0) {
            return FindObject(new object[]{arg0});
        }
        #endregion

        #region Reverse Find Methods
        #endregion

        #region Q Find Methods
        public IEntityObjectList<ViewARBatchItemCounts> Find(Qualifier q) {
            return base.Find(q);
        }
        public IEntityObjectList<ViewARBatchItemCounts> Find(string qualifierFormat,params object[] parameters) {
            // The format string and its parameters are turned into a Qualifier first, so this
            // overload ends in the same base search as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        #endregion

        #region SP Find Methods
        /// <summary>
        /// The base result is cast to the typed list, and a result of any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public IEntityObjectList<ViewARBatchItemCounts> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewARBatchItemCounts>)FindStoredProcedure(sSPName, args);}
        public IEntityObjectList<ViewARBatchItemCounts> FindAllObjects() { return (IEntityObjectList<ViewARBatchItemCounts>)base.FindAllObjects(); }
        /// <summary>
        /// Goes through the context rather than the factory base, unlike FetchEntityList, and its
        /// result is cast the same way.
        /// </summary>
        public IEntityObjectList<ViewARBatchItemCounts> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewARBatchItemCounts>)Context.ReplaceEntityList(sSPName, args);}
        #endregion

        #region SP Sql Methods
        #endregion

        #region SP Validate Methods
        #endregion
    }
}

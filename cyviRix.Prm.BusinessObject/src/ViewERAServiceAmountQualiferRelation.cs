/*
 * Typed wrappers for ViewERAServiceAmountQualifer, built on Neo's generic relation and
 * view-factory bases. The relation class asks the context's EntityMapFactory for a new list,
 * copies its related objects into it, and then makes that list read-only or sorts it. The factory
 * hides the base lookups with `new` members, so callers get the typed object or typed list instead
 * of the untyped base result. Each list-returning call hands back a new list object.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewERAServiceAmountQualiferRelation : ObjectRelationBase<ViewERAServiceAmountQualifer> {
        public ViewERAServiceAmountQualiferRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        public ViewERAServiceAmountQualiferRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// The list comes from ObjectContext.EntityMapFactory, and CopyToListAndMakeReadOnly then
        /// fills it and makes it read-only.
        /// </summary>
        public IEntityObjectList<ViewERAServiceAmountQualifer> GetReadOnlyList() {
            IEntityObjectList<ViewERAServiceAmountQualifer> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAServiceAmountQualifer>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Follows the same pattern as GetReadOnlyList but sorts by one property in the given
        /// direction; the two overloads below take several property names or an IComparer.
        /// </summary>
        public new IEntityObjectList<ViewERAServiceAmountQualifer> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewERAServiceAmountQualifer> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAServiceAmountQualifer>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public new IEntityObjectList<ViewERAServiceAmountQualifer> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewERAServiceAmountQualifer> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAServiceAmountQualifer>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public new IEntityObjectList<ViewERAServiceAmountQualifer> GetSortedList(IComparer comparer) {
            IEntityObjectList<ViewERAServiceAmountQualifer> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAServiceAmountQualifer>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base result is not an IEntityObjectList of
        /// this entity type.
        /// </summary>
        public new IEntityObjectList<ViewERAServiceAmountQualifer> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ViewERAServiceAmountQualifer>) base.Find(qualifierFormat, parameters);
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewERAServiceAmountQualiferFactory : ObjectFactoryView<ViewERAServiceAmountQualifer> {
            public ViewERAServiceAmountQualiferFactory(ObjectContext context) : base(context) {}

            /// <summary>
            /// Delegates to base.ReloadObject with the Guid key.
            /// </summary>
            public new ViewERAServiceAmountQualifer ReplaceObject(System.Guid arg0) {
                return base.ReloadObject(arg0);
            }

            public new ViewERAServiceAmountQualifer FindObject(System.Guid arg0) {
                return base.FindObject(arg0);
            }

            public new IEntityObjectList<ViewERAServiceAmountQualifer> Find(Qualifier q) {
                return base.Find(q);
            }

            /// <summary>
            /// The format string and parameters become a Qualifier through Qualifier.Format, and
            /// the query then runs through the same base.Find as the Qualifier overload.
            /// </summary>
            public new IEntityObjectList<ViewERAServiceAmountQualifer> Find(string qualifierFormat, params object[] parameters) {
                Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
                return base.Find(qual);
            }

            /// <summary>
            /// Runs the named stored procedure with args through FindStoredProcedure; the cast
            /// throws if the result is not a list of this type.
            /// </summary>
            public IEntityObjectList<ViewERAServiceAmountQualifer> FetchEntityList(string sSPName, params object[] args) {
                return (IEntityObjectList<ViewERAServiceAmountQualifer>) base.FindStoredProcedure(sSPName, args);
            }

            public new IEntityObjectList<ViewERAServiceAmountQualifer> FindAllObjects() {
                return base.FindAllObjects();
            }

            /// <summary>
            /// Goes through the context's ReplaceEntityList rather than the factory base, and
            /// applies the same cast to the result.
            /// </summary>
            public new IEntityObjectList<ViewERAServiceAmountQualifer> ReplaceEntityList(string sSPName, params object[] args) {
                return (IEntityObjectList<ViewERAServiceAmountQualifer>) Context.ReplaceEntityList(sSPName, args);
            }
    }
}

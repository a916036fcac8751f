/*
 * Gives typed access to UB04Claim entities on top of the Neo framework base classes.
 * UB04ClaimRelation wraps a named relation of an entity object and returns its contents as new
 * typed lists, made by ObjectContext.EntityMapFactory and then made read-only or sorted.
 * UB04ClaimFactory, bound to an ObjectContext, creates, reloads and looks up claims by a Guid key.
 * It also runs qualifier, stored-procedure and whole-table queries, casting base results to the
 * UB04Claim list type.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using Neo.Core;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UB04ClaimRelation : ObjectRelationBase<UB04Claim>
    {
        public UB04ClaimRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public UB04ClaimRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The new modifier hides the base member so callers get the UB04Claim list type; an empty
        /// list from the factory is filled by CopyToListAndMakeReadOnly.
        /// </summary>
        public new IEntityObjectList<UB04Claim> GetReadOnlyList()
        {
            var eol = ObjectContext.EntityMapFactory.CreateEntityList<UB04Claim>();
            this.CopyToListAndMakeReadOnly(eol);
            return eol;
        }

        public new IEntityObjectList<UB04Claim> GetSortedList(string propName, SortDirection dir)
        {
            var e = ObjectContext.EntityMapFactory.CreateEntityList<UB04Claim>();
            this.CopyToListAndSort(e, propName, dir);
            return e;
        }

        public new IEntityObjectList<UB04Claim> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var e = ObjectContext.EntityMapFactory.CreateEntityList<UB04Claim>();
            this.CopyToListAndSort(e, propertyNames, dir);
            return e;
        }

        public new IEntityObjectList<UB04Claim> GetSortedList(System.Collections.IComparer comparer)
        {
            var e = ObjectContext.EntityMapFactory.CreateEntityList<UB04Claim>();
            this.CopyToListAndSort(e, comparer);
            return e;
        }


        public new IEntityObjectList<UB04Claim> Find(string qualifierFormat, params object[] parameters)
        {
            // The explicit cast throws if the base result is not an IEntityObjectList<UB04Claim>.
            return (IEntityObjectList<UB04Claim>)base.Find(qualifierFormat, parameters);
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UB04ClaimFactory : ObjectFactoryTable<UB04Claim>
    {
        public UB04ClaimFactory(ObjectContext context)
            : base(context)
        {
        }

        public UB04Claim CreateObject(System.Guid pkvalue)
        {
            // The Guid is wrapped in a one-element object array to match the base method's array
            // parameter.
            return this.CreateObject(new object[] { pkvalue });
        }

        public UB04Claim ReplaceObject(System.Guid arg0)
        {
            // Goes through ReloadObject rather than CreateObject, with the same one-element key
            // array.
            return this.ReloadObject(new object[] { arg0 });
        }
        
        public UB04Claim FindObject(System.Guid arg0)
        {
            // Casting to object makes this call bind to the base FindObject(object) overload
            // instead of recursing into this Guid overload.
            return (UB04Claim)this.FindObject((object)arg0);
        }
        
        public IEntityObjectList<UB04Claim> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<UB04Claim> Find(string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            // The qualifier is built first, so this call binds to Find(Qualifier) rather than back
            // to this method.
            return (IEntityObjectList<UB04Claim>)this.Find(q);
        }

        public IEntityObjectList<UB04Claim> FetchEntityList(String sSPName, params Object[] args)
        {
            return (IEntityObjectList<UB04Claim>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<UB04Claim> FindAllObjects()
        {
            return (IEntityObjectList<UB04Claim>)base.FindAllObjects();
        }

        public IEntityObjectList<UB04Claim> ReplaceEntityList(String sSPName, params Object[] args)
        {
            // Runs through the shared Context instead of this factory's base query methods.
            return (IEntityObjectList<UB04Claim>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<UB04Claim> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed on unchanged with the formatted qualifier.
            return (IEntityObjectList<UB04Claim>)this.FindWithLimit(limit, q);
        }
    }
}

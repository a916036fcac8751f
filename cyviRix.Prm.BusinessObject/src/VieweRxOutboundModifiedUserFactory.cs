/*
 * Gives typed access to VieweRxOutboundModifiedUser objects through an ObjectContext. Each method
 * forwards to an inherited ObjectFactoryView member, or to the context, and casts the untyped
 * result to this entity's list type. Lookups by a single Guid wrap it in a one-element key array,
 * which fits the map's one primary-key column, eRxOutboundUid.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    #pragma warning disable 1591
    [ExcludeFromCodeCoverage]
    public class VieweRxOutboundModifiedUserFactory : ObjectFactoryView<VieweRxOutboundModifiedUser>
    {
        /// <summary>
        /// The context goes to the base class. ReplaceEntityList reads it back later through the
        /// inherited Context property.
        /// </summary>
        public VieweRxOutboundModifiedUserFactory(ObjectContext context) : base(context)
        {

        }


        public VieweRxOutboundModifiedUser ReplaceObject(Guid arg0)
        {
            // No logic of its own: the key goes straight to the inherited ReloadObject.
            return ReloadObject(arg0);
        }

        public VieweRxOutboundModifiedUser FindObject(Guid arg0)
        {
            // The base lookup takes an array of key values. One element matches the single column
            // in the map's pkcolumns.
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> Find(string qualifierFormat, params object[] parameters)
        {
            // Turns the format string and its arguments into a Qualifier, then calls the Qualifier
            // overload, so both Find forms run the same query path.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast expects the stored procedure's result to be a list of this entity type. Any
            // other list type throws InvalidCastException here.
            return (IEntityObjectList<VieweRxOutboundModifiedUser>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> FindAllObjects()
        {
            return (IEntityObjectList<VieweRxOutboundModifiedUser>)base.FindAllObjects();
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other methods, this one goes through the context rather than the factory
            // base. Its result is still cast to this entity's list type.
            return (IEntityObjectList<VieweRxOutboundModifiedUser>)Context.ReplaceEntityList(sSPName, args);
        }
    }
    #pragma warning restore 1591
}

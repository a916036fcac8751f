/*
 * Gives a typed interface to ObjectFactoryTable for ListImmzEvidenceOfImmunity. Each method either
 * packs its Guid key into a one-element object array or builds a Qualifier from a format string.
 * It then calls the matching base or context method and casts the result to the typed entity or
 * list.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region Using Directives
    using System;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using Neo;
    #endregion

    /// <summary>
    /// Factory that creates ListImmzEvidenceOfImmunity objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListImmzEvidenceOfImmunityFactory : ObjectFactoryTable<ListImmzEvidenceOfImmunity>
    {
        public ListImmzEvidenceOfImmunityFactory(ObjectContext context) : base(context)
        { }

        /// <summary>
        /// Creates a new <see cref="ListImmzEvidenceOfImmunity"/> object.
        /// </summary>
        public ListImmzEvidenceOfImmunity CreateObject(System.Guid pkvalue)
        {
            // The base methods take key values as an object array, which here holds only the Guid.
            return base.CreateObject(new object[] { pkvalue });
        }

        public ListImmzEvidenceOfImmunity ReplaceObject(System.Guid arg0)
        {
            // ReplaceObject calls ReloadObject with the same one-element key array.
            return base.ReloadObject(new object[] {arg0});
        }

        /// <summary>
        /// Returns a <see cref="ListImmzEvidenceOfImmunity"/> object.
        /// </summary>
        public ListImmzEvidenceOfImmunity FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines the format string and parameters before the query runs;
            // FindWithLimit does the same and passes limit through to the base.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> FetchEntityList(string sSPName, params object[] args)
        {
            // This is a direct cast, so a stored procedure result that is not an IEntityObjectList
            // of this entity throws InvalidCastException.
            IEntityObjectList<ListImmzEvidenceOfImmunity> list = (IEntityObjectList<ListImmzEvidenceOfImmunity>) FindStoredProcedure(sSPName, args);
            return list;
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> FindAllObjects()
        {
            IEntityObjectList<ListImmzEvidenceOfImmunity> list = (IEntityObjectList<ListImmzEvidenceOfImmunity>) base.FindAllObjects();
            return list;
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context's ReplaceEntityList rather than through this factory's
            // find methods.
            IEntityObjectList<ListImmzEvidenceOfImmunity> list = (IEntityObjectList<ListImmzEvidenceOfImmunity>) Context.ReplaceEntityList(sSPName, args);
            return list;
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            IEntityObjectList<ListImmzEvidenceOfImmunity> list = (IEntityObjectList<ListImmzEvidenceOfImmunity>) base.FindWithLimit(limit, q);
            return list;
        }
    }
}

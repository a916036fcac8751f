/*
 * Gives typed access to FormularyProductNDC entities of one ObjectContext. Each method delegates
 * to the generic ObjectFactoryTable base, or to the context, and returns or casts to
 * FormularyProductNDC types. The methods are declared new and hide the base members, so they apply
 * only when called through a reference of this class's type.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;
    using Neo.Core;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormularyProductNDCFactory : ObjectFactoryTable<FormularyProductNDC>
	{
        public FormularyProductNDCFactory(ObjectContext context) : base(context) { }
        public new FormularyProductNDC CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Despite its name, it calls the base ReloadObject with the given key.
        /// </summary>
        public new FormularyProductNDC ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public new FormularyProductNDC FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public new IEntityObjectList<FormularyProductNDC> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then reuses the typed Find
        /// above.
        /// </summary>
        public new IEntityObjectList<FormularyProductNDC> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts the result to the
        /// typed list.
        /// </summary>
        public new IEntityObjectList<FormularyProductNDC> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<FormularyProductNDC>)FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<FormularyProductNDC> FindAllObjects()
        {
            return (IEntityObjectList<FormularyProductNDC>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context instead of the factory base, passing the stored procedure name
        /// and arguments unchanged.
        /// </summary>
        public new IEntityObjectList<FormularyProductNDC> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<FormularyProductNDC>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed to the base FindWithLimit together with the formatted qualifier.
        /// </summary>
        public new IEntityObjectList<FormularyProductNDC> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<FormularyProductNDC>)base.FindWithLimit(limit, q);
        }
    }
}

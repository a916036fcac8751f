/*
 * Gives typed access to FormularyAlternativesNDC records through the ObjectFactoryTable base. Each
 * method wraps its arguments in the shape the base expects: a single Guid becomes a one-element
 * object array used as the key, and a format string with parameters becomes a Qualifier. The
 * untyped list that the base or the context returns is cast to
 * IEntityObjectList<FormularyAlternativesNDC>. Every lookup goes through the ObjectContext given
 * to the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{    
    [ExcludeFromCodeCoverage]
    public class FormularyAlternativesNDCFactory : ObjectFactoryTable<FormularyAlternativesNDC>
    {
        public FormularyAlternativesNDCFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The Guid becomes the one-element key array, matching the single primary key column
        /// FormularyAlternativesNDCUid.
        /// </summary>
        public FormularyAlternativesNDC CreateObject(System.Guid pkvalue)
        {
            return CreateObject(new object[] { pkvalue });
        }

        #region Find generated methods
        
        /// <summary>
        /// Despite its name, this method calls ReloadObject with the key rather than any replace
        /// operation.
        /// </summary>
        public FormularyAlternativesNDC ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] {arg0});
        }

        public FormularyAlternativesNDC FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        
        #endregion
       
        public IEntityObjectList<FormularyAlternativesNDC> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<FormularyAlternativesNDC> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<FormularyAlternativesNDC> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<FormularyAlternativesNDC>) FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<FormularyAlternativesNDC> FindAllObjects()
        {
            return (IEntityObjectList<FormularyAlternativesNDC>) base.FindAllObjects();
        }

        public IEntityObjectList<FormularyAlternativesNDC> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<FormularyAlternativesNDC>) this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed unchanged to the base FindWithLimit overload that takes a Qualifier.
        /// </summary>
        public IEntityObjectList<FormularyAlternativesNDC> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<FormularyAlternativesNDC>)FindWithLimit(limit, q);
        }
    }
}

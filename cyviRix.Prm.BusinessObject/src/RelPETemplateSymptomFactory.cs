/*
 * Gives typed access to RelPETemplateSymptom entities held by an ObjectContext: each method
 * forwards to the ObjectFactoryTable base or to the context and returns the result as the entity
 * type or a typed entity list. Key-based calls pack the single Guid key into a one-element object
 * array, and the string-based queries first turn a format and its parameters into a Qualifier.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;
    using Neo.Core;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPETemplateSymptomFactory : ObjectFactoryTable<RelPETemplateSymptom>
    {
        public RelPETemplateSymptomFactory(ObjectContext context) : base(context)
        {
        }

        public RelPETemplateSymptom CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        public RelPETemplateSymptom ReplaceObject(Guid arg0)
        {
            // Reloads through ReloadObject with the key as a one-element array; the cast throws
            // InvalidCastException if the returned object is some other type, while a null result
            // passes through as null.
            return (RelPETemplateSymptom)ReloadObject(new object[] { arg0 });
        }

        public RelPETemplateSymptom FindObject(Guid arg0)
        {
            return (RelPETemplateSymptom)base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<RelPETemplateSymptom> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<RelPETemplateSymptom> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<RelPETemplateSymptom> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelPETemplateSymptom>)base.FindStoredProcedure(sSPName, args);
        }


        public IEntityObjectList<RelPETemplateSymptom> FindAllObjects()
        {
            return (IEntityObjectList<RelPETemplateSymptom>) base.FindAllObjects();
        }


        public IEntityObjectList<RelPETemplateSymptom> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the base factory, passing the stored procedure
            // name and arguments unchanged.
            return (IEntityObjectList<RelPETemplateSymptom>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<RelPETemplateSymptom> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelPETemplateSymptom>) base.FindWithLimit(limit, q);
        }
    }
}

/*
 * Gives callers typed queries for ViewCDSPatientDrugAllergy. Each method forwards to the generic
 * ObjectFactoryView base or to the ObjectContext, then casts the untyped result to the typed list
 * interface. Single lookups take the one Guid key and wrap it in an object array, because the base
 * methods take a key array.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewCDSPatientDrugAllergyFactory : ObjectFactoryView<ViewCDSPatientDrugAllergy>
    {
        public ViewCDSPatientDrugAllergyFactory(ObjectContext context) : base(context) {}
        public ViewCDSPatientDrugAllergy ReplaceObject(Guid arg0)
        {
            // Despite the name, this reloads the object through the base ReloadObject.
            return base.ReloadObject(new object[] { arg0 });
        }
    
    
        public new ViewCDSPatientDrugAllergy FindObject(Guid arg0)
        {
            // Hides the base FindObject and accepts only the single Guid key.
            return base.FindObject(new object[] { arg0 });
        }
    
        public new IEntityObjectList<ViewCDSPatientDrugAllergy> Find(Qualifier q)
        {
            return base.Find(q);
        }
    
        public new IEntityObjectList<ViewCDSPatientDrugAllergy> Find(String qualifierFormat, params Object[] parameters)
        {
            // Qualifier.Format builds the qualifier from the format string and parameters, and the
            // base Find then runs it.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
    
        public new IEntityObjectList<ViewCDSPatientDrugAllergy> FetchEntityList(String sSPName, params Object[] args)
        {
            // The cast requires the named stored procedure to return rows of this view.
            return (IEntityObjectList<ViewCDSPatientDrugAllergy>) FindStoredProcedure(sSPName, args);
        }
    
        public new IEntityObjectList<ViewCDSPatientDrugAllergy> FindAllObjects()
        {
            return (IEntityObjectList<ViewCDSPatientDrugAllergy>) base.FindAllObjects();
        }
    
        public new IEntityObjectList<ViewCDSPatientDrugAllergy> ReplaceEntityList(String sSPName, params Object[] args)
        {
            // Goes to the context's ReplaceEntityList rather than the factory base, then casts the
            // result.
            return (IEntityObjectList<ViewCDSPatientDrugAllergy>) Context.ReplaceEntityList(sSPName, args);
        }
    }
}

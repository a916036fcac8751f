/*
 * Typed front end to the generic table factory for RelMedicationDiagnosis records. Key-based
 * methods wrap the single Guid key in a one-element array, matching the one primary-key column the
 * map declares. Query methods either pass a Qualifier through or first build one with
 * Qualifier.Format, and untyped list results from the base are cast to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
 
namespace  cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object is an Factory based object.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class RelMedicationDiagnosisFactory : Neo.Framework.ObjectFactoryTable<RelMedicationDiagnosis>
	{
		public RelMedicationDiagnosisFactory(ObjectContext context) : base(context)
		{  
		}
		
		public RelMedicationDiagnosis CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// Delegates to the base ReloadObject, with the key wrapped the same way as in
		/// CreateObject.
		/// </summary>
		public RelMedicationDiagnosis ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0}); 			   
		}
		
		public RelMedicationDiagnosis FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<RelMedicationDiagnosis> Find(Qualifier q)
		{
		    return base.Find(q);
		}
		
		public IEntityObjectList<RelMedicationDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		    return base.Find(q);
		}

        public IEntityObjectList<RelMedicationDiagnosis> FetchEntityList(string sSPName, params object[] args) 
        {
            // The cast throws InvalidCastException if the base returns a list of another element
            // type.
            return (IEntityObjectList<RelMedicationDiagnosis>) base.FindStoredProcedure(sSPName, args);
            
        }

        public IEntityObjectList<RelMedicationDiagnosis> FindAllObjects() 
        {
            return (IEntityObjectList<RelMedicationDiagnosis>) base.FindAllObjects();
            
        }

        public IEntityObjectList<RelMedicationDiagnosis> ReplaceEntityList(string sSPName, params object[] args) 
        {
            // Goes to the shared context, not the factory base, passing the procedure name and
            // arguments unchanged.
            return (IEntityObjectList<RelMedicationDiagnosis>) base.Context.ReplaceEntityList(sSPName, args);
        }

		public IEntityObjectList<RelMedicationDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
		    // The limit is passed separately from the qualifier built from the format and
		    // parameters.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		    return (IEntityObjectList<RelMedicationDiagnosis>)base.FindWithLimit(limit, q);
		}
 		
	}
}

/*
 * Equality comparer that treats two patient medications as the same when their SIGs share drug
 * name, strength and strength units. Two items with null SIGs, or null items, count as equal.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients
{
    public class RelPatientMedicationComparer : IEqualityComparer<RelPatientMedication>
    {
        public bool Equals(RelPatientMedication x, RelPatientMedication y)
        {
            if (x?.MedicationSIG == null)
            {
                return y?.MedicationSIG == null;
            }
            else if (y?.MedicationSIG == null)
            {
                return false;
            }

            return x.MedicationSIG.DrugName.Equals(y.MedicationSIG.DrugName) &&
                   x.MedicationSIG.Strength.Equals(y.MedicationSIG.Strength) &&
                   x.MedicationSIG.StrengthUnits.Equals(y.MedicationSIG.StrengthUnits);
        }

        public int GetHashCode(RelPatientMedication obj)
        {
            // Joins the same three fields Equals compares, so items that Equals matches produce
            // equal hash codes.
            return (obj.MedicationSIG.DrugName + obj.MedicationSIG.Strength + obj.MedicationSIG.StrengthUnits).GetHashCode();
        }
    }
}

/*
 * Sort order for MedicationValue items, used to rank refills of the same drug.
 */
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Patients.Values;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients
{
    public class RxRefillComparer : IComparer<MedicationValue>
    {
        public int Compare(MedicationValue x, MedicationValue y)
        {
            // Null sorts before any value, and two nulls are equal.
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (y == null)
            {
                return 1;
            }
            else
            {
                // Drug names use string.Compare, which follows current-culture ordering.
                int result = string.Compare(x.DrugName, y.DrugName);

                if (result != 0)
                {
                    return result;
                }

                // Arguments are swapped so later start dates come first, and a missing start
                // counts as the earliest, so it sorts last among the same drug.
                result = DateTime.Compare(y.StartDate.HasValue ? Convert.ToDateTime(y.StartDate) : DateTime.MinValue, x.StartDate.HasValue ? Convert.ToDateTime(x.StartDate) : DateTime.MinValue);

                if (result != 0)
                {
                    return result;
                }

                // With equal start dates, earlier end dates come first, and a missing end counts
                // as the latest.
                return DateTime.Compare(x.EndDate.HasValue ? Convert.ToDateTime(x.EndDate) : DateTime.MaxValue, y.EndDate.HasValue ? Convert.ToDateTime(y.EndDate) : DateTime.MaxValue);   
            }
        }
    }
}

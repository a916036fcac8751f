using AppService.Core.Models.AddIn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    /// <summary>
    /// Helpers for note processors to drop entries that are both proposed for adding and for
    /// deleting.
    /// </summary>
    public class AddInNoteProcessorBase
    {
        /// <summary>
        /// Remove duplicate procedure adds and deletes, which are procedure entries with the same values
        /// that are both to be added and to be deleted.
        /// </summary>
        /// <param name="values">output values from the GetOutputEntries method</param>
        public void RemoveDuplicateProcedureAddsAndDeletes(List<NoteProcessorValue> values)
        {
            // Don't worry if there are no inputs.
            if (values.Count == 0)
                return;

            // Get all procedures entries to be added.
            var adds = values.Where(val => val.Type == NoteProcessorType.Procedure && val.Status == NoteProcessorStatus.ToBeAdded);

            // Get all procedures entries to be deleted.
            var deletes = values.Where(del => del.Type == NoteProcessorType.Procedure && del.Status == NoteProcessorStatus.ToBeDeleted);

            // If there are no procedure entries to add and delete, then don't worry.
            if (adds.Count() == 0 || deletes.Count() == 0)
                return;

            // Find the procedure adds that match procedure deletes and remove both
            // from the outputs, since they cancel each other out.
            var duplicates = adds.Intersect(deletes, new NoteProcessorValueComparer()).ToList();
            // Both directions are collected so that each add and its matching delete are removed.
            // Intersect yields each distinct value once, so if one value is added twice, only the
            // first copy is removed.
            duplicates.AddRange(deletes.Intersect(adds, new NoteProcessorValueComparer()));
            // List.Remove removes by the element type's own equality, not by this comparer.
            duplicates.ForEach(item => { values.Remove(item); });
        }

        /// <summary>
        /// Remove duplicate diagnosis adds and deletes, which are diagnosis entries with the same values
        /// that are both to be added and to be deleted.
        /// </summary>
        /// <param name="values">output values from the GetOutputEntries method</param>
        public void RemoveDuplicateDiagnosesAddsAndDeletes(List<NoteProcessorValue> values)
        {
            // Don't worry if there are no inputs.
            if (values.Count == 0)
                return;

            // Get all diagnosis entries to be added.
            var adds = values.Where(val => val.Type == NoteProcessorType.Diagnosis && val.Status == NoteProcessorStatus.ToBeAdded);

            // Get all diagnosis entries to be deleted.
            var deletes = values.Where(del => del.Type == NoteProcessorType.Diagnosis && del.Status == NoteProcessorStatus.ToBeDeleted);

            // If there are no diagnosis entries to add and delete, then don't worry.
            if (adds.Count() == 0 || deletes.Count() == 0)
                return;

            // Find the diagnosis adds that match diagnosis deletes and remove both
            // from the outputs, since they cancel each other out.
            var duplicates = adds.Intersect(deletes, new NoteProcessorValueComparer()).ToList();
            duplicates.AddRange(deletes.Intersect(adds, new NoteProcessorValueComparer()));
            duplicates.ForEach(item => { values.Remove(item); });
        }
    }

    /// <summary>
    /// Two values are equal when Value1, Value2, Value3 compare equal as strings and Type matches;
    /// a null argument never equals anything.
    /// </summary>
    public class NoteProcessorValueComparer : IEqualityComparer<NoteProcessorValue>
    {
        /// <summary>
        /// A null value and one whose ToString returns null compare as equal here.
        /// </summary>
        public bool Equals(NoteProcessorValue x, NoteProcessorValue y)
        {
            //Check whether any of the argument is null.
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            //Check whether the values and the type are equal.
            if (x.Value1?.ToString() == y.Value1?.ToString() &&
                x.Value2?.ToString() == y.Value2?.ToString() &&
                x.Value3?.ToString() == y.Value3?.ToString() &&
                x.Type == y.Type)
                return true;

            return false;
        }

        /// <summary>
        /// The hash uses each value's own GetHashCode while Equals compares ToString text, so
        /// values with equal text but different types can hash apart and fail to match in
        /// Intersect.
        /// </summary>
        public int GetHashCode(NoteProcessorValue obj)
        {
            if (ReferenceEquals(obj, null))
                return 0;

            //Get hash code for the object.
            int hashValue1 = obj.Value1 == null ? 0 : obj.Value1.GetHashCode();
            int hashValue2 = obj.Value2 == null ? 0 : obj.Value2.GetHashCode();
            int hashValue3 = obj.Value3 == null ? 0 : obj.Value3.GetHashCode();
            int hashtype = obj.Type.GetHashCode();

            // XOR means two equal fields cancel out, e.g. Value1 and Value2 with the same hash
            // contribute 0, which only costs hash spread, not correctness.
            return hashValue1 ^ hashValue2 ^ hashValue3 ^ hashtype;
        }
    }
}

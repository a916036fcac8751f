/*
 * Typed collection contract for DicomDataSet items, offering a count, synchronization members,
 * copying to an array and a typed enumerator.
 */
using Leadtools.Dicom;

namespace Leadtools.DicomDemos
{
   public interface IDicomDataSetCollection
   {
      int Count { get; }
      bool IsSynchronized { get; }
      object SyncRoot { get; }
      void CopyTo(DicomDataSet[] array, int arrayIndex);
      IDicomDataSetEnumerator GetEnumerator();
   }
}

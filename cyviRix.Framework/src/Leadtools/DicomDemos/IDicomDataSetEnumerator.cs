/*
 * Typed enumerator over DicomDataSet items, with Current, MoveNext and Reset.
 */
using Leadtools.Dicom;

namespace Leadtools.DicomDemos
{
   public interface IDicomDataSetEnumerator
   {
      DicomDataSet Current { get; }
      bool MoveNext();
      void Reset();
   }
}

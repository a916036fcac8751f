/*
 * Typed list contract over DicomDataSet items that extends the collection contract. It adds
 * fixed-size and read-only flags, indexed get and set, and add, insert, lookup and removal by
 * value or index.
 */
using Leadtools.Dicom;

namespace Leadtools.DicomDemos
{
   public interface IDicomDataSetList : IDicomDataSetCollection
   {
      bool IsFixedSize { get; }
      bool IsReadOnly { get; }
      DicomDataSet this[int index] { get; set; }
      int Add(DicomDataSet value);
      void Clear();
      bool Contains(DicomDataSet value);
      int IndexOf(DicomDataSet value);
      void Insert(int index, DicomDataSet value);
      void Remove(DicomDataSet value);
      void RemoveAt(int index);
   }
} 

/*
 * Typed collection contract for PresentationContext items, offering a count, synchronization
 * members, copying to an array and a typed enumerator.
 */
namespace Leadtools.DicomDemos
{
    public interface IPresentationContextCollection
    {
        int Count { get; }

        bool IsSynchronized { get; }

        object SyncRoot { get; }

        void CopyTo(PresentationContext[] array, int arrayIndex);
        IPresentationContextEnumerator GetEnumerator();
    }
}

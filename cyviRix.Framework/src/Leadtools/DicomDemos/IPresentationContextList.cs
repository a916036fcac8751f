/*
 * Typed list contract over PresentationContext items that extends the collection contract. It adds
 * fixed-size and read-only flags, indexed get and set, add and insert, lookup, and removal by
 * value or by index.
 */
namespace Leadtools.DicomDemos
{
    public interface IPresentationContextList : IPresentationContextCollection
    {

        bool IsFixedSize { get; }
        bool IsReadOnly { get; }

        PresentationContext this[int index] { get; set; }
        int Add(PresentationContext value);
        void Clear();
        bool Contains(PresentationContext value);
        int IndexOf(PresentationContext value);
        void Insert(int index, PresentationContext value);
        void Remove(PresentationContext value);
        void RemoveAt(int index);
    }
}

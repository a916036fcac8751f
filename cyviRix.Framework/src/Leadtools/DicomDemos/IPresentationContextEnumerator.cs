namespace Leadtools.DicomDemos
{
    public interface IPresentationContextEnumerator
    {
        // returns current element as a PresentationContext
        Leadtools.DicomDemos.PresentationContext Current { get; }

        // returns true if we can move to next element
        bool MoveNext();

        // resets the enumerator to initial position
        void Reset();
    }
}

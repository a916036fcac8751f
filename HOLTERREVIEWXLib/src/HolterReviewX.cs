// tlbimp's coclass interface HolterReviewX and event interface _DHolterReviewXEvents_Event of the HOLTERREVIEWXLib type library,
// lost from this folder; written from the HolterReviewXClass, _DHolterReviewX and _DHolterReviewXEvents declarations beside them.
namespace HOLTERREVIEWXLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("24199304-7027-11D3-94BF-00105A090E08"), CoClass(typeof(HolterReviewXClass))]
    public interface HolterReviewX : _DHolterReviewX, _DHolterReviewXEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DHolterReviewXEvents_Event
    {
        event _DHolterReviewXEvents_ClickEventHandler Click;
        event _DHolterReviewXEvents_HolterReportChangedEventHandler HolterReportChanged;
        event _DHolterReviewXEvents_HolterReviewEndingEventHandler HolterReviewEnding;
    }
}

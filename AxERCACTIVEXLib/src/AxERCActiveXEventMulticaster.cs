/*
 * Receives callbacks from the COM control through the _DERCActiveXEvents source interface and
 * forwards each one to the owning AxERCActiveX wrapper. Every callback builds an empty EventArgs
 * and passes the parent as sender, so handlers see the wrapper rather than this sink.
 */
using System;
using System.Runtime.InteropServices;

namespace AxERCACTIVEXLib
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxERCActiveXEventMulticaster : ERCACTIVEXLib._DERCActiveXEvents
    {
        /// <summary>
        /// Set only by the constructor; every callback dereferences it, so it must be non-null
        /// before COM fires any event.
        /// </summary>
        private AxERCActiveX parent;

        public AxERCActiveXEventMulticaster(AxERCActiveX parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnClickEvent(parent, _EventArg);
        }

        public virtual void ReportDataChanged()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnReportDataChanged(parent, _EventArg);
        }

        public virtual void ReviewEnding()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnReviewEnding(parent, _EventArg);
        }

        public virtual void DoSpiroPost()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnDoSpiroPost(parent, _EventArg);
        }

        public virtual void ReturnToSpiroTest()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnReturnToSpiroTest(parent, _EventArg);
        }

        public virtual void RequestSerialCompare()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnRequestSerialCompare(parent, _EventArg);
        }

        public virtual void RequestSpiroTrending()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnRequestSpiroTrending(parent, _EventArg);
        }

        public virtual void SpiroConfigChanged()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnSpiroConfigChanged(parent, _EventArg);
        }

        /// <summary>
        /// Like the other callbacks, this carries no data from COM, so handlers learn only that the
        /// event happened.
        /// </summary>
        public virtual void CommonConfigChanged()
        {
            EventArgs _EventArg = new EventArgs();
            parent.RaiseOnCommonConfigChanged(parent, _EventArg);
        }
    }
}

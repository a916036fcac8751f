/*
 * Adapts a SigPlusNET signature-pad control from the Topaz library to the SignatureWrapper
 * contract, so callers can drive the pad without referring to that library directly. The wrapper
 * creates one SigPlusNET instance when it is constructed and exposes it through Control, so it can
 * be hosted on a form. Almost every member forwards its arguments unchanged to the SigPlusNET
 * method of the same name. Tablet and LCD settings are adapted from a Rectangle and a Size, and
 * LCDSendGraphic passes two of its arguments in a different order.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using Topaz;

#endregion

namespace FormLibrary.Binding.Signature
{
    internal class SigWrapper32 : SignatureWrapper
    {
        #region Fields

        /// <summary>
        /// The single SigPlusNET instance that backs every call; it is also the control returned by
        /// Control, and Dispose releases it.
        /// </summary>
        private SigPlusNET _SigPlus;

        #endregion

        #region Constructors

        public SigWrapper32()
        {
            _SigPlus = new SigPlusNET();
        }

        #endregion

        public override Control Control
        {
            // Returns the SigPlusNET object itself, so the control a form hosts is the same object
            // whose settings and data this wrapper reads and writes.
            get { return _SigPlus; }
        }

        #region SignatureWrapper Members

        /// <summary>
        /// The rectangle's Width and Height are used as the stop coordinates, not as extents. The
        /// logical size is stop minus start: for example, Rectangle(400, 350, 2400, 950) gives a
        /// logical X size of 2000 and a logical Y size of 600.
        /// </summary>
        public override void SetTabletSettings(Rectangle tabDimensions, int filterPoints, int baudrate, int res, int timingAdvance)
        {
            if (_SigPlus == null)
                return;

            _SigPlus.SetTabletXStart(tabDimensions.X);
            _SigPlus.SetTabletXStop(tabDimensions.Width);
            _SigPlus.SetTabletYStart(tabDimensions.Y);
            _SigPlus.SetTabletYStop(tabDimensions.Height);
            _SigPlus.SetTabletLogicalXSize(tabDimensions.Width - tabDimensions.X);
            _SigPlus.SetTabletLogicalYSize(tabDimensions.Height - tabDimensions.Y);
            _SigPlus.SetTabletResolution(res);
            _SigPlus.SetTabletBaudRate(baudrate);
            _SigPlus.SetTabletFilterPoints(filterPoints);
            _SigPlus.SetTabletTimingAdvance(timingAdvance);
        }

        public override void SetLCDSettings(int lcdType, Rectangle lcdDimensions, Size lcdSize, int writeDelay, int retryCount)
        {
            // Passes -1 for both compression values; the longer overload does not use them in any
            // case.
            SetLCDSettings(lcdType, lcdDimensions, lcdSize, writeDelay, retryCount, -1, -1);
        }

        /// <summary>
        /// Only lcdSize is used. The LCD window is set from the origin (0, 0) to the full given
        /// width and height, and lcdType, lcdDimensions, writeDelay, retryCount and both
        /// compression values are ignored.
        /// </summary>
        public override void SetLCDSettings(int lcdType, Rectangle lcdDimensions, Size lcdSize, int writeDelay, int retryCount, int fastCompression, int slowCompression)
        {
            if (_SigPlus == null)
                return;
            _SigPlus.LCDSetWindow(0, 0, lcdSize.Width, lcdSize.Height);
        }

        public override int NumberOfTabletPoints
        {
            get { return _SigPlus.NumberOfTabletPoints(); }
        }

        public override int KeyPadQueryHotSpot(int index)
        {
            // Narrows the index to short, because SigPlusNET takes the hot-spot index as a short.
            return _SigPlus.KeyPadQueryHotSpot((short) index);
        }

        public override void SetTabletState(int state)
        {
            _SigPlus.SetTabletState(state);
        }

        public override void LCDSetPixelDepth(short dept)
        {
            _SigPlus.LCDSetPixelDepth(dept);
        }

        public override void ClearSigWindow(short insideWindow)
        {
            _SigPlus.ClearSigWindow(insideWindow);
        }

        public override void LCDSendGraphic(byte mode, int dest, int x, int y, Bitmap bm)
        {
            // The wrapper takes mode before dest, but SigPlusNET receives dest first, so the two
            // arguments are swapped here.
            _SigPlus.LCDSendGraphic(dest, mode, x, y, bm);
        }

        public override void KeyPadAddHotSpot(short uniqueId, short coordToUse, short x, short y, short width, short height)
        {
            _SigPlus.KeyPadAddHotSpot(uniqueId, coordToUse, x, y, width, height);
        }

        public override void SetLCDCaptureMode(int mode)
        {
            _SigPlus.SetLCDCaptureMode(mode);
        }

        public override void LCDRefresh(byte mode, int x, int y, int width, int height)
        {
            _SigPlus.LCDRefresh(mode, x, y, width, height);
        }

        public override void ClearTablet()
        {
            _SigPlus.ClearTablet();
        }

        public override void LCDWriteString(int dest, int mode, int x, int y, Font font, string msg)
        {
            _SigPlus.LCDWriteString(dest, mode, x, y, font, msg);
        }

        public override void SetSigWindow(short coords, short x, short y, short width, short height)
        {
            _SigPlus.SetSigWindow(coords, x, y, width, height);
        }

        public override void LCDSetWindow(int x, int y, int width, int height)
        {
            _SigPlus.LCDSetWindow(x, y, width, height);
        }

        public override int GetTabletResolution()
        {
            return _SigPlus.GetTabletResolution();
        }

        public override int GetNumberOfStrokes()
        {
            return _SigPlus.GetNumberOfStrokes();
        }

        public override int GetNumPointsForStroke(int strokeNumber)
        {
            return _SigPlus.GetNumPointsForStroke(strokeNumber);
        }

        public override int GetPointXValue(int strokeNumber, int pointNumber)
        {
            return _SigPlus.GetPointXValue(strokeNumber, pointNumber);
        }

        public override int GetPointYValue(int strokeNumber, int pointNumber)
        {
            return _SigPlus.GetPointYValue(strokeNumber, pointNumber);
        }

        public override int GetDisplayPenWidth()
        {
            return _SigPlus.GetDisplayPenWidth();
        }

        public override int TabletModelNumber()
        {
            return _SigPlus.TabletModelNumber();
        }

        public override int TabletSerialNumber()
        {
            return _SigPlus.TabletSerialNumber();
        }

        public override void KeyPadClearHotSpotList()
        {
            _SigPlus.KeyPadClearHotSpotList();
        }

        public override void LCDClear()
        {
            _SigPlus.LCDClear();
        }

        public override void SetTabletComTest(int mode)
        {
            _SigPlus.SetTabletComTest(mode);
        }

        public override int GetTabletState()
        {
            return _SigPlus.GetTabletState();
        }

        public override void Dispose()
        {
            // Disposes the SigPlusNET control, which is the same object handed out by Control.
            _SigPlus.Dispose();
        }

        #endregion
    }
}

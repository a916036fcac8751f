/*
 * Defines the abstract surface for a signature tablet with an LCD: capturing pen strokes, clearing
 * and redrawing the display, managing touch hotspots and configuring the tablet. Callers obtain an
 * instance through the static factory rather than a constructor, since the constructor is
 * protected. Captured ink is read back stroke by stroke, then point by point, through the count
 * and coordinate getters. Instances are disposable, so whoever calls the factory owns the returned
 * object.
 */
namespace FormLibrary.Binding.Signature
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    internal abstract class SignatureWrapper : IDisposable
    {
        protected SignatureWrapper()
        {
        }

        /// <summary>
        /// Always creates a new SigWrapper32, so each call yields a separate object that the caller
        /// must dispose.
        /// </summary>
        public static SignatureWrapper getWrapper()
        {
            return new SigWrapper32();
        }

        public abstract void Dispose();
        public abstract void ClearSigWindow(short insideWindow);
        public abstract void ClearTablet();
        public abstract void KeyPadAddHotSpot(short uniqueId, short coordToUse, short x, short y, short width, short height);
        public abstract void KeyPadClearHotSpotList();
        public abstract int KeyPadQueryHotSpot(int index);
        public abstract void LCDClear();
        public abstract void LCDRefresh(byte mode, int x, int y, int width, int height);
        public abstract void LCDSendGraphic(byte mode, int dest, int x, int y, Bitmap bm);
        public abstract void LCDSetPixelDepth(short dept);
        public abstract void LCDSetWindow(int x, int y, int width, int height);
        public abstract void LCDWriteString(int dest, int mode, int x, int y, Font font, string msg);
        public abstract int GetDisplayPenWidth();
        public abstract int GetNumberOfStrokes();
        /// <summary>
        /// Stroke and point indexes passed here follow the ranges reported by GetNumberOfStrokes
        /// and this method, and the X and Y getters below take the same pair.
        /// </summary>
        public abstract int GetNumPointsForStroke(int strokeNumber);
        public abstract int GetPointXValue(int strokeNumber, int pointNumber);
        public abstract int GetPointYValue(int strokeNumber, int pointNumber);
        public abstract int GetTabletResolution();
        public abstract int GetTabletState();
        public abstract void SetLCDCaptureMode(int mode);
        public abstract void SetLCDSettings(int lcdType, Rectangle lcdDimensions, Size lcdSize, int writeDelay, int retryCount);
        public abstract void SetLCDSettings(int lcdType, Rectangle lcdDimensions, Size lcdSize, int writeDelay, int retryCount, int fastCompression, int slowCompression);
        public abstract void SetSigWindow(short coords, short x, short y, short width, short height);
        public abstract void SetTabletComTest(int mode);
        public abstract void SetTabletSettings(Rectangle tabDimensions, int filterPoints, int baudrate, int res, int timingAdvance);
        public abstract void SetTabletState(int state);
        public abstract int TabletModelNumber();
        public abstract int TabletSerialNumber();

        /// <summary>
        /// Exposes a Windows Forms control that the wrapper produces, so it can be placed in a
        /// form.
        /// </summary>
        public abstract System.Windows.Forms.Control Control { get; }

        public abstract int NumberOfTabletPoints { get; }
    }
}

// Stands in for Topaz's SigPlusNET signature pad control. No pad is attached to this machine: the settings are kept,
// the tablet can be opened only while the communication test is off (with the test on, opening fails as it does
// without a pad), and the pad reports no strokes, points, hot spots, model or serial number.
using System.Drawing;
using System.Windows.Forms;

namespace Topaz
{
    public class SigPlusNET : Control
    {
        private int tabletState;
        private bool comTest;
        private int resolution = 410;

        public void SetTabletXStart(int value) { }
        public void SetTabletXStop(int value) { }
        public void SetTabletYStart(int value) { }
        public void SetTabletYStop(int value) { }
        public void SetTabletLogicalXSize(int value) { }
        public void SetTabletLogicalYSize(int value) { }
        public void SetTabletResolution(int value) { resolution = value; }
        public void SetTabletBaudRate(int value) { }
        public void SetTabletFilterPoints(int value) { }
        public void SetTabletTimingAdvance(int value) { }

        public void SetTabletComTest(int mode) { comTest = mode != 0; }

        /// <summary>Opening (1) succeeds only without the communication test, since there is no pad to answer it.</summary>
        public void SetTabletState(int state) { tabletState = state != 0 && comTest ? 0 : state; }

        public int GetTabletState() { return tabletState; }
        public int GetTabletResolution() { return resolution; }
        public int NumberOfTabletPoints() { return 0; }
        public int GetNumberOfStrokes() { return 0; }
        public int GetNumPointsForStroke(int strokeNumber) { return 0; }
        public int GetPointXValue(int strokeNumber, int pointNumber) { return 0; }
        public int GetPointYValue(int strokeNumber, int pointNumber) { return 0; }
        public int GetDisplayPenWidth() { return 1; }
        public int TabletModelNumber() { return 0; }
        public int TabletSerialNumber() { return 0; }
        public void ClearTablet() { }
        public void ClearSigWindow(short insideWindow) { }
        public void SetSigWindow(short coords, short x, short y, short width, short height) { }
        public void KeyPadAddHotSpot(short uniqueId, short coordToUse, short x, short y, short width, short height) { }
        public void KeyPadClearHotSpotList() { }
        public int KeyPadQueryHotSpot(short uniqueId) { return 0; }
        public void SetLCDCaptureMode(int mode) { }
        public void LCDSetPixelDepth(short depth) { }
        public void LCDSetWindow(int x, int y, int width, int height) { }
        public void LCDClear() { }
        public void LCDRefresh(byte mode, int x, int y, int width, int height) { }
        public void LCDSendGraphic(int dest, byte mode, int x, int y, Bitmap bitmap) { }
        public void LCDWriteString(int dest, int mode, int x, int y, Font font, string text) { }
    }
}

/*
 * Captures a signature on screen with Microsoft Ink instead of a hardware pad. Initialize builds
 * an InkOverlay and a white Control, and binds the overlay to the control's window handle once
 * that handle exists. The first finished stroke raises the signature-started notification.
 * GetSignature copies each stroke's Bezier points into a SignatureItem, together with the combined
 * bounding box, and then clears the ink. Pad start and stop, hot spots and messages do nothing or
 * return fixed values, and Initialize must run before Surface, ClearWindow or GetSignature are
 * used.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace FormLibrary.Binding.Signature
{
    class InkSignatureController : SignatureController
    {
        /// <summary>
        /// Null until Initialize runs; every member that touches the ink reads it without checking.
        /// </summary>
        Microsoft.Ink.InkOverlay _Overlay;
        Control _Surface;

        /// <summary>
        /// Construction does no work; the overlay and surface are built lazily by Initialize.
        /// </summary>
        public InkSignatureController()
        {
   
        }

        public override Control Surface
        {
            get { return _Surface; }
        }

        public override bool IsPhysicalDevice
        {
            get { return false; }
        }

        public override bool IsLCD
        {
            get { return false; }
        }

        public override Size Dimensions
        {
            // Reported as a constant; it is not read from the Surface control's actual size.
            get { return new Size(640, 480);}
        }

        public override void StartPad()
        {
        }

        public override void StopPad()
        {
        }

        public override void ClearWindow()
        {
            // Strokes are removed from the Ink object as well as from the collection, and
            // Invalidate makes the control repaint without them.
            _Overlay.Ink.Strokes.Clear();
            _Overlay.Ink.DeleteStrokes();
            _Surface.Invalidate();
        }

        public override SignatureItem GetSignature()
        {
            Microsoft.Ink.Strokes strokes = _Overlay.Ink.Strokes;
            SignatureItem item = new SignatureItem();

            // Bounds start at the extremes so the first stroke's box sets them; with no strokes
            // the Origin stays at int.MaxValue on both axes.
            int minX = int.MaxValue,
                minY = int.MaxValue,
                maxX = int.MinValue,
                maxY = int.MinValue;

            for (int i = 0; i < strokes.Count; i++)        
            {
                Microsoft.Ink.Stroke stroke = strokes[i];

                Rectangle boundingBox = stroke.GetBoundingBox();
                
                // Each stroke adds one array of Bezier control points. Boxes (10,10,20,5) and
                // (40,8,10,10) give Origin (10,8) and Size (40,10).
                item.Points.AddLast(stroke.BezierPoints);

                minX = Math.Min(minX, boundingBox.X);
                maxX = Math.Max(maxX, boundingBox.Right);
                minY = Math.Min(minY, boundingBox.Y);
                maxY = Math.Max(maxY, boundingBox.Bottom);
            }

	    item.DateSigned = DateTime.Now;
            item.Origin = new Point(minX, minY);
            item.Size = new Size(maxX - minX, maxY - minY);
            // Uses the first stroke's drawing width, truncated to int, or 2 when nothing was
            // drawn.
            item.PenWidth = strokes.Count > 0 ? (int)_Overlay.Ink.Strokes[0].DrawingAttributes.Width : 2;
            
            // Because the ink is cleared after reading, a second call returns an item with no
            // points.
            ClearWindow();
            return item;
        }

        public override bool SupportsHotSpots
        {
            get { return false; }
        }

        public override bool IsConnected
        {
            get { return true; }
        }

        public override string Name
        {
            get { return "Microsoft Ink"; }
        }

        public override bool Initialize()
        {
            // Repeat calls keep the existing overlay and surface and just report success.
            if (_Overlay != null)
                    return true;

            _Overlay = new Microsoft.Ink.InkOverlay();
            _Overlay.Stroke += (sender, e) => 
            {
                // The Stroke event fires once per finished stroke, so a count of one means the
                // first stroke since the last clear, and signature-started is raised once per
                // signature.
                if (_Overlay.Ink.Strokes.Count == 1)
                {
                    InvokeSignatureStarted();
                }
            };

            _Surface = new Control();
            _Surface.BackColor = Color.White;
            // The overlay needs a window handle, so it is attached and enabled only when the
            // control's handle is created; no ink is collected before then.
            _Surface.HandleCreated += (sender, e) => 
            {
                _Overlay.Handle = _Surface.Handle; 
                _Overlay.Enabled = true;
            };
            return true;
        }

        internal override int AddHostSpot(HotSpot label)
        {
            return -1;
        }

        public override void ClearHotSpots()
        {
        }

        public override void SetWaitingMessage(string message)
        {
        }

        public override void SetMessage(string msg)
        {
        }

        public override int ColorDepth
        {
            get { return -1; }
        }

        public override void RefreshHotSpots()
        {
        }

        protected override string vendorId
        {
            get { return "MicrosoftInk"; }
        }

        protected override string getDeviceId()
        {
            return vendorId;
        }

        public override void Dispose()
        {
            // StopPad is empty here; the overlay is disposed before the control whose handle it
            // was bound to.
            StopPad();
            _Overlay.Dispose();
            _Surface.Dispose();
        }
    }
}

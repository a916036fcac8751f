/*
 * Drives a Topaz signature pad through SignatureWrapper. Initialize obtains the wrapper and probes
 * the connection. RefreshHotSpots identifies the tablet model (PrepPad), which sets the
 * dimensions, the LCD flag and the color depth, and then SetUpScreen lays out the message line,
 * the signing window and a row of hot-spot buttons. While StartPad has the timer running,
 * t_Elapsed polls the tablet's point count to flag the start of a signature, to detect its end
 * when AutoDetectSignatureEnd is set, and to query hot spots. An Accept click captures a
 * SignatureItem and a Cancel click clears the tablet. Most operations return early when the
 * license client is not authorized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Threading;
using System.Management;
using Obvaza.SonicLicense;

namespace FormLibrary.Binding.Signature
{
    class TopazSigController: SignatureController
    {
        // byte, so they pass to both the short and the byte pad parameters.
        const byte ClearSigWindowInside = 0,
                    ClearSigWindowOutside = 1;

        /// <summary>
        /// SetUpScreen passes CoordsLCD to SetSigWindow, so the signing window is given in LCD
        /// pixels.
        /// </summary>
        const short CoordsLogicalTablet = 0,
                    CoordsLCD = 1;

        const byte ModeClear = 0,
                   ModeComplement = 1,
                   ModeWriteOpaque = 2,
                   ModeWriteTransparent = 3;

        const short DestinationForeground = 0,
                    DestinationBackground = 1;

        /// <summary>
        /// These values go to SetLCDCaptureMode and also, as a mode, to LCDRefresh and
        /// LCDSendGraphic.
        /// </summary>
        const byte CaptureModeNoLCD = 0,
                    CaptureModeDefault = 1,
                    CaptureModeInk = 2,
                    CaptureModeInverted = 3;

        const short TabletStateDisabled = 0,
                    TabletStateActive = 1;

        /// <summary>
        /// Poll interval in milliseconds. With the idle check in t_Elapsed, a signature is finished
        /// after about nine unchanged ticks, roughly 0.9 s.
        /// </summary>
        const int TIMEOUT = 100;
        /// <summary>
        /// Margin in LCD pixels around the message text and the signing window.
        /// </summary>
        protected const int Padding = 5;

        /// <summary>
        /// Null until Initialize and again after Dispose; most members call it without a null
        /// check.
        /// </summary>
        SignatureWrapper _SigPlus;
        Font _Font;
        string _Msg;
        /// <summary>
        /// A hot spot's position in this list is also the index registered on the pad by
        /// RenderButton and reported by KeyPadQueryHotSpot.
        /// </summary>
        List<HotSpot> _HotSpots;
        Rectangle _SigWindow;
        System.Timers.Timer _Timer;
        /// <summary>
        /// Holds the signature captured by an Accept click until StopPad clears it.
        /// </summary>
        SignatureItem _SigItem;
        /// <summary>
        /// Set by PrepPad to 1, 8 or -1; -1 makes SetUpScreen skip all drawing.
        /// </summary>
        int _ColorDepth;
        /// <summary>
        /// Set by the timer when new points arrive; ClearWindow repaints the LCD only while it is
        /// true, and FinishSignature clears it.
        /// </summary>
        bool _needsRefresh = true,
             _IsLCD;
        Size _Dimensions;
        Rectangle _Waitingbounds = new Rectangle(); 
        string _WaitingMessage;
        /// <summary>
        /// Point count seen on the previous tick, compared with the current count to detect new
        /// input.
        /// </summary>
        int _previousNumberOfTabletPoints;
        /// <summary>
        /// Number of consecutive ticks with no new points; reset whenever the count changes.
        /// </summary>
        int _timerFiringsSinceStoppedSigning;
        bool _autoDetectSignatureEnd;

        /// <summary>
        /// The timer is created but not started; StartPad starts it. Its handler switches it off
        /// while it runs, so slow ticks do not overlap.
        /// </summary>
        public TopazSigController()
        {
            Utility.Initialize();
            _Font = Utility.DefaultFont();
            _HotSpots = new List<HotSpot>();
            _Timer = new System.Timers.Timer(TIMEOUT);
            _Timer.Elapsed += new ElapsedEventHandler(t_Elapsed);
            _Timer.AutoReset = true;
        }

        public override void StartPad()
        {
            if(!LicenseClient.Instance.Authorized) return;
            // Only starts polling; t_Elapsed uses _SigPlus, so Initialize must have run first.
            _Timer.Start();
        }

        /// <summary>
        /// Discards any captured signature and hot spots, blanks the LCD and disables the tablet.
        /// </summary>
        public override void StopPad()
        {
            if(!LicenseClient.Instance.Authorized) return;
            _Timer.Stop();
            _SigItem = null;
            _HotSpots.Clear();
            _SigPlus.KeyPadClearHotSpotList();
            _SigPlus.LCDClear();
            _SigPlus.SetTabletState(TabletStateDisabled);
        }

        public override bool IsPhysicalDevice
        {
            get { return true; }
        }

        public override bool IsLCD
        {
            get { return _IsLCD; }
        }

        public override Size Dimensions
        {
            get { return new Size(_Dimensions.Width, _Dimensions.Height);}
        }

        /// <summary>
        /// On an LCD pad with new ink, restores either the waiting message or the Accept button and
        /// refreshes the screen from the background. In every authorized case it then clears the
        /// ink inside the signing window.
        /// </summary>
        public override void ClearWindow()
        {
            if(!LicenseClient.Instance.Authorized) return;
            if (IsLCD && _needsRefresh)
            {
                _SigPlus.LCDRefresh(ClearSigWindowInside, _SigWindow.X, _SigWindow.Y, _SigWindow.Width, _SigWindow.Height);
                if (!string.IsNullOrEmpty(_WaitingMessage))
                {
                    DrawWaitingMessage();
                
                }
                else{
                // Only the first Accept hot spot is redrawn.
                HotSpot accept = null;
                for (int i = 0; i < _HotSpots.Count; i++)
                {
                    HotSpot spot = _HotSpots[i];
                    if (spot.Type == HotSpotType.Accept)
                    {
                        accept = spot;
                        break;
                    }
                }

                if (accept != null)
                {
                    using(Bitmap bm = new Bitmap(accept.Bounds.Width, accept.Bounds.Height, PixelFormat.Format24bppRgb))
                    {
                        using (Graphics g = Graphics.FromImage(bm))
                        {
                            g.Clear(Color.Black);
                            // White on black, the same look RenderButton gives Accept.
                            // UpdateAfterFirstPoint swaps it to black on white, so this restores
                            // the idle look.
                            g.DrawString(accept.Msg, _Font, Brushes.White, new Point(0, 0));
                            
                        }
                        _SigPlus.LCDSendGraphic(CaptureModeInk, DestinationBackground, accept.Bounds.X, accept.Bounds.Y, bm);
                    }
                        
                    
                    
                }

                // Copies the whole background layer, with the restored button, onto the display.
                _SigPlus.LCDRefresh(CaptureModeInk, 0, 0, _Dimensions.Width, _Dimensions.Height);
                }
                _SigPlus.SetLCDCaptureMode(CaptureModeInk); 
                _needsRefresh = false;
            }
            _SigPlus.ClearSigWindow(ClearSigWindowInside);
        }

        public override Control Surface
        {
            get { return _SigPlus.Control; }
        }

        /// <summary>
        /// Prefers the item captured by the Accept button. Otherwise it reads the strokes currently
        /// on the tablet. The captured item is returned on every call until StopPad.
        /// </summary>
        public override SignatureItem GetSignature()
        {
            if (_SigItem == null)
            {
                return GetSignatureItem();
            }
            return _SigItem;
        }

        public override bool SupportsHotSpots
        {
            get { return IsLCD; }
        }

        /// <summary>
        /// Has side effects. An already active tablet reports true. Otherwise the tablet is
        /// disabled, a COM test is run and it is re-enabled, and a tablet that comes up active is
        /// switched off again, so probing leaves it disabled.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                if (_SigPlus == null) return false;
                int tabletState = _SigPlus.GetTabletState();
                if (tabletState == TabletStateActive) return true;
                _SigPlus.SetTabletState(TabletStateDisabled);
                _SigPlus.SetTabletComTest(TabletStateActive);
                _SigPlus.SetTabletState(TabletStateActive);
                tabletState = _SigPlus.GetTabletState();
                if (tabletState == TabletStateActive)
                    _SigPlus.SetTabletState(TabletStateDisabled);
                return tabletState == TabletStateActive;
            }
        }

        public override string Name
        {
            get { return "Topaz"; }
        }

        public override bool Initialize()
        {
            _SigPlus = SignatureWrapper.getWrapper();
            // PrepPad is not called here, so IsLCD, Dimensions and ColorDepth stay at their
            // defaults until RefreshHotSpots.
            return IsConnected;
        }

        /// <summary>
        /// Appends without redrawing; the returned index is the list position that SetUpScreen
        /// later registers on the pad.
        /// </summary>
        internal override int AddHostSpot(HotSpot hotSpot)
        {
            _HotSpots.Add(hotSpot);
            return _HotSpots.Count - 1;
        }

        public override void ClearHotSpots()
        {
            if (_HotSpots != null)
            {
                _HotSpots.Clear();
                // Redraws the layout with no buttons.
                SetUpScreen();
            }
        }



        public override void SetMessage(string msg)
        {
            // Stored only; it appears the next time SetUpScreen runs.
            _Msg = msg;
        }

        public override void SetWaitingMessage(string message)
        {
        }


        public override int ColorDepth
        {
            get { return _ColorDepth; }
        }

        /// <summary>
        /// Order matters: PrepPad fills in _IsLCD, _ColorDepth and _Dimensions, which SetUpScreen
        /// reads.
        /// </summary>
        public override void RefreshHotSpots()
        {
            _SigPlus.SetTabletState(TabletStateActive);
            _SigPlus.SetLCDCaptureMode(CaptureModeInk);
            PrepPad();
            SetUpScreen();
        }

        protected override string vendorId
        {
            get { return "06a8"; }
        }

        public override void Dispose()
        {
            // StopPad runs first because it calls into _SigPlus, which is released and set to null
            // next.
            StopPad();
            
            _Timer.Dispose();
            _SigPlus.Dispose();
            _SigPlus = null;
            
            _Font.Dispose();
            _Font = null;
        }
        /// <summary>
        /// The Conditional attribute removes calls to this method from non-DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void ShowLicenseMessage()
        {
            MessageBox.Show("Could not contact license server: Topaz signature pad disabled", "Functionality Disabled", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Paused for the whole handler and re-enabled at the end, so ticks cannot run
            // concurrently.
            _Timer.Enabled = false;

            // When unauthorized the timer keeps running, and the check repeats on later ticks.
            if (!LicenseClient.Instance.Authorized) { _Timer.Enabled = true; return; }
          
            // On the ninth tick in a row with the count unchanged the signature is finished.
            // Earlier unchanged ticks only advance the counter. A changed count (or auto-detect
            // off) takes the last branch.
            if (AutoDetectSignatureEnd && 
                _timerFiringsSinceStoppedSigning == 8 &&
                _SigPlus.NumberOfTabletPoints == _previousNumberOfTabletPoints)
            {
                FinishSignature();
            }
            else if (AutoDetectSignatureEnd &&
                _SigPlus.NumberOfTabletPoints == _previousNumberOfTabletPoints)
            {
                ++_timerFiringsSinceStoppedSigning;
            }
            else
            {
                // The count going from zero to non-zero marks the first point of a new signature.
                // Started is raised here only for non-LCD pads.
                if (_previousNumberOfTabletPoints == 0 && _SigPlus.NumberOfTabletPoints != 0)
                {
                    UpdateAfterFirstPoint();
                    if (!IsLCD)
                    {
                        InvokeSignatureStarted();
                    }
                }
                _timerFiringsSinceStoppedSigning = 0;
                _needsRefresh = true;
                _previousNumberOfTabletPoints = _SigPlus.NumberOfTabletPoints;
            }

            if ((_HotSpots != null) && (_HotSpots.Count > 0) )
            {
                // Hot spots are polled when no waiting message is set, or when one is set and the
                // tablet already has points.
                if ((_SigPlus.NumberOfTabletPoints != 0 && (!string.IsNullOrEmpty(_WaitingMessage)) || string.IsNullOrEmpty(_WaitingMessage)))
                {
                    // The index is short to match KeyPadQueryHotSpot; the first hot spot reporting
                    // a hit wins and the rest are not queried.
                    for (short j = 0; j < _HotSpots.Count; j++)
                    {
                        if (_SigPlus.KeyPadQueryHotSpot(j) > 0)
                        {
                            ButtonClicked(j);
                            break;
                        }
                    }
                
                    // Erases points captured outside the signing window after each poll.
                    _SigPlus.ClearSigWindow(ClearSigWindowOutside);
                
                }
            }
            _Timer.Enabled = true;


        }

        /// <summary>
        /// Resets the counters so the next change in the point count is handled as the first point
        /// of a signature.
        /// </summary>
        private void FinishSignature()
        {
            if (_needsRefresh)
            {
                _SigPlus.LCDClear();
                _needsRefresh = false;
            }
            _previousNumberOfTabletPoints = 0;
            _timerFiringsSinceStoppedSigning = 0;
        }

        /// <summary>
        /// Reuses the caller's bitmap for every button. The label is drawn, sent to the LCD
        /// background at r, and registered as hot spot captureIndex over the same rectangle.
        /// </summary>
        private void RenderButton(Bitmap bm, string s, Rectangle r, short captureIndex, bool isAccept)
        {
            if(!LicenseClient.Instance.Authorized) return;
            using (Graphics g = Graphics.FromImage(bm))
            {
                Size sz = r.Size;
                int width = sz.Width;
                int height = sz.Height;
                g.Clear(isAccept ? Color.Black : Color.White);
                Point p = new Point((width - sz.Width) / 2, (height - sz.Height) / 2);
                g.DrawString(s, _Font, isAccept ? Brushes.White : Brushes.Black, p);
            }
            _SigPlus.LCDSendGraphic(CaptureModeInk, DestinationBackground, r.X, r.Y, bm);
            _SigPlus.KeyPadAddHotSpot(captureIndex, 1, (short)r.X, (short)r.Y, (short)r.Width, (short)r.Height);
        }

        /// <summary>
        /// Flashes the button by refreshing its area in default mode, waiting 50 ms, then
        /// refreshing it in ink mode.
        /// </summary>
        private void ButtonClicked(int index)
        {
            if(!LicenseClient.Instance.Authorized) return;
            HotSpot spot = _HotSpots[index];
            Rectangle bounds = spot.Bounds;
            _SigPlus.LCDRefresh(CaptureModeDefault, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            Thread.Sleep(50);
            _SigPlus.LCDRefresh(CaptureModeInk, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            if (spot.Type == HotSpotType.Accept)
            {
                // An Accept tap with no points on the tablet is ignored and raises no click.
                if (_SigPlus.NumberOfTabletPoints == 0)
                    return;
                    _SigItem = GetSignatureItem();
                
            }
            else if (spot.Type == HotSpotType.Cancel)
            {
                // Cancel erases the tablet's points but still raises the click below.
                _SigPlus.ClearTablet();
            }
            OnHotSpotClicked(spot);


        }

        /// <summary>
        /// Lays out the LCD screen. The message goes at the top and a row of equal buttons at the
        /// bottom, and the signing window sits between them. It draws nothing unless the pad is an
        /// LCD with a known color depth.
        /// </summary>
        private void SetUpScreen()    
        {
            if(!LicenseClient.Instance.Authorized) return;
            if (!IsLCD || _ColorDepth == -1) return;

            _SigPlus.ClearSigWindow(ClearSigWindowOutside);
            _SigPlus.ClearTablet();
            _SigPlus.KeyPadClearHotSpotList();

            _SigPlus.LCDSetPixelDepth((short)_ColorDepth);
            
            
            // Whitens the whole background so buttons from an earlier layout disappear.
            ClearBackground();            
            float maxWidth = float.MinValue;
            float maxHeight = float.MinValue;
            SizeF labelH = new SizeF(0f, 0f);

            // A 1x1 bitmap provides a Graphics object for measuring text in pixels.
            using (Bitmap bm = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bm))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                foreach (HotSpot spot in _HotSpots)
                {
                    SizeF size = g.MeasureString(spot.Msg, _Font);
                    maxWidth = Math.Max(size.Width, maxWidth);
                    maxHeight = Math.Max(size.Height, maxHeight);
                }

                if (!string.IsNullOrEmpty(_Msg))
                {
                    // Wrapped to the screen width minus both paddings, so a long message measures
                    // taller.
                    labelH = g.MeasureString(_Msg, _Font, _Dimensions.Width - (Padding * 2));
                }
            }

            Size dimensions = Dimensions;
            int width = dimensions.Width;
            int height = dimensions.Height;
            int widthTakenByButtons = _HotSpots.Count * (int)maxWidth;
            // Buttons share the leftover width equally. With width 320 and three buttons of width
            // 60: 180 taken, gap (320-180)/4 = 35, buttons at x 35, 130 and 225, leaving 35 on the
            // right.
            int gap = (width - widthTakenByButtons) / (_HotSpots.Count + 1);
            // With height 240, button height 20 and label height 15, the window starts at y 20 and
            // is 240-20-5-15-10 = 190 high, ending at 210 above buttons starting at 220.
            _SigWindow = new Rectangle(Padding, (int)labelH.Height + Padding, width - (Padding * 2), height - (int)maxHeight - Padding - (int)labelH.Height - (Padding * 2));
            // The LCD window spans the full width, from the bottom of the label to above the
            // button row.
            _SigPlus.LCDSetWindow(0, (int)labelH.Height, width, height - (short)maxHeight - Padding - (short)labelH.Height);
            _SigPlus.SetSigWindow(CoordsLCD, (short)_SigWindow.X, (short)_SigWindow.Y, (short)_SigWindow.Width, (short)_SigWindow.Height);

            if (_HotSpots.Count > 0)
            {
                // Buttons sit flush with the bottom edge; each spot's Bounds is recorded for later
                // redraws and click flashes.
                Rectangle r = new Rectangle(gap, height - (int)maxHeight, (int)maxWidth, (int)maxHeight);
                using (Bitmap bm = new Bitmap((int)maxWidth, (int)maxHeight, PixelFormat.Format24bppRgb))
                {
                    for (int i = 0; i < _HotSpots.Count; i++)
                    {
                        HotSpot spot = _HotSpots[i];
                        RenderButton(bm, spot.Msg, r, (short)i, spot.Type == HotSpotType.Accept);
                        spot.Bounds = r;
                        r.X += (int)maxWidth + gap;
                    }
                }
            }

            if (!string.IsNullOrEmpty(_Msg))
            {
                // The message is written at the top-left padding.
                _SigPlus.LCDWriteString(CaptureModeDefault, 2, Padding, Padding, _Font, _Msg);
            }

            if (!string.IsNullOrEmpty(_WaitingMessage))
            {
                DrawWaitingMessage();

            }
            else
            {
                // Without a waiting message the whole background layer is copied to the display.
                _SigPlus.LCDRefresh(CaptureModeInk, 0, 0, _Dimensions.Width, _Dimensions.Height);
            }
            _SigPlus.SetLCDCaptureMode(CaptureModeInk);
        }

        /// <summary>
        /// Clears the whole display and writes the waiting message centred on the signing window's
        /// size. A 310x190 window and 100x15 text give position (105, 88). The window's own offset
        /// is not added.
        /// </summary>
        private void DrawWaitingMessage()
        {
            if(!LicenseClient.Instance.Authorized) return;
            if (string.IsNullOrEmpty(_WaitingMessage)) return;

            SizeF labelH;
        
            using (Bitmap bm = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bm))
            {
               labelH = g.MeasureString(_WaitingMessage, _Font);
            }

            _Waitingbounds.Width = (int)labelH.Width;
            _Waitingbounds.Height = (int)labelH.Height;
            _Waitingbounds.X = (_SigWindow.Width / 2) - ((int)labelH.Width / 2);
            _Waitingbounds.Y = ((_SigWindow.Height / 2) - ((int)labelH.Height / 2));

            _SigPlus.LCDRefresh(ModeClear, 0, 0, _Dimensions.Width, _Dimensions.Height);

            _SigPlus.LCDWriteString(DestinationForeground, 2, _Waitingbounds.X, _Waitingbounds.Y, _Font, _WaitingMessage);
        }

        /// <summary>
        /// Reads one stroke's points and its bounding box. It returns an empty list when
        /// unauthorized, and null when there are no strokes or the index is out of range.
        /// </summary>
        private LinkedList<Point> GetStroke(int index, out Rectangle bounds)
        {
            LinkedList<Point> points = new LinkedList<Point>();
            bounds = Rectangle.Empty;
            if(!LicenseClient.Instance.Authorized) return points;
            int num_p_strokes = _SigPlus.GetNumberOfStrokes();
            if (num_p_strokes == 0)
                return null;
            if (index < 0 || index >= num_p_strokes)
                return null;

            int minX = int.MaxValue,
                minY = int.MaxValue,
                maxX = int.MinValue,
                maxY = int.MinValue;

            int numberOfPoints = _SigPlus.GetNumPointsForStroke(index);
            for (int j = 0; j < numberOfPoints; j++)
            {
                Point point = new Point(_SigPlus.GetPointXValue(index, j), _SigPlus.GetPointYValue(index, j));
                if (point.X < minX)
                    minX = point.X;
                if (point.Y < minY)
                    minY = point.Y;
                if (point.X > maxX)
                    maxX = point.X;
                if (point.Y > maxY)
                    maxY = point.Y;
                points.AddLast(point);
            }

            numberOfPoints = points.Count;
            int remainder = 0;
            // Pads the count to 3n+1, the length of a chain of cubic Bezier segments, by repeating
            // the last point. 5 points: (5-1)%3 = 1, so 2 copies are added, giving 7.
            if (((numberOfPoints - 1) % 3) != 0)
            {
                remainder = 3 - (numberOfPoints - 1) % 3;
            }

            for (int j = 0; j < remainder; j++)
            {
                points.AddLast(points.Last.Value);
            }

            // The width and height are spans between extremes, so a single-point stroke has a
            // zero-size box.
            bounds = new Rectangle(minX, minY, maxX - minX, maxY - minY);

            return points;
        }

        /// <summary>
        /// Builds a SignatureItem from every stroke. An unauthorized client gets an empty item with
        /// default fields.
        /// </summary>
        private SignatureItem GetSignatureItem()
        {
            SignatureItem item = new SignatureItem();
            if(!LicenseClient.Instance.Authorized) return item;
            int numberOfStrokes = _SigPlus.GetNumberOfStrokes();


            int minX = int.MaxValue,
                minY = int.MaxValue,
                maxX = int.MinValue,
                maxY = int.MinValue;

            for (int i = 0; i < numberOfStrokes; i++)
            {
                Rectangle boundingBox;
                LinkedList<Point> points = GetStroke(i, out boundingBox);
                Point[] p = new Point[points.Count];
                points.CopyTo(p, 0);
                item.Points.AddLast(p);

                // A union of stroke boxes, as with Ink: (10,10,20,5) and (40,8,10,10) give Origin
                // (10,8) and Size (40,10).
                minX = Math.Min(minX, boundingBox.X);
                maxX = Math.Max(maxX, boundingBox.Right);
                minY = Math.Min(minY, boundingBox.Y);
                maxY = Math.Max(maxY, boundingBox.Bottom);
            }

	    item.DateSigned = DateTime.Now;
            item.Origin = new Point(minX, minY);
            item.Size = new Size(maxX - minX, maxY - minY);
            item.PenWidth = _SigPlus.GetDisplayPenWidth();
            return item;
        }

        private void PrepPad()
        {
            if(!LicenseClient.Instance.Authorized) return;
            if (_SigPlus == null) return;
            // there is a bug with the SigPlusLib wrapper: when initialized with the DLLImport,
            // the first call to TabletModelNumber returns 0, not the true model, so a second call is needed
            int model = _SigPlus.TabletModelNumber();
            Thread.Sleep(5);
            model = _SigPlus.TabletModelNumber();

            // Defaults to a monochrome LCD; the switch overrides these per model, and unknown
            // models become non-LCD with depth -1.
            _IsLCD = true;
            _ColorDepth = 1;
            switch (model)
            {
                case 1:
                    _Dimensions = new Size(320, 240);
                    _SigPlus.SetTabletSettings(new Rectangle(500, 500, 2650, 2100), 4, 38400, 410, 4);
                    _SigPlus.SetLCDSettings(0, new Rectangle(180, 120, 2050, 1520), new Size(320, 240), 50, 8);
                    break;
                case 8:
                    _Dimensions = new Size(240, 128);
                    _SigPlus.SetTabletSettings(new Rectangle(500, 400, 2650, 2100), 4, 19200, 410, 0);
                    _SigPlus.SetLCDSettings(0, new Rectangle(200, 250, 2000, 1300), new Size(240, 128), 50, 8);
                    break;
                case 11:
                case 12:
                case 15:
                    // all these have the same dimensions
                    _Dimensions = new Size(240, 64);
                    _SigPlus.SetTabletSettings(new Rectangle(400, 350, 2400, 1050), 4, 19200, 410, model == 15 ? 0 : 4);
                    _SigPlus.SetLCDSettings(0, new Rectangle(100, 0, 1900, 700), new Size(240, 60), 50, 8);
                    break;
                case 43:
                    _Dimensions = new Size(480, 272);
                    _SigPlus.SetTabletSettings(new Rectangle(500, 400, 2650, 2100), 4, 19200, 410, 4);
                    _SigPlus.SetLCDSettings(0, new Rectangle(200, 250, 2000, 1300), new Size(240, 128), 50, 8, 127, 127);
                    _ColorDepth = 8;
                    break;

                case 57:
                    _Dimensions = new Size(640, 480);
                    _SigPlus.SetTabletSettings(new Rectangle(300, 350, 2370, 1950), 4, 115200, 410, 0);
                    _SigPlus.SetLCDSettings(0, new Rectangle(100, 100, 1970, 1500), new Size(640, 480), 10, 8, 127, 127);
                    _ColorDepth = 8;
                    break;

                case 58:
                    // Model 58 is subdivided by serial number.
                    int serialNumber = _SigPlus.TabletSerialNumber();
                    switch (serialNumber)
                    { 

                        case 550:
                            _Dimensions = new Size(320, 240);
                            _SigPlus.SetTabletSettings(new Rectangle(500, 500, 2600, 2100), 4, 115200, 410, 0);
                            _SigPlus.SetLCDSettings(0, new Rectangle(180, 120, 2050, 1520), new Size(320, 240), 10, 8, 10, 6);
                            break;
                        
                        case 551:
                            _Dimensions = new Size(240, 64);
                            _SigPlus.SetTabletSettings(new Rectangle(200, 350, 2400, 1050), 4, 115200, 410, 0);
                            _SigPlus.SetLCDSettings(0, new Rectangle(100, 100, 1850, 600), new Size(240, 64), 10, 8, 6, 4);
                            break;

                        case 552:
                            // Cases 552, 554 and 555 configure only the tablet and set empty
                            // dimensions while _IsLCD and depth 1 remain from the defaults.
                            _Dimensions = new Size(0, 0);
                            _SigPlus.SetTabletSettings(new Rectangle(500, 400, 2650, 2050), 4, 115200, 410, 0);
                            break;

                        case 553:
                        case 557:
                            _Dimensions = new Size(240, 128);
                            _SigPlus.SetTabletSettings(new Rectangle(500, 400, 2650, 2100), 4, 115200, 410, 0);
                            _SigPlus.SetLCDSettings(0, new Rectangle(200, 300, 1930, 1225), new Size(240, 128), 10, 8, 6, 4);
                            break;

                        case 554:
                            _Dimensions = new Size(0, 0);
                            _SigPlus.SetTabletSettings(new Rectangle(500, 400, 2650, 2100), 4, 115200, 410, 0);
                            break;

                        case 555:
                            _Dimensions = new Size(0, 0);
                            _SigPlus.SetTabletSettings(new Rectangle(200, 350, 2400, 1050), 4, 115200, 410, 0);
                            break;

                        default:
                            _IsLCD = false;
                            _ColorDepth = -1;
                            _Dimensions = new Size(0, 0);
                            break;
                    }
                    break;

                default:
                    _Dimensions = new Size(0, 0);
                    _ColorDepth = -1;
                    _IsLCD = false;
                    break;
            }
        }

        /// <summary>
        /// After the first point, redraws the first Accept button black on white into the
        /// foreground, the reverse of its idle look.
        /// </summary>
        private void UpdateAfterFirstPoint()
        {
            if ((_HotSpots == null) || (_HotSpots.Count == 0))
            {
                return;
            }
            HotSpot accept = null;
            for (int i = 0; i < _HotSpots.Count; i++)
            {
                HotSpot spot = _HotSpots[i];
                if (spot.Type == HotSpotType.Accept)
                {
                    accept = spot;
                    break;
                }
            }
            if (accept == null) return;

            using (Bitmap bm = new Bitmap(accept.Bounds.Width, accept.Bounds.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bm))
                {
                    g.Clear(Color.White);
                    g.DrawString(accept.Msg, _Font, Brushes.Black, new Point(0, 0));
                    
                }
                _SigPlus.LCDSendGraphic(CaptureModeInk, DestinationForeground, accept.Bounds.X, accept.Bounds.Y, bm);
            }
                _SigPlus.SetLCDCaptureMode(CaptureModeInk);
        }

        /// <summary>
        /// Sends an all-white screen-sized bitmap to the background layer.
        /// </summary>
        private void ClearBackground()
        {
            using (Bitmap bm = new Bitmap(_Dimensions.Width, _Dimensions.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bm))
                {
                    g.Clear(Color.White);
                }
                
               
                    _SigPlus.LCDSendGraphic(CaptureModeInk, DestinationBackground, 0, 0, bm);
            }
        }

        /// <summary>
        /// When true, t_Elapsed calls FinishSignature after the idle ticks; false by default.
        /// </summary>
        public bool AutoDetectSignatureEnd
        {
            get { return _autoDetectSignatureEnd; }
            set { _autoDetectSignatureEnd = value; }
        }
    }
}

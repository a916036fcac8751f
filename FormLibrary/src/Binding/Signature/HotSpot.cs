using System;
using System.Drawing;

namespace FormLibrary.Binding.Signature
{
    public delegate void HotSpotEventHandler(Object sender, EventArgs e);

    /// <summary>
    /// A touch button on a signature pad: its caption, what it does, and where the controller
    /// drew it (set when the pad screen is laid out).
    /// </summary>
    public class HotSpot
    {
        private readonly string _Msg;
        private readonly HotSpotEventHandler _Handler;
        private readonly HotSpotType _Type;

        internal HotSpot(string msg, HotSpotEventHandler handler, HotSpotType type)
        {
            _Msg = msg;
            _Handler = handler;
            _Type = type;
        }

        /// <summary>The caption shown on the button.</summary>
        public string Msg
        {
            get { return _Msg; }
        }

        internal HotSpotType Type
        {
            get { return _Type; }
        }

        /// <summary>Where the button is on the pad screen, in pad pixels.</summary>
        public Rectangle Bounds { get; set; }

        /// <summary>Runs the button's action; the hot spot itself is the sender.</summary>
        internal void Invoke()
        {
            HotSpotEventHandler handler = _Handler;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}

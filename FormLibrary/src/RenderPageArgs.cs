/*
 * Carries settings for rendering a whole page as event data: the Graphics to draw on, an optional
 * per-item callback that takes RenderItemArgs and returns bool, a PageState and a preview flag.
 * Each shorter constructor chains to the five-argument one, filling omitted values with a null
 * callback, PageState.Final and false, and every value is read-only afterwards.
 */
using System;
using System.Drawing;

namespace FormLibrary
{
    public class RenderPageArgs : EventArgs
    {

        /// <summary>
        /// With only a surface, this gives a final, non-preview render with no callback.
        /// </summary>
        public RenderPageArgs(Graphics graphics) : this(graphics, null, PageState.Final, false) { }
        public RenderPageArgs(Graphics graphics, bool isPreview) : this(graphics, null, PageState.Final, isPreview) { }
        public RenderPageArgs(Graphics graphics, PageState state) : this(graphics, null, state, false) { }
        public RenderPageArgs(Graphics graphics, PageDelegateHandler<RenderItemArgs, bool> callback, PageState state) : this(graphics, callback, state, false) { }
        public RenderPageArgs(Graphics graphics, PageDelegateHandler<RenderItemArgs, bool> callback, PageState state, bool isPreivew)
        {
            this.graphics = graphics;
            this.renderCallback = callback;
            this.pageState = state;
            this._isPreview = isPreivew;
        }
        private Graphics graphics;
        /// <summary>
        /// Stays null whenever a constructor without a callback parameter is used.
        /// </summary>
        private PageDelegateHandler<RenderItemArgs, bool> renderCallback;
        private PageState pageState;
        private bool _isPreview;

        public Graphics Graphics
        {
            get
            {
                return graphics;
            }
        }
        public PageDelegateHandler<RenderItemArgs, bool> RenderCallback
        {
            get
            {
                return renderCallback;
            }
        }

        public PageState PageState
        {
            get
            {
                return pageState;
            }
        }

        public bool IsPreview
        {
            get
            {
                return _isPreview;
            }
        }
    }
}

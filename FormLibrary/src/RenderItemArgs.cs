/*
 * Bundles a drawing surface, the canvas item being drawn, a page and a PageState into event data
 * for rendering one item. All values are fixed at construction except the item, which code inside
 * this assembly can swap.
 */
using System;
using FormLibrary.Items;
using System.Drawing;

namespace FormLibrary
{
    public class RenderItemArgs : EventArgs
    {
        private Graphics _Graphics;
        private CanvasItem _Item;
        private Page _Context;
        private PageState _PageState;

        /// <summary>
        /// Defaults the state to PageState.Final by chaining to the four-argument constructor.
        /// </summary>
        public RenderItemArgs(Graphics g, CanvasItem item, Page page) : this(g, item, null, PageState.Final) { }
        public RenderItemArgs(Graphics g, CanvasItem item, Page page, PageState state)
        {
            _Graphics = g;
            _Item = item;
            _Context = page;
            _PageState = state;
        }

        public Graphics Graphics
        {
            get { return _Graphics; }
        }
        public CanvasItem Item
        {
            get { return _Item; }
            // The internal setter lets this assembly point an existing instance at another item
            // without building a new one.
            internal set { _Item = value; }
        }
        public PageState PageState
        {
            get { return _PageState; }
        }
    }
}

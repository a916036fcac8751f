/*
 * Toolbar button that records every Click handler given to it, through a constructor or through
 * its Click event, so that Dispose can detach them all. It also adds Pushed as another name for
 * Checked, and it switches to image-only display when an image is supplied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolStripButton : ToolStripButton
    {
        public PrmToolStripButton()
        {
        }

        public PrmToolStripButton(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// The base constructor attaches eventHandler to Click; recording it here lets Dispose
        /// detach it later.
        /// </summary>
        public PrmToolStripButton(EventHandler eventHandler): 
            base("", null, eventHandler, "")
        {
            this.AddEventHandlerToList(eventHandler);
        }

        public PrmToolStripButton(string name, EventHandler eventHandler): 
            base("", null, eventHandler, name)
        {
            this.AddEventHandlerToList(eventHandler);
        }

        public PrmToolStripButton(string name, Image image, EventHandler eventHandler) :
            base("", image, eventHandler, name)
        {
            this.AddEventHandlerToList(eventHandler);
        }

        /// <summary>
        /// isBold makes a bold copy of the current font. Passing an image switches the button to
        /// image-only display, so the text is not drawn.
        /// </summary>
        public PrmToolStripButton(string name, string text, EventHandler eventHandler, Image image, bool isBold = false) :
            base(text, image, eventHandler, name)
        {
            if( isBold )
                this.Font = new Font(this.Font, FontStyle.Bold);

            if( image != null ) 
                this.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddEventHandlerToList(eventHandler);
        }

        public PrmToolStripButton(string name, string text, string tooltip, EventHandler eventHandler, Image image) :
            base(text, image, eventHandler, name)
        {
            this.ToolTipText = tooltip;
            if( image != null ) 
                this.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddEventHandlerToList(eventHandler);
        }

        /// <summary>
        /// Handlers attached to base.Click through this class, in the order they were attached; the
        /// list is created on first use.
        /// </summary>
        private List<EventHandler> eventList;
        /// <summary>
        /// When disposing, every recorded handler is removed from base.Click and the list is
        /// emptied; Tag and Image are cleared as well.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( this.eventList != null )
                {
                    for( int i = 0; i < eventList.Count; i++ )
                    {
                        base.Click -= this.eventList[i];
                        this.eventList[i] = null;
                    }
                    this.eventList.Clear();
                }
                this.Tag = null;
                this.Image = null;
            }
            base.Dispose( disposing );
        }

        private void AddEventHandlerToList( EventHandler eventHandler )
        {
            if( this.eventList == null )
                this.eventList = new List<EventHandler>();
            this.eventList.Add( eventHandler );
        }

        [Description( "Gets or sets the Pushed value of the button.  Same as the \"Checked\" property." )]
        [DefaultValue( false )]
        public bool Pushed
        {
            get { return this.Checked; }
            set { this.Checked = value; }
        }

        [Description( "Occurs when the System.Windows.Forms.ToolStripItem is clicked." )]
        new public event EventHandler Click
        {
            add 
            { 
                this.AddEventHandlerToList(value);
                base.Click += value;
            }
            remove 
            {
                // Removes one matching entry from the list before detaching the handler from the
                // base event.
                if( this.eventList != null && this.eventList.Count > 0 )
                    this.eventList.Remove( value );
                base.Click -= value;
            }
        }
    }
}

using System;

using log4net;

using Neo.Framework;

using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Implements the IFNCTabPage. VisitNote uses this interface to communicate with the FNC Tab Page.
    /// </summary>
    public class FNCTabPage : PrmTabPage, IFNCTabPage
    {
        /// <summary>
        /// Factory for the control that a tab creates on demand.
        /// </summary>
        public delegate PrmDOUserControl CreateTabControlDelegate();

        #region Data Members
        protected bool initialized = false;
        protected IFNCControl fncControl = null;
        protected CreateTabControlDelegate createTabControl;
        protected bool needsReload = false;
        protected string voiceSegment;
        protected string voiceLabel;
        protected string comment;
        protected string configurationData;
        protected string dataTag;
        #endregion

        #region Construction and Startup

        /// <summary>
        /// A tab made this way has no control, so NeedsReload ignores sets until FNCControl is
        /// assigned.
        /// </summary>
        public FNCTabPage()
        {
        }

        /// <summary>
        /// Only stores the control. Unlike the FNCControl setter, this constructor does not add it
        /// to Controls.
        /// </summary>
        public FNCTabPage(IFNCControl fncControl, CreateTabControlDelegate createTabControl)
        {
            this.fncControl = fncControl;
            this.createTabControl = createTabControl;
        }

        /// <summary>
        /// Reloads the hosted control. For ControlVisitAsText the NeedsReload flag is left set, so
        /// that control reloads again the next time it is asked.
        /// </summary>
        public void Reload()
        {
            if (fncControl != null)
            {
                fncControl.Reload();
            }
            if (!(fncControl is ControlVisitAsText))
            {
                needsReload = false;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets to indicate that the tab has been created and initialized.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool Initialized
        {
            get { return initialized; }
            set { initialized = value; }
        }

        /// <summary>
        /// Gets or sets to cause a tab that has been created to re-load its data.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool NeedsReload
        {
            get { return needsReload; }
            // A set is ignored while there is no control. Setting true on the selected tab reloads
            // at once, and the flag then stays true until Reload clears it.
            set
            {
                if (fncControl != null)
                {
                    needsReload = value;
                    if (needsReload && Selected)
                    {
                        // Focus moves to the parent before the reload, presumably so the control's
                        // pending edits are committed first.
                        Parent.Focus();
                        fncControl.Reload();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the FNC Control on the tab. 
        /// Note that setting this implicitly
        /// also adds it as a child of the PrmTabPage.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public IFNCControl FNCControl
        {
            get { return fncControl; }
            // Each set adds the value to Controls but never removes the previous control. The
            // value must be a Control, or the cast throws.
            set 
            {
                fncControl = value;
                this.Controls.Add((System.Windows.Forms.Control)value);
            }
        }

        /// <summary>
        /// Returns a method to create the tab control.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public CreateTabControlDelegate CreateTabControl
        {
            get { return createTabControl; }
        }

        /// <summary>
        /// Gets or sets the Voice Segment Name for this tab.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string VoiceSegment
        {
            get { return voiceSegment; }
            set { voiceSegment = value; }
        }

        /// <summary>
        /// Gets or sets the Voice Label for this tab.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string VoiceLabel
        {
            get { return voiceLabel; }
            set { voiceLabel = value; }
        }

        /// <summary>
        /// Gets or sets the Comment for this tab.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>
        /// Gets or sets the Configuration Data for this tab.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string ConfigurationData
        {
            get { return configurationData; }
            set { configurationData = value; }
        }

        /// <summary>
        /// Gets or sets the dataTag for this tab.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string DataTag
        {
            get { return dataTag; }
            set { dataTag = value; }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The page disposes its hosted control itself and clears the reference, so later
            // NeedsReload sets are ignored.
            if (disposing && fncControl != null)
            {
                IDisposable disposable = fncControl as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
                fncControl = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Implementation

        #region IFNCTabPage Members

        /// <summary>
        /// Explicit interface members pass callers of IFNCTabPage straight to the base control's
        /// values.
        /// </summary>
        object IFNCTabPage.Tag
        {
            get { return base.Tag; }
        }

        System.Windows.Forms.Control.ControlCollection IFNCTabPage.Controls
        {
            get { return base.Controls; }
        }

        string Interfaces.IControl.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Hosts one control as a dockable content on the parent form's docking manager, optionally with a
 * checkable entry in a parent menu, and keeps its layout in the current user's settings XML. Every
 * constructor sets the control, form and menu fields and then calls Init. Init registers the
 * content, builds the menu item, adds the content with the given state, hides it and restores any
 * saved layout. LoadConfiguration and SaveConfiguration build the same default key, so a layout
 * saved by one is found by the other. Remove and Dispose save the layout before the slider is
 * detached, and most other operations act only while IsAttached is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;
using Crownwood.DotNetMagic.Common;
using System.Drawing;
using System.IO;
using System.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Events;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Exceptions;
using System.Xml.Linq;
using cyviRix.Prm.Client.UI.BaseControls.TabOrder;
using cyviRix.Prm.BusinessObject.Interfaces;
using Framework.Activation;
using Neo.Core;
using AppService.Core;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// ControlType is the hosted view, but Init casts it to Control, so the type argument must also
    /// derive from Control or Init throws on the null result.
    /// </summary>
    public class PrmSlider<ControlType>:IDisposable,IPrmSlider where ControlType : IControl
    {
        /// <summary>
        /// Docking content that Init creates around the control; every docking manager call and the
        /// IsAttached check use this same object.
        /// </summary>
        protected Content content;
        protected ControlType control;
        /// <summary>
        /// Entry in parentMenuItem's drop-down; it is created only when a parent menu item is
        /// given.
        /// </summary>
        protected PrmToolStripMenuItem menuItem;
        protected ToolStripMenuItem parentMenuItem;
        private IPrmForm parentForm;
        private bool _isDisposed;

        public PrmSlider(IPrmForm parentForm, ControlType control, string label, int imageIndex, State state)
        {
            this.control = control;
            this.parentForm = parentForm;

            this.Init(label, imageIndex, state);
        }

        public PrmSlider(IPrmForm parentForm, ControlType control, string label, int imageIndex, State state, ToolStripMenuItem parentMenuItem)
        {
            this.parentForm = parentForm;
            this.control = control;
            this.parentMenuItem = parentMenuItem;

            this.Init(label, imageIndex, state);
        }

        /// <summary>
        /// Creates the control through its public parameterless constructor, which ControlType must
        /// therefore have.
        /// </summary>
        public PrmSlider(IPrmForm parentForm, string label, int imageIndex, State state, ToolStripMenuItem parentMenuItem)
        {
            this.parentForm = parentForm;
            this.parentMenuItem = parentMenuItem;

            this.control = (ControlType)System.Activator.CreateInstance(typeof(ControlType));
            this.Init(label, imageIndex, state);
        }

        /// <summary>
        /// Builds the control from an assembly-qualified type name; the image index and initial
        /// state come from the created object instead of from parameters.
        /// </summary>
        public PrmSlider(IPrmForm parentForm, string aqn, string label, ToolStripMenuItem parentMenuItem, params object[] args)
        {
            using( var perfTrace = new PerformanceTrace("PrmSlider " + label) )
            {
                if( string.IsNullOrEmpty(aqn) )
                    throw new DeveloperException("The AQN is empty for slider " + label);

                // Null or empty args selects the parameterless creation. The result must implement
                // IFNCSliderBase, and it must also be a ControlType for the cast below to succeed.
                var o = args == null || args.Length == 0 ?
                    TypeResolver.CreateInstance(aqn) as IFNCSliderBase :
                    TypeResolver.CreateInstance(aqn, args) as IFNCSliderBase;

                if( o == null )
                    throw new DeveloperException("The AQN " + aqn + " for slider " + label + " is does not implement the IFNCSlider interface");

                // Timing samples are taken after creation and after Init, under a trace named for
                // the label.
                perfTrace.AddSample("CreateInstance");

                this.control = (ControlType)o;
                this.parentForm = parentForm;
                this.parentMenuItem = parentMenuItem;

                this.Init(label, o.ImageIndex, o.State);
                perfTrace.AddSample("Init");
            }
        }

        /// <summary>
        /// Saves the layout before the content leaves the docking manager, then takes out the menu
        /// entry if it is present; the control itself is not disposed here.
        /// </summary>
        public void Remove()
        {
            if( this.IsAttached )
            {
                this.SaveConfiguration(null);
                this.parentForm.ToolStripContainer.DockingManager.Contents.Remove(this.content);
            }

            if( this.parentMenuItem != null && this.parentMenuItem.DropDownItems.Contains(this.menuItem) )
                this.parentMenuItem.DropDownItems.Remove(this.menuItem);
        }

        /// <summary>
        /// Re-registers a content taken out by Remove; does nothing if the content is already in
        /// the docking manager's contents.
        /// </summary>
        public void Add()
        {
            if( this.parentForm != null && 
                this.parentForm.ToolStripContainer.DockingManager != null && 
                this.parentForm.ToolStripContainer != null && 
                !this.parentForm.ToolStripContainer.DockingManager.Contents.Contains(this.content) )
            {
                this.parentForm.ToolStripContainer.DockingManager.Contents.Add(this.content);
            }
        }

        /// <summary>
        /// With no name, the key is the form's ConfigurationName, an underscore and the content
        /// title, so form "Orders" and title "Filter" give "Orders_Filter", which is then made a
        /// valid XML name. Returns false only when no key can be formed; a missing entry or a
        /// failed load still returns true.
        /// </summary>
        public bool LoadConfiguration(string name)
        {
            var currentUserXml = PrmApplication.ApplicationContext.CurrentUser.Xml;
            if( string.IsNullOrEmpty(name) && this.parentForm != null )
                name = this.parentForm.ConfigurationName + "_" + this.content.Title;

            if( string.IsNullOrEmpty(name) )
                return false;

            name = XmlUtil.ValidXmlName(name, true);

            var sliderElement = XmlUtil.GetElement(currentUserXml, "CurrentUser/Settings/sliders[@slider=\"" + name + "\"]");
            // The layout is stored as an attribute named after the control, on the sliders element
            // whose slider attribute matches the key, so several controls can share one element.
            var d = XmlUtil.GetAttributeValue(sliderElement, this.control.Name, (string)null);

            // Nothing saved yet: the content is shown and its auto-hide is then toggled, giving
            // the default first-time presentation.
            if( string.IsNullOrEmpty(d) )
            {
                if( this.parentForm != null )
                {
                    this.parentForm.ToolStripContainer.DockingManager.ShowContent(this.content);
                    this.parentForm.ToolStripContainer.DockingManager.ToggleContentAutoHide(content);
                }

                return true;
            }

            // The stored text is the escaped XML written by SaveConfiguration, so it is unescaped
            // before parsing.
            d = XmlLib.Unescape(d);

            using( var stringReader = new StringReader(d) )
            {
                using( var xmlReader = new XmlTextReader(stringReader) )
                {
                    // Moves the reader onto the first node before the docking library reads the
                    // content from it.
                    xmlReader.Read();
                    var result = this.content.LoadContentFromXml(xmlReader);
                    if( result && this.parentForm != null)
                        this.parentForm.ToolStripContainer.DockingManager.ShowContent(this.content);
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the content's current layout under the same key that LoadConfiguration reads. It
        /// then lets the control save its own settings if it implements IControlConfiguration.
        /// </summary>
        public void SaveConfiguration(string name)
        {
            var currentUserXml = PrmApplication.ApplicationContext.CurrentUser.Xml;

            using( var stringWriter = new StringWriter() )
            {
                using( var xmlWriter = new XmlTextWriter(stringWriter) )
                    this.content.SaveContentToXml(xmlWriter);

                // The default name here uses the form's ConfigurationName, as loading does; the
                // two must match for a saved layout to be found again.
                if( string.IsNullOrEmpty(name) && this.parentForm != null )
                    name = this.parentForm.ConfigurationName + "_" + this.content.Title;

                name = XmlUtil.ValidXmlName(name, true);

                var d = stringWriter.ToString();
                // Escaped here and unescaped again in LoadConfiguration.
                d = XmlLib.Escape(d);

                var sliderElement = XmlUtil.GetElement(currentUserXml, "CurrentUser/Settings/sliders[@slider=\"" + name + "\"]", true);
                sliderElement.SetAttribute(this.control.Name, d);
            }

            var pcc = this.control as IControlConfiguration;

            if( pcc != null )
                pcc.SaveConfiguration(null);
        }

        public void Show()
        {
            if( this.IsAttached )
                this.parentForm.ToolStripContainer.DockingManager.ShowContent(this.content);
        }

        public void Hide()
        {
            if( this.IsAttached )
                this.parentForm.ToolStripContainer.DockingManager.HideContent(this.content);
        }

        public void Dock()
        {
            if( this.IsAttached )
                this.parentForm.ToolStripContainer.DockingManager.ShowContent(this.content);
        }

        /// <summary>
        /// Returns null when the control is not a T.
        /// </summary>
        public T GetControl<T>() where T : Control
        {
            return this.control as T;
        }

        /// <summary>
        /// Requires parentForm to be set, because it is used here without a null check. The form's
        /// font is passed to the control and to the docking manager captions and tabs before the
        /// content is created.
        /// </summary>
        protected void Init(string label, int imageIndex, State state)
        {
            var c = this.control as Control;
            if (c is PrmUserControl)
                ((PrmUserControl)c).ParentForm = (PrmForm)parentForm;

            c.Font = this.parentForm.Font;
            this.parentForm.ToolStripContainer.DockingManager.CaptionFont = this.parentForm.Font;
            this.parentForm.ToolStripContainer.DockingManager.TabControlFont = this.parentForm.Font;

            // Contents.Add wraps the control in a new Content and returns it; IsAttached later
            // tests membership of this same object.
            this.content = this.parentForm.ToolStripContainer.DockingManager.Contents.Add(c, label);
            // The image list is set only when an application context exists; otherwise imageIndex
            // is not applied to the content.
            if( PrmApplication.ApplicationContext != null )
            {
                this.content.ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
                this.content.ImageIndex = imageIndex;
            }

            if( this.parentMenuItem != null )
            {
                // Unhooks the menu handlers once the control is disposed, so the menu items no
                // longer call into this slider.
                c.Disposed += genericControl_Disposed;
                // Only indexes above zero get an image; index 0 produces a text-only menu item.
                if( imageIndex > 0 )
                {
                    this.menuItem = new PrmToolStripMenuItem(label, this.menuItem_Click,
                        PrmApplication.ApplicationContext.MenuToolbarImageList.Images[imageIndex]);
                }
                else
                {
                    this.menuItem = new PrmToolStripMenuItem(label, this.menuItem_Click);
                }
                 
                // Tag lets menu code get back to this slider from the item.
                this.menuItem.Tag = this;
                // Refreshes the check mark from the content's visibility each time the menu opens,
                // since the content can be shown or hidden elsewhere.
                this.parentMenuItem.DropDownOpening += parentMenuItem_DropDownOpening;
                this.parentMenuItem.DropDownItems.Add(this.menuItem);
            }

            // Layout of the form is suspended while the content is added, hidden and restored, so
            // these intermediate states are not laid out one by one.
            using ( new PrmSuspendLayout((Control)parentForm) )
            {
                this.parentForm.ToolStripContainer.DockingManager.AddContentWithState(this.content, state);
                // Hidden first, so the content appears only if LoadConfiguration shows it.
                this.parentForm.ToolStripContainer.DockingManager.HideContent(content);
                this.LoadConfiguration(null);
            }
            var tabOrderManager = new TabOrderManager(c);
            tabOrderManager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // Controls that report image changes keep the content's icon in step through
            // sc_ImageIndexChanged.
            var sc = this.control as IPrmSliderControl;
            if( sc != null )
                sc.ImageIndexChanged += sc_ImageIndexChanged;

            var pcc = this.control as IControlConfiguration;
            if( pcc != null )
                pcc.LoadConfiguration(null);
        }

        /// <summary>
        /// Does nothing when detached; the interval defaults to 500 and is passed unchanged to the
        /// docking manager.
        /// </summary>
        public void StartFlashing(int interval = 500)
        {
            if( this.IsAttached )
                this.parentForm.ToolStripContainer.DockingManager.StartFlashing(content, interval);
        }

        public void StopFlashing()
        {
            this.parentForm.ToolStripContainer.DockingManager.StopFlashing(content);
        }

        public event EventHandler MenuItemClicked;

        protected virtual void OnMenuItemClicked()
        {
            if( this.MenuItemClicked != null )
                MenuItemClicked(this, EventArgs.Empty);
        }

        public ControlType Control { get { return this.control; } }
        public Content Content { get { return this.content; } }
        public ToolStripMenuItem MenuItem { get { return this.menuItem; } }

        #region IPrmSlider members

        /// <summary>
        /// True only while a form and docking manager exist and this content is in the manager's
        /// contents; Remove and Dispose both make it false.
        /// </summary>
        public bool IsAttached
        {
            get
            {
                return 
                    this.parentForm != null && 
                    this.parentForm.ToolStripContainer.DockingManager != null &&
                    this.parentForm.ToolStripContainer.DockingManager.Contents.Contains(this.content);
            }
        }

        /// <summary>
        /// Checked in order: detached, invisible, floating (neither docked nor auto-hidden), docked
        /// and pinned, then docked and auto-hidden, which gives Collapsed. An auto-hidden content
        /// that is not docked falls through to Hidden.
        /// </summary>
        public PrmSliderStateValues State
        {
            get
            {
                if( !this.IsAttached )
                    return PrmSliderStateValues.NotAttached;

                if( !this.content.Visible )
                    return PrmSliderStateValues.Hidden;

                if( !this.content.IsDocked && !this.content.IsAutoHidden )
                    return PrmSliderStateValues.Floating;

                if( this.content.IsDocked && !this.content.IsAutoHidden )
                    return PrmSliderStateValues.Docked;

                if( this.content.IsDocked )
                    return PrmSliderStateValues.Collapsed;

                return PrmSliderStateValues.Hidden;
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Second and later calls return at once. Clearing parentForm at the end makes IsAttached
        /// false for anything that runs afterwards.
        /// </summary>
        public void Dispose()
        {
            if( _isDisposed )
                return;

            _isDisposed = true;

            // The cast through object below is needed because a generic type parameter cannot be
            // cast straight to Control.
            if( this.IsAttached )
                this.SaveConfiguration(null);
            else
                ((Control)(object)this.control).Dispose(); // If still attached, then the container control should be disposing of this view

            if( this.parentForm != null )
                this.parentForm = null;
        }

        #endregion

        void genericControl_Disposed(object sender, EventArgs e)
        {
            if( this.menuItem != null )
                this.menuItem.Click -= this.menuItem_Click;
            if( this.parentMenuItem != null )
                this.parentMenuItem.DropDownOpening -= parentMenuItem_DropDownOpening;
        }

        /// <summary>
        /// Toggles the check mark first and uses the new state to choose between show and hide,
        /// then raises MenuItemClicked.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            var menuItem = (PrmToolStripMenuItem)sender;
            menuItem.Checked = !menuItem.Checked;

            if( menuItem.Checked )
                parentForm.ToolStripContainer.DockingManager.ShowContent(this.content);
            else
                parentForm.ToolStripContainer.DockingManager.HideContent(this.content);

            this.OnMenuItemClicked();
        }

        private void parentMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            this.menuItem.Checked = this.content.Visible;
        }

        private void sc_ImageIndexChanged(object sender, GenericEventArgs<int> e)
        {
            this.content.ImageIndex = e.Value;
        }
    }
}

/*
 * Hosts a two-row ribbon: tab buttons along the top strip in panelMenuButton, and their tool tabs
 * in panelControl below, where selecting a button shows its tab and hides the others. Callers add
 * each tab with AddButton and then call CompleteInitialize, which collapses the ribbon if needed
 * and applies the current user's saved settings. The open or collapsed state is kept by StateOpen,
 * which only changes the control's height and the close button. Settings are stored as XML in the
 * current user's RibbonConfiguration, one element per ribbon named after Description. A click on a
 * ribbon button inside a tab either runs its InvokeXML (start a form, open a browser, or call a
 * method by reflection) or raises RibbonClick.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;
using Crownwood.DotNetMagic.Docking;
using System.Drawing;
using System.Reflection;

using Framework.Activation;
using cyviRix.Framework.Util;

using System.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls.Voice;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class PrmMenuRibbon : cyviRix.Prm.Client.UI.BaseControls.PrmUserControl
    {
        /// <summary>
        /// Used when the current user has no saved configuration; LoadRibbonConfiguration parses
        /// its OpenHeight, SelectOnHover and AutoCollapse attributes directly, so any replacement
        /// must keep all three present and parsable.
        /// </summary>
        private const string defaultMenuRibbonConfig = "<MenuRibbon SelectOnHover=\"True\" AutoCollapse=\"False\" OpenHeight=\"95\" ButtonStyle=\"ImageText\"></MenuRibbon>";

        /// <summary>
        /// Set only by AddButton; while false, the StateOpen setter forces the ribbon closed and
        /// the close button stays hidden.
        /// </summary>
        private bool hasToolTab = false;        
        private bool autoCollapse = false;

        /// <summary>
        /// Backing field for RibbonPrmForm; assign through the property so the docking-manager
        /// subscription moves with it. It is cast to PrmDOForm for security checks and reflected
        /// method calls.
        /// </summary>
        protected PrmForm ribbonPrmForm = null;

        /// <summary>
        /// When true, hovering over a tab button selects it as if it were clicked; saved and loaded
        /// with the user's configuration.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SelectOnHover { get; set; } = true;
        
        /// <summary>
        /// Height of the control when open; CheckForScrollState may add room on top of this when
        /// the visible tab scrolls horizontally.
        /// </summary>
        [DefaultValue(95), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int OpenHeight { get; set; } = 95;

        /// <summary>
        /// Minimum tab-button width; a wider measured caption wins.
        /// </summary>
        [DefaultValue(50), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ButtonWidth { get; set; } = 50;
        
        /// <summary>
        /// Also the key of this ribbon's saved settings: spaces become underscores to form the XML
        /// element name, and an empty value turns saving and loading off.
        /// </summary>
        [DefaultValue(""), Description("Get or sets a description string used to descript where the menu ribbon is located.  For example \"FNC\", \"Demographics\", etc.")]
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Starts true, but any StateOpen assignment turns it false until a tool tab exists.
        /// </summary>
        private bool stateOpen = true;

        [Description("This event is fired when a ribbon button has been pressed if there is no value in the ribbon buttons \"InvokeXML\" property.")]
        public event System.EventHandler RibbonClick;

        /// <summary>
        /// The sender passed on is the ribbon button that was clicked; with no subscriber nothing
        /// happens.
        /// </summary>
        protected void OnRibbonClick(object sender)
        {
            if (this.RibbonClick != null)
            {
                this.RibbonClick(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Subscribed through the RibbonPrmForm setter; when the form's docking manager opens
        /// auto-hidden content, every tab's toolbar extension is closed first.
        /// </summary>
        private void dm_ContentAutoHideOpening(Content c, EventArgs cea)
        {
            this.CallCloseToolBarExtension();
        }

        /// <summary>
        /// Once the handle is destroyed, disposes the tab buttons and tool tabs held by the two
        /// panels that are not already disposed.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);

            for (int i = 0; i < this.panelMenuButton.Controls.Count; i++)
            {
                if (!this.panelMenuButton.Controls[i].IsDisposed)
                {
                    this.panelMenuButton.Controls[i].Dispose();                  
                }
            }

            for (int ia = 0; ia < this.panelControl.Controls.Count; ia++)
            {                
                if (!this.panelControl.Controls[ia].IsDisposed)
                {
                    this.panelControl.Controls[ia].Dispose();
                }
            }
        }

        /// <summary>
        /// Toggles open and closed; the StateOpen setter swaps the close button image between
        /// ribbonClose and ribbonOpen.
        /// </summary>
        private void bntClose_Click(object sender, EventArgs e)
        {
            this.CallCloseToolBarExtension();
            StateOpen = !StateOpen;
        }

        /// <summary>
        /// Shows the options control in a modal FormClose dialog, then applies its changes and
        /// saves the configuration. SetChanges runs after the dialog closes however it was closed.
        /// With Description "FNC" the dialog gets " FNC Ribbon ".
        /// </summary>
        private void bntOptions_Click(object sender, EventArgs e)
        {
            this.CallCloseToolBarExtension();
            using (ControlRibbonOptions c = new ControlRibbonOptions())
            {
                c.MenuRibbon = this;
                if (this.Description.Length > 0)
                {
                    c.Description = " " + this.Description + " Ribbon ";
                }
                using (FormClose f = new FormClose("Ribbon Options", c))
                {
                    f.FormBorderStyle = FormBorderStyle.Sizable;
                    f.MaximizeBox = false;
                    f.MinimizeBox = false;
                    f.ShowDialog();
                }
                c.SetChanges();
                this.SaveRibbonConfiguration();
            }
        }

        /// <summary>
        /// A ribbon without tool tabs is kept at collapsed height whenever its visibility changes.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!this.hasToolTab)
            {
                this.StateOpen = false;
            }
        }

        /// <summary>
        /// Hooked to every tool tab's RibbonClick in AddButton. A PrmRibbonButton with non-empty
        /// InvokeXML runs that command; any other sender, or an empty InvokeXML, raises RibbonClick
        /// instead.
        /// </summary>
        private void Ribbon_Click(object sender, EventArgs e)
        {
            PrmRibbonButton prmRibbonButton = sender as PrmRibbonButton;
            if (prmRibbonButton != null && !string.IsNullOrEmpty(prmRibbonButton.InvokeXML))
            {
                this.ExecuteInvokeCommand(prmRibbonButton.InvokeXML);
            }
            else
            {
                this.OnRibbonClick(sender);
            }
            return;
        }

        /// <summary>
        /// Attached to every tab button in AddButton; showing or hiding one re-measures all tab
        /// widths so the strip refills.
        /// </summary>
        private void any_button_VisibleChanged(object sender, EventArgs e)
        {
            this.CallCloseToolBarExtension();
            this.AdjustTabButtonSize();
        }

        /// <summary>
        /// Hover selection goes through the same path as a click, but only while SelectOnHover is
        /// true; extensions are closed either way.
        /// </summary>
        private void any_button_MouseHover(object sender, EventArgs e)
        {
            this.CallCloseToolBarExtension();
            if (this.SelectOnHover)
            {
                this.any_button_Click(sender, e);
            }
        }

        /// <summary>
        /// Restores the button colour after the pointer leaves: selected colour if its tool tab is
        /// showing, unselected otherwise.
        /// </summary>
        private void any_button_MouseLeave(object sender, EventArgs e)
        {
            PrmMenuRibbonButton prmMenuRibbonButton = sender as PrmMenuRibbonButton;
            if (prmMenuRibbonButton != null)
            {
                PrmRibbonToolTab prmRibbonToolTab = prmMenuRibbonButton.Tag as PrmRibbonToolTab;
                if (!prmRibbonToolTab.Visible)
                {
                    prmMenuRibbonButton.BackColor = UIStandard.RibbonUnselectectBackColor;
                }
                else
                {
                    prmMenuRibbonButton.BackColor = UIStandard.RibbonSelectectBackColor;
                }
            }
        }

        /// <summary>
        /// Selects one tab inside a layout suspension. A tab whose tool tab has no buttons is
        /// ignored. Otherwise the ribbon opens, the sender is selected, every other tab button is
        /// unselected with its LastSelectedToolTab cleared, and the height is rechecked for
        /// scrolling.
        /// </summary>
        private void any_button_Click(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(this))
            {
                PrmMenuRibbonButton prmMenuRibbonButton = sender as PrmMenuRibbonButton;
                PrmRibbonToolTab prmRibbonToolTab = prmMenuRibbonButton.Tag as PrmRibbonToolTab;
                if (prmMenuRibbonButton != null && prmRibbonToolTab != null && !prmRibbonToolTab.HasButtons)
                {
                    return;
                }
                this.StateOpen = true;
                for (int i = 0; i < this.panelMenuButton.Controls.Count; i++)
                {
                    PrmMenuRibbonButton prmMenuRibbonButton2 = this.panelMenuButton.Controls[i] as PrmMenuRibbonButton;
                    if (prmMenuRibbonButton2 != null)
                    {
                        if (prmMenuRibbonButton == prmMenuRibbonButton2)
                        {
                            this.SelectButton(prmMenuRibbonButton);
                        }
                        else
                        {
                            this.UnselectButton(prmMenuRibbonButton2, true);
                        }
                    }
                }
                this.CheckForScrollState();
            }
        }

        /// <summary>
        /// Treats the context string as a decimal bit set and tests the value-2 bit. Null or empty
        /// counts as 1, giving false. Example: "3" gives 3 &amp; 2 = 2, true; "4" gives 0, false.
        /// Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        protected bool SupportsPatientContext(string sMenuContext)
        {
            int contexts = 1;

            if (sMenuContext != null && sMenuContext != "")
                contexts = Convert.ToInt32(sMenuContext, 10);
            return ((2 & contexts) != 0);
        }

        /// <summary>
        /// Chooses which overload to look up. Context "4" looks up by name only; a PrmDOForm in
        /// menu context "2" whose context passes SupportsPatientContext needs (PrmForm, Guid); all
        /// other cases need (PrmForm). Type.GetMethod returns null when nothing matches.
        /// </summary>
        private MethodInfo GetMethodInfo(string sMenuContext, string sMethod, Type thisType, PrmDOForm doForm)
        {
            if (sMenuContext == "4")
                return thisType.GetMethod(sMethod);
            else if (doForm != null && doForm.InMenuContext("2") && SupportsPatientContext(sMenuContext))
                return thisType.GetMethod(sMethod, new Type[] { typeof(PrmForm), typeof(System.Guid) });
            else
                return thisType.GetMethod(sMethod, new Type[] { typeof(PrmForm) });
        }
        
        /// <summary>
        /// The argument list follows the same test as GetMethodInfo, so the two must change
        /// together: the form plus its PatientUid, or the form alone. Any exception, including one
        /// raised inside the called method and wrapped by reflection, is shown through ExceptionUI
        /// instead of propagating.
        /// </summary>
        private void InvokeMethod(string sMenuContext, MethodInfo theMethod, object obj, string sMethod, PrmDOForm doForm)
        {
            try
            {
                if (doForm != null && doForm.InMenuContext("2") && SupportsPatientContext(sMenuContext))
                    theMethod.Invoke(obj, new object[] { doForm, doForm.PatientUid });
                else
                    theMethod.Invoke(obj, new object[] { doForm });
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
        }

        /// <summary>
        /// Mouse-over colour is set to the selected colour too, so hovering does not change a
        /// selected button. LastSelectedToolTab records the tab that the AutoCollapse setter
        /// reopens later.
        /// </summary>
        private void SelectButton(PrmMenuRibbonButton bnt)
        {
            bnt.BackColor = UIStandard.RibbonSelectectBackColor;
            bnt.ForeColor = UIStandard.RibbonSelectectForeColor;
            bnt.MouseOverBackColor = UIStandard.RibbonSelectectBackColor;
            PrmRibbonToolTab prmRibbonToolTab = bnt.Tag as PrmRibbonToolTab;
            if (prmRibbonToolTab != null)
            {
                prmRibbonToolTab.LastSelectedToolTab = true;
                prmRibbonToolTab.Visible = true;
                prmRibbonToolTab.BackColor = UIStandard.RibbonSelectectBackColor;
            }
        }

        /// <summary>
        /// CollapseRibbon passes false so the last selected tab is remembered while collapsed;
        /// clicks pass true because a different tab is taking over.
        /// </summary>
        private void UnselectButton(PrmMenuRibbonButton bnt, bool setLastSelectedToolTab)
        {
            bnt.BackColor = UIStandard.RibbonUnselectectBackColor;
            bnt.ForeColor = UIStandard.RibbonUnselectectForeColor;
            bnt.MouseOverBackColor = UIStandard.RibbonUnselectectMouseOverBackColor;
            PrmRibbonToolTab prmRibbonToolTab = bnt.Tag as PrmRibbonToolTab;
            if (prmRibbonToolTab != null)
            {
                if (setLastSelectedToolTab)
                {
                    prmRibbonToolTab.LastSelectedToolTab = false;
                }
                prmRibbonToolTab.Visible = false;
            }
        }
        
        /// <summary>
        /// Runs only when open. Each visible tool tab is stretched to the panel width first, so its
        /// HorizontalScroll.Visible reflects that width; if any then scrolls, the height becomes
        /// OpenHeight plus Uty.GetSystemMetrics(3), otherwise exactly OpenHeight.
        /// </summary>
        private void CheckForScrollState()
        {
            if (this.stateOpen)
            {
                bool flag = false;
                for (int i = 0; i < this.panelControl.Controls.Count; i++)
                {
                    PrmRibbonToolTab prmRibbonToolTab = this.panelControl.Controls[i] as PrmRibbonToolTab;
                    if (prmRibbonToolTab != null && prmRibbonToolTab.Visible)
                    {
                        prmRibbonToolTab.Width = this.panelControl.Width;
                        if (prmRibbonToolTab.HorizontalScroll.Visible)
                        {
                            flag = true;
                        }
                    }
                }
                if (flag)
                {
                    this.Height = this.OpenHeight + cyviRix.Prm.Client.UtilityLibrary.Uty.GetSystemMetrics(3);
                }
                else
                {
                    this.Height = this.OpenHeight;
                }
            }
        }

        /// <summary>
        /// Sizes each visible tab button to its caption plus "@@" padding, never below ButtonWidth.
        /// If the summed widths exceed the strip, each visible button shrinks by an equal share.
        /// Example: strip 300, three buttons of 120 gives 360, excess 60, each loses 20 to become
        /// 100. Integer division drops the remainder, so an excess of 61 still leaves the row 1
        /// pixel over.
        /// </summary>
        private void AdjustTabButtonSize()
        {
            if (this.panelMenuButton.Controls.Count <= 0)
            {
                return;
            }
            using (new PrmSuspendLayout(this.panelMenuButton))
            {
                using (Graphics graphics = base.CreateGraphics())
                {
                    int num = 0;
                    int num2 = 0;
                    for (int i = 0; i < this.panelMenuButton.Controls.Count; i++)
                    {
                        if (this.panelMenuButton.Controls[i].Visible)
                        {
                            SizeF sizeF = graphics.MeasureString(this.panelMenuButton.Controls[i].Text + "@@", this.panelMenuButton.Controls[i].Font);
                            this.panelMenuButton.Controls[i].Width = Math.Max((int)sizeF.Width, this.ButtonWidth);
                            num++;
                        }
                        // Hidden controls still add their width to the total; only alert
                        // containers are left out.
                        if (this.panelMenuButton.Controls[i] as PrmRibbonAlertContainer == null)
                        {
                            num2 += this.panelMenuButton.Controls[i].Width;
                        }                        
                    }
                    if (num2 > this.panelMenuButton.Width && num > 0)
                    {
                        int num3 = (num2 - this.panelMenuButton.Width) / num;
                        for (int j = 0; j < this.panelMenuButton.Controls.Count; j++)
                        {
                            if (this.panelMenuButton.Controls[j].Visible)
                            {
                                this.panelMenuButton.Controls[j].Width -= num3;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks each tab button's tool tab to close its toolbar extension, passing false; called at
        /// the start of most user actions so an open extension never outlives them.
        /// </summary>
        protected void CallCloseToolBarExtension()
        {
            for (int i = 0; i < this.panelMenuButton.Controls.Count; i++)
            {
                PrmMenuRibbonButton prmMenuRibbonButton = this.panelMenuButton.Controls[i] as PrmMenuRibbonButton;
                if (prmMenuRibbonButton != null)
                {
                    PrmRibbonToolTab prmRibbonToolTab = prmMenuRibbonButton.Tag as PrmRibbonToolTab;
                    if (prmRibbonToolTab != null)
                    {
                        prmRibbonToolTab.CloseToolBarExtension(false);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds this ribbon's part of the user's XML. Root attributes are replaced by the
        /// current SelectOnHover, AutoCollapse and OpenHeight, plus ButtonStyle from the first
        /// qualifying tab. Under the Description-named element, each tab button with text other
        /// than empty or "Help" gets an element named after the button with its Visible flag,
        /// holding one child per ribbon button with its ShowButton flag.
        /// </summary>
        private void SaveRibbonConfiguration()
        {
            if (string.IsNullOrEmpty(this.Description))
            {
                return;
            }
            bool flag = true;
            XmlDocument xmlDocument = new XmlDocument();
            if (string.IsNullOrEmpty(PrmApplication.ApplicationContext.CurrentUser.RibbonConfiguration))
            {
                PrmApplication.ApplicationContext.CurrentUser.RibbonConfiguration = defaultMenuRibbonConfig;
            }
            xmlDocument.LoadXml(PrmApplication.ApplicationContext.CurrentUser.RibbonConfiguration);
            // The absolute path needs the document root to be MenuRibbon.
            XmlElement xmlElement = (XmlElement)xmlDocument.DocumentElement.SelectSingleNode("/MenuRibbon");
            // Clearing first leaves only the attributes written below; ButtonStyle disappears if
            // no tab qualifies.
            xmlElement.Attributes.RemoveAll();
            xmlElement.SetAttribute("SelectOnHover", this.SelectOnHover.ToString());
            xmlElement.SetAttribute("AutoCollapse", this.AutoCollapse.ToString());
            xmlElement.SetAttribute("OpenHeight", this.OpenHeight.ToString());
            string text = this.Description.Replace(" ", "_");
            XmlElement xmlElement2 = (XmlElement)xmlDocument.DocumentElement.SelectSingleNode("/MenuRibbon/" + text);
            if (xmlElement2 == null)
            {
                xmlElement2 = xmlDocument.CreateElement(text);
                xmlElement.AppendChild(xmlElement2);
            }
            // Old tab entries are dropped so the section mirrors exactly the buttons present now.
            xmlElement2.RemoveAll();
            // Walks the collection from the last index down, the same order
            // LoadRibbonConfiguration uses.
            for (int i = this.panelMenuButton.Controls.Count; i > 0; i--)
            {
                PrmMenuRibbonButton prmMenuRibbonButton = this.panelMenuButton.Controls[i - 1] as PrmMenuRibbonButton;
                if (prmMenuRibbonButton != null && prmMenuRibbonButton.Text.Length > 0 && !(prmMenuRibbonButton.Text == "Help"))
                {
                    XmlElement xmlElement3 = xmlDocument.CreateElement(prmMenuRibbonButton.Name);
                    xmlElement3.SetAttribute("Visible", prmMenuRibbonButton.Visible.ToString());
                    PrmRibbonToolTab prmRibbonToolTab = prmMenuRibbonButton.Tag as PrmRibbonToolTab;
                    // Only the first qualifying tab's style is written, since loading applies one
                    // style to every tab.
                    if (flag)
                    {
                        xmlElement.SetAttribute("ButtonStyle", prmRibbonToolTab.ButtonStyle.ToString());
                        flag = false;
                    }
                    for (int j = prmRibbonToolTab.panelMain.Controls.Count; j > 0; j--)
                    {
                        PrmRibbonButton prmRibbonButton = prmRibbonToolTab.panelMain.Controls[j - 1] as PrmRibbonButton;
                        if (prmRibbonButton != null)
                        {
                            XmlElement xmlElement4 = xmlDocument.CreateElement(prmRibbonButton.Name);
                            xmlElement4.SetAttribute("ShowButton", prmRibbonButton.ShowButton.ToString());
                            xmlElement3.AppendChild(xmlElement4);
                        }
                    }
                    xmlElement2.AppendChild(xmlElement3);
                }
            }
            // The whole document is written back, so sections belonging to other ribbons survive
            // unchanged.
            PrmApplication.ApplicationContext.CurrentUser.RibbonConfiguration = xmlDocument.OuterXml;
        }

        /// <summary>
        /// Applies saved settings unless the ribbon menu is turned off globally or Description is
        /// empty. With no saved configuration the default is stored and every tab and button is
        /// shown. Root attributes set height, hover and collapse; a ButtonStyle other than
        /// "TextOnly" or "ImageOnly", including a missing one, means ImageText. Visibility is
        /// applied only where a matching element exists, so tabs or buttons without one keep their
        /// current state.
        /// </summary>
        public void LoadRibbonConfiguration()
        {
            if (!UIStandard.ShowRibbonMenu)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.Description))
            {
                return;
            }
            using (new PrmSuspendLayout(this))
            {
                XmlDocument xmlDocument = new XmlDocument();
                if (string.IsNullOrEmpty(PrmApplication.ApplicationContext.CurrentUser.RibbonConfiguration))
                {
                    PrmApplication.ApplicationContext.CurrentUser.RibbonConfiguration = defaultMenuRibbonConfig;
                    ControlRibbonOptions.ShowAllTabsAndButtons(this, true);
                }
                xmlDocument.LoadXml(PrmApplication.ApplicationContext.CurrentUser.RibbonConfiguration);
                XmlNode xmlNode = xmlDocument.DocumentElement.SelectSingleNode("/MenuRibbon");
                XmlElement xmlElement = (XmlElement)xmlNode;
                // The root must carry OpenHeight, SelectOnHover and AutoCollapse; a missing one
                // yields an empty string that the conversions reject.
                this.OpenHeight = Convert.ToInt32(xmlElement.GetAttribute("OpenHeight"));
                this.Height = this.OpenHeight;
                this.SelectOnHover = Convert.ToBoolean(xmlElement.GetAttribute("SelectOnHover").ToLower());
                // Assigning AutoCollapse runs its setter: true collapses the ribbon at once, false
                // reopens the last selected tab.
                this.AutoCollapse = Convert.ToBoolean(xmlElement.GetAttribute("AutoCollapse").ToLower());
                string attribute = xmlElement.GetAttribute("ButtonStyle");
                PrmRibbonButton.ButtonStyleType buttonStyle = PrmRibbonButton.ButtonStyleType.ImageText;
                switch (attribute)
                {
                    case "TextOnly":
                        buttonStyle = PrmRibbonButton.ButtonStyleType.TextOnly;
                        break;
                    case "ImageOnly":
                        buttonStyle = PrmRibbonButton.ButtonStyleType.ImageOnly;
                        break;
                }
                string toolTabName = this.Description.Replace(" ", "_");
                for (int i = this.panelMenuButton.Controls.Count; i > 0; i--)
                {
                    PrmMenuRibbonButton prmMenuRibbonButton = this.panelMenuButton.Controls[i - 1] as PrmMenuRibbonButton;
                    if (prmMenuRibbonButton != null && prmMenuRibbonButton.Text.Length > 0 && !(prmMenuRibbonButton.Text == "Help"))
                    {
                        PrmRibbonToolTab prmRibbonToolTab = prmMenuRibbonButton.Tag as PrmRibbonToolTab;
                        prmRibbonToolTab.ButtonStyle = buttonStyle;
                        // Element paths use Description with underscores and the button's Name,
                        // the same names SaveRibbonConfiguration writes.
                        XmlElement xmlElement2 = (XmlElement)xmlDocument.DocumentElement.SelectSingleNode("/MenuRibbon/" + toolTabName + "/" + prmMenuRibbonButton.Name);
                        if (xmlElement2 != null)
                        {
                            prmMenuRibbonButton.Visible = Convert.ToBoolean(xmlElement2.GetAttribute("Visible"));
                            for (int j = prmRibbonToolTab.panelMain.Controls.Count; j > 0; j--)
                            {
                                PrmRibbonButton prmRibbonButton = prmRibbonToolTab.panelMain.Controls[j - 1] as PrmRibbonButton;
                                if (prmRibbonButton != null)
                                {
                                    XmlElement xmlElement3 = (XmlElement)xmlDocument.DocumentElement.SelectSingleNode("/MenuRibbon/" + toolTabName + "/" + prmMenuRibbonButton.Name + "/" + prmRibbonButton.Name);
                                    if (xmlElement3 != null)
                                    {
                                        prmRibbonButton.ShowButton = Convert.ToBoolean(xmlElement3.GetAttribute("ShowButton"));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Acts only when AutoCollapse is on and the ribbon is open; all tab buttons are unselected
        /// but keep their LastSelectedToolTab flag.
        /// </summary>
        public void CollapseRibbon()
        {
            if (this.AutoCollapse)
            {
                if (this.stateOpen)
                {
                    this.StateOpen = false;
                    for (int i = 0; i < this.panelMenuButton.Controls.Count; i++)
                    {
                        PrmMenuRibbonButton prmMenuRibbonButton = this.panelMenuButton.Controls[i] as PrmMenuRibbonButton;
                        if (prmMenuRibbonButton != null)
                        {
                            this.UnselectButton(prmMenuRibbonButton, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs a menuItem command in this order: close extensions, collapse, then check every
        /// semicolon-separated securityid with ValidateAllowAccess and stop at the first refusal.
        /// After that exactly one branch runs: a non-empty href, then loadform, then a method call
        /// by reflection through invoke or aqn.
        /// </summary>
        public void ExecuteInvokeCommand(string invokeXML)
        {
            this.CallCloseToolBarExtension();
            this.CollapseRibbon();
            PrmDOForm prmDOForm = ribbonPrmForm as PrmDOForm;
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(invokeXML);
            // The root element must be menuItem; otherwise the attribute reads below have no node.
            XmlNode xmlNode = xmlDocument.DocumentElement.SelectSingleNode("/menuItem");
            XmlNode xmlNode2 = xmlNode.SelectSingleNode("href");
            XmlElement xmlElement = (XmlElement)xmlNode;
            string attribute = xmlElement.GetAttribute("loadform");
            string attribute2 = xmlElement.GetAttribute("securityid");
            string text = xmlElement.GetAttribute("parameters");
            string attribute3 = xmlElement.GetAttribute("mobileBrowserTarget");

            if (!string.IsNullOrEmpty(attribute2))
            {
                string[] array = attribute2.Split(new char[] { ';' });
                string[] array2 = array;
                for (int i = 0; i < array2.Length; i++)
                {
                    string toCheck = array2[i];
                    if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(prmDOForm, toCheck))
                    {
                        return;
                    }
                }
            }
            if (xmlNode2 != null && xmlNode2.InnerText != "")
            {
                XmlNode xmlNode3 = xmlNode.SelectSingleNode("caption");
                string text2;
                if (xmlNode3 != null)
                {
                    string innerText = xmlNode3.InnerText;
                    // Removes only the first '&' from the caption: "&Open" becomes "Open" and
                    // "A&&B" becomes "A&B".
                    int num = innerText.IndexOf("&");
                    if (num >= 0)
                    {
                        text2 = innerText.Substring(0, num) + innerText.Substring(num + 1);
                    }
                    else
                    {
                        text2 = innerText;
                    }
                }
                else
                {
                    text2 = "";
                }
                string innerText2 = xmlNode2.InnerText;
                // An href only acts when context is "-1"; any other context makes the command do
                // nothing.
                if (xmlElement.GetAttribute("context") == "-1")
                {
                    PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmFormBrowser", new object[]
                    {
                        innerText2,
                        text2
                    });
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(attribute))
                {
                    // Parameters split on ';'. With context "-1" at least three parts are needed:
                    // the first two go as strings and the third is resolved to a Type, e.g.
                    // "a;b;Some.Type" gives ["a", "b", Type]. Other contexts pass the string array
                    // as the arguments.
                    if (!string.IsNullOrEmpty(text))
                    {
                        string[] array3 = text.Split(new char[]
                        {
                            ';'
                        });
                        if (xmlElement.GetAttribute("context") == "-1")
                        {
                            PrmForm.StartThreadedForm(attribute, new object[]
                            {
                                array3[0],
                                array3[1],
                                TypeResolver.GetTypeWithPartialName(array3[2], true)
                            });
                            return;
                        }
                        PrmForm.StartThreadedForm(attribute, array3);
                        return;
                    }
                    else
                    {
                        PrmForm.StartThreadedForm(attribute);
                        return;
                    }
                }
                else
                {
                    // invoke may first be replaced by a product string from ResourceLoader. Its
                    // form is type name, a dot, the method, then an optional comma and assembly:
                    // "A.B.C.Run, Lib" gives type "A.B.C, Lib" and method "Run". Without invoke,
                    // aqn goes to Type.GetType and method names the method.
                    object obj = null;
                    string text3 = xmlElement.GetAttribute("invoke");
                    Type withPartialName;
                    string text4;
                    string text5 = string.Empty;
                    if (!string.IsNullOrEmpty(text3))
                    {
                        string productString = ResourceLoader.GetProductString(text3);
                        if (!string.IsNullOrEmpty(productString))
                        {
                            text3 = productString;
                        }
                        int num2 = text3.LastIndexOf(',');
                        if (num2 != -1)
                        {
                            text5 = ", " + text3.Substring(num2 + 1);
                            text3 = text3.Substring(0, num2);
                        }
                        string typeName = text3.Substring(0, text3.LastIndexOf("."));
                        text4 = text3.Substring(text3.LastIndexOf(".") + 1);
                        withPartialName = TypeResolver.GetTypeWithPartialName(typeName + text5, true);
                    }
                    else
                    {
                        string aqn = xmlElement.GetAttribute("aqn");
                        withPartialName = System.Type.GetType(aqn);
                        text4 = xmlElement.GetAttribute("method");
                    }
                    // With no method name nothing runs. A static method is called with a null
                    // target; for an instance method an object is created with Activator, which
                    // needs a public parameterless constructor, and the method is looked up again
                    // on the object's runtime type.
                    if (!string.IsNullOrEmpty(text4))
                    {
                        MethodInfo methodInfo = this.GetMethodInfo(xmlElement.GetAttribute("context"), text4, withPartialName, prmDOForm);
                        if (!methodInfo.IsStatic)
                        {
                            obj = Activator.CreateInstance(withPartialName);
                            methodInfo = this.GetMethodInfo(xmlElement.GetAttribute("context"), text4, obj.GetType(), prmDOForm);
                        }
                        this.InvokeMethod(xmlElement.GetAttribute("context"), methodInfo, obj, text4, prmDOForm);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one tool tab and its tab button. The tab's Tag becomes this ribbon and the button's
        /// Tag becomes the tab, the link every other method follows; AssociatedRibbonMenuButton
        /// links back. The button is sized like AdjustTabButtonSize does, and the strip widens to
        /// fit it.
        /// </summary>
        public void AddButton(PrmRibbonToolTab toolTab, bool selected)
        {
            using (new PrmSuspendLayout(this))
            {
                toolTab.Tag = this;
                // Sums the widths of existing tab buttons; the cast expects every child of the
                // strip to be a PrmMenuRibbonButton.
                int num = 0;
                for (int i = 0; i < this.panelMenuButton.Controls.Count; i++)
                {
                    PrmMenuRibbonButton prmMenuRibbonButton = this.panelMenuButton.Controls[i] as PrmMenuRibbonButton;
                    num += prmMenuRibbonButton.Width;
                }
                PrmMenuRibbonButton prmMenuRibbonButton2 = new PrmMenuRibbonButton();
                prmMenuRibbonButton2.Tag = toolTab;
                prmMenuRibbonButton2.ButtonStyle = PrmMenuRibbonButton.ButtonStyleType.TextOnly;
                toolTab.AssociatedRibbonMenuButton = prmMenuRibbonButton2;
                prmMenuRibbonButton2.Font = UIStandard.RibbonTabButtonFont;
                int num2 = this.ButtonWidth;
                using (Graphics graphics = base.CreateGraphics())
                {
                    num2 = Math.Max((int)graphics.MeasureString(toolTab.RibbonMenuButtonText + "@@", prmMenuRibbonButton2.Font).Width, this.ButtonWidth);
                }
                if (selected)
                {
                    this.SelectButton(prmMenuRibbonButton2);
                }
                else
                {
                    this.UnselectButton(prmMenuRibbonButton2, true);
                }
                this.panelMenuButton.Width = num + num2;
                prmMenuRibbonButton2.Text = toolTab.RibbonMenuButtonText;
                // A caption of "Lab Results" gives "ribbonMenuLabResults"; this name is the XML
                // element name in saved settings, so it must stay stable and unique within the
                // ribbon.
                prmMenuRibbonButton2.Name = "ribbonMenu" + toolTab.RibbonMenuButtonText.Replace(" ", "");
                prmMenuRibbonButton2.ToolTipText = toolTab.RibbonMenuButtonToolTipText;
                prmMenuRibbonButton2.Height = this.panelMenuButton.Height;
                prmMenuRibbonButton2.Width = num2;
                prmMenuRibbonButton2.Top = 0;
                prmMenuRibbonButton2.Left = num;
                prmMenuRibbonButton2.Visible = true;
                prmMenuRibbonButton2.Dock = DockStyle.Left;
                prmMenuRibbonButton2.Click += this.any_button_Click;
                prmMenuRibbonButton2.VisibleChanged += this.any_button_VisibleChanged;
                prmMenuRibbonButton2.MouseHover += this.any_button_MouseHover;
                prmMenuRibbonButton2.MouseLeave += this.any_button_MouseLeave;
                this.panelMenuButton.Controls.Add(prmMenuRibbonButton2);
                // Docked controls lay out in reverse z-order, so moving the new button to the
                // front places it to the right of earlier tabs and puts it at index 0; the reverse
                // loops in save and load therefore visit tabs oldest first.
                prmMenuRibbonButton2.BringToFront();
                toolTab.Top = 0;
                toolTab.Left = 0;
                toolTab.Height = this.panelControl.Height;
                toolTab.Dock = DockStyle.Fill;
                toolTab.BackColor = UIStandard.RibbonSelectectBackColor;                
                // Ribbon button clicks inside the tab come back through Ribbon_Click.
                toolTab.RibbonClick += this.Ribbon_Click;

                this.panelControl.Controls.Add(toolTab);
                // hasToolTab must be set before StateOpen, or the setter would force the ribbon
                // closed.
                this.hasToolTab = true;
                this.StateOpen = true;
            }
        }

        /// <summary>
        /// Alerts are handed to the top-strip container created in the designer.
        /// </summary>
        public void AddAlert(PrmRibbonAlert alert)
        {
            this.alertContainer.AddAlert(alert);
        }

        /// <summary>
        /// Call after all tabs are added: collapses if AutoCollapse is already on, then loads saved
        /// settings, which can change AutoCollapse again.
        /// </summary>
        public void CompleteInitialize()
        {
            this.CollapseRibbon();
            this.LoadRibbonConfiguration();
        }

        /// <summary>
        /// Only a PrmForm gets a ribbon, docked at the top and named "menuRibbon"; any other
        /// IPrmForm gives null.
        /// </summary>
        public static PrmMenuRibbon AttachMenuRibbonToForm(IPrmForm form, string description)
        {
            PrmMenuRibbon prmMenuRibbon = null;
            PrmForm prmForm = form as PrmForm;
            if (prmForm != null)
            {
                prmMenuRibbon = new PrmMenuRibbon(form as PrmForm, description);
                prmMenuRibbon.Dock = DockStyle.Top;
                prmMenuRibbon.Name = "menuRibbon";
                prmMenuRibbon.Visible = UIStandard.ShowRibbonMenu;
                prmForm.Controls.Add(prmMenuRibbon);
            }
            return prmMenuRibbon;
        }

        /// <summary>
        /// At runtime the ribbon's visibility follows the global ShowRibbonMenu setting; the
        /// designer keeps the defaults.
        /// </summary>
        public PrmMenuRibbon()
        {
            InitializeComponent();
            if (!base.DesignMode)
            {
                this.Visible = UIStandard.ShowRibbonMenu;
                this.panelVoice.BackColor = UIStandard.RibbonUnselectectBackColor;
            }
        }

        /// <summary>
        /// Assigning RibbonPrmForm through the property subscribes to the form's docking manager.
        /// </summary>
        public PrmMenuRibbon(PrmForm prmForm, string description) : this()
        {            
            Description = description;
            RibbonPrmForm = prmForm;
        }

        #region On Load

        /// <summary>
        /// If no form was given, the form that contains the control is used. Colours come from
        /// UIStandard, then scroll state, tab widths and auto-collapse are applied.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!base.DesignMode)
            {
                if (this.RibbonPrmForm == null)
                    this.RibbonPrmForm = this.FindForm() as PrmForm;

                this.Visible = UIStandard.ShowRibbonMenu;

                //Set Color Properties
                this.alertContainer.BackColor = UIStandard.RibbonUnselectectBackColor;
                this.bntClose.ButtonStyle = PrmMenuRibbonButton.ButtonStyleType.ImageOnly;
                this.bntClose.BackColor = UIStandard.RibbonUnselectectBackColor;
                this.bntOptions.ButtonStyle = PrmMenuRibbonButton.ButtonStyleType.ImageOnly;
                this.bntOptions.BackColor = UIStandard.RibbonUnselectectBackColor;
                this.panelMenuButton.BackColor = UIStandard.RibbonUnselectectBackColor;
                this.panelTop.BackColor = UIStandard.RibbonUnselectectBackColor;
                this.panelVoice.BackColor = UIStandard.RibbonUnselectectBackColor;
                this.voiceTool.BackColor = UIStandard.RibbonUnselectectMouseOverBackColor;
                this.BackColor = UIStandard.RibbonSelectectBackColor;
                
                this.CheckForScrollState();
                this.AdjustTabButtonSize();
                this.CollapseRibbon();                
            }
        }

        #endregion

        #region On Size

        /// <summary>
        /// Every resize rechecks the scroll height and refits tab widths to the new strip width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (!base.DesignMode)
            {
                this.panelControl.BackColor = UIStandard.RibbonSelectectBackColor;
                this.CheckForScrollState();
                this.AdjustTabButtonSize();
            }
        }

        #endregion
        
        #region UI

        /// <summary>
        /// The ribbon only changes height: OpenHeight when open, the tab strip's height when
        /// closed. Without a tool tab it always closes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool StateOpen
        {
            get 
            { 
                return this.stateOpen; 
            }
            set
            {
                this.stateOpen = value;
                if (!this.hasToolTab)
                {
                    this.stateOpen = false;
                }
                if (this.stateOpen)
                {
                    this.Height = OpenHeight;
                    this.bntClose.Visible = true;
                    this.bntClose.Image = cyviRix.Prm.Client.UI.BaseControls.Properties.Resources.ribbonClose;
                }
                else
                {
                    this.Height = this.panelMenuButton.Height;
                    if (this.hasToolTab)
                    {
                        // While closed, the close button stays visible to reopen the ribbon,
                        // unless AutoCollapse is on.
                        this.bntClose.Visible = !this.AutoCollapse;
                    }
                    else
                    {
                        this.bntClose.Visible = false;
                    }
                    this.bntClose.Image = cyviRix.Prm.Client.UI.BaseControls.Properties.Resources.ribbonOpen;
                }
            }
        }        

        /// <summary>
        /// The close button is hidden whenever AutoCollapse is on. Turning it on collapses at once;
        /// turning it off reopens the first tool tab still marked LastSelectedToolTab through the
        /// same path as a click.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(false)]
        public bool AutoCollapse
        {
            get 
            {
                return this.autoCollapse; 
            }
            set
            {
                this.autoCollapse = value;
                if (this.hasToolTab)
                {
                    this.bntClose.Visible = !value;
                }
                else
                {
                    this.bntClose.Visible = false;
                }
                if (value)
                {
                    this.CollapseRibbon();
                }
                else
                {
                    for (int i = 0; i < this.panelControl.Controls.Count; i++)
                    {
                        PrmRibbonToolTab prmRibbonToolTab = this.panelControl.Controls[i] as PrmRibbonToolTab;
                        if (prmRibbonToolTab.LastSelectedToolTab)
                        {
                            this.any_button_Click(prmRibbonToolTab.AssociatedRibbonMenuButton, new EventArgs());
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same container AddAlert forwards to.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmRibbonAlertContainer AlertContainer
        {
            get 
            { 
                return this.alertContainer; 
            }
        }

        /// <summary>
        /// The voice panel is hidden until a caller turns it on.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(false)]
        public bool ShowVoiceTool
        {
            get { return this.panelVoice.Visible; }
            set { this.panelVoice.Visible = value; }
        } 

        /// <summary>
        /// Exposes the designer-created voice toolbar so callers can fill it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VoiceToolStrip VoiceToolStrip
        {
            get { return this.voiceTool; }
        } 

        #endregion

        #region Menu Ribbon Event Listener

        /// <summary>
        /// Moves the ContentAutoHideOpening subscription from the old form's docking manager to the
        /// new one; only a PrmDockingManager is subscribed. Dispose assigns null, which removes the
        /// handler.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmForm RibbonPrmForm
        {
            get
            {
                return this.ribbonPrmForm;
            }
            set
            {
                if (this.ribbonPrmForm != null)
                {
                    PrmDockingManager prmDockingManager = this.ribbonPrmForm.ToolStripContainer.DockingManager as PrmDockingManager;
                    if (prmDockingManager != null)
                    {
                        prmDockingManager.ContentAutoHideOpening -= this.dm_ContentAutoHideOpening;
                    }
                }
                ribbonPrmForm = value;
                if (this.ribbonPrmForm != null)
                {
                    PrmDockingManager prmDockingManager = this.ribbonPrmForm.ToolStripContainer.DockingManager as PrmDockingManager;
                    if (prmDockingManager != null)
                    {
                        prmDockingManager.ContentAutoHideOpening += this.dm_ContentAutoHideOpening;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmToolStripMenuItem SlidersMenu { get; set; }
        #endregion
    }
}

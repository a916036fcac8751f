/*
 * Hosts a Viklele form designer alongside a control toolbox, a property grid and a toolstrip, so
 * users can lay out forms that are saved as designer XML. LoadData feeds a layout into the
 * designer and reads observation links from it. SaveData validates the design, takes the layout
 * back out of the designer and writes those links into it. Selection, toolbox and toolstrip events
 * all act on the single formDesigner instance, while the observationUid and observations fields
 * carry observation choices between loading, property-grid editing and saving. The static
 * DrawControls methods rebuild live controls from the same XML format without any designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Globalization;
using Viklele.Win.Designer;
using System.Drawing.Design;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Events;
using cyviRix.Framework;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class ControlFormDesigner : PrmUserControlBase, IControlConfiguration
	{
		/// <summary>
		/// Chooses how the property grid wraps a selection: Basic and Advanced pass the control
		/// through CreateDesignerControl, and only Basic also strips each control's
		/// AdvancedPropertiesToHide. All shows the raw designer or component object unfiltered.
		/// </summary>
		protected enum PropretyGridMode
		{
			Basic,
			Advanced,
			All
		}

		/// <summary>
		/// Types listed in the toolbox, set through Tools before OnLoad runs; a null entry becomes
		/// the "Pointer" item, which clears the current tool.
		/// </summary>
		private Type[] tools = null;
		protected PrmToolStripDropDownButton buttonMode = null;
		protected PrmToolStripFindTextControl findObservation;
		protected PropretyGridMode propertyGridMode = PropretyGridMode.Basic;
		/// <summary>
		/// Guid.Empty means no observation type is chosen; while it stays empty, the observation
		/// checks in ValidateObservationControls and the observation property in
		/// CreateDesignerControl are both skipped.
		/// </summary>
		protected Guid observationUid = Guid.Empty;
		/// <summary>
		/// Maps a control's Name to its chosen observation item; it is filled from the layout in
		/// LoadData, updated by DesignerControl_ObservationItemChanged, and written back into the
		/// layout by SaveData.
		/// </summary>
		protected Dictionary<string, PropertyDescriptorObservationItem.UidAndName> observations = null;

		#region Controls
		private System.ComponentModel.IContainer components;
		private PrmListView listToolbox;
		private System.Windows.Forms.PropertyGrid propertyGrid;
		private PrmSplitter splitterProperties;
		private Viklele.Win.Designer.FormDesigner formDesigner;
		private System.Windows.Forms.ImageList toolboxImages;
		private PrmToolStrip toolStrip;
		private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer panelDesigner;
		private PrmPanel panelPropertyGrid;
		private FindTextControl findControl;
		#endregion

		#region construction/destruction

		public ControlFormDesigner()
		{
			InitializeComponent();
			
			//Mode buttons
			formDesigner.Mode = ModeOption.Design;

			// Created after InitializeComponent and before any LoadData call, because LoadData
			// adds to it directly.
			observations = new Dictionary<string, PropertyDescriptorObservationItem.UidAndName>();

			// InitializeComponent has already attached these four change handlers once, so after
			// this call each one is subscribed twice.
			SetEvents();
		}
        #endregion

		public void LoadData(XmlDocument data)
		{
			// Turns modified notifications off while the layout is loaded so the designer's add
			// and change events do not mark a freshly loaded form as modified; the finally block
			// restores the caller's setting even if LoadLayout throws.
			bool allowModifiedState = AllowModifiedEvent;
			try
			{
				AllowModifiedEvent = false;

				formDesigner.LoadLayout(data);

				Modified = false;
			}
			finally
			{				
				AllowModifiedEvent = allowModifiedState;
			}

			//set the parent so that the EditSQL SQLTextBox can gain access to the fields from this control
			((IFindDesignerControl)findControl.FindDBAccess).Parent = formDesigner;
			


			//Load Observation Uids
			if (data.DocumentElement != null)
			{
			    // Only the first "Object" child of the root carries the form-wide
			    // ObservationTypeUid attribute; a missing attribute reads as Guid.Empty, and an
			    // empty value leaves any earlier observationUid in place.
			    XmlElement objectNode = (XmlElement)data.DocumentElement.SelectSingleNode("Object");
				if (objectNode != null)
				{
					Guid uid = XmlUtil.GetAttributeValue<Guid>(objectNode, "ObservationTypeUid", Guid.Empty);
					if (uid != Guid.Empty)
					{
						observationUid = uid;
						
						// findObservation exists only after CreateToolStrips, and that method
						// loads observationUid itself, so the two can be called in either order.
						if (findObservation != null)
						{
							findObservation.FindTextControl.LoadData(observationUid);
						}
					}
				}

				//load observations
				XmlNodeList nodes = data.DocumentElement.SelectNodes("//Object[@ObservationItemUid]");
				// Each element with an ObservationItemUid attribute becomes an entry keyed by its
				// name attribute; Dictionary.Add throws ArgumentException if that name is already
				// a key.
				foreach (XmlElement node in nodes)
				{
					observations.Add(node.GetAttribute("name"),
						new PropertyDescriptorObservationItem.UidAndName(XmlUtil.GetAttributeValue<Guid>(node, "ObservationItemUid", Guid.Empty),
							XmlUtil.GetAttributeValue<string>(node, "ObservationItem", null)));
				}
			}

		}
		public bool SaveData(out XmlDocument data)
		{
			// Radio-button placement is checked before the layout is taken, so this failure is the
			// only one that returns a null document; the later failures return false with data
			// already set.
			if (!ValidateRadioButtons(formDesigner))
			{
				data = null;
				return false;
			}
			
			data = formDesigner.SaveLayout();

			if (!ValidateObservationControls())
				return false;

			//check for empty find table names
			if (!ValidateFindTableNameControls())
				return false;

			// The form-wide observation type is written on every save, so the first Object gets
			// the string form of Guid.Empty when no observation is chosen.
			XmlElement objectNode = (XmlElement)data.DocumentElement.SelectSingleNode("Object");
			if (objectNode != null)
			{
				objectNode.SetAttribute("ObservationTypeUid", observationUid.ToString());
			}

			// Each stored item is written onto the Object whose name attribute matches its key.
			// For example, an entry "txtWeight" with uid U and name "Weight" gives that element
			// ObservationItemUid="U" and ObservationItem="Weight"; a key with no matching element
			// is skipped.
			foreach (string key in observations.Keys)
			{
				PropertyDescriptorObservationItem.UidAndName item = observations[key];
				if (item != null)
				{
					objectNode = (XmlElement)data.DocumentElement.SelectSingleNode("//Object[@name='" + key + "']");
					if (objectNode != null)
					{
						objectNode.SetAttribute("ObservationItemUid", item.Uid.ToString());
						objectNode.SetAttribute("ObservationItem", item.Name);
					}
				}
			}

			//validate control names
			if (!ValidateControlNames())
				return false;

			return true;
		}

        #region methods

        /// <summary>
        /// Builds the designer toolbar. Alignment and sizing buttons carry their AlignCommand or
        /// SizingCommand in Tag, which the two Adjust handlers cast back. The remaining command
        /// buttons share toolStrip_Click, which picks the action from the button Name passed to the
        /// constructor, so a Name and its switch case must change together.
        /// </summary>
        public void CreateToolStrips(IPrmForm parentForm)
		{
			PrmToolStripButton buttonCut = new PrmToolStripButton("buttonCut", new EventHandler(toolStrip_Click));
			buttonCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonCut.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.CutHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonCut.Text = "Cut";
			buttonCut.ToolTipText = "Cut selected components";

			PrmToolStripButton buttonCopy = new PrmToolStripButton("buttonCopy", new EventHandler(toolStrip_Click));
			buttonCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonCopy.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.CopyHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonCopy.Text = "Copy";
			buttonCopy.ToolTipText = "Copy selected components";

			PrmToolStripButton buttonPaste = new PrmToolStripButton("buttonPaste",new EventHandler(toolStrip_Click));
			buttonPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonPaste.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.PasteHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonPaste.Text = "Paste";
			buttonPaste.ToolTipText = "Paste components from clipboard";

			PrmToolStripButton buttonSelectAll = new PrmToolStripButton("buttonSelectAll",new EventHandler(toolStrip_Click));
			buttonSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonSelectAll.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.Multiple_Selection.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonSelectAll.Text = "Select All";
			buttonSelectAll.ToolTipText = "Select all components on active document";

			PrmToolStripButton buttonAlignLeft = new PrmToolStripButton("buttonAlignLeft",new EventHandler(toolStrip_AdjustSelectedComponentsAlignment));
			buttonAlignLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonAlignLeft.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.AlignObjectsLeftHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonAlignLeft.Text = "Align Left";
			buttonAlignLeft.ToolTipText = "Aligns all selected components on the left";
			buttonAlignLeft.Tag = AlignCommand.Left;

			PrmToolStripButton buttonAlignRight = new PrmToolStripButton("buttonAlignRight",new EventHandler(toolStrip_AdjustSelectedComponentsAlignment));
			buttonAlignRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonAlignRight.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.AlignObjectsRightHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonAlignRight.Text = "Align Right";
			buttonAlignRight.ToolTipText = "Aligns all selected components on the right";
			buttonAlignRight.Tag = AlignCommand.Right;

			PrmToolStripButton buttonAlignTop = new PrmToolStripButton("buttonAlignTop",new EventHandler(toolStrip_AdjustSelectedComponentsAlignment));
			buttonAlignTop.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonAlignTop.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.AlignObjectsTopHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonAlignTop.Text = "Align Top";
			buttonAlignTop.ToolTipText = "Aligns all selected components on the top";
			buttonAlignTop.Tag = AlignCommand.Top;

			PrmToolStripButton buttonAlignBottom = new PrmToolStripButton("buttonAlignBottom",new EventHandler(toolStrip_AdjustSelectedComponentsAlignment));
			buttonAlignBottom.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonAlignBottom.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.AlignObjectsBottomHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonAlignBottom.Text = "Align Bottom";
			buttonAlignBottom.ToolTipText = "Aligns all selected components on the bottom";
			buttonAlignBottom.Tag = AlignCommand.Bottom;

			PrmToolStripButton buttonAlignToGrid = new PrmToolStripButton("buttonAlignToGrid",new EventHandler(toolStrip_AdjustSelectedComponentsAlignment));
			buttonAlignToGrid.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonAlignToGrid.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.AlignObjectsToGridHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonAlignToGrid.Text = "Align to Grid";
			buttonAlignToGrid.ToolTipText = "Aligns all selected components on the grid";
			buttonAlignToGrid.Tag = AlignCommand.ToGrid;

			PrmToolStripButton buttonAlignVCenter = new PrmToolStripButton("buttonAlignVCenter",new EventHandler(toolStrip_AdjustSelectedComponentsAlignment));
			buttonAlignVCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonAlignVCenter.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.AlignObjectsCenteredVerticalHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonAlignVCenter.Text = "Align Vertical Center";
			buttonAlignVCenter.ToolTipText = "Aligns all selected components on the center vertically";
			buttonAlignVCenter.Tag = AlignCommand.VCenter;

			PrmToolStripButton buttonAlignHCenter = new PrmToolStripButton("buttonAlignHCenter",new EventHandler(toolStrip_AdjustSelectedComponentsAlignment));
			buttonAlignHCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonAlignHCenter.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.AlignObjectsCenteredHorizontalHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonAlignHCenter.Text = "Align Horizontal Center";
			buttonAlignHCenter.ToolTipText = "Aligns all selected components on the center horizontally";
			buttonAlignHCenter.Tag = AlignCommand.HCenter;

			PrmToolStripButton buttonSizeToGrid = new PrmToolStripButton("buttonSizeToGrid", new EventHandler(toolStrip_AdjustSelectedComponentsSize));
			buttonSizeToGrid.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonSizeToGrid.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.SizeToGrid.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonSizeToGrid.Text = "Size to Grid";
			buttonSizeToGrid.ToolTipText = "Makes all the selected components sized to the grid";
			buttonSizeToGrid.Tag = SizingCommand.Grid;

			PrmToolStripButton buttonSizeWidth = new PrmToolStripButton("buttonSizeWidth", new EventHandler(toolStrip_AdjustSelectedComponentsSize));
			buttonSizeWidth.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonSizeWidth.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.SizeWidthHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonSizeWidth.Text = "Size Width";
			buttonSizeWidth.ToolTipText = "Makes all the selected components equal widths";
			buttonSizeWidth.Tag = SizingCommand.Width;

			PrmToolStripButton buttonSizeHeight = new PrmToolStripButton("buttonSizeHeight", new EventHandler(toolStrip_AdjustSelectedComponentsSize));
			buttonSizeHeight.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonSizeHeight.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.SizeHeightHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonSizeHeight.Text = "Size Height";
			buttonSizeHeight.ToolTipText = "Makes all the selected components equal heights";
			buttonSizeHeight.Tag = SizingCommand.Height;

			PrmToolStripButton buttonSizeBoth = new PrmToolStripButton("buttonSizeBoth", new EventHandler(toolStrip_AdjustSelectedComponentsSize));
			buttonSizeBoth.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonSizeBoth.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.SizeBothHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonSizeBoth.Text = "Size Both";
			buttonSizeBoth.ToolTipText = "Makes all the selected components equal heights and widths";
			buttonSizeBoth.Tag = SizingCommand.Both;

			PrmToolStripButton buttonBringToFront = new PrmToolStripButton("buttonBringToFront", new EventHandler(toolStrip_Click));
			buttonBringToFront.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonBringToFront.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.BringToFrontHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonBringToFront.Text = "Bring to Front";
			buttonBringToFront.ToolTipText = "Makes all the selected components move to the front of the Z-Order";

			PrmToolStripButton buttonSendToBack = new PrmToolStripButton("buttonSendToBack",new EventHandler(toolStrip_Click));
			buttonSendToBack.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonSendToBack.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.SendToBackHS.png",
				"cyviRix.Prm.Client.UI.BaseControls", true);
			buttonSendToBack.Text = "Send to Back";
			buttonSendToBack.ToolTipText = "Makes all the selected components move to the back of the Z-Order";

			//create buttonMode
			buttonMode = new PrmToolStripDropDownButton("ddButtonMode");
			buttonMode.DisplayStyle = ToolStripItemDisplayStyle.Text;
			buttonMode.DropDownItems.Add("Basic");
			buttonMode.DropDownItems.Add("Advanced");
			buttonMode.DropDownItems.Add("All");
			// Shows the current mode, which LoadConfiguration may later change; these three item
			// texts are the strings buttonMode_DropDownItemClicked compares against.
			buttonMode.Text = (propertyGridMode == PropretyGridMode.Basic) ? "Basic" :
				(propertyGridMode == PropretyGridMode.Advanced) ? "Advanced" : "All";
			buttonMode.DropDownItemClicked +=new ToolStripItemClickedEventHandler(buttonMode_DropDownItemClicked);

			//create observation field
			findObservation = new PrmToolStripFindTextControl();
			findObservation.FindTextControl.LabelText = "Observation";
			findObservation.FindTextControl.LabelPosition = FindControlLabelPosition.LabelInside;
			findObservation.FindTextControl.FindTableName = "ObservationTemplate";
			// Picking a template here only updates observationUid; the property grid keeps the old
			// observation setting until the selection is rebuilt.
			findObservation.FindTextControl.SelectionChanged += new EventHandler(FindTextControl_SelectionChanged);
			findObservation.Width = 150;
			// Covers the case where LoadData ran before the toolstrip existed.
			if (observationUid != Guid.Empty)
			{
				findObservation.FindTextControl.LoadData(observationUid);
			}

			//Add toolstrip items
			toolStrip.Items.AddRange(new ToolStripItem[]{buttonCut, buttonCopy, buttonPaste, buttonSelectAll, new ToolStripSeparator()});
			toolStrip.Items.AddRange(new ToolStripItem[]{buttonAlignLeft, buttonAlignRight, buttonAlignTop, buttonAlignBottom, buttonAlignToGrid, new ToolStripSeparator()});
			toolStrip.Items.AddRange(new ToolStripItem[]{buttonAlignVCenter, buttonAlignHCenter, new ToolStripSeparator()});
			toolStrip.Items.AddRange(new ToolStripItem[]{buttonSizeToGrid, buttonSizeWidth, buttonSizeHeight, buttonSizeBoth, new ToolStripSeparator()});
			toolStrip.Items.AddRange(new ToolStripItem[]{buttonBringToFront, buttonSendToBack});
			toolStrip.Items.AddRange(new ToolStripItem[]{buttonMode, findObservation});
		}

		/// <summary>
		/// Only ever grows the designer to fill the right-hand panel and never shrinks it. For
		/// example, with a 500x400 panel and a 309x421 designer, the width becomes 500 and the
		/// height stays 421, so a layout larger than the panel keeps its size.
		/// </summary>
		private void panelDesigner_Panel2_Resize(object sender, EventArgs e)
		{
			int clientWidth = panelDesigner.Panel2.ClientSize.Width;
			int clientHeight = panelDesigner.Panel2.ClientSize.Height;

			using (new PrmSuspendLayout(formDesigner))
			{
				if (clientWidth > formDesigner.Width)
				{
					formDesigner.Width = clientWidth;
				}
				if (clientHeight > formDesigner.Height)
				{
					formDesigner.Height = clientHeight;
				}
			}
		}

		private void FindTextControl_SelectionChanged(object sender, EventArgs e)
		{
			ObservationUid = findObservation.FindTextControl.SelectedGuid;
		}

		public void DisposeToolStrips(IPrmForm parentForm)
		{
		}
        #endregion

        /// <summary>
        /// The toolbox is filled here, so Tools must be assigned before the control loads.
        /// KeyPreview lets the parent form see key presses before its child controls do, which is
        /// what routes Delete and Ctrl+C/X/V to ParentForm_KeyDown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            LoadToolbox();

            if (ParentForm != null)
            {
                ParentForm.KeyPreview = true;
                ParentForm.KeyDown += new KeyEventHandler(ParentForm_KeyDown);
            }
            base.OnLoad(e);
        }

		private void ParentForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Acts only when focus is on the designer surface or the split container, judged by
			// type name. Delete or Ctrl+V typed into the property grid or the find box therefore
			// does not change the design.
			if (ActiveControl == null || (ActiveControl.GetType().Name != "DesignerFrame" && ActiveControl.GetType().Name != "PrmSplitContainer"))
				return;

			using (new PrmCursor(this))
			{
				// Delete selected components
				if (e.KeyCode == Keys.Delete)
				{
					formDesigner.DeleteSelectedComponents();
				}

				// This check is separate from the Delete check above, so Ctrl+Delete still deletes
				// the selected components.
				if (e.Control)
				{
					// Copy selected components to the clipboard
					if (e.KeyCode == Keys.C)
					{
						formDesigner.CopySelectedComponentsToClipboard();
					}
						// Cut selected components to the clipboard
					else if (e.KeyCode == Keys.X)
					{
						formDesigner.CutSelectedComponentsToClipboard();
					}
						// Paste components from clipboard
					else if (e.KeyCode == Keys.V)
					{
						formDesigner.PasteComponentsFromClipboard();
					}
				}
			}
		}

		#region events

		/// <summary>
		/// Detaches one subscription of each component-change handler before painting and attaches
		/// one back afterwards, so the number of subscriptions after painting equals the number
		/// before.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			ClearEvents();
			base.OnPaint(e);
			SetEvents();
		}

		#endregion

		#region private methods

		private void SetEvents()
		{
			formDesigner.ComponentChanged += new System.ComponentModel.Design.ComponentChangedEventHandler(formDesigner_ComponentChanged);
			formDesigner.ComponentRename += new System.ComponentModel.Design.ComponentRenameEventHandler(formDesigner_ComponentRename);
			formDesigner.ComponentAdded += new System.ComponentModel.Design.ComponentEventHandler(formDesigner_ComponentAddedRemoved);
			formDesigner.ComponentRemoved += new System.ComponentModel.Design.ComponentEventHandler(formDesigner_ComponentAddedRemoved);
		}

		private void ClearEvents()
		{
			formDesigner.ComponentChanged -= new System.ComponentModel.Design.ComponentChangedEventHandler(formDesigner_ComponentChanged);
			formDesigner.ComponentRename -= new System.ComponentModel.Design.ComponentRenameEventHandler(formDesigner_ComponentRename);
			formDesigner.ComponentAdded -= new System.ComponentModel.Design.ComponentEventHandler(formDesigner_ComponentAddedRemoved);
			formDesigner.ComponentRemoved -= new System.ComponentModel.Design.ComponentEventHandler(formDesigner_ComponentAddedRemoved);
		}

		#endregion

		#region listToolbox events
		/// <summary>
		/// Only the first selected item counts; the Pointer item has a null Tag, so selecting it,
		/// or selecting nothing, sets CurrentToolType to null.
		/// </summary>
		private void listToolbox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (listToolbox.SelectedItems.Count > 0)
				{
					ListViewItem item = listToolbox.SelectedItems[0];
					formDesigner.CurrentToolType = (Type)item.Tag;
				}
				else
					formDesigner.CurrentToolType = null;
			}
		}

		/// <summary>
		/// Drags the ListViewItem itself with a Move effect, while MouseDown starts a separate Copy
		/// drag carrying a ToolboxItem.
		/// </summary>
		private void listToolbox_ItemDrag(object sender, ItemDragEventArgs e)
		{
			listToolbox.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		/// <summary>
		/// Starts the drag on mouse down, using whatever item was selected before the click; the
		/// Pointer item has a null Tag and starts no drag.
		/// </summary>
		private void listToolbox_MouseDown(object sender, MouseEventArgs e)
		{
			if (listToolbox.SelectedItems.Count > 0)
			{
				ListViewItem item = listToolbox.SelectedItems[0];
				if (item.Tag != null)
				{
					Type toolType = item.Tag as Type;
					if (toolType != null)
					{
						ToolboxItem ti = new ToolboxItem(toolType);
						listToolbox.DoDragDrop(new DataObject(ti), DragDropEffects.Copy);
					}
				}
			}
		}

		#endregion

		#region formDesigner events
		/// <summary>
		/// Rebuilds the property grid's object from the current selection. With nothing selected,
		/// the designer surface itself is shown, and outside All mode it is wrapped with its
		/// surface settings removed. Otherwise only the first selected component is shown: raw in
		/// All mode, or wrapped through CreateDesignerControl in the other modes.
		/// </summary>
		private void formDesigner_SelectionChanged(object sender, Viklele.Win.Designer.SelectionEventArgs e)
		{
			using (new PrmCursor(this))
			{
				object selectedObject;

				if (formDesigner.SelectionCount == 0)
				{
					if (propertyGridMode == PropretyGridMode.All)
					{
						selectedObject = (object)formDesigner;
					}
					else
					{
						DesignerControl dc = CreateDesignerControl(formDesigner);

						//remove properties
						dc.AddPropertyToRemove(new string[]{
												"AutoScroll", "DesignerContextMenu", "ErrorCaption", "DoubleBuffered", "DrawGrid", "GridSize", "SnapToGrid", "Text"});

						selectedObject = dc;
					}
				}
				else
				{
					if (propertyGridMode == PropretyGridMode.All)
					{
						// The cast assumes SelectedComponents is an ArrayList; an
						// InvalidCastException would come from here if the designer returned
						// another collection type.
						selectedObject = ((System.Collections.ArrayList)formDesigner.SelectedComponents).ToArray()[0];
					}
					else
					{
						object item = ((System.Collections.ArrayList)formDesigner.SelectedComponents).ToArray()[0];
						DesignerControl dc = CreateDesignerControl((Control)item);

						//find and replace for MobileFindDiagnosis
						if (dc.Control.Name.Contains("MobileFindDiagnosis"))
						{
							// The Name is replaced first, so Text receives the already-renamed
							// Name. For example, "MobileFindDiagnosis1" becomes "FindDiagnosis1"
							// in both Name and Text.
							dc.Control.Name = dc.Control.Name.Replace("MobileFindDiagnosis", "FindDiagnosis");
							dc.Control.Text = dc.Control.Name.Replace("MobileFindDiagnosis", "FindDiagnosis");
						}

						selectedObject = dc;
					}
				}

				propertyGrid.SelectedObject = selectedObject;


				//findControl				
				if (formDesigner.SelectedComponents.Count > 0)
				{
					findControl.LoadData(Guid.Empty, ((Control)formDesigner.PrimarySelection).Name);
				}
			}
		}
		#endregion

		#region toolbar events
		/// <summary>
		/// Sender must be one of the alignment buttons, since the command comes from its Tag.
		/// </summary>
		private void toolStrip_AdjustSelectedComponentsAlignment(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				AlignCommand alignType = (AlignCommand)((PrmToolStripButton)sender).Tag;
				formDesigner.AdjustSelectedComponentsAlignment(alignType);
			}
		}

		private void toolStrip_AdjustSelectedComponentsSize(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				SizingCommand sizeType = (SizingCommand)((PrmToolStripButton)sender).Tag;
				formDesigner.AdjustSelectedComponentsSize(sizeType);
			}
		}

		private void toolStrip_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				// Ok, first, let's see which command was clicked.
				PrmToolStripButton buttonClicked = sender as PrmToolStripButton;
				switch (buttonClicked.Name)
				{
					case "buttonCut":
						formDesigner.CutSelectedComponentsToClipboard();
						break;
					case "buttonCopy":
						formDesigner.CopySelectedComponentsToClipboard();
						break;
					case "buttonPaste":
						formDesigner.PasteComponentsFromClipboard();
						break;
					case "buttonSelectAll":
						formDesigner.SelectAllComponents();
						break;
					case "buttonBringToFront":
						formDesigner.BringSelectedComponentsToFront();
						break;
					case "buttonSendToBack":
						formDesigner.SendSelectedComponentsToBack();
						break;
				}
			}
		}
		#endregion

		#region DesignerUndoManager events
		private void formDesigner_ComponentAddedRemoved(object sender, System.ComponentModel.Design.ComponentEventArgs e)
		{
			Modified = true;
		}

		private void formDesigner_ComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
		{
			// Change notifications where both the old and the new value are null do not mark the
			// form as modified.
			if (e.NewValue != null || e.OldValue != null)
			{
				Modified = true;
			}
		}

		private void formDesigner_ComponentRename(object sender, System.ComponentModel.Design.ComponentRenameEventArgs e)
		{
			Modified = true;
		}
		#endregion

		#region propertyGrid events

		/// <summary>
		/// The grid labels the Name property "(Name)". A failed check only shows a warning, and the
		/// new name stays on the control.
		/// </summary>
		private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			//check to ensure that the name is a valid name
			if (e.ChangedItem.Label == "(Name)")
			{
				ValidateControlName(e.ChangedItem.Value.ToString());
			}
		}

		/// <summary>
		/// Any text other than Basic or Advanced selects All. The selection handler is then called
		/// directly so the grid is rebuilt in the new mode without a real selection change.
		/// </summary>
		private void buttonMode_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			using (new PrmCursor(this))
			{
				PrmToolStripDropDownButton ddb = (PrmToolStripDropDownButton)sender;

				if (e.ClickedItem.Text == "Basic")
					propertyGridMode = PropretyGridMode.Basic;
				else if (e.ClickedItem.Text == "Advanced")
					propertyGridMode = PropretyGridMode.Advanced;
				else
					propertyGridMode = PropretyGridMode.All;

				ddb.Text = e.ClickedItem.Text;

				this.formDesigner_SelectionChanged(null, new SelectionEventArgs(null, System.ComponentModel.Design.SelectionTypes.Auto));
			}
		}

		#endregion

		#region findControl events

		/// <summary>
		/// The name comes from the find box, and the lookup ignores case. Scrolling after selecting
		/// keeps the found control visible in the designer.
		/// </summary>
		private void findControl_SelectionChanged(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				Control ctrl = FindControlByName(formDesigner, findControl.SelectedName);
				if (ctrl != null)
				{
					formDesigner.SelectComponent(ctrl);

					// Make sure this control is visible
					formDesigner.ScrollControlIntoView(ctrl);
				}
			}
		}

		#endregion

		#region DesignerControl events

		/// <summary>
		/// Stores the item the user picked in the observation property; the cast throws if the
		/// event args are not the generic UidAndName type. The key is the control's Name at the
		/// time of the change, and the indexer adds a new entry or replaces an existing one.
		/// </summary>
		public void DesignerControl_ObservationItemChanged(object sender, EventArgs e)
		{
			GenericEventArgs<PropertyDescriptorObservationItem.UidAndName> args = (GenericEventArgs<PropertyDescriptorObservationItem.UidAndName>)e;
			Control c = (Control)sender;
			observations[c.Name] = args.Value;
		}

		#endregion

		#region protected methods

		/// <summary>
		/// Loads toolbox with available tools for the designer
		/// </summary>
		protected void LoadToolbox()
		{
			//Make sure Tools are set first
			if (tools == null)
			{
				// Without Tools the toolbox stays empty, and no image list is attached to it.
				return;
			}

			listToolbox.SmallImageList = this.toolboxImages;

			foreach (Type controlType in tools)
			{
				ToolboxItem item = new ToolboxItem(controlType);
				ListViewItem toolboxItem = new ListViewItem();

				//add a null tool for selection
				if (controlType == null)
				{
					toolboxItem.Text = "Pointer";
					toolboxItem.Tag = null;
				}
				else
				{
					//add image
					ToolboxBitmapAttribute toolboxBitmapAttribute =
					TypeDescriptor.GetAttributes(controlType)[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;

					if (toolboxBitmapAttribute != null)
					{
						Bitmap bitmap = (Bitmap)toolboxBitmapAttribute.GetImage(controlType);
						toolboxImages.Images.Add(bitmap);
						// The new image is always the last one in the list. For example, with
						// three images already present, the item gets index 3.
						toolboxItem.ImageIndex = toolboxImages.Images.Count - 1;
					}

					// Matches the renaming in formDesigner_SelectionChanged, so
					// MobileFindDiagnosis types appear under the FindDiagnosis name.
					if (controlType.Name.Contains("MobileFindDiagnosis"))
					{
						toolboxItem.Text = "FindDiagnosis";
					}
					else
					{
						toolboxItem.Text = controlType.Name;
					}
					
					toolboxItem.Tag = controlType;
				}

				listToolbox.Items.Add(toolboxItem);
			}
		}

		/// <summary>
		/// Walks the tree depth first and stops at the first radio button whose direct container is
		/// not a TabControl, Panel or GroupBox, after showing one message. A radio button inside a
		/// GroupBox passes because the check looks at the container whose Controls are being
		/// walked.
		/// </summary>
		protected bool ValidateRadioButtons(Control parentControl)
		{
			//make sure radio buttons are only on tab controls, panels or group boxes
			foreach (Control ctrl in parentControl.Controls)
			{
				if (ctrl is RadioButton && !(parentControl is TabControl) && !(parentControl is Panel) && !(parentControl is GroupBox))
				{
					MessageBox.Show(this, "A radio button " + ctrl.Name + " must be placed on a Tab Control, Panel, or GroupBox", "Validation Error");
					return false;
				}
				else if (ctrl.HasChildren)
				{
					//recursive
					if (!ValidateRadioButtons(ctrl))
						return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Compares names without regard to case and returns the first match in depth-first order.
		/// It searches children only inside PrmPanel, PrmTabControl and PrmGroupBox containers, so
		/// controls nested in other container types are not found.
		/// </summary>
		protected Control FindControlByName(Control parent, string name)
		{
			foreach (Control ctrl in parent.Controls)
			{
				if (String.Compare(ctrl.Name, name, true) == 0)
				{
					return ctrl;
				}

				if (ctrl.HasChildren && (ctrl is PrmPanel || ctrl is PrmTabControl || ctrl is PrmGroupBox))
				{
					Control newCtrl = FindControlByName(ctrl, name);
					if (newCtrl != null)
					{
						return newCtrl;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Wraps a control for the property grid. The Basic flag is passed to the DesignerControl
		/// constructor, and controls implementing IPropertiesToHide always lose PropertiesToHide
		/// and lose AdvancedPropertiesToHide only in Basic mode.
		/// </summary>
		protected DesignerControl CreateDesignerControl(Control parent)
		{
			//create new DesignerControl
			DesignerControl dc = new DesignerControl(parent, this.propertyGridMode == PropretyGridMode.Basic);

			//hide specified control properties
			DesignerControl.IPropertiesToHide ptcc = parent as DesignerControl.IPropertiesToHide;

			if (ptcc != null)
			{
				dc.AddPropertyToRemove(ptcc.PropertiesToHide);

				if (this.propertyGridMode == PropretyGridMode.Basic)
				{
					dc.AddPropertyToRemove(ptcc.AdvancedPropertiesToHide);
				}
			}

			// The observation property appears only once a form-level observation type is set.
			// When the control has no stored entry, TryGetValue leaves owner null.
			if (observationUid != Guid.Empty && PropertyDescriptorObservationItem.ShouldShowPropertyDescriptorObservationItem(parent))
			{
				PropertyDescriptorObservationItem.UidAndName owner;
				this.observations.TryGetValue(parent.Name, out owner);
				PropertyDescriptorObservationItem observationItemUid = new PropertyDescriptorObservationItem(observationUid, owner);
				// Links edits made in this property back to observations through
				// DesignerControl_ObservationItemChanged, keyed by the parent control's name.
				observationItemUid.AddValueChanged(parent, new EventHandler(DesignerControl_ObservationItemChanged));
				dc.AddPropertyDescriptor(observationItemUid);
			}

			return dc;
		}

		/// <summary>
		/// Accepts only valid XML names. For example, "txtName" passes, while "1abc" (leading
		/// digit) and "first name" (space) throw XmlException and trigger the warning; a null name
		/// raises ArgumentNullException.
		/// </summary>
		protected bool ValidateControlName(string ctrlName)
		{
			try
			{
				XmlConvert.VerifyName(ctrlName);
				return true;
			}
			catch (System.Xml.XmlException ex)
			{
				MessageBox.Show("\"" + ctrlName + "\" is an invalid property name! " + ex.Message, "Invalid Property Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			catch (ArgumentNullException ex)
			{
				MessageBox.Show(ex.Message, "Invalid Property Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		protected bool ValidateObservationControl(Control.ControlCollection controls)
		{
			foreach (Control ctrl in controls)
			{
				string errctrl = "";

				// FindDiagnosis is matched by exact runtime type name, while ControlProcedureUnits
				// is matched with "is" and so also catches derived types.
				if (ctrl.GetType().Name == "FindDiagnosis")
					errctrl = "FindDiagnosis";
				if(ctrl is ControlProcedureUnits)
					errctrl = "ControlProcedureUnits";
				
				if (!string.IsNullOrEmpty(errctrl))
				{
					errctrl = "Control type \"" + errctrl + "\" cannot be used on an assessment form with an observation specified.";
					MessageBox.Show(this, errctrl, "Invalid control type", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				if (ctrl.HasChildren)
				{
					if (!ValidateObservationControl(ctrl.Controls))
						return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Forms with no observation type skip this check entirely.
		/// </summary>
		protected bool ValidateObservationControls()
		{
			//this should contain CapturedData controls only
			if (observationUid != Guid.Empty)
			{
				if (!ValidateObservationControl(formDesigner.Controls))
					return false;
			}

			return true;
		}

		/// <summary>
		/// Fails on the first FindTextControl anywhere in the tree whose FindTableName is null or
		/// empty, after one warning.
		/// </summary>
		protected bool ValidateFindTableNameControl(Control.ControlCollection controls)
		{
			foreach (Control ctrl in controls)
			{
				FindTextControl find = ctrl as FindTextControl;
				if (find != null && string.IsNullOrEmpty(find.FindTableName))
				{
					MessageBox.Show(this, "Property \"FindTableName\" is empty; must have a value.", "Missing FindTableName",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				if (ctrl.HasChildren && !ValidateFindTableNameControl(ctrl.Controls))
				{
					return false;
				}
			}

			return true;
		}

		protected bool ValidateFindTableNameControls()
		{
			if (!ValidateFindTableNameControl(formDesigner.Controls))
				return false;

			return true;
		}

		/// <summary>
		/// Each top-level designer control's name goes through ValidateControlName, which warns on
		/// an invalid name, while the method itself returns true.
		/// </summary>
		protected bool ValidateControlNames()
		{
			foreach (Control ctrl in formDesigner.Controls)
			{
				ValidateControlName(ctrl.Name);
			}

			return true;
		}
		#endregion

		#region Properties

		public Type[] Tools
		{
			get
			{
				return this.tools;
			}

			set
			{
				this.tools = (Type[])value;
			}
		}

		public PrmToolStrip ToolStrip
		{
			get
			{
				return this.toolStrip;
			}
		}

		public Guid ObservationUid
		{
			get { return this.observationUid; }
			set { this.observationUid = value; }
		}
		#endregion

        #region IControlConfiguration Members

        /// <summary>
        /// Reads the saved mode under the key name + "_" + this.Name; a missing or unknown value
        /// gives Basic. buttonMode is created by CreateToolStrips, which therefore has to run
        /// first.
        /// </summary>
        public void LoadConfiguration(string name)
		{
			string val = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CurrentUser.GetSetting(name + "_" + this.Name, "PropertyMode");
			switch (val)
			{
				case "Advanced":
					propertyGridMode = PropretyGridMode.Advanced;
					break;
				case "All":
					propertyGridMode = PropretyGridMode.All;
					break;
				default:
					propertyGridMode = PropretyGridMode.Basic;
					break;
			}
			buttonMode.Text = (propertyGridMode == PropretyGridMode.Basic) ? "Basic" :
				(propertyGridMode == PropretyGridMode.Advanced) ? "Advanced" : "All";
			
			panelDesigner.LoadConfiguration(name);
			this.splitterProperties.LoadConfiguration(name);
		}

		/// <summary>
		/// The enum's ToString yields "Basic", "Advanced" or "All", the same strings
		/// LoadConfiguration switches on.
		/// </summary>
		public void SaveConfiguration(string name)
		{
			cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CurrentUser.SetSetting(
				name + "_" + this.Name, "PropertyMode", propertyGridMode.ToString());

			panelDesigner.SaveConfiguration(name);
			this.splitterProperties.SaveConfiguration(name);
		}

		#endregion

		#region static methods

		/// <summary>
		/// Null or empty data draws nothing. Otherwise parsing starts at the top-level Object under
		/// a Viklele.FormDesigner root, which is the layout format the designer saves.
		/// </summary>
		public static void DrawControls(string data, Control parent, ControlEventHandler ceh, bool preCreateControls = false)
		{
			if (String.IsNullOrEmpty(data))
				return;

			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(data);
			DrawControls((XmlElement)xmlDoc.SelectSingleNode("Viklele.FormDesigner/Object"), parent, ceh, preCreateControls);
		}

		/// <summary>
		/// Creates each child Object as a live control through its parameterless constructor, sets
		/// its properties, adds it to parent, raises ceh with a null sender, and then recurses into
		/// its own Controls. A property that fails to set is reported and skipped, so the control
		/// is still added.
		/// </summary>
		public static void DrawControls(XmlElement root, Control parent, ControlEventHandler ceh, bool preCreateControls = false)
		{
			//get nodes with controls collection
			XmlNodeList nodes = root.SelectNodes("Property[@name='Controls']/Object");
			foreach (XmlElement node in nodes)
			{
				//create Control
				Type type = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(node.GetAttribute("type"), true);
				Control ctrl = (Control)Activator.CreateInstance(type);

				bool hasChildControls = false;
				//set attributes
				foreach (XmlElement element in node.SelectNodes("Property"))
				{
					string name = element.GetAttribute("name");
					// UseWaitCursor is never restored. Controls is handled after the control is
					// added, through the recursion below.
					if (name == "UseWaitCursor")
					{
						continue;
					}
					if (name == "Controls")
					{
						hasChildControls = true;
						continue;
					}

					PropertyInfo info = type.GetProperty(name);
					object val = null;

					try
					{
						//check for child node binary = serialized object
						XmlNode binaryElement = element.SelectSingleNode("Binary");
						// A nested Property element, or a name the type has no public property
						// for, makes the entry be skipped unless it holds a Binary value.
						XmlNode propertyElement = element.SelectSingleNode("Property");

						if (binaryElement != null)
						{
							// convert binary value back into object
							byte[] data = Convert.FromBase64String(binaryElement.InnerText);
							using (MemoryStream memBuffer = new MemoryStream(data))
							{
								BinaryFormatter bf = new BinaryFormatter();
								// A Binary child holds a base64 serialized value. The binder
								// limits the types the formatter may bind, using typeof(void) as
								// the expected type when the control has no such property.
								bf.Binder = new PropertyValueBinder(info != null ? info.PropertyType : typeof(void));
								val = bf.Deserialize(memBuffer);
							}

						}
                        else if (propertyElement!= null|| info == null)
                        {
                            continue;
                        }
						else
						{
							// non-binary type
							string valueString = element.InnerText;
							if (String.IsNullOrEmpty(valueString))
							{
								val = null;
							}
							else
							{
								// Text values are converted to the property's type; empty text
								// sets the property to null.
								val = Uty.ConvertType(valueString, info.PropertyType);
							}
						}

                        BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty;
                        type.InvokeMember(name, flags, null, ctrl, new object[] { val },
                            System.Globalization.CultureInfo.InvariantCulture);
					}
					catch (Exception ex)
					{
						ExceptionUI.DisplayException(ex);
					}
				}

				parent.Controls.Add(ctrl);

				//fire event
				if (ceh != null)
				{
					ceh(null, new ControlEventArgs(ctrl));
				}

				if (hasChildControls)
				{
					DrawControls(node, ctrl, ceh, preCreateControls);
				}
			}

			// The flag is passed down the recursion, so controls are also pre-created after each
			// nested level is drawn, not only at the top.
			if (preCreateControls)
			{
				CreateControls(parent);
			}
		}

		/// <summary>
		/// Forces handle creation for every control in the subtree that has none yet, with
		/// recursion reaching hidden tab pages too.
		/// </summary>
		private static void CreateControls(Control parent)
		{
			//pre-create all controls so that they can raise the Control.Shown
			//event, necessary for multi-tab controls
			foreach (Control ctrl in parent.Controls)
			{
				if (!ctrl.Created)
					ctrl.CreateControl();

				//if control has children, call recursively
				CreateControls(ctrl);
			}
		}

		// Limits binary property values to the property's own type and simple value types
		private sealed class PropertyValueBinder : SerializationBinder
		{
			private readonly Type expectedType;

			public PropertyValueBinder(Type expectedType)
			{
				this.expectedType = expectedType;
			}

			/// <summary>
			/// Resolves the named type and strips array ranks to test the element type. String,
			/// non-generic value types and types assignable to the expected property type are
			/// accepted; anything else, or a type that cannot be found, throws
			/// SerializationException. For example, for a Font property, Font and int[][] pass,
			/// while a generic List fails.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type t = Type.GetType(typeName + ", " + assemblyName, false);
				if (t == null)
					throw new SerializationException("Type not found: " + typeName);

				Type elem = t;
				while (elem.IsArray)
					elem = elem.GetElementType();

				bool allowed = elem == typeof(string)
					|| (elem.IsValueType && !elem.IsGenericType)
					|| (expectedType != typeof(object) && !t.IsGenericType && expectedType.IsAssignableFrom(t));
				if (!allowed)
					throw new SerializationException("Type not permitted for property value: " + typeName);

				return t;
			}
		}
		#endregion

		#region get FormDesigner Control

		/// <summary>
		/// Unlike SaveData, this returns the layout without any validation and without the
		/// observation attributes.
		/// </summary>
		public XmlDocument GetFormDesignerLayout()
		{
			return formDesigner.SaveLayout();
		}

		public Control GetFormDesigner()
		{
			return formDesigner;
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Handlers are detached before formDesigner is disposed and set to null. Nothing here
			// runs when components is null, and it is created in InitializeComponent.
			if (disposing && components != null)
			{
				//unwire events
				if (this.ParentForm != null)
				{
					this.ParentForm.KeyDown -= new KeyEventHandler(ParentForm_KeyDown);
				}
				this.formDesigner.SelectionChanged -= new Viklele.Win.Designer.SelectionEventHandler(formDesigner_SelectionChanged);
				this.formDesigner.ComponentChanged -= new System.ComponentModel.Design.ComponentChangedEventHandler(formDesigner_ComponentChanged);
				this.formDesigner.ComponentRename -= new System.ComponentModel.Design.ComponentRenameEventHandler(formDesigner_ComponentRename);
				this.formDesigner.ComponentAdded -= new System.ComponentModel.Design.ComponentEventHandler(formDesigner_ComponentAddedRemoved);
				this.formDesigner.ComponentRemoved -= new System.ComponentModel.Design.ComponentEventHandler(formDesigner_ComponentAddedRemoved);

				this.Controls.Remove(formDesigner);
				formDesigner.Dispose();
				formDesigner = null;


				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.formDesigner = new Viklele.Win.Designer.FormDesigner();
			this.toolboxImages = new System.Windows.Forms.ImageList(this.components);
			this.splitterProperties = new PrmSplitter();
			this.panelPropertyGrid = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.findControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.listToolbox = new cyviRix.Prm.Client.UI.BaseControls.PrmListView();
			this.toolStrip = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip();
			this.panelDesigner = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
			panelPropertyGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDesigner)).BeginInit();
			panelDesigner.Panel1.SuspendLayout();
			panelDesigner.Panel2.SuspendLayout();
			this.panelDesigner.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			propertyGrid.Location = new System.Drawing.Point(0, 22);
			propertyGrid.Name = "propertyGrid";
			propertyGrid.Size = new System.Drawing.Size(142, 402);
			this.propertyGrid.TabIndex = 8;
			this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
			// 
			// formDesigner
			// 
			this.formDesigner.AutoAlignAid = Viklele.Win.Designer.AlignmentAid.None;
			this.formDesigner.AutoScroll = true;
			this.formDesigner.DesignerContextMenu = true;
			this.formDesigner.Location = new System.Drawing.Point(0, 0);
			this.formDesigner.Name = "formDesigner";
			this.formDesigner.Size = new System.Drawing.Size(309, 421);
			this.formDesigner.TabIndex = 10;
			this.formDesigner.Text = "Designer";
			this.formDesigner.SelectionChanged += new Viklele.Win.Designer.SelectionEventHandler(this.formDesigner_SelectionChanged);
			this.formDesigner.ComponentChanged += new System.ComponentModel.Design.ComponentChangedEventHandler(this.formDesigner_ComponentChanged);
			this.formDesigner.ComponentRename += new System.ComponentModel.Design.ComponentRenameEventHandler(this.formDesigner_ComponentRename);
			this.formDesigner.ComponentAdded += new System.ComponentModel.Design.ComponentEventHandler(this.formDesigner_ComponentAddedRemoved);
			this.formDesigner.ComponentRemoved += new System.ComponentModel.Design.ComponentEventHandler(this.formDesigner_ComponentAddedRemoved);
			// 
			// toolboxImages
			// 
			this.toolboxImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.toolboxImages.ImageSize = new System.Drawing.Size(16, 16);
			this.toolboxImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// splitterProperties
			// 
			this.splitterProperties.AnimationDelay = 20;
			this.splitterProperties.AnimationStep = 20;
			this.splitterProperties.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.splitterProperties.ControlToHide = panelPropertyGrid;
			this.splitterProperties.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitterProperties.ExpandParentForm = false;
			this.splitterProperties.Location = new System.Drawing.Point(464, 25);
			this.splitterProperties.Name = "splitterPropertyGrid";
			this.splitterProperties.TabIndex = 9;
			this.splitterProperties.TabStop = false;
			this.splitterProperties.UseAnimations = false;
			this.splitterProperties.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
			// 
			// panelPropertyGrid
			// 
			this.panelPropertyGrid.Controls.Add(propertyGrid);
			this.panelPropertyGrid.Controls.Add(this.findControl);
			this.panelPropertyGrid.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelPropertyGrid.Location = new System.Drawing.Point(472, 25);
			this.panelPropertyGrid.Name = "panelPropertyGrid";
			this.panelPropertyGrid.Size = new System.Drawing.Size(142, 424);
			this.panelPropertyGrid.TabIndex = 11;
			// 
			// findControl
			// 
			this.findControl.BackColor = System.Drawing.Color.White;
			this.findControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.findControl.FindTableName = "FindDesignerControl";
			this.findControl.LabelPosition = FindControlLabelPosition.LabelInside;
			this.findControl.LabelText = "Current Control";
			this.findControl.Location = new System.Drawing.Point(0, 0);
			this.findControl.Name = "findControl";
			this.findControl.Size = new System.Drawing.Size(142, 22);
			this.findControl.TabIndex = 10;
			this.findControl.ToolTipText = "";
			this.findControl.SelectionChanged += new System.EventHandler(this.findControl_SelectionChanged);
			// 
			// listToolbox
			// 
			this.listToolbox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listToolbox.Location = new System.Drawing.Point(0, 0);
			this.listToolbox.Name = "listToolbox";
			this.listToolbox.Size = new System.Drawing.Size(141, 424);
			this.listToolbox.TabIndex = 0;
			this.listToolbox.ToolTipText = "";
			this.listToolbox.UseCompatibleStateImageBehavior = false;
			this.listToolbox.View = System.Windows.Forms.View.List;
			this.listToolbox.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listToolbox_ItemDrag);
			this.listToolbox.SelectedIndexChanged += new System.EventHandler(this.listToolbox_SelectedIndexChanged);
			this.listToolbox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listToolbox_MouseDown);
			// 
			// toolStrip
			// 
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(614, 25);
			this.toolStrip.TabIndex = 11;
			this.toolStrip.Text = "prmToolStrip1";
			// 
			// panelDesigner
			// 
			this.panelDesigner.AnimationDelay = 20;
			this.panelDesigner.AnimationStep = 20;
			this.panelDesigner.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.panelDesigner.Cursor = System.Windows.Forms.Cursors.Default;
			this.panelDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDesigner.ExpandParentForm = false;
			this.panelDesigner.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.panelDesigner.Location = new System.Drawing.Point(0, 25);
			this.panelDesigner.Name = "panelDesigner";
			// 
			// panelDesigner.Panel1
			// 
			this.panelDesigner.Panel1.Controls.Add(listToolbox);
			this.panelDesigner.Panel1MinSize = 0;
			// 
			// panelDesigner.Panel2
			// 
			this.panelDesigner.Panel2.Controls.Add(formDesigner);
			this.panelDesigner.Panel2.Resize += new System.EventHandler(this.panelDesigner_Panel2_Resize);
			this.panelDesigner.Size = new System.Drawing.Size(464, 424);
			this.panelDesigner.SplitterDistance = 141;
			this.panelDesigner.SplitterWidth = 8;
			this.panelDesigner.TabIndex = 12;
			this.panelDesigner.UseAnimations = false;
			this.panelDesigner.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
			// 
			// ControlFormDesigner
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoScroll = true;
			this.Controls.Add(this.panelDesigner);
			this.Controls.Add(this.splitterProperties);
			this.Controls.Add(this.panelPropertyGrid);
			this.Controls.Add(this.toolStrip);
			this.Name = "ControlFormDesigner";
			this.Size = new System.Drawing.Size(614, 449);
			panelPropertyGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findControl)).EndInit();
			panelDesigner.Panel1.ResumeLayout(false);
			panelDesigner.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelDesigner)).EndInit();
			this.panelDesigner.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

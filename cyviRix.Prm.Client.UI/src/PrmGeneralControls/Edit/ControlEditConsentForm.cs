/*
 * Provides a consent-form editor screen on top of the generic list editor, pairing a form canvas
 * (formBuilder) with a document controller (mainController) that loads, edits and saves the form.
 * The constructor runs a licensing check, and only when it passes does it create the controller
 * and wire canvas events; noLANTAVIALove records a failure and is tested later by LoadData and
 * SaveData. LoadData builds the menus and toolbar, fills the origin list from data formatters,
 * loads the stored form with hash verification, then rebuilds data items from the same form XML.
 * Toolbar buttons, rubber-band drags and dialogs edit the canvas through the controller, and
 * SaveData checks the name is unique, then writes the serialized document and its hash back to the
 * record. The static GetAttachmentContext renders a stored form plus signatures to PDF bytes
 * without any UI.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using FormLibrary.Items;
using System.Drawing;
using cyviRix.Prm.Client.Data;
using System.Xml;
using System.Reflection;
using Neo.Core;
using cyviRix.Framework.Util;
using FormLibrary.Binding;
using System.IO;
using Obvaza.SonicLicense;
using FormLibrary.Creator.UI;
using FormLibrary.Creator.UI.Forms;
using FormLibrary.UI.Editor;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits a ListConsentForm record held in DataObject.EO; the toolbar and menu fields below stay
    /// null until CreateMenuStrip runs in LoadData.
    /// </summary>
    public class ControlEditConsentForm : ControlGenericList
    {
        /// <summary>
        /// Created only when licensing succeeds, so it stays null whenever noLANTAVIALove is true.
        /// </summary>
        protected FormLibrary.Creator.Controller.MainController mainController;
        protected PrmToolStripMenuItem menuImport;
        protected PrmToolStripMenuItem menuImportBackground;
        protected PrmToolStripMenuItem menuExport;
        private PrmToolStripButton buttonInsertBitmap;
        private PrmToolStripButton buttonInsertData;
        private PrmToolStripButton buttonInsertSignature;
        private PrmToolStripButton buttonInsertText;
        /// <summary>
        /// Set to true only when the licensing check fails; it blocks every later use of
        /// mainController in LoadData and SaveData.
        /// </summary>
        private bool noLANTAVIALove;
        /// <summary>
        /// The latched insert button; formBuilder_RubberBandingComplete reads it to decide which
        /// kind of item a drag creates.
        /// </summary>
        private PrmToolStripButton activeButton;
        private System.ComponentModel.IContainer components;
        protected FormLibrary.Creator.UI.Forms.FormBuilder formBuilder;
        private PrmPanel panelFormBuilder;
        private PrmCheckBox checkUseAllSignatures;
        private PrmListBox rootObjectListBox;
        private PrmLabel rootObjectLabel;

        /// <summary>
        /// If licensing fails, the message is shown, noLANTAVIALove is set and the controller and event
        /// handlers are never created. LoadData and SaveData test that flag.
        /// </summary>
        public ControlEditConsentForm()
        {
            InitializeComponent();

            string message;

            LicenseClientFacade.LCReturnCode code;

            if (!SignatureConsentDocument.LANTAVIAAuthorizeInstance(out code, out message))
            {
                System.Windows.Forms.MessageBox.Show(message, "LANTAVIA Licensing Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                noLANTAVIALove = true;
                return;
            }

            // formBuilder already exists here because InitializeComponent created it, and the
            // controller needs it at construction.
            mainController = new FormLibrary.Creator.Controller.MainController(formBuilder);
            mainController.IsEditedChanged += new FormLibrary.Creator.Controller.ControllerEvent<FormLibrary.Creator.Controller.SimpleArgs<bool>>(mainController_IsEditedChanged);
            formBuilder.BinderDoubleClicked += new FormLibrary.Creator.UI.Forms.SimpleEventHadler<FormLibrary.Creator.UI.Forms.SimpleEventArgs<FormLibrary.Binding.IBinder>>(formBuilder_BinderDoubleClicked);
            formBuilder.EnableRubberBanding = true;
            // A completed drag on the canvas creates a new item or edits an existing one,
            // according to activeButton.
            formBuilder.RubberBandingComplete += new FormLibrary.Creator.UI.Forms.SimpleEventHadler<FormLibrary.Creator.UI.Forms.SimpleEventArgs<Rectangle>>(formBuilder_RubberBandingComplete);
        }

        /// <summary>
        /// LoadData loads data from PracticeRepository Data Transfer Object into the view of the concrete implementation.
        /// </summary>
        public override void LoadData()
        {
            // Must run first: it creates menuImport, menuExport and the insert buttons that the
            // lines below enable or disable, so they would be null without it.
            CreateMenuStrip();

            base.LoadData();
            // Until a document or origin is known, only background import and background insertion
            // are available.
            checkUserDefined.Visible = false;
            menuImport.Enabled = false;
            menuImportBackground.Enabled = true;
            menuExport.Enabled = false;
            buttonInsertBitmap.Enabled = true;
            buttonInsertData.Enabled = false;
            buttonInsertSignature.Enabled = false;
            buttonInsertText.Enabled = false;

            ListConsentForm record = DataObject.EO as ListConsentForm;

            ListDataFormatterFactory factory = new ListDataFormatterFactory(DataObject.Context);

            IEntityObjectList<ListDataFormatter> formatters = factory.FindAllObjects();

            // The SortedList drops duplicates by key and orders entries with the default string
            // comparer; for formatter types "Visit", "Patient", "Patient" and "" the list box gets
            // Patient, Visit.
            SortedList<String,String> rootObjects = new SortedList<String,String>();

            foreach (ListDataFormatter formatter in formatters)
            {
                // The null test comes first so Length is never read on null, and the ContainsKey
                // test keeps Add from throwing on a repeated type.
                if ((formatter.RootObjectType != null) && (!rootObjects.ContainsKey(formatter.RootObjectType)) && (formatter.RootObjectType.Length > 0))
                {
                    rootObjects.Add(formatter.RootObjectType, formatter.RootObjectType);
                }
            }

            foreach (string key in rootObjects.Keys)
            {
                rootObjectListBox.Items.Add(key);
            }

            // Setting SelectedItem raises rootObjectListBox_SelectedIndexChanged, which also sets
            // Modified; a stored type not present in the list selects nothing, yet data insertion
            // is still enabled.
            if (!record.IsDBNullValue("RootObjectType"))
            {
                rootObjectListBox.SelectedItem = record.RootObjectType;
                buttonInsertData.Enabled = true;
            }

            // Overrides the earlier enabled state: a form whose record reports IsUsed cannot have
            // its model imported or its background replaced.
            menuImport.Enabled = menuImportBackground.Enabled = !record.IsUsed;

            formBuilder.SetFormState( FormLibrary.PageState.Final );

            // When licensing failed, the constructor returned before creating mainController, so
            // noLANTAVIALove keeps it from being used here.
            if(!noLANTAVIALove && !String.IsNullOrEmpty(record.Form))
            {
                bool hashSuccess;
                using (MemoryStream stream = record.FormStream)
                {
                    // The stored hash is checked against the stream under the security key;
                    // hashSuccess reports whether it matched.
                    mainController.LoadDocument(stream, cyviRix.Prm.BusinessObject.SystemConstants.FormMergeSecurityKey, record.FormHash, out hashSuccess);
                    if (!hashSuccess)
                    {
                        // A hash mismatch ends editing by closing the hosting form, and the
                        // signature, text and export actions stay disabled.
                        System.Windows.Forms.MessageBox.Show(this, "The document was modified and doesn't meet the hash", "Document Error");
                        this.ParentForm.Close();
                    }
                    else
                    {
                        buttonInsertSignature.Enabled = true;
                        buttonInsertText.Enabled = true;
                        menuExport.Enabled = true;
                    }
                }

                // The form XML is parsed a second time to recreate data items, which are rebuilt
                // from their Bounds and Parms nodes; XmlResolver is cleared so no external
                // resources are fetched while loading.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(record.Form);
                XmlNodeList itemNodeList = doc.SelectNodes("Document/Pages/Page/Items/ConsentFormCanvasItem");
                if (itemNodeList != null && itemNodeList.Count > 0)
                {
                    foreach (XmlNode itemNode in itemNodeList)
                    {
                        XmlNode boundsNode = itemNode.SelectSingleNode("Bounds");

                        float x = 0.0f;
                        float y = 0.0f;
                        float width = 0.0f;
                        float height = 0.0f;
                        // float.TryParse leaves 0 when a value fails to parse, so X="12.5" gives
                        // 12.5 while X="abc" gives 0, under the current culture's number format.
                        float.TryParse(boundsNode.Attributes["X"].InnerText, out x);
                        float.TryParse(boundsNode.Attributes["Y"].InnerText, out y);
                        float.TryParse(boundsNode.Attributes["Width"].InnerText, out width);
                        float.TryParse(boundsNode.Attributes["Height"].InnerText, out height);

                        XmlNode parmsNode = itemNode.SelectSingleNode("Parms");

                        RectangleF bounds = new RectangleF(x, y, width, height);

                        // Each item is rebuilt from its Parms text together with the editor's EO,
                        // and it is placed at the parsed bounds.
                        ConsentFormCanvasItem item = new ConsentFormCanvasItem(ParentDOForm, EO, parmsNode.InnerText, bounds);
                        formBuilder.AddItemToCurrentPage(item);
                    }
                }

            }
            // After a licensing failure every action is disabled and the hosting form is closed.
            if (noLANTAVIALove)
            {
                menuImport.Enabled = false;
                menuImportBackground.Enabled = false;
                menuExport.Enabled = false;
                buttonInsertBitmap.Enabled = false;
                buttonInsertData.Enabled = false;
                buttonInsertSignature.Enabled = false;
                buttonInsertText.Enabled = false;
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// SaveData saves the contents of the views to PracticeRepository Data Transfer Object
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Returning false reports the save as not done; nothing is written to the record.
            if (noLANTAVIALove)
            {
                return false;
            }
            ListConsentForm record = DataObject.EO as ListConsentForm;
            // The duplicate-name lookup runs in its own object context, which is disposed when
            // this block ends.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListConsentFormFactory factory = new ListConsentFormFactory(context);
                // Excluding this record's own ConsentFormUid means keeping the current name is not
                // counted as a duplicate; any other form with the same name stops the save.
                IEntityObjectList<ListConsentForm> formList = factory.Find("(Name = {0}) and (ConsentFormUid != {1})", this.NameTextBox.Text, record.ConsentFormUid);

                if(formList.Count > 0)
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Form Completion Model name already exists",
                                                                "Duplicate Name Found",
                                                                 MessageBoxButtons.OK,
                                                                 MessageBoxIcon.Error,
                                                                 MessageBoxDefaultButton.Button1);

                        this.NameTextBox.Focus();
                        return false;
                }
                
        }
            // The document is serialized with the security key, the returned hash goes to
            // FormHash, and the bytes are stored as UTF-8 text in Form.
            using (MemoryStream stream = new MemoryStream())
            {
                byte[] hash;
                mainController.SaveDocument(stream, SystemConstants.FormMergeSecurityKey, out hash);
                record.FormHash = hash;
                record.Form = Encoding.UTF8.GetString(stream.ToArray());
            }
            // Because this check follows the serialization above, a missing origin still leaves
            // the new Form and FormHash on the record while returning false.
            if (rootObjectListBox.SelectedItem == null || rootObjectListBox.SelectedItem.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("Origin For Content is required!", "Required Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            record.RootObjectType = (String)rootObjectListBox.SelectedItem;
            return base.SaveData( bBypassRequiredCheck);
        }

        /// <summary>
        /// Marks the control modified on every IsEditedChanged event, whatever bool the args carry.
        /// </summary>
        private void mainController_IsEditedChanged(object sender, FormLibrary.Creator.Controller.SimpleArgs<bool> args)
        {
            Modified = true;
        }

        /// <summary>
        /// Double-clicking a binder on the canvas asks for confirmation, then removes it from the
        /// controller's document.
        /// </summary>
        private void formBuilder_BinderDoubleClicked(object sender, FormLibrary.Creator.UI.Forms.SimpleEventArgs<FormLibrary.Binding.IBinder> args)
        {
            using (new PrmCursor(this))
            {
                string message = string.Format("Would you like to remove the {0} binder from this document?", args.Item.Name);
                DialogResult result = System.Windows.Forms.MessageBox.Show(this, message, "Remove Binder", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    mainController.Document.RemoveBinder(args.Item);
                }
            }
        }

        /// <summary>
        /// Shared by the Import Background menu item and the Insert Background button; a .pdf
        /// extension, in any letter case, goes to the PDF import, and every other file is decoded
        /// as a bitmap.
        /// </summary>
        private void menuImportBackground_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (PrmOpenFileDialog dialog = new PrmOpenFileDialog())
                {
                    dialog.RestoreDirectory = true;
                    dialog.Filter = "Windows Bitmap (BMP)|*.bmp|Tagged Image Format (TIF)|*.tif;*.tiff|JPEG File Interchange Format (JPG, JPEG)|*.jpg;*.jpeg|Adobe PDF|*.pdf";
                    if (dialog.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (dialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                    {
                        using (Stream stream = dialog.OpenFile())
                        {
                            mainController.ImportPDFToFrom(stream);
                            formBuilder.ResetForm();
                        }

                    }
                    else
                    {
                        using (Bitmap bitmap = (Bitmap)Bitmap.FromStream(dialog.OpenFile()))
                        {
                            if (mainController.ImportImageToForm(bitmap))
                            {
                                // The canvas is reset only when the image import reports success.
                                formBuilder.ResetForm();
                            }
                        }
                    }
                }
            }
            // Reached only when a file was chosen; signature and text insertion are enabled
            // whether or not the image import returned true.
            buttonInsertSignature.Enabled = true;
            buttonInsertText.Enabled = true;
        }

        /// <summary>
        /// Writes the document XML to the chosen file and the raw hash bytes to a companion .hash
        /// file beside it.
        /// </summary>
        private void menuExport_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "XML|*.xml";
                    dialog.RestoreDirectory = true;
                    if (dialog.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    byte[] hash;
                    string fileName = dialog.FileName;
                    using (FileStream fileStream = new FileStream(fileName, FileMode.Create))
                    {
                        mainController.SaveDocument(fileStream, SystemConstants.FormMergeSecurityKey, out hash);
                        fileStream.Close();
                    }
                    // The last four characters are removed before ".hash" is appended, so
                    // "consent.xml" yields "consent.hash".
                    fileName = fileName.Substring(0, fileName.Length - 4); //drop the .xml extension
                    using (FileStream hashStream = new FileStream(fileName + ".hash", FileMode.Create))
                    {
                        hashStream.Write(hash, 0, hash.Length);
                        hashStream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Loads a model from XML without a key or hash check, then adds a content-source binder
        /// that uses this control's font.
        /// </summary>
        private void menuImport_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (PrmOpenFileDialog dialog = new PrmOpenFileDialog())
                {
                    dialog.RestoreDirectory = true;
                    dialog.Filter = "XML|*.xml";
                    if (dialog.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    using (FileStream fileStream = new FileStream(dialog.FileName, FileMode.Open))
                    {
                        mainController.LoadDocument(fileStream);
                    }
                    mainController.Document.AddBinder(new ConsentFormContentSourceBinder(this.Font));
                }
            }
        }

        /// <summary>
        /// The alignment is chosen by the sender's Name, so these case strings must match the names
        /// given in CreateToolStrip; an unknown name throws DeveloperException.
        /// </summary>
        private void buttonAlign_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                var type = FormLibrary.AlignmentType.Left;
                var button = sender as PrmToolStripButton;
                switch (button.Name)
                {
                    case "buttonAlignLeft":
                        type = FormLibrary.AlignmentType.Left;
                        break;
                    case "buttonAlignRight":
                        type = FormLibrary.AlignmentType.Right;
                        break;
                    case "buttonAlignTop":
                        type = FormLibrary.AlignmentType.Top;
                        break;
                    case "buttonAlignBottom":
                        type = FormLibrary.AlignmentType.Bottom;
                        break;
                    default:
                        throw new DeveloperException("The button name wasn't expected " + button.Name);
                }
                formBuilder.AlignSelectedItems(type);
            }
        }

        /// <summary>
        /// Makes the insert buttons act as a radio group: clicking the already active button does
        /// nothing, and otherwise the previous button is released and the sender is pushed.
        /// </summary>
        private void buttonInsert_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (activeButton == sender)
                {
                    return;
                }
                else if (activeButton != null)
                {
                    activeButton.Pushed = false;
                }
                activeButton = sender as PrmToolStripButton;
                activeButton.Pushed = true;
            }
        }

        /// <summary>
        /// Hit-tests only the drag's top-left corner against the page items, taking the first item
        /// whose bounds contain it; a drag from (10,10) to (50,30) over an item at (0,0,100,40)
        /// edits that item instead of creating one.
        /// </summary>
        private void formBuilder_RubberBandingComplete(object sender, FormLibrary.Creator.UI.Forms.SimpleEventArgs<Rectangle> args)
        {
            using (new PrmCursor(this))
            {
                FormLibrary.Items.CanvasItem existingItem = null;
                foreach (FormLibrary.Items.CanvasItem item in formBuilder.Canvas.Page.Items)
                {
                    if (item.Bounds.Contains(new PointF(args.Item.X, args.Item.Y)))
                    {
                        existingItem = item;
                        break;
                    }
                }
                if (existingItem == null)
                {
                    // A new item's type comes from activeButton; with no insert button latched the
                    // drag is ignored.
                    if (activeButton == buttonInsertData)
                    {
                        existingItem = new ConsentFormCanvasItem(ParentDOForm, EO, (string)rootObjectListBox.SelectedItem);
                    }
                    else if (activeButton == buttonInsertSignature)
                    {
                        existingItem = new SignatureItem();
                    }
                    else if (activeButton == buttonInsertText)
                    {
                        existingItem = new TextItem();
                    }
                    else
                    {
                        return;
                    }
                    existingItem.Bounds = args.Item;
                    // When the item type declares an editor, the new item is shown in it first,
                    // and cancelling that dialog discards the item before it reaches the page.
                    FormLibrary.UI.Editor.CanvasItemEditorAttribute editorAttribute = GetCustomAttribute<FormLibrary.UI.Editor.CanvasItemEditorAttribute>(existingItem.GetType());
                    if (editorAttribute != null)
                    {
                        FormLibrary.UI.Editor.CanvasItemEditor editor = editorAttribute.GetEditor(existingItem);
                        if (editor != null)
                        {
                            using (CanvasItemEditorShell shell = new CanvasItemEditorShell(editor))
                            {
                                if (shell.ShowDialog(this) == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    formBuilder.AddItemToCurrentPage(existingItem);
                }
                else if (existingItem is ConsentFormCanvasItem)
                {
                    ConsentFormCanvasItem consentItem = existingItem as ConsentFormCanvasItem;
                    // An existing data item is re-targeted to the currently selected origin
                    // instead of opening an editor.
                    consentItem.ModifyField(EO, (string)rootObjectListBox.SelectedItem);
                }
                else
                {
                    FormLibrary.UI.Editor.CanvasItemEditorAttribute editorAttribute = GetCustomAttribute<FormLibrary.UI.Editor.CanvasItemEditorAttribute>(existingItem.GetType());
                    if (editorAttribute != null)
                    {
                        FormLibrary.UI.Editor.CanvasItemEditor editor = editorAttribute.GetEditor(existingItem);
                        if (editor != null)
                        {
                            using (CanvasItemEditorShell shell = new CanvasItemEditorShell(editor))
                            {
                                // Other existing items open their editor, and the dialog result is
                                // not used.
                                shell.ShowDialog(this);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete with at least one selected item removes the selection through the controller and
        /// consumes the key; all other keys go to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Delete && formBuilder.SelectedItemCount > 0)
            {
                mainController.DeleteSelectedItems();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Always reports Sizable, whatever the base class would choose.
        /// </summary>
        public override FormBorderStyle FormBorderStyle
        {
            get { return FormBorderStyle.Sizable; }
        }

        #region ToolStrip Logic
        /// <summary>
        /// Builds the Tools and View menus and adds them to the hosting form's top tool strip
        /// panel, so ParentForm must already be set; the View menu is passed on to CreateToolStrip.
        /// </summary>
        protected void CreateMenuStrip()
        {
            PrmToolStripMenuItem menuTools = new PrmToolStripMenuItem("&Tools", (EventHandler)null);
            PrmToolStripMenuItem menuView = new PrmToolStripMenuItem("&View", (EventHandler)null);
            this.menuImport = new PrmToolStripMenuItem("Import...", "Import a Form Completion Model", menuImport_Click, menuTools);
            this.menuImportBackground = new PrmToolStripMenuItem("Import Background Image...", "Import a background image", menuImportBackground_Click, menuTools);
            this.menuExport = new PrmToolStripMenuItem("Export...", "Exports a Form Completion Model", menuExport_Click, menuTools);
            CreateToolStrip(menuView);

            PrmMenuStrip menuStrip = new PrmMenuStrip();
            menuStrip.Name = "mainMenu";
            menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuTools, menuView });

            ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(menuStrip);
        }

        /// <summary>
        /// Builds the alignment and insert buttons; the Name strings given here are the keys that
        /// buttonAlign_Click switches on.
        /// </summary>
        protected void CreateToolStrip(PrmToolStripMenuItem menuView)
        {
            PrmToolStripButton buttonAlignLeft = new PrmToolStripButton("buttonAlignLeft", "Align Left", "Align selected items on the left", buttonAlign_Click, cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentAlignLeft.ico", "cyviRix.Prm.Client.Data", true));
            PrmToolStripButton buttonAlignRight = new PrmToolStripButton("buttonAlignRight", "Align Right", "Align selected items on the right", buttonAlign_Click, cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentAlignRight.ico", "cyviRix.Prm.Client.Data", true));
            PrmToolStripButton buttonAlignTop = new PrmToolStripButton("buttonAlignTop", "Align Top", "Align selected items on the top", buttonAlign_Click, cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentAlignTop.ico", "cyviRix.Prm.Client.Data", true));
            PrmToolStripButton buttonAlignBottom = new PrmToolStripButton("buttonAlignBottom", "Align Bottom", "Align selected items on the bottom", buttonAlign_Click, cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentAlignBottom.ico", "cyviRix.Prm.Client.Data", true));
            // The Insert Background button uses the same click handler as the Import Background
            // menu item.
            buttonInsertBitmap = new PrmToolStripButton("buttonInsertBitmap", "Insert Background", "Insert a background image", menuImportBackground_Click, cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentForm_InsertBitmap.png", "cyviRix.Prm.Client.Data", true));
            buttonInsertData = new PrmToolStripButton("buttonInsertData", "Insert Data", "Insert a data element", buttonInsert_Click, cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentForm_InsertData.png", "cyviRix.Prm.Client.Data", true));
            buttonInsertSignature = new PrmToolStripButton("buttonInsertSignature", "Insert Signature", "Insert a Signature", buttonInsert_Click, cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentForm_InsertSignature.png", "cyviRix.Prm.Client.Data", true));
            buttonInsertText = new PrmToolStripButton("buttonInsertText", "Insert Text", "Insert a text element", buttonInsert_Click, cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentForm_InsertText.png", "cyviRix.Prm.Client.Data", true));
            PrmToolStrip mainToolBar = new PrmToolStrip("Edit Patient Toolstrip", menuView);
            mainToolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            mainToolBar.AutoSize = true;
            mainToolBar.Name = "toolStripEdit";
            mainToolBar.ShowItemToolTips = true;
            mainToolBar.Size = new System.Drawing.Size(787, 24);
            mainToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                buttonAlignLeft,
                buttonAlignRight,
                buttonAlignTop,
                buttonAlignBottom,
                new System.Windows.Forms.ToolStripSeparator(),
                buttonInsertBitmap,
                buttonInsertData,
                buttonInsertSignature,
                buttonInsertText
            });

            ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(mainToolBar);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Returns the first attribute of type T on the type, inherited ones included, or
        /// default(T), which is null for attribute classes, when none is found.
        /// </summary>
        protected T GetCustomAttribute<T>(Type type)
        {
            T[] attributes = type.GetCustomAttributes(typeof(T), true) as T[];
            if (attributes == null || attributes.Length == 0)
            {
                return default(T);
            }
            return attributes[0];
        }
        #endregion

        /// <summary>
        /// Loads the consent form by its uid, verifies its stored hash, attaches the signatures
        /// after verifying them against signatureHash, and returns the rendered PDF bytes; either
        /// hash mismatch throws ApplicationException.
        /// </summary>
        public static byte[] GetAttachmentContext(ObjectContext objectContext, Guid consentFormUid, byte[] consentFormHash, string signature, byte[] signatureHash)
        {
            ListConsentForm consentForm = objectContext.GetObjectFromTable<ListConsentForm>(consentFormUid, ObjectContext.LoadRules.Preferred);

            FormLibrary.Document document;

            using (MemoryStream formStream = consentForm.FormStream)
            {
                bool hashSuccess;
                document = FormLibrary.Document.LoadDocument(formStream, SystemConstants.FormMergeSecurityKey, consentForm.FormHash, out hashSuccess);
                if (!hashSuccess)
                {
                    throw new ApplicationException("The hash doesn't match the consent document");
                }
            }

            // The signature string is turned into ASCII bytes before LoadSignatures reads it.
            using (MemoryStream memory = new MemoryStream(Encoding.ASCII.GetBytes(signature)))
            {
                SignatureBinder xmlBinder = new SignatureBinder();
                if (!xmlBinder.LoadSignatures(memory, SystemConstants.FormMergeSecurityKey, signatureHash))
                {
                    throw new ApplicationException("The hash doesn't match the signature");
                }
                document.AddBinder(xmlBinder);
            }

            // The PDF is written to memory and returned as a new byte array.
            using (MemoryStream memory = new MemoryStream())
            {
                document.WritePDF(memory);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Also fires when LoadData selects the stored origin, so loading a form that has an origin
        /// marks the control modified.
        /// </summary>
        private void rootObjectListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonInsertData.Enabled = true;
            this.Modified = true;
        }

        /// <summary>
        /// Disposes the designer components container before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Creates formBuilder before the constructor uses it, repositions the inherited name, ID
        /// and notes controls, and wires rootObjectListBox's SelectedIndexChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.formBuilder = new FormLibrary.Creator.UI.Forms.FormBuilder();
            this.panelFormBuilder = new PrmPanel(this.components);
            this.checkUseAllSignatures = new PrmCheckBox();
            this.rootObjectListBox = new PrmListBox();
            this.rootObjectLabel = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this.panelFormBuilder.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(54, 55);
            this._textBoxName.Size = new System.Drawing.Size(339, 20);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(4, 55);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(54, 27);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(4, 27);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.Location = new System.Drawing.Point(299, 7);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(54, 83);
            this._textBoxNotes.Size = new System.Drawing.Size(339, 43);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 83);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.checkUserDefined.Location = new System.Drawing.Point(299, 31);
            // 
            // formBuilder
            // 
            this.formBuilder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formBuilder.EnableItemContextMenu = true;
            this.formBuilder.EnableRubberBanding = true;
            this.formBuilder.Location = new System.Drawing.Point(0, 0);
            this.formBuilder.Name = "formBuilder";
            this.formBuilder.Size = new System.Drawing.Size(390, 206);
            this.formBuilder.TabIndex = 0;
            this.formBuilder.ThumbnailBackgroundColor = System.Drawing.SystemColors.Control;
            this.formBuilder.ThumbnaileSelectedColor = System.Drawing.Color.DarkBlue;
            this.formBuilder.ViewerBackgroundColor = System.Drawing.Color.DarkBlue;
            this.formBuilder.ZoomAmount = 1F;
            // 
            // panelFormBuilder
            // 
            this.panelFormBuilder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFormBuilder.Controls.Add(this.formBuilder);
            this.panelFormBuilder.Location = new System.Drawing.Point(3, 194);
            this.panelFormBuilder.Name = "panelFormBuilder";
            this.panelFormBuilder.Size = new System.Drawing.Size(390, 206);
            this.panelFormBuilder.TabIndex = 14;
            // 
            // checkUseAllSignatures
            // 
            this.checkUseAllSignatures.Actions = null;
            this.checkUseAllSignatures.AutoSize = true;
            this.checkUseAllSignatures.ColumnName = "UseAllSignatures";
            this.checkUseAllSignatures.ControlContextKey = "UseAllSignatures";
            this.checkUseAllSignatures.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkUseAllSignatures.Location = new System.Drawing.Point(275, 132);
            this.checkUseAllSignatures.Name = "checkUseAllSignatures";
            this.checkUseAllSignatures.Size = new System.Drawing.Size(112, 17);
            this.checkUseAllSignatures.TabIndex = 16;
            this.checkUseAllSignatures.Text = "Use All Signatures";
            this.checkUseAllSignatures.UseVisualStyleBackColor = true;
            // 
            // rootObjectListBox
            // 
            this.rootObjectListBox.FormattingEnabled = true;
            this.rootObjectListBox.Location = new System.Drawing.Point(117, 132);
            this.rootObjectListBox.Name = "rootObjectListBox";
            this.rootObjectListBox.Size = new System.Drawing.Size(146, 56);
            this.rootObjectListBox.TabIndex = 17;
            this.rootObjectListBox.ToolTipText = "";
            this.rootObjectListBox.SelectedIndexChanged += new System.EventHandler(this.rootObjectListBox_SelectedIndexChanged);
            // 
            // rootObjectLabel
            // 
            this.rootObjectLabel.AutoSize = true;
            this.rootObjectLabel.Location = new System.Drawing.Point(4, 134);
            this.rootObjectLabel.Name = "rootObjectLabel";
            this.rootObjectLabel.Size = new System.Drawing.Size(92, 13);
            this.rootObjectLabel.TabIndex = 18;
            this.rootObjectLabel.Text = "Origin For Content";
            this.rootObjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEditConsentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.rootObjectLabel);
            this.Controls.Add(this.rootObjectListBox);
            this.Controls.Add(this.panelFormBuilder);
            this.Controls.Add(this.checkUseAllSignatures);
            this.Name = "ControlEditConsentForm";
            this.Size = new System.Drawing.Size(397, 403);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this.checkUseAllSignatures, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.panelFormBuilder, 0);
            this.Controls.SetChildIndex(this.rootObjectListBox, 0);
            this.Controls.SetChildIndex(this.rootObjectLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this.panelFormBuilder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}

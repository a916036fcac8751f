using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;

using System.IO;

using cyviRix.Prm.Client.Data;
using Neo;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Persivia;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.Attachments
{
    /// <summary>
    /// Created this UserControl that wraps the control used to display the CARE PLAN.  The logic was taken
    /// from the MobilePersiviaCarePlan with less functionality.  This was done to satisfy the request for not allowing
    /// the editing of the care plan.  No data should be changed unless using the programmatic push.  Since all Attachment
    /// types are tildas we could not seperate it that way.
    /// </summary>
    [DesignTimeVisible(false)]
    public partial class ControlAttachment_CarePlan : PrmUserControlBase, IAttachmentViewer
    {
        /// <summary>
        /// Passed to the care plan options as TransmissionType for every load.
        /// </summary>
        private const string _transmissionType = "Persivia Careplan";
        private Mobile.MobileBrowser.ControlMobileBrowser ctrlMobileBrowser;
        private Mobile.RoutingClasses.Persivia.MobilePersiviaCarePlan mobilePersiviaCarePlan;
        /// <summary>
        /// Set by LoadAttachment from the first linked message, or by the ReadOnly setter. When
        /// true, SaveAttachment writes nothing.
        /// </summary>
        private Boolean _readOnly = false;
        private StringBuilder _message;
        private ObjectContext objectContext;
        private Guid patientUid;
        
        /// <summary>
        /// Default constructor for the CarePlan User Control.
        /// </summary>
        public ControlAttachment_CarePlan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Implementation of LoadAttachment() interface method.  Used to set the objects for the control so
        /// we can run through the process of loading the care plan browser that shows the html and the patient demographics.
        /// </summary>
        /// <param name="attachment">Attachment object of the User Control.</param>
        /// <param name="attachmentContent">Byte[] of attachment content.</param>
        public void LoadAttachment(Attachment attachment, byte[] attachmentContent)
        {
            // With null content nothing is loaded and mobilePersiviaCarePlan stays null.
            if (attachmentContent != null)
            {
                // When there is no group or patient, patientUid keeps its earlier value, which
                // starts as Guid.Empty.
                if (attachment.RelAttachmentGroup != null)
                {
                    if (attachment.RelAttachmentGroup.Person?.PatientPerson != null)
                    {
                        this.patientUid = attachment.RelAttachmentGroup.Person.PatientPerson.PersonUid;
                    }
                    
                    // Only the first linked message counts. Approved or rejected makes the plan
                    // read-only. With no messages, _readOnly keeps whatever it held before.
                    if (attachment.RelAttachmentGroup.MessageAARelAttachmentGroup.Count > 0)
                    {

                        Boolean value = attachment.RelAttachmentGroup.MessageAARelAttachmentGroup[0].Approved || attachment.RelAttachmentGroup.MessageAARelAttachmentGroup[0].Rejected;  
                        
                        this._readOnly = value;
                    }
                }
              
                // The attachment's own context is used below for the patient lookup, so the
                // patient comes from the same data set.
                this.objectContext = attachment.Context;

                using (MemoryStream stream = new MemoryStream(attachmentContent))
                {
                    // The decoded text is kept in _message and passed to loadPage as the care plan
                    // JSON, decoded as UTF-8, the encoding the care plan is saved in.
                    this._message = new StringBuilder(System.Text.Encoding.UTF8.GetString(stream.ToArray()));
                    loadPage(this._message.ToString());
                }
            }
        }
        /// <summary>
        /// This method is used to load the control with all of the data.  The logic is copied from the
        /// Mobile class for the Persivia Care Plan.
        /// </summary>
        /// <param name="json">String json content of the Attachment.</param>
        private void loadPage(string json)
        {
            // The patient is looked up by patientUid, so patientUid must be set before this runs.
            PersonFactory personFactory = new PersonFactory(this.objectContext);
            Person patient = personFactory.FindUnique("PersonUid={0}", this.patientUid);

            // The care plan object carries the JSON, patient id and name, and transmission type.
            // SaveAttachment later calls it to write data back.
            this.mobilePersiviaCarePlan = new MobilePersiviaCarePlan();
            this.mobilePersiviaCarePlan.Init(null, new object[] { new MobilePersiviaUtil.CarePlanDto()
                                                      {
                                                          CarePlanJson = json,
                                                          PatientId = this.patientUid,
                                                          PatientName = patient != null ? patient.FullName : string.Empty,
                                                          TransmissionType = _transmissionType
                                                      } });

            // The browser control is created, given the parent form, bound to the patient and
            // loaded before it is docked and added to this control.
            this.ctrlMobileBrowser = new ControlMobileBrowser(this.mobilePersiviaCarePlan, EmbeddedBrowserEngine.Invalid);
            this.ctrlMobileBrowser.ParentForm = this.ParentForm;
            this.ctrlMobileBrowser.InitDOControl(new PrmDataObject(patient));
            this.ctrlMobileBrowser.LoadData();
            this.ctrlMobileBrowser.Dock = DockStyle.Fill;
            this.Controls.Add(this.ctrlMobileBrowser);
            // Marks the viewer as modified as soon as a plan is loaded, before the user does
            // anything.
            this.Modified = true;
        }
        /// <summary>
        /// Implement the SaveAttachment() interface method.  This works independent of the IsDirty property
        /// so it has to be handled by the user of the control.
        /// </summary>
        /// <param name="attachment">Attachment object to save with the control.</param>
        /// <returns>True / False to indicate if the SaveAttachment was successful.</returns>
        public bool SaveAttachment(Attachment attachment)
        {
            // Data is written back only when the plan is not read-only. True is returned either
            // way, so the caller goes on with its save.
            if (_readOnly == false && this.mobilePersiviaCarePlan != null)
                this.mobilePersiviaCarePlan.saveAttachment(attachment);

            return true;
        }
        /// <summary>
        /// This is used by the control to determine
        /// if there is adequate information to complete a save.  This is like a CanSave() 
        /// </summary>
        /// <returns>Always null.</returns>
        public string HasRequiredData()
        {
            // Null means no required data is missing, so saving is never blocked here.
            return null;
        }
        /// <summary>
        /// Implements the ReadOnly Implmentation on the control.  This is needed from the IAttachmentViewer interface.
        /// </summary>
        public bool ReadOnly
        {
            get { return this._readOnly; }
            set { this._readOnly = value; }
        }
        /// <summary>
        /// Implemented IAttachmentViewer.  This needs to be true on this control.
        /// </summary>
        public bool MessageReadOnly
        {
            // Always true, so the message part of this viewer is treated as read-only whatever
            // ReadOnly holds.
            get { return true; }
        }
        /// <summary>
        /// Impelemented IAttachmentViewer.  Not Used for CarePlan.
        /// </summary>
        public bool HasMultiPages
        {
            get { return false; }
        }
        /// <summary>
        /// Implemented IAttachmentViewer.  Not used for CarePlan.
        /// </summary>
        public AttachmentViewerSupportedOptions SupportedOptions
        {
            get { return AttachmentViewerSupportedOptions.None; }
        }
        /// <summary>
        /// Implemented IAttachmentViewer.  Not Used for CarePlan.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViewerZoomTrackBarProperties ZoomTrackBarProperties
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Implemented IAttachmentViewer.  Not Used for CarePlan.
        /// </summary>
        /// <param name="parentForm">Parent of the toolstrip.</param>
        /// <param name="menuViewToolStrip">Menu item to add to.</param>
        public void CreateToolStrips(cyviRix.Prm.Client.Interfaces.IPrmForm parentForm, ToolStripMenuItem menuViewToolStrip)
        {

        }
        /// <summary>
        /// Implemented IAttachmentViewer.  Not used for CarePlan
        /// </summary>
        /// <param name="viewMode">View Mode to use.</param>
        public void SetViewMode(Attachment.ViewModes viewMode)
        {

        }
        /// <summary>
        /// Implemented IAttachmentViewer.  Not used for CarePlan.
        /// </summary>
        /// <param name="interactiveMode">Mode to set.</param>
        public void SetInteractiveMode(Leadtools.WinForms.RasterViewerInteractiveMode interactiveMode)
        {

        }
        /// <summary>
        /// Implemented IAttachmentViewer.  Not used for CarePlan.
        /// </summary>
        public void FlipImage(bool horizontal, bool allPages)
        {

        }
        /// <summary>
        /// Implemented IAttachmentViewer.  Not Used for CarePlan.
        /// </summary>
        public void RotateImage(bool right, bool allPages)
        {

        }
    }
}

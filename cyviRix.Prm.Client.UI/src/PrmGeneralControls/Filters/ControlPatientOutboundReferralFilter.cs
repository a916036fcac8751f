/*
 * Provides the search filter for outbound patient referrals, hosted by FormSearch through the
 * ControlFilterBase overrides. forPatientGuid is the shared state: the constructors set it,
 * changes in the patient find control overwrite it, and OnLoad, GenerateQualifier, Clear and the
 * New button read it to pin the search and new records to one patient. The New and Delete buttons
 * return delegates that the host runs. Delete removes a referral's messages and history before the
 * referral, and it refuses referrals that have been disclosed or that have attachments. Cell
 * clicks open edit dialogs, or an HTML provider view produced by transforming server XML with a
 * stored XSLT template.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Xml;
using System.Xml.Xsl;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
  public partial class ControlPatientOutboundReferralFilter : ControlFilterBase
	{
    /// <summary>
    /// Patient the filter is pinned to; Guid.Empty means no pin. A new selection in
    /// patientFindControl also replaces it, so Clear and New then use that patient.
    /// </summary>
    private Guid forPatientGuid = Guid.Empty;
	  /// <summary>
	  /// When true, the raw provider XML is written to a file before it is transformed.
	  /// </summary>
	  private bool saveFiles;
    /// <summary>
    /// Passed to LoadTransform, which compiles the template itself when this is null.
    /// </summary>
    private XslCompiledTransform transformXSL;
    /// <summary>
    /// The spread that already has spread_CellClick attached, so repeated FormSearchLoad calls with
    /// the same spread don't subscribe twice.
    /// </summary>
    private PrmSpreadSingleSheetNeo lastcall = null;

		#region constructor methods 
    /// <summary>
    /// The names set here tell ControlFilterBase what to query and which columns to show. The
    /// button captions must match the case labels in HandleButtonClick_Begin, because it switches
    /// on button.Text.
    /// </summary>
    public ControlPatientOutboundReferralFilter()
    {
      InitializeComponent();
      BusinessObject = "ViewPatientOutboundReferral";
      ColumnDefinitionName = "ViewPatientOutboundReferralFilter";
      buttonLabels = new[] { "New", "Delete" };
    }

    /// <summary>
    /// A parameter that is not a Guid is ignored, which leaves the filter unpinned.
    /// </summary>
    public ControlPatientOutboundReferralFilter(object parameter)
      : this()
    {
      if (parameter is Guid)
      {
        forPatientGuid = (Guid) parameter;
      }
    }

    /// <summary>
    /// Only the first parameter is read, so the visitUid passed by the three-argument
    /// PatientOutboundReferrals does not affect filtering.
    /// </summary>
    public ControlPatientOutboundReferralFilter(object parameter1, object parameter2)
      : this()
    {
      if (parameter1 is Guid)
      {
        forPatientGuid = (Guid)parameter1;
      }
    }

    #endregion

    /// <summary>
    /// Starts FormSearch on its own thread and names this filter by its type's full name; no
    /// patient pin is passed.
    /// </summary>
    public static void PatientOutboundReferrals(PrmForm owner)
    {
      PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", typeof(ControlPatientOutboundReferralFilter).FullName, "Referral Tracking");
    }

    /// <summary>
    /// The caption names the patient only when owner is a PrmDOForm and the patient is already in
    /// its object context; otherwise it stays "Referral Tracking". The patient Guid reaches the
    /// one-argument constructor through the object array.
    /// </summary>
    public static void PatientOutboundReferrals(PrmForm owner, Guid patientUid)
    {
      string caption = "Referral Tracking";
      PrmDOForm doForm = owner as PrmDOForm;
      if (doForm != null && patientUid != Guid.Empty)
      {
        Patient patient = doForm.ObjectContext.GetLocalObject<Patient>(patientUid);
        if (patient != null)
        {
          caption = "Referral Tracking - " + patient.Caption;
        }
      }
      PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", typeof(ControlPatientOutboundReferralFilter).FullName, caption, new object[] { patientUid });
    }

    /// <summary>
    /// Same as the two-argument overload, except the array holds two items and so selects the
    /// two-argument constructor.
    /// </summary>
    public static void PatientOutboundReferrals(PrmForm owner, Guid patientUid, Guid visitUid)
    {
      string caption = "Referral Tracking";
      PrmDOForm doForm = owner as PrmDOForm;
      if (doForm != null && patientUid != Guid.Empty)
      {
        Patient patient = doForm.ObjectContext.GetLocalObject<Patient>(patientUid);
        if (patient != null)
        {
          caption = "Referral Tracking - " + patient.Caption;
        }
      }
      PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", typeof(ControlPatientOutboundReferralFilter).FullName, caption, new object[] { patientUid, visitUid });
    }

    #region ControlFilterBase overrides

    protected override void OnLoad(EventArgs e)
    {
      // Returning before base.OnLoad keeps the designer from running the load logic.
      if (Utility.IsDesignMode)
        return;

      base.OnLoad(e);

      // A chosen saved filter keeps its criteria; otherwise Clear resets them and re-applies the
      // patient pin.
      if (!MyControlFilter.SavedFilterSelected)
        Clear();

	    if (forPatientGuid != Guid.Empty)
      {
        patientFindControl.SelectedGuid = forPatientGuid;
        patientFindControl.ControlContext.Add("PatientUid", forPatientGuid);
        patientFindControl.ReadOnly = true;

        // When pinned, every row is for the same patient, so the PatientName column is hidden; the
        // loop stops at the first match.
        if (spread != null)
        {
          for (int i = 0; i < spread.Columns.Count; i++)
          {
            if (spread.GetColumnPropertyName(i) == "PatientName")
            {
              spread.Columns[i].Visible = false;
              break;
            }
          }
        }
      }
	  }

    /// <summary>
    /// Intentionally empty; clicks are handled by spread_CellClick, which FormSearchLoad attaches.
    /// </summary>
    public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
    {
    }

    /// <summary>
    /// Orders rows by patient name, then provider name, then medical services provider name, all
    /// ascending. The ArrayList is copied into a typed array because SortOrderings takes
    /// PropertyComparer[].
    /// </summary>
    protected override void GenerateSortOrder(FetchSpecification fs)
    {
      ArrayList arl = new ArrayList();
      arl.Add(new PropertyComparer("PatientName", SortDirection.Ascending));
      arl.Add(new PropertyComparer("ReferToProviderName", SortDirection.Ascending));
      arl.Add(new PropertyComparer("ReferredToMedicalServicesProviderName", SortDirection.Ascending));
      
      PropertyComparer[] pcs = new PropertyComparer[arl.Count];
      arl.CopyTo(pcs);
      fs.SortOrderings = pcs;
    }

    public override void FormSearchLoad(PrmSpreadSingleSheetNeo spread)
    {
      // Comparing by reference means a new spread gets the handler, while a repeat call with the
      // same spread would otherwise open each dialog twice per click.
      if (lastcall != spread)
      {
        spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(spread_CellClick);
        lastcall = spread;
      }
      base.FormSearchLoad(spread);
    }

    /// <summary>
    /// Puts the pinned patient back into the find control before base.GenerateQualifier builds the
    /// criteria from the controls, so every search includes it.
    /// </summary>
    protected override void GenerateQualifier(DynamicQualifier qualifier)
    {
      if (forPatientGuid != Guid.Empty)
      {
        patientFindControl.SelectedGuid = forPatientGuid;
        patientFindControl.ControlContext.Add("PatientUid", forPatientGuid);
        
        if (spread != null)
        {
          for (int i = 0; i < spread.Columns.Count; i++)
          {
            if (spread.GetColumnPropertyName(i) == "PatientName")
            {
              spread.Columns[i].Visible = false;
              break;
            }
          }
        }
      }

      base.GenerateQualifier(qualifier);
    }

    public override void Clear()
    {
      // base.Clear empties the criteria first; the patient pin is then rebuilt on top of them.
      base.Clear();

      if (!forPatientGuid.Equals(Guid.Empty))
      {
        // Pre-populate Patient Find Control
        PatientFactory factory = new PatientFactory(objectContext);
        Patient patient = factory.FindObject(forPatientGuid);

        SelectedItem item = new SelectedItem();
        item.GuidKey = patient.PersonUid;
        item.Name = patient.Person.FullName;

        SelectedItemsCollection items = new SelectedItemsCollection();
        items.Add(item);

        items.Clone(patientFindControl.SelectedItems);
        patientFindControl.ShowSelectedItems();
        // The find control is hidden and the label names the patient instead, so the pin cannot be
        // changed from the filter.
        patientFindControl.Visible = false;
        patientLabel.Text = "For Patient " + patient.Person.FullName;
      }
    }

    public override bool AutoSearchOnLoad
    {
      // Makes the host run a search as soon as the form loads.
      get { return true; }
    }

    #endregion

    #region processing button methods
    /// <summary>
    /// Assumes ParentForm is a FormSearch. An empty list produces an error box but is still
    /// returned; a null list is returned with no message.
    /// </summary>
    protected Neo.Core.IEntityObjectList GetSelectedItems()
    {
      Neo.Core.IEntityObjectList list = (Neo.Core.IEntityObjectList)((BaseControls.FormSearch)ParentForm).SelectedEntityObjectList();

      if (list != null && list.Count == 0)
      {
        MessageBox.Show(ParentForm, "Nothing was selected!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return list;
    }

    /// <summary>
    /// The returned delegate is what the host runs after this method; returning null means nothing
    /// further is processed.
    /// </summary>
    public override BaseControls.FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(BaseControls.PrmToolStripButton button, System.Collections.IList selectedItems)
    {
      switch (button.Text)
      {
        case "New":
          {
            // The new relationship is created in the filter's objectContext. It is deleted again
            // if the dialog is not confirmed, so a cancelled New leaves nothing behind to save.
            var newPatientProviderRelationship = new PatientProviderRelationshipFactory(objectContext).CreateObject();

            ControlPatientOutboundReferral outboundControl = new ControlPatientOutboundReferral();
            if (forPatientGuid != Guid.Empty)
            {
              Patient patient = new PatientFactory(objectContext).FindObject(forPatientGuid);
              outboundControl.SetPatient(patient);
              newPatientProviderRelationship.PatientUid = forPatientGuid;
            }

            using (FormEdit form = new FormEdit("Patient Provider Tracking", new Data.PrmDataObject(newPatientProviderRelationship), outboundControl))
            {
              form.IsResizable = true;
              // OK returns NewButtonClick for the host to run; any other result deletes the object
              // and falls through to return null.
              if (form.ShowDialog(ParentForm) == DialogResult.OK)
              {
                return NewButtonClick;
              }
              newPatientProviderRelationship.Delete();
            }
          }
          break;
        case "Delete":
          // Any result other than Cancel counts as confirmation, and the host then runs
          // DeleteOutboundReferral for each selected row.
          if (MessageBox.Show(this, "Are you sure you want to delete " + selectedItems.Count + " referrals?", "Delete Patient Referrals", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
          {
            return DeleteOutboundReferral;
          }

          break;
      default:
        return base.HandleButtonClick_Begin(button, selectedItems);
      }
      return null;
    }

    /// <summary>
    /// New always triggers a save here, whatever the dialog result; Delete saves only when the host
    /// reports processed items. Deletions made by DeleteOutboundReferral are only committed by this
    /// SaveChanges.
    /// </summary>
    public override void HandleButtonClick_End(BaseControls.PrmToolStripButton button, bool itemsProcessed)
    {
      if (itemsProcessed || button.Text == "New")
      {
        MyControlFilter.SaveChanges();
      }
    }

    #endregion

    #region processing button actions
    /// <summary>
    /// Runs once per selected row. It first refuses rows that have disclosure audits or
    /// attachments. It then deletes the Message rows linked through each MessagePatientReferral
    /// before the link, and each referral's history before the referral. Every path returns None.
    /// </summary>
    protected BaseControls.FormSearch.ProcessButtonActions DeleteOutboundReferral(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
    {
      ViewPatientOutboundReferral vpor = (ViewPatientOutboundReferral)eo;
      statusText = "Deleting referral for " + vpor.PatientName;

      // Check for RecordDisclosureAudit records to prevent an SQL error
      IEntityObjectList<RecordDisclosureAudit> rda = new RecordDisclosureAuditFactory(objectContext).Find("PatientReferralUid = {0}", vpor.ViewUid);
      if (rda != null && rda.Count > 0)
      {
        // Shown once per row, so selecting several disclosed referrals produces one box for each.
        MessageBox.Show("This referral has been disclosed and cannot be deleted.", "Unable To Delete This Referral", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        statusText = "Unable to delete disclosed referrals";
        return BaseControls.FormSearch.ProcessButtonActions.None;
      }

      if (HasAttachments(vpor))
      {
        MessageBox.Show("This referral has an attachment and cannot be deleted.", "Unable To Delete This Referral", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        statusText = "Unable to delete referrals with attachments";
        return BaseControls.FormSearch.ProcessButtonActions.None;
      }

      IEntityObjectList<MessagePatientReferral> messages = new MessagePatientReferralFactory(objectContext).Find("PatientReferralUid = {0}", vpor.ViewUid);
      // Loops run from the end so indices stay valid if Delete removes items from the list.
      for (int i = messages.Count - 1; i >= 0; i--)
      {
        IEntityObjectList<cyviRix.Prm.BusinessObject.Message> msgs = new MessageFactory(objectContext).Find("MessageUid = {0}", messages[i].MessageUid);
        for (int j = msgs.Count - 1; j > -1; j--)
        {
          msgs[j].Delete();
        }
        messages[i].Delete();
      }

      // Remove PatientReferralHistory records before deleting the referral to prevent an SQL error
      IEntityObjectList<PatientReferral> referrals = new PatientReferralFactory(objectContext).Find("PatientReferralUid = {0}", vpor.ViewUid);
      for (int i = referrals.Count - 1; i > -1; i--)
      {
        PatientReferral pr = referrals[i];

        IEntityObjectList<PatientReferralHistory> prhs = new PatientReferralHistoryFactory(objectContext).Find("PatientReferralUid = {0}", pr.PatientReferralUid);
        for (int j = prhs.Count - 1; j > -1; j--)
        {
          prhs[j].Delete();
        }
        pr.Delete();
      }

      return BaseControls.FormSearch.ProcessButtonActions.None;
    }

    #endregion

    #region HasAttachments

    /// <summary>
    /// Returns true as soon as any PatientReferral with the view's Uid has at least one attachment
    /// group link.
    /// </summary>
    private bool HasAttachments(ViewPatientOutboundReferral vpor)
    {
      IEntityObjectList<PatientReferral> prs = new PatientReferralFactory(objectContext).Find("PatientReferralUid = {0}", vpor.ViewUid);
      for (int i = prs.Count - 1; i >= 0; i--)
      {
        PatientReferral pr = prs[i];

        IEntityObjectList<RelAttachmentGroup> rags = new RelAttachmentGroupFactory(objectContext).Find("PatientReferralUid = {0}", pr.PatientReferralUid);
        if (rags.Count > 0)
        {
          return true;
        }
      }

      return false;
    }

    #endregion

    #region HandleHyperlinkClick
    private void spread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
    {
      // Header clicks are ignored, so e.Row always refers to a data row below.
      if (e.ColumnHeader)
        return;

      if (sender is BaseControls.PrmSpreadSingleSheetNeo)
      {
        BaseControls.PrmSpreadSingleSheetNeo spread = (BaseControls.PrmSpreadSingleSheetNeo)sender;
        IEntityObject eo = spread.GetDataObjectForRow(e.Row);
        string columnName = spread.GetColumnPropertyName(e.Column);

        // On a right click, "ProviderName" is tested before "PatientName". For example,
        // ReferToProviderName goes to HandleProviderHyperlinkClick and PatientName opens
        // demographics.
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
          if (columnName.Contains("ProviderName"))
          {
            HandleProviderHyperlinkClick(spread, e.Row, e.Column);
            return;
          }
          if (columnName.Contains("PatientName"))
          {
            MainMenu.OpenPatientDemographics(ParentForm, (Guid)eo.GetProperty("PatientUid"));
            return;
          }
        }
        else
        {
          // A left click on a patient, provider or role column opens the relationship editor;
          // StatusName opens the referral editor; other columns do nothing.
          if (columnName == "PatientName" || columnName.Contains("ProviderName") || columnName.Contains("ProviderRole"))
          {
            // The edit uses its own ObjectContext, disposed after the dialog, so the results are
            // only refreshed by PerformSearch when the user confirms.
            using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
              ViewPatientOutboundReferral vpor = (ViewPatientOutboundReferral)eo;
              Guid porUid = vpor.PatientProviderRelationshipUid;

              PatientProviderRelationship ppr = new PatientProviderRelationshipFactory(oc).FindObject(porUid);

              ControlPatientOutboundReferral outboundControl = new ControlPatientOutboundReferral();
              outboundControl.SetPatient(ppr.Patient);

              using (FormEdit form = new FormEdit("Patient Provider Tracking", new Data.PrmDataObject(ppr), outboundControl))
              {
                form.IsResizable = true;
                if (form.ShowDialog(ParentForm) == DialogResult.OK)
                {
                  MyControlFilter.PerformSearch();
                }
              }
            }
          }
          else if (columnName.Contains("StatusName"))
          {
            using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
              ViewPatientOutboundReferral vpor = (ViewPatientOutboundReferral)eo;
              // This branch uses ViewUid as the PatientReferral key, while the editor branch above
              // uses PatientProviderRelationshipUid.
              Guid porUid = vpor.ViewUid;

              PatientReferral pr = new PatientReferralFactory(oc).FindObject(porUid);

              BaseControls.PrmDOUserControl control = new ControlPatientReferralPlusRelationship();
              using (BaseControls.FormEdit form = new BaseControls.FormEdit("Referral Tracking", new Data.PrmDataObject(pr), control))
              {
                form.IsResizable = true;
                if (form.ShowDialog(ParentForm) == DialogResult.OK)
                {
                  MyControlFilter.PerformSearch();
                }
              }
            }
          }
        }
      }
    }

    #endregion

    #region event handlers
    /// <summary>
    /// Keeps the pin in step with what the user picks in the patient find control.
    /// </summary>
    void patientFindControl_SelectionChanged(object sender, EventArgs e)
    {
      forPatientGuid = patientFindControl.SelectedGuid;
    }

    #endregion

    #region Helper methods

    #region HandleProviderHyperlinkClick
    /// <summary>
    /// Branches on the column name: PatientName opens the relationship editor, VisitDate opens the
    /// note composer for the row's patient and visit, and any other name containing "Provider"
    /// shows the provider as HTML. The order matters, because "PatientName" is tested before the
    /// broader "Provider" match.
    /// </summary>
    private void HandleProviderHyperlinkClick(BaseControls.PrmSpreadSingleSheetNeo spread, int row, int column)
    {
      IEntityObject eo = spread.GetDataObjectForRow(row);
      Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

      ViewPatientOutboundReferral vpor = (ViewPatientOutboundReferral)eo;
      string columnName = spread.GetColumnPropertyName(column);

      if (columnName.Contains("PatientName"))
      {
        Guid porUid = vpor.PatientProviderRelationshipUid;

        PatientProviderRelationship ppr = new PatientProviderRelationshipFactory(oc).FindObject(porUid);

        ControlPatientOutboundReferral outboundControl = new ControlPatientOutboundReferral();
        outboundControl.SetPatient(ppr.Patient);

        using (FormEdit form = new FormEdit("Patient Provider Tracking", new Data.PrmDataObject(ppr), outboundControl))
        {
          form.IsResizable = true;
          if (form.ShowDialog(ParentForm) == DialogResult.OK)
          {
            MyControlFilter.PerformSearch();
          }
        }
      }
      else if (columnName.Contains("VisitDate")) 
      {
        MainMenu.OpenFullNoteComposer(ParentForm, (Guid)eo.GetProperty("PatientUid"), Guid.Empty, (Guid)eo.GetProperty("VisitUid"));
      }
      else if (columnName.Contains("Provider"))
      {
        Guid provider = Guid.Empty;
        provider = vpor.ProviderUid;

        // Code added to produce the XML...
        string xml = (string)SyncTaskManagerClient.StartSyncTask(
                          PrmApplication.RuntimeContext.Server,
                          typeof(EnglishTextFormatter),
                          new object[] { EnglishTextFormatter.Style.XML, provider, PrmApplication.RuntimeContext.CurrentUserGuid });

        //Only for testing as it's slow
        if (saveFiles)
        {
          SaveToFile(xml);
        }

        string errorMessage = "";
        UnicodeEncoding encoding = new UnicodeEncoding();
        StringReader sr = new StringReader(xml);
        // A null XmlResolver stops the reader from loading external resources that the XML refers
        // to.
        XmlReader reader = new XmlTextReader(sr) { XmlResolver = null };
        StringWriter xmlWriter = new StringWriter();
        XmlTextWriter writer = new XmlTextWriter(xmlWriter);
        XsltArgumentList parameters = new XsltArgumentList();

        ListTranslationTemplateFactory ltFactory = new ListTranslationTemplateFactory(objectContext);
        // Several templates can share this ExternalID; when they do, the most recently modified
        // one is used.
        IEntityObjectList<ListTranslationTemplate> lts = ltFactory.Find("ExternalID = {0}", "ProviderToHTML");

        if (lts == null || lts.Count < 1)
        {
          // Without a template the provider cannot be shown, so this throws instead of showing an
          // empty page.
          throw new ApplicationException("ListTranslationTemplate ProviderToHTML is missing--unable to format provider information");
        }
        else if (lts.Count > 1)
        {
          lts.Sort("LastModifiedDate", SortDirection.Descending);
        }

        ListTranslationTemplate transformFormat = lts[0];
        StringReader stemplate = new StringReader(transformFormat.Document);
        XmlReader templateReader = new XmlTextReader(stemplate) { XmlResolver = null };

        // An empty message means the transform succeeded, and xmlWriter then holds the transformed
        // output.
        errorMessage = LoadTransform(this.transformXSL, templateReader, reader, writer, parameters);
        if (errorMessage.Length == 0)
        {
          string htmlOutput = ReplaceMarkups(xmlWriter.GetStringBuilder().ToString());
          reader.Close();
          writer.Close();
          sr.Dispose();
          xmlWriter.Dispose();
          using (BaseControls.PrmFormBrowserClose htmlForm = new BaseControls.PrmFormBrowserClose())
          {
            htmlForm.SetCaption("View Provider Information", null);
            htmlForm.Browser.LoadHtml(htmlOutput, true);
            htmlForm.ShowDialog(ParentForm);
          }
        }
        else
        {
          // On failure, the XML that could not be transformed is kept in a file so it can be
          // inspected.
          Logging.LogError(Logging.MyAppLogger, "An invalid XML file was written to All Users/Application Data/cyviRix.");
          SaveToFile(xml);
        }
      }
    }

    #endregion
    #region LoadTransform
    /// <summary>
    /// Compiles the template only when transform is null, then writes the transform of reader into
    /// writer. Any exception is caught and its message returned; success returns an empty string.
    /// </summary>
    private string LoadTransform(
                    XslCompiledTransform transform,
                    XmlReader templateReader,
                    XmlReader reader,
                    XmlWriter writer,
                    XsltArgumentList parameters)
    {
      string tempMessage = "";
      try
      {
        if (transform == null)
        {
          transform = new XslCompiledTransform();
          transform.Load(templateReader);
        }
        transform.Transform(reader, parameters, writer);
      }
      catch (Exception se)
      {
        tempMessage = se.Message;
      }
      return tempMessage;
    }
    #endregion

    #region save to file
    /// <summary>
    /// The file name uses only the millisecond component (0 to 999), so names repeat: saves at
    /// 12:00:00.123 and 12:00:05.123 both use XmlTextException123.txt.
    /// </summary>
    private void SaveToFile(string xmltext)
    {
      Stream fs = CommonStorageLib.CreateFile("XmlTextException" + DateTime.Now.Millisecond.ToString() + ".txt");
      StreamWriter sw = new StreamWriter(fs);
      if (sw != null)
      {
        sw.Write(xmltext);
        sw.Close();
      }
    }
    #endregion
    #region substitute html tags
    /// <summary>
    /// Each Replace works on the previous result, so the steps form one chain that returns the
    /// final string.
    /// </summary>
    private string ReplaceMarkups(string input)
    {
      // The pseudo-tags come out of the transform as escaped text. Each Replace turns one of them
      // into real HTML, for example &lt;bold&gt; becomes <b>.
      string s1 = input.Replace(@"&lt;bold&gt;", @"<b>");
      string s2 = s1.Replace(@"&lt;/bold&gt;", @"</b>");
      string s3 = s2.Replace(@"&lt;underline&gt;", @"<u>");
      string s4 = s3.Replace(@"&lt;/underline&gt;", @"</u>");
      string s5 = s4.Replace(@"&lt;strikethru&gt;", @"<strike>");
      string s6 = s5.Replace(@"&lt;/strikethru&gt;", @"</strike>");
      // The transform output escapes the attachment call, giving
      // onclick="cyviRix.FNC.OpenAttachment(&quot;X&quot;)". This line and the next turn it into
      // onclick='cyviRix.FNC.OpenAttachment("X")', so the attribute uses single quotes and the
      // argument keeps literal double quotes.
      string s7 = s6.Replace(@"onclick=""cyviRix.FNC.OpenAttachment(&quot;", @"onclick='cyviRix.FNC.OpenAttachment(""");
      string s8 = s7.Replace(@"&quot;)""", @""")'");
      // The self-closing newline pseudo-tag becomes a real line break.
      string s9 = s8.Replace(@"&lt;newline/&gt;", @"<br/>");
      string s10 = s9.Replace(@"&lt;pre&gt;", @"<pre>");
      string s11 = s10.Replace(@"&lt;/pre&gt;", @"</pre>");
      return s11;
    }
    #endregion
    #endregion
  }
}

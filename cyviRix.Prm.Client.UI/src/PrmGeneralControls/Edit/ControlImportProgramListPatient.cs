/*
 * Runs a bulk enrollment of patients into the program being edited, driven from a spreadsheet.
 * LoadData turns the parent form's Apply button into "Import". Its click handler validates the
 * dates and shows an Excel mapping dialog for name, birthdate and optional effective date columns,
 * then awaits the row-by-row import. Each row is matched to exactly one patient by last name,
 * first name and birthdate; unmatched rows are shaded and the sheet is saved back. A temporary
 * Cancel button sets the shared cancelImport flag, which the loops poll between rows. A second
 * import method sends the matched patient ids to a stored procedure that does the database
 * updates.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using System.Threading.Tasks;	
using System.Data;
using System.Data.SqlClient;

using Neo.Core;
using Neo.Database;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

using FarPoint.Win.Spread;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlImportProgramListPatient : PrmDOUserControl
	{
    /// <summary>
    /// The mapping dialog from the latest Import click. It is kept open after the dialog closes
    /// because the import reads its sheet and column mapping and later saves its spreadsheet. It is
    /// disposed on the next click or in Dispose.
    /// </summary>
    protected FormExcelImport fei = null;
    const int MaxRefreshCount = 25;

    /// <summary>
    /// Set only by the temporary Cancel button's click. Both import loops check it before each row,
    /// so cancelling takes effect between rows, not in the middle of a lookup.
    /// </summary>
    bool cancelImport = false;

    IContainer components = null;

    private FindDateBox findEffectiveDate;
    private PrmLabel labelEffectiveDate;
    private PrmCheckBox checkSetExpirationDate;
    private PrmLabel labelInactiveExpirationDate;
    private FindDateBox findInactiveExpirationDate;
    private PrmLabel labelExpirationDate;
    private FindDateBox findExpirationDate;
    private PrmLabel labelMatchedPatients;
    private PrmTextBox textMatchedPatients;
    private PrmTextBox textUnmatchedPatients;
    private PrmLabel labelUnmatchedPatients;
    private PrmTextBox textInactivatedPatients;
    private PrmLabel labelInactivedPatients;

    public ControlImportProgramListPatient()
    {

      InitializeComponent();

    }

    /// <summary>
    /// Reuses the edit form's Apply button as the Import trigger and puts it where the OK button
    /// was, hiding OK. The click handler is attached here, so each call adds another subscription.
    /// </summary>
    public override void LoadData()
    {
      try 
      {
        ParentFormEdit.ShowApplyButton = true;
        ParentFormEdit.ApplyButton.Text = "Import";
        ParentFormEdit.ApplyButton.Enabled = true;
        ParentFormEdit.ApplyButton.Click += new EventHandler(ApplyButton_Click);
        ParentFormEdit.ApplyButton.Left = ((PrmButton)ParentFormEdit.AcceptButton).Left;
        ((PrmButton)ParentFormEdit.AcceptButton).Visible = false;

        Modified = true;
      }
      catch (System.IO.IOException)
      {
        MessageBox.Show("Unable to open file, another process is using the excel sheet.");
        return;
      }
      base.LoadData();
    }

    /// <summary>
    /// Returns true, after warning the user, only when both dates are filled in, both are above
    /// DateTime.MinValue, and expiration is earlier. For example, effective day 10 with expiration
    /// day 9 blocks the import, while an empty expiration date lets it through.
    /// </summary>
    private bool ExpirationDateLessThanEffectiveDate()
    {
      if (findEffectiveDate.DateTimeValueNull.HasValue)
      {
        if ((findExpirationDate.DateTimeValueNull.HasValue) &&
          (findEffectiveDate.DateTimeValue > DateTime.MinValue) &&
          (findExpirationDate.DateTimeValue > DateTime.MinValue) &&
          (findExpirationDate.DateTimeValue < findEffectiveDate.DateTimeValue))
        {
          MessageBox.Show(
            this,
            "The Expiration Date cannot be less than the Effective Date.",
            "Invalid dates",
            MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
          return true;
        }
      }
      return false;
    }

    private void buttonCancelImport_Click(object sender, EventArgs e)
    {
      cancelImport = true;
    }

    /// <summary>
    /// Steps run in this order: date check, irreversible-action confirmation, required-field
    /// checks, then a fresh mapping dialog. Leaving any step returns before any control is
    /// disabled.
    /// </summary>
    async private void ApplyButton_Click(object sender, EventArgs e)
    {
      if (ExpirationDateLessThanEffectiveDate())
      {
        return;
      }
      if (MessageBox.Show(
                this,
                "Are you sure you want to load this program?  This operation cannot be undone.",
                "Warning",
                MessageBoxButtons.YesNo) == DialogResult.No)
      {
        return;
      }

      if (!findEffectiveDate.ValidateRequired())
      {
        return;
      }

      if (!findInactiveExpirationDate.ValidateRequired())
      {
        return;
      }

      if (fei != null)
      {
        fei.Dispose();
        fei = null;
      }

      fei = new FormExcelImport();
      fei.AddImportItem("Last Name", true, false);
      fei.AddImportItem("First Name", true, false);
      fei.AddImportItem("Birthdate", true, false);
      fei.AddImportItem("Effective Date", false, false);

      // With the same column mapped to both names, the import splits text such as "Smith, John" at
      // the comma.
      fei.LabelInstructions.Text = fei.LabelInstructions.Text + Environment.NewLine +
        "If the patient name is in a single column seperated by a comma, then select that column for both the first and last names";

      if (fei.ShowDialog(this) == DialogResult.Cancel)
      {
        return;
      }

      ((PrmButton)sender).Enabled = false;
      // The date inputs are locked so the values the import reads stay fixed while it awaits
      // database calls.
      findEffectiveDate.Enabled = false;
      findExpirationDate.Enabled = false;
      checkSetExpirationDate.Enabled = false;
      findInactiveExpirationDate.Enabled = false;

      // The temporary button takes the form Cancel button's place and size. A click during the
      // import then stops the import instead of closing the form.
      var buttonCancel = ParentFormEdit.CancelButton as Button;
      PrmButton buttonCancelImport = new PrmButton();
      buttonCancelImport.Name = "buttonCancelImport";
      buttonCancelImport.Text = "&Cancel";
      buttonCancelImport.Location = buttonCancel.Location;
      buttonCancelImport.Size = buttonCancel.Size;
      buttonCancelImport.Click += new EventHandler(buttonCancelImport_Click);

      buttonCancel.Visible = false;
      buttonCancel.Parent.Controls.Add(buttonCancelImport);

      try
      {
        // Awaiting keeps the UI thread pumping messages, which lets the temporary button's click
        // set cancelImport while rows are processed.
        var importSucceeded = await ImportPatientProgram(); 
        if (!importSucceeded)
        {
          // On cancel or declined save, the date inputs stay disabled and the sheet is not saved.
          // The finally block still restores the form's Cancel button.
          MessageBox.Show(this, "The import has been CANCELLED");
          return;
        }

        findEffectiveDate.Enabled = true;
        findExpirationDate.Enabled = true;
        checkSetExpirationDate.Enabled = true;
        findInactiveExpirationDate.Enabled = true;

        // Saves the shaded sheet under the name with its last character removed, for example
        // "list.xlsx" becomes "list.xls".
        string excelFileNameNoX = fei.ExcelFileName;
        if (excelFileNameNoX.EndsWith("xlsx"))
        {
          excelFileNameNoX = excelFileNameNoX.Substring(0, excelFileNameNoX.Length - 1);
        }
        fei.SpreadExcel.SaveExcel(excelFileNameNoX);

        ((PrmButton)ParentFormEdit.CancelButton).Text = "Close";
        MessageBox.Show(this, "The import has been completed");
      }
      finally
      {
        // Runs on success, cancellation or an exception, so the form always gets its own Cancel
        // button back.
        buttonCancel.Visible = true;
        buttonCancelImport.Parent.Controls.Remove(buttonCancelImport);
        buttonCancelImport.Click -= new EventHandler(buttonCancelImport_Click);
        buttonCancelImport.Dispose();
      }
    }

    /// <summary>
    /// One checkbox switches the inactive expiration date between optional-and-disabled and
    /// required-and-enabled. It also shows or hides the inactivated count.
    /// </summary>
    private void checkSetExpirationDate_CheckedChanged(object sender, System.EventArgs e)
    {
      findInactiveExpirationDate.Enabled = checkSetExpirationDate.Checked;
      findInactiveExpirationDate.Required = checkSetExpirationDate.Checked;
      labelInactivedPatients.Visible = checkSetExpirationDate.Checked;
      textInactivatedPatients.Visible = checkSetExpirationDate.Checked;
    }

    /// <summary>
    /// Variant that only matches rows on the client. Matched patient ids are collected in a
    /// DataTable and passed in a single stored procedure call, which returns the number of
    /// inactivated patients.
    /// </summary>
    async private Task<bool> ImportPatientProgramStoredProcedure()
    {
      var sheet = fei.Sheet;
      cancelImport = false;

      int matchedPatients = 0;
      int unmatchedPatients = 0;

      int firstNameColumn = fei.ImportItems["First Name"].Column.Index;
      int lastNameColumn = fei.ImportItems["Last Name"].Column.Index;
      int birthDateColumn = fei.ImportItems["Birthdate"].Column.Index;

      // The highest mapped column sets how far a shaded row reaches from column 0.
      int maxColumn = Math.Max(Math.Max(firstNameColumn, lastNameColumn), birthDateColumn);

      ListPatientProgram pp = DataObject.EO as ListPatientProgram;

      int refreshCount = 0;

      using(DataTable dtPatients = new DataTable())
      {
        dtPatients.TableName = "PatientUids";
        dtPatients.Columns.Add("Uid", typeof(Guid));

        ParentForm.SetStatusText("Processing the patients");

        // Starts at row 1, treating row 0 as the header.
        for (int row = 1; row < sheet.RowCount; row++)
        {
          if (cancelImport)
          {
            return false;
          }

          try
          {
            string firstName = String.Empty;
            string lastName = sheet.Cells[row, lastNameColumn].Text.Trim();

            NeoDate birthDate = NeoDate.Null;

            // When one column holds both names and splits into exactly two parts, they become last
            // and first name. Any other comma count leaves the whole text as the last name and an
            // empty first name.
            if (lastNameColumn == firstNameColumn)
            {
              string[] names = lastName.Split(',');
              if (names.Length == 2)
              {
                lastName = names[0].Trim();
                firstName = names[1].Trim();
              }
            }
            else
            {
              firstName = sheet.Cells[row, firstNameColumn].Text.Trim();
            }

            // Keeps only the first word, for example "Mary Ann" becomes "Mary". The index is never
            // 0 here because the text was trimmed.
            int spaceIndex = firstName.IndexOf(' ');
            if (spaceIndex > 0)
            {
              firstName = firstName.Substring(0, spaceIndex);
            }

            spaceIndex = lastName.IndexOf(' ');
            if (spaceIndex > 0)
            {
              lastName = lastName.Substring(0, spaceIndex);
            }

            if (!String.IsNullOrEmpty(sheet.Cells[row, birthDateColumn].Text))
            {
              // Parse throws on unreadable text. The catch below then counts the row as unmatched.
              birthDate = DateTime.Parse(sheet.Cells[row, birthDateColumn].Text);
            }

            // A row with no names and no birthdate ends the loop, so any rows after the first
            // blank one are ignored.
            if (String.IsNullOrEmpty(firstName) &&
                String.IsNullOrEmpty(lastName) &&
                !birthDate.HasValue)
            {
              break;
            }

            // Each lookup uses its own short-lived sibling context, disposed after the row.
            using(var patientObjectContext = pp.Context.CreateSiblingContext())
            {
              FetchSpecification fs = new FetchSpecification(typeof(ViewFindPatient));
              fs.Qualifier = Qualifier.Format("LastName = {0} AND FirstName={1} AND Birthdate={2}", lastName, firstName, birthDate);

              var patients = await patientObjectContext.GetObjectsAsync<ViewFindPatient>(fs, false, GetObjectsRules.Default);
              // Zero matches or several matches both count as unmatched, so duplicate patient
              // records are never enrolled.
              if (patients.Count == 1)
              {
                var patient = patients[0];

                matchedPatients++;
                DataRow dr = dtPatients.NewRow();
                dr["Uid"] = patient.PersonUid;
                dtPatients.Rows.Add(dr);
              }
              else
              {
                unmatchedPatients++;
                sheet.Cells[row, 0, row, maxColumn].BackColor = Color.PaleVioletRed;
              }
            }
          }
          catch (Exception)
          {
            // Any failure within a row, whether parsing or lookup, counts as unmatched and shades
            // the row instead of stopping the import.
            unmatchedPatients++;
            sheet.Cells[row, 0, row, maxColumn].BackColor = Color.PaleVioletRed;
          }

          if (refreshCount < MaxRefreshCount)
          {
            refreshCount++;
          }

          // Invoke runs the counter update on the UI thread after every row.
          Invoke(new Action(() =>
          {
            refreshCount = 0;
            textMatchedPatients.Text = matchedPatients.ToString();
            textUnmatchedPatients.Text = unmatchedPatients.ToString();
          }));
        }

        if (cancelImport)
        {
          return false;
        }

        ParentForm.SetStatusText("Updating the database");

        // Call the stored procedure to do all the database fetches and updates
        using (var patientObjectContext = pp.Context.CreateSiblingContext())
        {
          // The matched ids go in as a structured table parameter, @patientUids. The procedure
          // also receives the program, the current user and the three form dates.
          DataStoreCommand cmd = new DataStoreCommand();
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.CommandText = "ImportPatientProgram";
          cmd.Parameters.Add(new DbDataParameter("@patientProgramUid", pp.PatientProgramUid));
          cmd.Parameters.Add(new DbDataParameter("@userUid", PrmApplication.RuntimeContext.CurrentUserGuid));
          cmd.Parameters.Add(new DbDataParameter("@startDate", findEffectiveDate.Date));
          cmd.Parameters.Add(new DbDataParameter("@endDate", findExpirationDate.Date));
          cmd.Parameters.Add(new DbDataParameter("@endDateIfNotMatched", findInactiveExpirationDate.Date));
          SqlParameter param = new SqlParameter("@patientUids", dtPatients);
          param.SqlDbType = SqlDbType.Structured;
          cmd.Parameters.Add(param);

          // A null result leaves the inactivated count unchanged.
          int? inactivePatientCount = await patientObjectContext.ExecuteScalarAsync<int?>(cmd);

          if (inactivePatientCount != null)
          {
            Invoke(new Action(() =>
            {
              textInactivatedPatients.Text = inactivePatientCount.ToString();
            }));
          }
        }



        ParentForm.SetStatusText("");
      }

      return true;
    }

    /// <summary>
    /// Main import path. Every new or changed enrollment is tracked in one context, objectContext,
    /// and written only after the user confirms at the end. Returns false on cancel or a declined
    /// save.
    /// </summary>
    async private Task<bool> ImportPatientProgram()
    {
      var sheet = fei.Sheet;
      ListPatientProgram pp = DataObject.EO as ListPatientProgram;

      int matchedPatients = 0;
      int unmatchedPatients = 0;
      int inactivePatients = 0;

      using (var objectContext = pp.Context.CreateSiblingContext())
      {
        // Non-null only when inactivation is requested. It collects the existing open enrollments
        // that the sheet matched.
        List<RelPatientProgram> foundrpp = null;
        if (checkSetExpirationDate.Checked)
        {
          foundrpp = new List<RelPatientProgram>();
        }

        FetchSpecification rppfs = new FetchSpecification(typeof(RelPatientProgram));
        // Loads every enrollment in this program with no expiration date once, before the loop.
        // Later rows are checked against this list rather than by querying per row.
        rppfs.Qualifier = Qualifier.Format("PatientProgramUid={0} AND ExpirationDate = NULL", pp.PatientProgramUid);
        var relpps= await objectContext.GetObjectsAsync<RelPatientProgram>(rppfs, false, GetObjectsRules.Default);

        int firstNameColumn = fei.ImportItems["First Name"].Column.Index;
        int lastNameColumn = fei.ImportItems["Last Name"].Column.Index;
        int birthDateColumn = fei.ImportItems["Birthdate"].Column.Index;
        // Index 0 means no effective date column was mapped, so the per-row effective date check
        // below skips column 0.
        int effectiveDateColumn = 0;

        if ((fei.ImportItems["Effective Date"] != null) && (fei.ImportItems["Effective Date"].Column != null))
        {
          effectiveDateColumn = fei.ImportItems["Effective Date"].Column.Index;
        }

        int maxColumnIndex = Math.Max(Math.Max(Math.Max(firstNameColumn, lastNameColumn), birthDateColumn), effectiveDateColumn);

        int refreshCount = 0;

        for (int row = 1; row < sheet.RowCount; row++)
        {
          if (cancelImport)
          {
            return false;
          }

          try
          {
            string firstName = String.Empty;
            string lastName = sheet.Cells[row, lastNameColumn].Text.Trim();

            NeoDate birthDate = NeoDate.Null;
            NeoDate effectiveDate = NeoDate.Null;

            bool skipRow = false;

            if (lastNameColumn == firstNameColumn)
            {
              string[] names = lastName.Split(',');
              if (names.Length == 2)
              {
                lastName = names[0].Trim();
                firstName = names[1].Trim();
              }
            }
            else
            {
              firstName = sheet.Cells[row, firstNameColumn].Text.Trim();
            }

            int spaceIndex = firstName.IndexOf(' ');
            if (spaceIndex > 0)
            {
              firstName = firstName.Substring(0, spaceIndex);
            }

            spaceIndex = lastName.IndexOf(' ');
            if (spaceIndex > 0)
            {
              lastName = lastName.Substring(0, spaceIndex);
            }

            if (!String.IsNullOrEmpty(sheet.Cells[row, birthDateColumn].Text))
            {
              DateTime bd;

              // An unreadable birthdate is left null and the row is still looked up. In the stored
              // procedure variant, the same text throws and the row is counted as unmatched.
              if (DateTime.TryParse(sheet.Cells[row, birthDateColumn].Text, out bd))
              {
                birthDate = DateTime.Parse(sheet.Cells[row, birthDateColumn].Text);
              }
            }

            if (effectiveDateColumn > 0)
            {
              if (!String.IsNullOrEmpty(sheet.Cells[row, effectiveDateColumn].Text))
              {
                DateTime ed;

                // An unreadable effective date shades the row and skips its lookup. The blank-row
                // check still runs afterwards.
                if (DateTime.TryParse(sheet.Cells[row, effectiveDateColumn].Text, out ed))
                {
                  effectiveDate = DateTime.Parse(sheet.Cells[row, effectiveDateColumn].Text);
                }
                else
                {
                  sheet.Cells[row, 0, row, maxColumnIndex].BackColor = Color.PaleVioletRed;
                  skipRow = true;
                  unmatchedPatients++;
                }
              }
            }

            if (String.IsNullOrEmpty(firstName) &&
                String.IsNullOrEmpty(lastName) &&
                !birthDate.HasValue)
            {
              break;
            }

            if (!skipRow)
            {
              using(var patientObjectContext = pp.Context.CreateSiblingContext())
              {
                FetchSpecification fs = new FetchSpecification(typeof(ViewFindPatient));
                fs.Qualifier = Qualifier.Format("LastName = {0} AND FirstName={1} AND Birthdate={2}", lastName, firstName, birthDate);

                var patients = await patientObjectContext.GetObjectsAsync<ViewFindPatient>(fs, false, GetObjectsRules.Default);
                if (patients.Count == 1)
                {
                  var patient = patients[0];

                  // An existing open enrollment is left unchanged. It is only recorded, so it
                  // escapes inactivation.
                  RelPatientProgram rpp = relpps.FindFirst("PatientUid={0}", patient.PersonUid);

                  if (rpp == null)
                  {
                    // Created in objectContext rather than the per-row context, so it is saved
                    // together with all other changes. The row's effective date takes precedence
                    // over the form's.
                    rpp = ((ObjectContext)objectContext).CreateObject<RelPatientProgram>();
                    rpp.PatientUid = patient.PersonUid;
                    rpp.PatientProgramUid = pp.PatientProgramUid;
                    if (effectiveDate.HasValue)
                    {
                      rpp.EffectiveDate = effectiveDate;
                    }
                    else
                    {
                      rpp.EffectiveDate = findEffectiveDate.Date;
                    }
                    rpp.ExpirationDate = findExpirationDate.Date;
                  }
                  else
                  {
                    if (foundrpp != null)
                    {
                      foundrpp.Add(rpp);
                    }
                  }

                  matchedPatients++;
                }
                else
                {
                  unmatchedPatients++;
                  sheet.Cells[row, 0, row, maxColumnIndex].BackColor = Color.PaleVioletRed;
                }
              }
            }
          }
          catch (Exception)
          {
            unmatchedPatients++;
            sheet.Cells[row, 0, row, maxColumnIndex].BackColor = Color.PaleVioletRed;
          }

          if (refreshCount < MaxRefreshCount)
          {
            refreshCount++;
          }

          Invoke(new Action(() =>
          {
            refreshCount = 0;
            textMatchedPatients.Text = matchedPatients.ToString();
            textUnmatchedPatients.Text = unmatchedPatients.ToString();
          }));
        }

        // Expires every open enrollment the sheet did not match. For example, with 3 open
        // enrollments and 2 matched, 1 gets the inactive expiration date and the count shows 1.
        if (foundrpp != null && relpps != null)
        {
          foreach (RelPatientProgram rpp in relpps)
          {
            if (cancelImport)
            {
              return false;
            }

            if (!foundrpp.Contains(rpp))
            {
              inactivePatients++;
              rpp.ExpirationDate = findInactiveExpirationDate.Date;
            }

            Invoke(new Action(() =>
            {
              textInactivatedPatients.Text = inactivePatients.ToString();
            }));

          }
        }
        
        if (cancelImport)
        {
          return false;
        }
        
        // Nothing has been written to the database before this prompt. Answering No returns false,
        // and the caller reports the import as cancelled.
        if (MessageBox.Show(this, "The matching has completed, would you live to save these changes to the database", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
        {
          return false;
        }
        else
        {
          await objectContext.SaveChangesAsync(true, 600, null);
        }
      }

      return true;
    }

    #region Dispose

    /// <summary>
    /// Disposes the mapping dialog even when disposing is false.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      if (fei != null)
      {
        fei.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout. The inactive expiration date starts disabled until the checkbox is
		/// checked.
		/// </summary>
		private void InitializeComponent()
		{


      this.findEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
      this.labelEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.checkSetExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
      this.labelInactiveExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.findInactiveExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
      this.labelExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.findExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
      this.labelMatchedPatients = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.textMatchedPatients = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.textUnmatchedPatients = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.labelUnmatchedPatients = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.textInactivatedPatients = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.labelInactivedPatients = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      ((System.ComponentModel.ISupportInitialize)(this.textMatchedPatients)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textUnmatchedPatients)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textInactivatedPatients)).BeginInit();
      this.SuspendLayout();
      // 
      // findEffectiveDate
      // 
      this.findEffectiveDate.BackColor = System.Drawing.Color.White;
      this.findEffectiveDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findEffectiveDate.Label = this.labelEffectiveDate;
      this.findEffectiveDate.Location = new System.Drawing.Point(93, 3);
      this.findEffectiveDate.Name = "findEffectiveDate";
      this.findEffectiveDate.Size = new System.Drawing.Size(118, 22);
      this.findEffectiveDate.TabIndex = 0;
      // 
      // labelEffectiveDate
      // 
      this.labelEffectiveDate.AutoSize = true;
      this.labelEffectiveDate.Location = new System.Drawing.Point(3, 7);
      this.labelEffectiveDate.Name = "labelEffectiveDate";
      this.labelEffectiveDate.Size = new System.Drawing.Size(75, 13);
      this.labelEffectiveDate.TabIndex = 1;
      this.labelEffectiveDate.Text = "Effective Date";
      this.labelEffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // checkSetExpirationDate
      // 
      this.checkSetExpirationDate.Actions = null;
      this.checkSetExpirationDate.AutoSize = true;
      this.checkSetExpirationDate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.checkSetExpirationDate.Location = new System.Drawing.Point(6, 57);
      this.checkSetExpirationDate.Name = "checkSetExpirationDate";
      this.checkSetExpirationDate.Size = new System.Drawing.Size(261, 17);
      this.checkSetExpirationDate.TabIndex = 2;
      this.checkSetExpirationDate.Text = "Inactivate program on patients not found in the list";
      this.checkSetExpirationDate.UseVisualStyleBackColor = true;
      this.checkSetExpirationDate.CheckedChanged += new System.EventHandler(this.checkSetExpirationDate_CheckedChanged);
      // 
      // labelInactiveExpirationDate
      // 
      this.labelInactiveExpirationDate.AutoSize = true;
      this.labelInactiveExpirationDate.Location = new System.Drawing.Point(32, 84);
      this.labelInactiveExpirationDate.Name = "labelInactiveExpirationDate";
      this.labelInactiveExpirationDate.Size = new System.Drawing.Size(120, 13);
      this.labelInactiveExpirationDate.TabIndex = 4;
      this.labelInactiveExpirationDate.Text = "Inactive Expiration Date";
      this.labelInactiveExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // findInactiveExpirationDate
      // 
      this.findInactiveExpirationDate.BackColor = System.Drawing.Color.White;
      this.findInactiveExpirationDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findInactiveExpirationDate.Enabled = false;
      this.findInactiveExpirationDate.Label = this.labelInactiveExpirationDate;
      this.findInactiveExpirationDate.Location = new System.Drawing.Point(158, 80);
      this.findInactiveExpirationDate.Name = "findInactiveExpirationDate";
      this.findInactiveExpirationDate.Size = new System.Drawing.Size(118, 23);
      this.findInactiveExpirationDate.TabIndex = 3;
      // 
      // labelExpirationDate
      // 
      this.labelExpirationDate.AutoSize = true;
      this.labelExpirationDate.Location = new System.Drawing.Point(3, 32);
      this.labelExpirationDate.Name = "labelExpirationDate";
      this.labelExpirationDate.Size = new System.Drawing.Size(79, 13);
      this.labelExpirationDate.TabIndex = 5;
      this.labelExpirationDate.Text = "Expiration Date";
      this.labelExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // findExpirationDate
      // 
      this.findExpirationDate.BackColor = System.Drawing.Color.White;
      this.findExpirationDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findExpirationDate.Label = this.labelExpirationDate;
      this.findExpirationDate.Location = new System.Drawing.Point(93, 29);
      this.findExpirationDate.Name = "findExpirationDate";
      this.findExpirationDate.Size = new System.Drawing.Size(118, 22);
      this.findExpirationDate.TabIndex = 6;
      // 
      // labelMatchedPatients
      // 
      this.labelMatchedPatients.AutoSize = true;
      this.labelMatchedPatients.Location = new System.Drawing.Point(6, 147);
      this.labelMatchedPatients.Name = "labelMatchedPatients";
      this.labelMatchedPatients.Size = new System.Drawing.Size(90, 13);
      this.labelMatchedPatients.TabIndex = 8;
      this.labelMatchedPatients.Text = "Matched Patients";
      this.labelMatchedPatients.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textMatchedPatients
      // 
      this.textMatchedPatients.Label = this.labelMatchedPatients;
      this.textMatchedPatients.Location = new System.Drawing.Point(6, 164);
      this.textMatchedPatients.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textMatchedPatients.Name = "textMatchedPatients";
      this.textMatchedPatients.Padding = new System.Windows.Forms.Padding(4);
      this.textMatchedPatients.ReadOnly = true;
      this.textMatchedPatients.Size = new System.Drawing.Size(90, 22);
      this.textMatchedPatients.TabIndex = 9;
      // 
      // textUnmatchedPatients
      // 
      this.textUnmatchedPatients.Label = this.labelUnmatchedPatients;
      this.textUnmatchedPatients.Location = new System.Drawing.Point(110, 164);
      this.textUnmatchedPatients.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textUnmatchedPatients.Name = "textUnmatchedPatients";
      this.textUnmatchedPatients.Padding = new System.Windows.Forms.Padding(4);
      this.textUnmatchedPatients.ReadOnly = true;
      this.textUnmatchedPatients.Size = new System.Drawing.Size(90, 22);
      this.textUnmatchedPatients.TabIndex = 11;
      // 
      // labelUnmatchedPatients
      // 
      this.labelUnmatchedPatients.AutoSize = true;
      this.labelUnmatchedPatients.Location = new System.Drawing.Point(104, 147);
      this.labelUnmatchedPatients.Name = "labelUnmatchedPatients";
      this.labelUnmatchedPatients.Size = new System.Drawing.Size(103, 13);
      this.labelUnmatchedPatients.TabIndex = 10;
      this.labelUnmatchedPatients.Text = "Unmatched Patients";
      this.labelUnmatchedPatients.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textInactivatedPatients
      // 
      this.textInactivatedPatients.Label = this.labelInactivedPatients;
      this.textInactivatedPatients.Location = new System.Drawing.Point(215, 164);
      this.textInactivatedPatients.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textInactivatedPatients.Name = "textInactivatedPatients";
      this.textInactivatedPatients.Padding = new System.Windows.Forms.Padding(4);
      this.textInactivatedPatients.ReadOnly = true;
      this.textInactivatedPatients.Size = new System.Drawing.Size(90, 22);
      this.textInactivatedPatients.TabIndex = 13;
      // 
      // labelInactivedPatients
      // 
      this.labelInactivedPatients.AutoSize = true;
      this.labelInactivedPatients.Location = new System.Drawing.Point(209, 147);
      this.labelInactivedPatients.Name = "labelInactivedPatients";
      this.labelInactivedPatients.Size = new System.Drawing.Size(101, 13);
      this.labelInactivedPatients.TabIndex = 12;
      this.labelInactivedPatients.Text = "Inactivated Patients";
      this.labelInactivedPatients.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ControlImportProgramListPatient
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.textInactivatedPatients);
      this.Controls.Add(this.labelInactivedPatients);
      this.Controls.Add(this.textUnmatchedPatients);
      this.Controls.Add(this.labelUnmatchedPatients);
      this.Controls.Add(this.textMatchedPatients);
      this.Controls.Add(this.labelMatchedPatients);
      this.Controls.Add(this.findExpirationDate);
      this.Controls.Add(this.labelExpirationDate);
      this.Controls.Add(this.labelInactiveExpirationDate);
      this.Controls.Add(this.findInactiveExpirationDate);
      this.Controls.Add(this.checkSetExpirationDate);
      this.Controls.Add(this.labelEffectiveDate);
      this.Controls.Add(this.findEffectiveDate);
      this.Name = "ControlImportProgramListPatient";
      this.Size = new System.Drawing.Size(318, 194);
      ((System.ComponentModel.ISupportInitialize)(this.textMatchedPatients)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textUnmatchedPatients)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textInactivatedPatients)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

		#endregion
  }
}

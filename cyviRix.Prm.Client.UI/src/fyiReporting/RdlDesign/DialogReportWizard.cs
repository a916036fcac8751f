/*
 * Checks the report wizard's input tab by tab and builds a new user-defined control group with its
 * controls inside the form's object context. The validation methods run the tab checks in a fixed
 * order (name, columns, parameters, group by, order by) and stop at the first tab whose check
 * returns a message. They give back that message and the tab's index, or an empty message and -1
 * when every check they run passes. Each tab check returns its messages as one string, with an
 * empty string meaning the tab is valid. The group builder clears the cached group and control
 * tables before creating objects, so the context afterwards holds only the newly created rows.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using Neo;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace fyiReporting.RdlDesign
{
    /// <summary>
    /// Summary description for RwaReportWizardDialog.
    /// </summary>
    public partial class DialogReportWizard : PrmDOForm
    {
        //' **********************************************************************************************
        //' Creation of default UserDefinedControlGroup/UserDefinedControl DB Entries ("UserDefinedControl Wizard")
        //' **********************************************************************************************
        private ListUserDefinedControlGroup CreateDefaultUserDefinedControlGroupDBEntries(string userControlGroupName, List<UserDefinedControlParam> userDefinedControlParams)
        {
            // Clears any rows already loaded for both tables in the shared context, so the context
            // holds only the group and controls created below; a table that was never loaded is
            // null and is skipped.
            IObjectStore tmpObjectStore = ObjectContext;
            if (tmpObjectStore.DataSet.Tables["ListUserDefinedControl"] != null)
            {
                tmpObjectStore.DataSet.Tables["ListUserDefinedControl"].Clear();
            }
            if (tmpObjectStore.DataSet.Tables["ListUserDefinedControlGroup"] != null)
            {
                tmpObjectStore.DataSet.Tables["ListUserDefinedControlGroup"].Clear();
            }

            ListUserDefinedControlGroupFactory tmpListUserDefinedControlGroupFactory = null;
            tmpListUserDefinedControlGroupFactory = new ListUserDefinedControlGroupFactory(this.ObjectContext);
            ListUserDefinedControlGroup tmpListUserDefinedControlGroup = null;
            // The group is created first because each control below copies its
            // UserDefinedControlGroupUid as the link to its parent.
            tmpListUserDefinedControlGroup = tmpListUserDefinedControlGroupFactory.CreateObject();
            tmpListUserDefinedControlGroup.Name = userControlGroupName;
            tmpListUserDefinedControlGroup.Notes = string.Empty;
            tmpListUserDefinedControlGroup.Immunization = false;
            tmpListUserDefinedControlGroup.Inactive = false;
            tmpListUserDefinedControlGroup.RDLDesigner = true;
            // Both the group and every control are flagged with UserDefined 1 and RDLDesigner
            // true, and stamped with the current user and time.
            tmpListUserDefinedControlGroup.UserDefined = 1;
            tmpListUserDefinedControlGroup.LastModifiedDate = DateTime.Now;
            tmpListUserDefinedControlGroup.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;

            ListUserDefinedControlFactory tmpListUserDefinedControlFactory = null;
            tmpListUserDefinedControlFactory = new ListUserDefinedControlFactory(this.ObjectContext);
            ListUserDefinedControl tmpListUserDefinedControl;
            // Creates one control per parameter, in list order, carrying over its name, label,
            // type, properties and sort order; an empty list yields a group with no controls.
            foreach (UserDefinedControlParam tmpUserDefinedControlParam in userDefinedControlParams)
            {
                tmpListUserDefinedControl = tmpListUserDefinedControlFactory.CreateObject();
                tmpListUserDefinedControl.Name = tmpUserDefinedControlParam.Name;
                tmpListUserDefinedControl.Inactive = false;
                tmpListUserDefinedControl.RDLDesigner = true;
                tmpListUserDefinedControl.Label = tmpUserDefinedControlParam.Label;
                tmpListUserDefinedControl.ControlTypeUid = tmpUserDefinedControlParam.TypeUid;
                tmpListUserDefinedControl.ControlProperties = tmpUserDefinedControlParam.Properties;
                tmpListUserDefinedControl.UserDefinedControlGroupUid = tmpListUserDefinedControlGroup.UserDefinedControlGroupUid;
                tmpListUserDefinedControl.SortOrder = tmpUserDefinedControlParam.SortOrder;
                tmpListUserDefinedControl.UserDefined = 1;
                tmpListUserDefinedControl.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                tmpListUserDefinedControl.LastModifiedDate = DateTime.Now;
            }

            // Marks both entity types as loaded in the context once the new objects exist; the new
            // objects are only created here and not saved.
            ObjectContext.MarkAsLoaded(typeof(ListUserDefinedControlGroup));
            ObjectContext.MarkAsLoaded(typeof(ListUserDefinedControl));

            return tmpListUserDefinedControlGroup;
        }

        //' **********************************************************
        //' Form validation
        //' **********************************************************
        private void ValidateReportNameTab(ref string sErrMsg, ref int iTabIndex)
        {
            // Resets both outputs first, so a caller sees an empty message and -1 when the name
            // tab passes.
            sErrMsg = string.Empty;
            iTabIndex = -1;

            sErrMsg = this.ValidateReportNameTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 0;
                return;
            }
        }

        /// <summary>
        /// Same pattern as the name-only check, extended to the columns tab: a failure on the name
        /// tab returns index 0 before the columns tab is checked.
        /// </summary>
        private void ValidateReportNameAndColumnsTabs(ref string sErrMsg, ref int iTabIndex)
        {
            sErrMsg = string.Empty;
            iTabIndex = -1;

            sErrMsg = this.ValidateReportNameTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 0;
                return;
            }

            // Reached only when the name tab passed; for example, a valid name with no selected
            // columns returns the column message and index 1.
            sErrMsg = this.ValidateReportColumnsTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 1;
                return;
            }
        }

        /// <summary>
        /// Adds the parameters tab (index 2) after name and columns, still stopping at the first
        /// failing tab.
        /// </summary>
        private void ValidateReportNameAndColumnsAndParametersTabs(ref string sErrMsg, ref int iTabIndex)
        {
            sErrMsg = string.Empty;
            iTabIndex = -1;

            sErrMsg = this.ValidateReportNameTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 0;
                return;
            }

            sErrMsg = this.ValidateReportColumnsTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 1;
                return;
            }

            sErrMsg = this.ValidateReportParametersTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 2;
                return;
            }
        }

        /// <summary>
        /// Runs the first four tabs in order, reporting index 0 to 3 for the first that fails.
        /// </summary>
        private void ValidateReportNameAndColumnsAndParametersAndGroupByTabs(ref string sErrMsg, ref int iTabIndex)
        {
            sErrMsg = string.Empty;
            iTabIndex = -1;

            sErrMsg = this.ValidateReportNameTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 0;
                return;
            }

            sErrMsg = this.ValidateReportColumnsTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 1;
                return;
            }

            sErrMsg = this.ValidateReportParametersTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 2;
                return;
            }

            sErrMsg = this.ValidateReportGroupByTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 3;
                return;
            }
        }

        /// <summary>
        /// Full check of all five tabs; the returned index (0 name, 1 columns, 2 parameters, 3
        /// group by, 4 order by) identifies the failing tab, and only its messages are returned.
        /// </summary>
        private void ValidateReportInput(ref string sErrMsg, ref int iTabIndex)
        {
            sErrMsg = string.Empty;
            iTabIndex = -1;

            sErrMsg = this.ValidateReportNameTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 0;
                return;
            }

            sErrMsg = this.ValidateReportColumnsTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 1;
                return;
            }

            sErrMsg = this.ValidateReportParametersTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 2;
                return;
            }

            sErrMsg = this.ValidateReportGroupByTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 3;
                return;
            }

            // Reached only when the first four tabs passed.
            sErrMsg = this.ValidateReportOrderByTabControls();
            if (!string.IsNullOrEmpty(sErrMsg))
            {
                iTabIndex = 4;
                return;
            }
        }
        /// <summary>
        /// The three field checks all run and accumulate one line each, so a blank name, folder and
        /// orientation produce three lines together.
        /// </summary>
        private string ValidateReportNameTabControls()
        {
            StringBuilder sbErrMsg = new StringBuilder();

            // ** Report Name is Required
            if (string.IsNullOrEmpty(this.textBoxReportName.Text.Trim()))
            {
                sbErrMsg.AppendFormat("Report Name is a required field.{0}", Environment.NewLine);
            }

            // ** Report Folder is Required
            if (this.findReportFolder.SelectedGuid == Guid.Empty)
            {
                sbErrMsg.AppendFormat("Report Folder is a required field.{0}", Environment.NewLine);
            }

            // ** Report Orientation is Required
            if (string.IsNullOrEmpty(this.comboBoxOrientation.Text))
            {
                sbErrMsg.AppendFormat("Report Orientation is a required field.{0}", Environment.NewLine);
            }

            // The duplicate-name lookup only runs when all required fields are filled, so a
            // missing field never triggers a database query.
            if (sbErrMsg.Length <= 0)
            {
                ListReportFactory tmpListReportFactory = null;
                IEntityObjectList<ListReport> listReports = null;

                // Uses a separate object context from the application context, disposed by the
                // using block, so the lookup does not add rows to the form's own context.
                using (ObjectContext tmpObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    tmpListReportFactory = new ListReportFactory(tmpObjectContext);
                    // Matches on the trimmed name; for example, " Sales " is looked up as "Sales",
                    // and any existing report with that name adds the uniqueness message.
                    listReports = tmpListReportFactory.Find("(Name = {0})", this.textBoxReportName.Text.Trim());

                    if (listReports != null)
                    {
                        if (listReports.Count > 0)
                        {
                            sbErrMsg.AppendFormat("The report name '{0}' already exists.  Please enter a unique report name.", this.textBoxReportName.Text.Trim());
                        }
                    }
                }
                tmpListReportFactory = null;
                listReports = null;
            }

            return sbErrMsg.ToString();
        }

        /// <summary>
        /// Returns early after the first view problem, so the column count is only checked once a
        /// view with a database view name is chosen.
        /// </summary>
        private string ValidateReportColumnsTabControls()
        {
            StringBuilder sbErrMsg = new StringBuilder();

            string vw_Name = this.findReportDesignerView.SelectedName;
            if (string.IsNullOrEmpty(vw_Name))
            {
                sbErrMsg.AppendFormat("Please select a database view to base report on.{0}", Environment.NewLine);
                return sbErrMsg.ToString();
            }

            // A view can be selected yet still be rejected when its DatabaseViewName property is
            // empty.
            string vw_DatabaseViewName = this.findReportDesignerView.SelectedEntityObject.GetProperty("DatabaseViewName").ToString();
            if (string.IsNullOrEmpty(vw_DatabaseViewName))
            {
                sbErrMsg.AppendFormat("Please select a database view to base report on.{0}", Environment.NewLine);
                return sbErrMsg.ToString();
            }

            // At least one column must be in the selected list; the list's contents are not
            // otherwise checked.
            if (this.listBoxSelectedColumns.Items.Count <= 0)
            {
                sbErrMsg.AppendFormat("Please select a column to be included in the report.{0}", Environment.NewLine);
            }

            return sbErrMsg.ToString();
        }

        /// <summary>
        /// Only checkbox parameters are checked; other control types pass. Each failing rule adds
        /// its own line, so one checkbox can add up to four lines and two bad checkboxes repeat
        /// them.
        /// </summary>
        private string ValidateReportParametersTabControls()
        {
            StringBuilder sbErrMsg = new StringBuilder();

            List<ReportParameter> tmpReportParameterList = null;
            tmpReportParameterList = this.GetReportParameters();
            foreach (ReportParameter tmpReportParameter in tmpReportParameterList)
            {
                // A parameter counts as a checkbox only when its ControlType is "CHECKBOX" in any
                // letter case and its type uid equals the checkbox constant.
                if (tmpReportParameter.ControlType.ToUpper() == "CHECKBOX" &&
                    tmpReportParameter.ControlTypeUid == RDLConstants.GUID_CHECKBOX_CONTROL)
                {
                    ReportCheckboxParameter tmpReportCheckboxParameter = tmpReportParameter as ReportCheckboxParameter;

                    // Compared in upper case, so "Include inactive" and "INCLUDE closed" pass
                    // while "Show inactive" fails.
                    if (!tmpReportCheckboxParameter.Prompt.ToUpper().StartsWith("INCLUDE"))
                    {
                        sbErrMsg.AppendFormat("The prompt/label value for a CHECKBOX must start with 'Include'.{0}", Environment.NewLine);
                    }

                    // Starts false, so an exception while reading or upper-casing CheckedByDefault
                    // is caught and treated as not checked, producing the error below.
                    bool tmpCheckedByDefault = false;
                    try
                    {
                        // The upper-cased value is compared with
                        // DATABASE_EXTENDED_PROPERTY_VALUE__TRUE.
                        if (tmpReportCheckboxParameter.CheckedByDefault.ToUpper() == DATABASE_EXTENDED_PROPERTY_VALUE__TRUE)
                        {
                            tmpCheckedByDefault = true;
                        }
                    }
                    catch
                    {
                    }
                    if (!tmpCheckedByDefault)
                    {
                        sbErrMsg.AppendFormat("The CheckedByDefault property value for a CHECKBOX must be 'TRUE'.{0}", Environment.NewLine);
                    }

                    // Both texts are trimmed first, so " 1 " and " 0 " pass but "Yes" or "True"
                    // fail.
                    if (tmpReportCheckboxParameter.CheckedText.Trim() != "1")
                    {
                        sbErrMsg.AppendFormat("The CheckedText property value for a CHECKBOX must be '1'.{0}", Environment.NewLine);
                    }

                    if (tmpReportCheckboxParameter.UnCheckedText.Trim() != "0")
                    {
                        sbErrMsg.AppendFormat("The UnCheckedText property value for a CHECKBOX must be '0'.{0}", Environment.NewLine);
                    }
                }
            }
            tmpReportParameterList.Clear();
            tmpReportParameterList = null;

            return sbErrMsg.ToString();
        }

        /// <summary>
        /// Returns an empty string, so the group-by tab currently never stops the validation chain.
        /// </summary>
        private string ValidateReportGroupByTabControls()
        {
            StringBuilder sbErrMsg = new StringBuilder();
            return sbErrMsg.ToString();
        }

        /// <summary>
        /// Returns an empty string as well, so the order-by tab always passes.
        /// </summary>
        private string ValidateReportOrderByTabControls()
        {
            StringBuilder sbErrMsg = new StringBuilder();
            return sbErrMsg.ToString();
        }
    }
}

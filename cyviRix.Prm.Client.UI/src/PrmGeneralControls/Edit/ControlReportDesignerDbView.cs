/*
 * Edits a report designer view. A generic list editor holds the name and notes, and a find control
 * picks a database view not tied to Report Designer. LoadData sets up the lookup differently for
 * new and existing records, and SaveData copies the edits onto the entity.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using System;
    using System.Windows.Forms;

    using Neo;
    using Neo.Core;

    using fyiReporting.RdlDesign;

    using cyviRix.Framework;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.Data;
    using Prm.Client.UtilityLibrary;


    public partial class ControlReportDesignerDbView : PrmDOUserControl
    {
        public ControlReportDesignerDbView()
        {
            InitializeComponent(); 
        }

        #region Data Loading
        public override void LoadData()
        {
            base.LoadData();

            // Initialize xml for this non prm views list
            ListReportDesignerView listReportDesignerView = (ListReportDesignerView)DataObject.EO;
            // For a new record, the lookup is initialized without arguments and the find box is
            // cleared so a view can be chosen.
            if (listReportDesignerView.IsCreated)
            {
                ((ControlFindNonReportDbViewDBAccess)findTextControlDbView.FindDBAccess).InitializeXmlData();
                findTextControlDbView.Clear();                
            }
            else
            {
                ((ControlFindNonReportDbViewDBAccess)findTextControlDbView.FindDBAccess).InitializeXmlData(listReportDesignerView.Name, listReportDesignerView.ReportDesignerViewUid);
                // For an existing record, the lookup was built with this view's name and UID so
                // the current view can load here. The box is then locked.
                findTextControlDbView.LoadData(listReportDesignerView.ReportDesignerViewUid);
                findTextControlDbView.ReadOnly = true;
                // User-defined views also lock the name, the notes and the user-defined flag.
                if (listReportDesignerView.IsUserDefined)
                {
                    controlGenericList1.TextNotes.ReadOnly = true;
                    controlGenericList1.NameTextBox.ReadOnly = true;
                    controlGenericList1.UserDefinedCheckBox.Enabled = false;
                }
            }
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Fields are copied only after the base save succeeds. Trimming keeps leading and
            // trailing spaces off the entity.
            bool bData = base.SaveData(bBypassRequiredCheck);
            if (bData)
            {
                ListReportDesignerView listReportDesignerView = (ListReportDesignerView)DataObject.EO;
                listReportDesignerView.Name = this.controlGenericList1.NameTextBox.Text.Trim();
                listReportDesignerView.Notes = this.controlGenericList1.TextNotes.Text.Trim();
                // The find control's selected name is stored, not its UID.
                listReportDesignerView.DatabaseViewName = findTextControlDbView.SelectedName;
            }

            return bData;
        }
        #endregion
    }

}

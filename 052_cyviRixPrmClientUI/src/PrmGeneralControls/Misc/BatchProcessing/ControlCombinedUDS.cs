using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.DataTransfer;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject.BusinessObjects;
using cyviRix.Prm.BusinessObject.BusinessObjects.ListTypes;
using System.Linq.Expressions;
using cyviRix.Prm.Client.BusinessObject;
using System.Data.SqlTypes;
using cyviRix.Prm.Client.BusinessObject.BusinessRules;
using cyviRix.Prm.BusinessLibrary.BusinessService;
using Reports.RdlEngine;
using Neo;
using cyviRix.Prm.Client.BusinessObject.BusinessServices;
using FrameworkBO;
using cyviRix.Prm.BusinessObject.BusinessObjects.VersionChecks;
using cyviRix.Prm.BusinessObject.UtilityObjects;
using Prm = cyviRix.Prm.BusinessObject.BusinessObjects;
using cyviRix.Prm.Client.UI.BaseForms.EntityViewer;
using Neo.BusinessObject;
using cyviRix.Prm.Client.UI.ServiceLinesControls;
using cyviRix.Prm.Client.UI.BaseForms.Validation;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.BatchProcessing
{
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class ControlCombinedUDS : PrmDOUserControl
    {
        /// <summary>
        /// Each account-type picker is multi-select, so one payer category can map to several
        /// account types.
        /// </summary>
        public ControlCombinedUDS() : base()
        {
            // Every control field stays null until this runs, so set values or hook events only
            // after it.
            InitializeComponent();
        }
    }
}

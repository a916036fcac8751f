using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListReportDesignerView
    /// <summary>
    ///      The purpose of this table is to store blank design views that auto load views in the Report         Designer when opening a new view.
    ///      
    ///   Table: ListReportDesignerView
    ///   Primary Keys: ReportDesignerViewUid 
    /// </summary>
    public class ListReportDesignerView : ListReportDesignerViewBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Generated.ListReportDesignerViewFactory"/>
        /// to instantiate a new ListReportDesignerView object.
        /// </summary>
        protected internal ListReportDesignerView(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}

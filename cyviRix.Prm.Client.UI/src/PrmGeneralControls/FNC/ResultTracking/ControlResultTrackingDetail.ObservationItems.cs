/*
 * Fills the spdMain result grid for one observation order and keeps it in step with the template,
 * laboratory and attachment-type lookup boxes. If the order already has stored values,
 * mFillObservationValue writes one row per value. If it has none, mLoadItem builds empty rows from
 * the selected template's items, keeping only those linked to the selected laboratory. Both paths
 * use the same column layout: 0 sequence, 1 name, 2 value, 3 flag, 4–5 min/max, 6 unit, 7 comment,
 * 8 status text, 9 location, 10 reviewer, 11 LOINC text, 12 info icon, and 13–22 uid and raw
 * values. The selection handlers share the fields mobjObservationUid, mobjLaboratoryUid,
 * mobjAttachmentTypeUid and hasModifications, and call into the loaders.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using Microsoft.Win32;

using Framework;
using Neo.Core;
using Neo.Framework;

using AppService.Core;
using AppService.Frameworks.Validation;


using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;
using cyviRix.Prm.BusinessObject;
using System.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    public partial class ControlResultTrackingDetail : PrmUserControl
    {

        #region Private Methods

        /// <summary>
        /// Builds the grid from the order's stored values in DisplayOrder. Plain values go into a
        /// detached DefaultSheetDataModel, which is attached at the end. Cell types and fore colors
        /// are set straight on ActiveSheet.Cells. When the order has no values, the method switches
        /// to the template path and enables the template and laboratory boxes.
        /// </summary>
        private void mFillObservationValue(ref ObservationOrder objObservationOrder)
        {
            IEntityObjectList<ObservationValue> objObservationValueList;
            RelObservationObservationItemFactory objRelObservationObservationItemFactory;
            RelObservationObservationItem objRelObservationObservationItem;
            RelObservationItemLaboratoryFactory objRelObservationItemLaboratoryFactory;
            RelObservationItemLaboratory objRelObservationItemLaboratory;
            int intRowCount = 0;
            // Rows are cleared before the null check, so a null order leaves an empty grid and the
            // method returns.
            spdMain.ActiveSheet.RowCount = 0;
            if (objObservationOrder == null)
            {
                return;
            }
            ViewObservationOrderObservationItemMissingFactory objViewObservationOrderObservationItemMissingFactory = new ViewObservationOrderObservationItemMissingFactory(mobjContext);
            IEntityObjectList<ViewObservationOrderObservationItemMissing> objViewObservationOrderObservationItemMissingList = objViewObservationOrderObservationItemMissingFactory.Find("ObservationOrderUid = {0}", 
                objObservationOrder.ObservationOrderUid);
            objRelObservationObservationItemFactory = new RelObservationObservationItemFactory(mobjContext);
            objRelObservationItemLaboratoryFactory = new RelObservationItemLaboratoryFactory(mobjContext);
            // The values are sorted ascending by DisplayOrder, so grid row i holds the i-th value
            // in that order.
            objObservationValueList = objObservationOrder.ObservationValueObservationOrder.GetSortedList("DisplayOrder", 
                SortDirection.Ascending);
            if (objObservationValueList != null && objObservationValueList.Count > 0)
            {
                // Row count and model size both equal the value count. intRowCount therefore runs
                // from 0 to Count-1, and every SetValue row index is in range.
                spdMain.ActiveSheet.RowCount = objObservationValueList.Count;
                FarPoint.Win.Spread.Model.ISheetDataModel objModel = new FarPoint.Win.Spread.Model.DefaultSheetDataModel(
                    spdMain.ActiveSheet.RowCount, spdMain.ActiveSheet.ColumnCount);
                foreach (ObservationValue objObservationValue in objObservationValueList)
                {
                    // Two per-value lookups follow. The first finds the template-item link for the
                    // order's observation and this value's item. The second finds the
                    // item-laboratory link for this item and the value's laboratory. Either may be
                    // null, and the uid columns 15 and 16 then stay empty for this row.
                    objRelObservationObservationItem = objRelObservationObservationItemFactory.FindFirst("ObservationUid = {0} and ObservationItemUid = {1}", 
                        objObservationOrder.ObservationUid, objObservationValue.ObservationItemUid);
                    objRelObservationItemLaboratory = objRelObservationItemLaboratoryFactory.FindFirst("ObservationItemUid = {0} and LaboratoryUid = {1}",
                        objObservationValue.ObservationItemUid, objObservationValue.LaboratoryUid);
                    //Sequence
                    if (objObservationValue.ObservationItem != null && !objObservationValue.ObservationItem.IsDBNullValue("ExternalID"))
                    {
                        // Column 0 gets ExternalID only when the item is loaded and the field is
                        // not DB null. Otherwise the cell stays empty.
                        objModel.SetValue(intRowCount, 0, objObservationValue.ObservationItem.ExternalID);
                    }
                    //ItemName
                    if (!objObservationValue.IsDBNullValue("Name") && objObservationValue.Name.Length > 0)
                    {
                        // When the value has its own non-empty name, column 1 becomes a hyperlink
                        // cell and the text is held by the cell type, not the model. Otherwise the
                        // item's name is written as a plain value, and nothing is written when the
                        // item is not loaded.
                        PrmHyperLinkCellType objCellType;
                        objCellType = new PrmHyperLinkCellType();
                        spdMain.ActiveSheet.Cells[intRowCount, 1].CellType = objCellType;
                        objCellType.LinkColor = Color.DarkSlateBlue;
                        objCellType.Text = objObservationValue.Name;
                        // The link area covers the whole text. For example, a seven-character name
                        // gives LinkArea(0, 7).
                        objCellType.LinkArea = new LinkArea(0, (objCellType.Text.Length));
                        objCellType = null;
                    }
                    else
                    {
                        if (objObservationValue.ObservationItem != null)
                        {
                            objModel.SetValue(intRowCount, 1, objObservationValue.ObservationItem.Name);
                        }
                    }

                    //ItemValue
                    objModel.SetValue(intRowCount, 2, objObservationValue.ObservationValue);
                    //Flag
                    objModel.SetValue(intRowCount, 3, objObservationValue.AbnormalFlagCode);
                    //Min
                    objModel.SetValue(intRowCount, 4, objObservationValue.StringMin);
                    //Max
                    objModel.SetValue(intRowCount, 5, objObservationValue.StringMax);

                    // The flag code is parsed to an enum to choose colors. Undefined and Normal
                    // paint the flag black, and paint the value red only if TestNormalAgainstRange
                    // is not InRange. Abnormal, High and Low paint both the flag and the value
                    // red. Any other enum value leaves the colors unchanged.
                    var absType = ObservationValue.GetAbnormalFlag(objObservationValue.AbnormalFlagCode);
                    switch (absType)
                    {
                        case ObservationValue.AbnormalFlagEnum.Undefined:
                        case ObservationValue.AbnormalFlagEnum.Normal:
                            spdMain.ActiveSheet.Cells[intRowCount, 3].ForeColor = Color.Black;
                            // A value with no abnormal flag is still shown in red when the range
                            // test reports it outside its range.
                            if (objObservationValue.TestNormalAgainstRange() !=
                            ObservationValue.RangeEnum.InRange)
                            {
                                spdMain.ActiveSheet.Cells[intRowCount, 2].ForeColor = Color.Red;
                            }
                            else
                            {
                                spdMain.ActiveSheet.Cells[intRowCount, 2].ForeColor = Color.Black;
                            }
                            break;
                        case ObservationValue.AbnormalFlagEnum.Abnormal:
                        case ObservationValue.AbnormalFlagEnum.High:
                        case ObservationValue.AbnormalFlagEnum.Low:
                            spdMain.ActiveSheet.Cells[intRowCount, 3].ForeColor = Color.Red;
                            spdMain.ActiveSheet.Cells[intRowCount, 2].ForeColor = Color.Red;
                            break;
                        default:
                            break;
                    }
                    //MeasurementUnits
                    objModel.SetValue(intRowCount, 6, objObservationValue.MeasurementUnits);
                    //Comment
                    this.insertCommentsColumn(objModel, intRowCount, 7, objObservationValue.Notes);
                    //ResultStatusID
                    if (!objObservationValue.IsDBNullValue("ResultStatusID"))
                    {
                        // Column 8 shows the status as text, while column 19 stores the raw
                        // ResultStatusID.
                        objModel.SetValue(intRowCount, 8, 
                            ObservationValue.GetResultStatusID_string(objObservationValue.ResultStatusID));
                    }
                    // Location
                    if (objObservationValue.LaboratoryLocation != null)
                    {
                        // The location name is shown as a hyperlink in column 9, set up the same
                        // way as the name link in column 1.
                        PrmHyperLinkCellType objCellType;
                        objCellType = new PrmHyperLinkCellType();
                        spdMain.ActiveSheet.Cells[intRowCount, 9].CellType = objCellType;
                        objCellType.LinkColor = Color.DarkSlateBlue;
                        objCellType.Text = objObservationValue.LaboratoryLocation.Name;
                        objCellType.LinkArea = new LinkArea(0, (objCellType.Text.Length));
                        objCellType = null;
                    }
                    //ReviewBy
                    if (objObservationValue.ApproveProvider != null && objObservationValue.ApproveProvider.Person!=null)
                    {
                        // The reviewer cell reads "Name/date", with any slashes in the short date
                        // replaced by dashes. It is filled only when both ApproveProvider and its
                        // Person are loaded.
                        objModel.SetValue(intRowCount, 10, objObservationValue.ApproveProvider.Person.Name + 
                            "/" + objObservationValue.ApproveDate.ToShortDateString().Replace("/","-"));
                    }
                    //Information
                    ImageCellType picture = new ImageCellType();
                    // Column 12 gets an image cell type and the embedded info icon on every row.
                    spdMain.ActiveSheet.Cells[intRowCount, 12].CellType = picture;
                    objModel.SetValue(intRowCount, 12, ResourceLoader.GetEmbeddedResourceImage
                        ("cyviRix.Prm.Client.UI.BaseControls.Icons.InfoButton.png", 
                        "cyviRix.Prm.Client.UI.BaseControls", true));
                    //ObservationItemUid
                    objModel.SetValue(intRowCount, 13, objObservationValue.ObservationItemUid.ToString());
                    //LaboratoryUid
                    objModel.SetValue(intRowCount, 14, objObservationValue.LaboratoryUid.ToString());
                    //RelObservationObservationItemUid
                    if (objRelObservationObservationItem != null)
                    {
                        objModel.SetValue(intRowCount, 15, objRelObservationObservationItem.RelObservationObservationItemUid.ToString());
                    }
                    //RelObservationItemLaboratoryUid
                    if (objRelObservationItemLaboratory != null)
                    {
                        objModel.SetValue(intRowCount, 16, objRelObservationItemLaboratory.RelObservationItemLaboratoryUid.ToString());
                    }
                    //ObservationValueUid & ObservationValue
                    objModel.SetValue(intRowCount, 17, objObservationValue.ObservationValueUid.ToString());
                    // The value entity is stored both as the tag of the column 17 cell and as the
                    // row tag. Code holding either the cell or the row can get the entity back.
                    objModel.SetTag(intRowCount, 17, objObservationValue);
                    spdMain.ActiveSheet.Rows[intRowCount].Tag = objObservationValue;
                    //DisplayOrder
                    objModel.SetValue(intRowCount, 18, Convert.ToString(objObservationValue.DisplayOrder));
                    //ResultStatusID
                    objModel.SetValue(intRowCount, 19,
                        !objObservationValue.IsDBNullValue("ResultStatusID") ? objObservationValue.ResultStatusID.ToString() : "");
                    //ApproveProviderUid
                    objModel.SetValue(intRowCount, 20,
                        !objObservationValue.IsDBNullValue("ApproveProviderUid") ? objObservationValue.ApproveProviderUid.ToString() : "");
                    //ApproveDate
                    objModel.SetValue(intRowCount, 21,
                        !objObservationValue.IsDBNullValue("ApproveDate") ? objObservationValue.ApproveDate.ToString() : "");
                    //LOINCUid
                    string loincSearchContent = objObservationValue.LOINC;
                    // Column 11 starts as the value's own LOINC text. If the template item has a
                    // LOINCUid that resolves to a ListLOINC, the list entry's name is added in
                    // front. For example, name "A" and code "B" give "A/B", and an empty code
                    // gives just "A". Column 22 gets the LOINCUid as a string, or "".
                    if (objRelObservationObservationItem != null)
                    {
                        objModel.SetValue(intRowCount, 22,
                            !objRelObservationObservationItem.ObservationItem.IsDBNullValue("LOINCUid") ? objRelObservationObservationItem.ObservationItem.LOINCUid.ToString() : "");
                        if (objRelObservationObservationItem.ObservationItem != null
                            && objRelObservationObservationItem.ObservationItem.LOINCUid != Guid.Empty)
                        {
                            // The LOINC entry is fetched through the link's own context with the
                            // Preferred load rule. A null result leaves the search text as it was.
                            var objLOINC = objRelObservationObservationItem.Context.GetObjectFromTable<ListLOINC>(
                                objRelObservationObservationItem.ObservationItem.LOINCUid, ObjectContext.LoadRules.Preferred);
                            if (objLOINC != null)
                            {
                                if (string.IsNullOrEmpty(loincSearchContent))
                                {
                                    loincSearchContent = objLOINC.Name;
                                }
                                else
                                {
                                    loincSearchContent = objLOINC.Name + "/" + loincSearchContent;
                                }
                            }
                        }
                    }
                    // Column 11 is written only when there is some text, so rows without LOINC
                    // data keep an empty cell.
                    if (!string.IsNullOrEmpty(loincSearchContent))
                    {
                        objModel.SetValue(intRowCount, 11, loincSearchContent);
                    }
                    // The row index advances once per value, so rows match list positions with no
                    // gaps.
                    intRowCount++;
                }
                // Attaching the filled model replaces the sheet data in one step.
                spdMain.ActiveSheet.Models.Data = objModel;
                // When stored values exist, the template and laboratory boxes are disabled. The
                // template path below enables them again.
                findLab.Enabled = false;
                findTemplate.Enabled = false;
            }
            else
            {
                // With no stored values, template rows are loaded only when a template is already
                // selected. Otherwise the grid stays at zero rows.
                if (!mobjObservationUid.Equals(Guid.Empty))
                {
                    mLoadItem();
                }
                findLab.Enabled = true;
                findTemplate.Enabled = true;
            }
        }

        /// <summary>
        /// Cleans up the notes and writes them to one cell. The text is split on
        /// Environment.NewLine, each piece is trimmed, blank pieces are dropped, and the rest are
        /// rejoined with Environment.NewLine. For example, " a \r\n\r\n b " becomes "a\r\nb" with a
        /// count of 2. Null or empty text writes "" and leaves the row height unchanged.
        /// </summary>
        private void insertCommentsColumn(ISheetDataModel model, int rowIndex, 
            int columnIndex, string text)
        {
            StringBuilder sb = new StringBuilder();
            int count = 0;
            if (!string.IsNullOrEmpty(text))
            {
                string[] comments = text.Split(
                    new string[] { Environment.NewLine }, 
                    StringSplitOptions.RemoveEmptyEntries);
                string s=string.Empty;
                foreach (string comment in comments)
                {
                    s = comment.Trim();
                    if (s.Length > 0)
                    {
                        // A separator goes in only before the second and later kept lines, so
                        // there is no leading or trailing newline.
                        if(sb.Length > 0)
                        {
                            sb.Append(Environment.NewLine);
                        }
                        sb.Append(s);
                        count++;
                    }
                }
            }

            model.SetValue(rowIndex, columnIndex, sb.ToString());
            // Only notes with two or more lines change the row. The cell font becomes Courier New
            // 8, and the height is the grid font's height × (count × 1.12 + 0.5), converted to int
            // by rounding. For example, a height of 13 and a count of 3 give 13 × 3.86 = 50.18,
            // which becomes 50.
            if (count > 1)
            {
                //enlarge the row height
                spdMain.ActiveSheet.Cells[rowIndex, columnIndex].Font =
                    new Font("Courier New", 8f);
                // The height is measured from spdMain's own font, not from the Courier New font
                // just set on the cell.
                float height = this.spdMain.Font.GetHeight();
                int rowHeight = Convert.ToInt32(height * (count * 1.12 + 0.5));
                spdMain.ActiveSheet.SetRowHeight(rowIndex, rowHeight);
            }
        }

        /// <summary>
        /// Creates a new order entity in mobjContext for the current patient. It stamps the current
        /// time, the current user and ResultStatusID 1. No save call is made here, and the caller
        /// keeps only the uid.
        /// </summary>
        private ObservationOrder CreateObservationOrder()
        {
            ObservationOrderFactory objObservationOrderFactory = new ObservationOrderFactory(mobjContext);
            ObservationOrder objObservationOrder = objObservationOrderFactory.CreateObject();
            objObservationOrder.PatientUid = mobjPatientUid;
            objObservationOrder.CreatedDateTime = DateTime.Now;
            objObservationOrder.CreatedBy = PrmApplication.RuntimeContext.CurrentUserGuid;
            objObservationOrder.ResultStatusID = 1;
            return objObservationOrder;
        }

        private void mLoadItem()
        {
            int I = 0;
            IEntityObjectList<RelObservationItemLaboratory> objRelObservationItemLaboratoryList = null;
            if (mobjObservationUid.Equals(Guid.Empty))
            {
                return;
            }
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                RelObservationObservationItemFactory objRelObservationObservationItemFactory =
                    new RelObservationObservationItemFactory(context);
                IEntityObjectList<RelObservationObservationItem> objRelObservationObservationItemList =
                    objRelObservationObservationItemFactory.Find("ObservationUid = {0}", mobjObservationUid);
                // Rows are cleared before the null check, so a failed lookup leaves an empty grid.
                spdMain.ActiveSheet.RowCount = 0;
                if (objRelObservationObservationItemList != null)
                {
                    objRelObservationObservationItemList.Sort("DisplayOrder", SortDirection.Ascending);
                    // The row count comes from mGetRowCount before the loop, so the sheet and the
                    // model are sized before any row is written.
                    int intCount = mGetRowCount(objRelObservationObservationItemList);
                    spdMain.ActiveSheet.RowCount = intCount;
                    FarPoint.Win.Spread.Model.ISheetDataModel model = new FarPoint.Win.Spread.Model.DefaultSheetDataModel(
                        spdMain.ActiveSheet.RowCount, spdMain.ActiveSheet.ColumnCount);
                    foreach (RelObservationObservationItem objRelObservationObservationItem in objRelObservationObservationItemList)
                    {
                        // Inactive items are skipped entirely and take no row index.
                        if (!objRelObservationObservationItem.ObservationItem.Inactive)
                        {
                            objRelObservationItemLaboratoryList = objRelObservationObservationItem.ObservationItem.RelObservationItemLaboratoryObservationItem.Find("LaboratoryUid = {0}", mobjLaboratoryUid);
                            if (objRelObservationItemLaboratoryList != null)
                            {
                                if (objRelObservationItemLaboratoryList.Count > 0)
                                {
                                    mAddOneItem(objRelObservationObservationItem, model, I);
                                    I++;
                                }
                            }
                        }

                    }
                    // The model is attached even when no item qualified, which leaves a zero-row
                    // grid.
                    spdMain.ActiveSheet.Models.Data = model;
                }
            }

            // After rows are loaded, an order is created if none exists yet, and its uid is kept
            // in mobjObservationOrderUid.
            if (mobjObservationOrderUid.Equals(Guid.Empty))
            {
                mobjObservationOrderUid = CreateObservationOrder().ObservationOrderUid;
            }
        }

        /// <summary>
        /// Fills one template row at index Row. It returns false without writing anything when the
        /// link or the model is null, or when no laboratory is selected. Columns for value, flag,
        /// comment, status and reviewer are left empty.
        /// </summary>
        private bool mAddOneItem(RelObservationObservationItem objRelObservationObservationItem, FarPoint.Win.Spread.Model.ISheetDataModel model, int Row)
        {
            RelObservationItemLaboratory objRelObservationItemLaboratory = null;
            if (objRelObservationObservationItem == null || model == null)
            {
                return false;
            }
            if (mobjLaboratoryUid.Equals(Guid.Empty))
            {
                return false;
            }
            //Sequence
            model.SetValue(Row, 0, objRelObservationObservationItem.ObservationItem.ExternalID);
            //ItemName
            model.SetValue(Row, 1, objRelObservationObservationItem.ObservationItem.Name);
            //Unit
            model.SetValue(Row, 6, objRelObservationObservationItem.ObservationItem.Measurement);
            //ObservationItemUid
            model.SetValue(Row, 13, objRelObservationObservationItem.ObservationItemUid.ToString());
            //RelObservationObservationItemUid
            model.SetValue(Row, 15, objRelObservationObservationItem.RelObservationObservationItemUid.ToString());
            //DisplayOrder
            model.SetValue(Row, 18, Convert.ToString(objRelObservationObservationItem.DisplayOrder));
            // Min, max and the laboratory uid columns are filled only from the item's link for the
            // selected laboratory. Without that link, columns 4, 5, 14 and 16 stay empty.
            if (objRelObservationObservationItem.ObservationItem != null 
                && objRelObservationObservationItem.ObservationItem.RelObservationItemLaboratoryObservationItem !=null)
            {
                objRelObservationItemLaboratory = objRelObservationObservationItem.ObservationItem.RelObservationItemLaboratoryObservationItem.
                    FindFirst("LaboratoryUid = {0}", mobjLaboratoryUid);
            }
            if (objRelObservationItemLaboratory != null)
            {
                //Min
                model.SetValue(Row, 4, objRelObservationItemLaboratory.StringMin);
                //Max
                model.SetValue(Row, 5, objRelObservationItemLaboratory.StringMax);
                //LaboratoryUid
                model.SetValue(Row, 14, objRelObservationItemLaboratory.LaboratoryUid.ToString());
                //RelObservationItemLaboratoryUid
                model.SetValue(Row, 16, objRelObservationItemLaboratory.RelObservationItemLaboratoryUid.ToString());
            }
            //LOINCUid
            model.SetValue(Row, 22,
                !objRelObservationObservationItem.ObservationItem.IsDBNullValue("LOINCUid") ? objRelObservationObservationItem.ObservationItem.LOINCUid.ToString() : "");
            //Information
            model.SetValue(Row, 12, ResourceLoader.GetEmbeddedResourceImage
                    ("cyviRix.Prm.Client.UI.BaseControls.Icons.InfoButton.png",
                    "cyviRix.Prm.Client.UI.BaseControls", true));
            return true;
        }

        /// <summary>
        /// Counts the rows mLoadItem will need. Null or empty input gives 0. An item counts when it
        /// is loaded and active, and either has a link for the selected laboratory or its link
        /// collection is null. For example, three items where one is inactive, one is linked to the
        /// laboratory and one is linked only elsewhere give 1.
        /// </summary>
        private int mGetRowCount(IEntityObjectList<RelObservationObservationItem> objRelObservationObservationItemList)
        {
            int intCount = 0;
            IEntityObjectList<RelObservationItemLaboratory> objRelObservationItemLaboratoryList = null;
            if (objRelObservationObservationItemList == null)
            {
                return 0;
            }
            if (objRelObservationObservationItemList.Count <= 0)
            {
                return 0;
            }
            foreach (RelObservationObservationItem objRelObservationObservationItem in objRelObservationObservationItemList)
            {
                // Items that are not loaded, or are inactive, never count.
                if (objRelObservationObservationItem.ObservationItem != null && !objRelObservationObservationItem.ObservationItem.Inactive)
                {
                    if (objRelObservationObservationItem.ObservationItem.RelObservationItemLaboratoryObservationItem != null)
                    {
                        objRelObservationItemLaboratoryList = objRelObservationObservationItem.ObservationItem.RelObservationItemLaboratoryObservationItem.
                            Find("LaboratoryUid = {0}", mobjLaboratoryUid);
                        if (objRelObservationItemLaboratoryList != null)
                        {
                            if (objRelObservationItemLaboratoryList.Count > 0)
                            {
                                intCount++;
                            }
                        }
                    }
                    else
                    {
                        // An item whose laboratory-link collection is null counts without any
                        // laboratory check.
                        intCount++;
                    }
                }
            }
            return intCount;
        }


        #endregion

        #region textbox filter events
        /// <summary>
        /// Marks the form modified and reacts to a template choice. Clearing the text resets the
        /// template uid and the rows. Choosing a template can preselect the laboratory and
        /// attachment type from the template, and then reloads the items.
        /// </summary>
        private void findTemplate_SelectionChanged(object sender, EventArgs e)
        {
            hasModifications = true;
            if (findTemplate.Text.Length <= 0)
            {
                // Clearing the template empties the grid but leaves the laboratory and
                // attachment-type selections as they are.
                findTemplate.SelectedItems.Clear();
                mobjObservationUid = Guid.Empty;
                spdMain.ActiveSheet.RowCount = 0;
                mSetTemplateLaboratoryAttachmentTypeRequiredState();
                return;
            }
            mobjObservationUid = findTemplate.SelectedGuid;
            findTemplate.LoadData(mobjObservationUid);
            ListObservationFactory objListObservationFactory = new ListObservationFactory(mobjContext);
            ListObservation objListObservation = objListObservationFactory.FindObject(mobjObservationUid);
            if (objListObservation != null)
            {
                // The laboratory comes first from the template's laboratory order. Only when that
                // is missing does it fall back to matching LaboratoryUnitCode against active
                // laboratory names.
                if (objListObservation.LaboratoryOrderUid != Guid.Empty && objListObservation.LaboratoryOrder.LaboratoryUid != Guid.Empty)
                {
                    findLab.SelectedGuid = objListObservation.LaboratoryOrder.LaboratoryUid;
                    // The laboratory handler is called directly, so mobjLaboratoryUid and the
                    // required flags update right away. That handler also reloads items when both
                    // uids are set.
                    findLab_SelectionChanged(sender, e);
                }
                else if (objListObservation.LaboratoryUnitCode != null && objListObservation.LaboratoryUnitCode.Length > 0)
                {

                    IEntityObjectList<ListLaboratory> labs = new ListLaboratoryFactory(mobjContext).Find("Name = {0} AND Inactive = 0"
                        , objListObservation.LaboratoryUnitCode);
                    // A unique name match is required. Zero or several active laboratories with
                    // that name leave the laboratory selection unchanged.
                    if (labs.Count == 1)
                    {
                        findLab.SelectedGuid = labs[0].LaboratoryUid;
                        findLab_SelectionChanged(sender, e);
                    }

                }
                // The template's own attachment type wins. Its laboratory order's attachment type
                // is used only when the template has none.
                if (objListObservation.AttachmentTypeUid != Guid.Empty)
                {
                    findAttachmentType.SelectedGuid = objListObservation.AttachmentTypeUid;
                    findAttachmentType_SelectionChanged(sender,e);
                }
                else if (objListObservation.LaboratoryOrderUid != Guid.Empty && objListObservation.LaboratoryOrder.AttachmentTypeUid != Guid.Empty)
                {
                    findAttachmentType.SelectedGuid = objListObservation.LaboratoryOrder.AttachmentTypeUid;
                    findAttachmentType_SelectionChanged(sender, e);
                }
            }
            // Items reload here with whatever laboratory is now selected, even if the laboratory
            // handler already loaded them.
            mLoadItem();
            mSetTemplateLaboratoryAttachmentTypeRequiredState();
            this.SetApproveReviewMessageHeader();
        }

        /// <summary>
        /// Marks the form modified and stores the chosen laboratory. Clearing it resets
        /// mobjLaboratoryUid but leaves the current rows in place.
        /// </summary>
        private void findLab_SelectionChanged(object sender, EventArgs e)
        {
            hasModifications = true;
            if (findLab.Text.Length <= 0)
            {
                findLab.SelectedItems.Clear();
                mobjLaboratoryUid = Guid.Empty;
                mSetTemplateLaboratoryAttachmentTypeRequiredState();
                return;
            }
            mobjLaboratoryUid = findLab.SelectedGuid;
            findLab.LoadData(mobjLaboratoryUid);
            // Items reload only when both a laboratory and a template are selected, since
            // mAddOneItem needs the laboratory and mLoadItem needs the template.
            if (!mobjLaboratoryUid.Equals(Guid.Empty) && !mobjObservationUid.Equals(Guid.Empty))
            {
                mLoadItem();
            }
            mSetTemplateLaboratoryAttachmentTypeRequiredState();
        }

        /// <summary>
        /// Marks the form modified and stores the chosen attachment type. Clearing the text resets
        /// the uid and does not touch the review-message checkbox.
        /// </summary>
        private void findAttachmentType_SelectionChanged(object sender, EventArgs e)
        {
            hasModifications = true;
            if (findAttachmentType.Text.Length <= 0)
            {
                findAttachmentType.SelectedItems.Clear();
                mobjAttachmentTypeUid = Guid.Empty;
                return;
            }
            mobjAttachmentTypeUid = findAttachmentType.SelectedGuid;
            findAttachmentType.LoadData(mobjAttachmentTypeUid);
            ListAttachmentTypeFactory objListAttachmentTypeFactory = new ListAttachmentTypeFactory(mobjContext);
            ListAttachmentType objListAttachmentType = objListAttachmentTypeFactory.FindObject(mobjAttachmentTypeUid);
            // A type with NeedReview forces the review-message box on and locks it. Any other
            // type, or an unknown uid, unchecks the box and unlocks it, replacing what the user
            // had chosen.
            if (objListAttachmentType !=null && objListAttachmentType.NeedReview)
            {
                prmCheckCreateReviewMessage.Checked = true;
                prmCheckCreateReviewMessage.Enabled = false;
            }
            else
            {
                prmCheckCreateReviewMessage.Checked = false;
                prmCheckCreateReviewMessage.Enabled = true;
            }
        }
        #endregion

        #region filter changed required state
        /// <summary>
        /// All three lookups become required together when either a template or a laboratory is
        /// selected, and none are required otherwise. The attachment-type selection does not affect
        /// this.
        /// </summary>
        private void mSetTemplateLaboratoryAttachmentTypeRequiredState()
        {
            bool required = false;
            if (findTemplate.SelectedGuid != Guid.Empty || findLab.SelectedGuid != Guid.Empty)
            {
                required = true;
            }
            findTemplate.Required = required;
            findLab.Required = required;
            findAttachmentType.Required = required;
        }
        #endregion
    }
}

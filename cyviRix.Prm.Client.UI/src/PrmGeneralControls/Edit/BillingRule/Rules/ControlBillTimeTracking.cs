/*
 * Edits and stores the billable time segments of one visit procedure: a grid of rows holding a
 * start time, an end time, a segment duration and a note, plus a read-only running total. The
 * procedure and its saved BillTimeXml come in through the constructor or InitDOControl. LoadData
 * must then run InitSpread before LoadSpread, because every cell access uses the column index
 * fields that InitSpread looks up. LoadSpread fills rows from the XML, or seeds row 0 from the
 * visit's default times. The EditingStopped handlers validate each edit, recompute the segment
 * (its TimeSpan is kept in the SegTime cell's Tag), refresh the total and append a blank row.
 * SaveData and SaveDataString turn valid rows back into BillableTime XML, while the public XML
 * helpers (GetTimeSegment, FixBillTimeRecords and others) work on XML strings without touching the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules
{
    public partial class ControlBillTimeTracking : ControlBillingRuleBase, IAddInConfiguration
    {
        /// <summary>
        /// Window passed in through Init.
        /// </summary>
        protected IWin32Window parent = null;
        /// <summary>
        /// XML that LoadSpread and GetSavedApplyDefaultStartEndTimeValue read. It is set from
        /// visitproc.BillTimeXml in the constructor and in InitDOControl, and by the
        /// ConfigurationData setter. The ConfigurationData getter and ShowDialog overwrite it with
        /// freshly serialized data.
        /// </summary>
        protected string configData = null;
        /// <summary>
        /// Column indexes stay -1 until InitSpread resolves them by column name, so no grid method
        /// may run before InitSpread.
        /// </summary>
        private int STARTTIME_COL = -1;
        private int ENDTIME_COL = -1;
        private int SEGTIME_COL = -1;
        private int NOTES_COL = -1;
        /// <summary>
        /// When false, InitSpread locks every column, SaveData leaves BillTimeXml untouched and
        /// CellClick ignores delete clicks.
        /// </summary>
        private bool allowSpreadEditing = true;
        /// <summary>
        /// Set to true in LoadData when the visit has both a default start and a default end time.
        /// It gates enabling of the checkbox and the re-check in the EditingStopped handlers; no
        /// code in this class sets it back to false.
        /// </summary>
        private bool defaultStartEndTimeDefined = false;
        /// <summary>
        /// Procedure whose BillTimeXml is read and written. Most grid methods read visitproc.Visit
        /// (VisitDate and the default times) with no null check, so it must be set by the second
        /// constructor or by InitDOControl before LoadData.
        /// </summary>
        private VisitProcedure visitproc = null;

        /// <summary>
        /// Builds only the designer layout; visitproc and configData stay null until InitDOControl
        /// or the other constructor supplies them.
        /// </summary>
        public ControlBillTimeTracking()
        {
            InitializeComponent();
        }
        

        /// <summary>
        /// Reaches the visit procedure through the superbill entry. allowEditing decides whether
        /// InitSpread locks the grid and whether SaveData writes anything back.
        /// </summary>
        public ControlBillTimeTracking(SuperbillProcedure sbProc, bool allowEditing) : this()
        {
            allowSpreadEditing = allowEditing;
            visitproc = sbProc.FromVisitProcedure;
            configData = visitproc.BillTimeXml;
        }

        /// <summary>
        /// Replaces visitproc and configData only when the data object carries an EO; otherwise the
        /// earlier values stay. The cast requires that EO to be a VisitProcedure.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            if (dataObject != null && dataObject.EO != null)
            {
                visitproc = (VisitProcedure)dataObject.EO;
                configData = visitproc.BillTimeXml;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clears the total first, so old text does not stay when LoadSpread finds no saved XML
            // and no default times.
            prmTextBoxTotTime.Text = "";
            // Must come before LoadSpread: it switches the column definition and resolves the
            // column indexes that LoadSpread writes through.
            InitSpread();
            LoadSpread();
            // Checked after LoadSpread. During LoadSpread's own call to
            // ManageApplyDefaultStartEndTimeCheckBox on a first load, the flag is therefore still
            // false.
            if (visitproc != null && visitproc.Visit.DefaultStartTime != null && visitproc.Visit.DefaultEndTime != null)
            {
                defaultStartEndTimeDefined = true;
            }
            // May set Checked from the saved flag, which runs
            // prmCheckBoxUseInitialStartEndTime_CheckedChanged and can rewrite row 0 with the
            // visit's defaults.
            ManageApplyDefaultStartEndTimeCheckBox();

            // after loaded previous saved data to the spread, a starttime change event fires... As a result, the saved BillXML 
            // changes do not reflect the correct values.
            if (prmCheckBoxUseInitialStartEndTime.Checked == false)
            {
                // With the box unchecked, a plain load leaves the control unmodified even though
                // the handlers fired while rows were filled.
                Modified = false;
            }
        }

        /// <summary>
        /// Writes the grid back to visitproc.BillTimeXml before the base save. The write is skipped
        /// when there is no procedure or when editing is disabled.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            string strData = string.Empty;

            if (visitproc != null && allowSpreadEditing)
            {
                // bBypassRequiredCheck is not forwarded; true is passed instead. strData comes
                // back empty when no complete row exists, and that empty string is then stored.
                if (SaveDataString(true, out strData))
                {
                    visitproc.BillTimeXml = strData;
                }
                else
                {
                    // The pair error blocks the save only when the provider demands time
                    // validation. Otherwise the base save goes ahead and BillTimeXml keeps its
                    // previous value.
                    if (visitproc.Visit.Provider.ValidateBillingTime)
                    {
                        MessageBox.Show("Each Start Time must have a valid corresponding End Time!", "Start/End Time Validation", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Walks the rows in order. A row with a valid pair and a SegTime Tag becomes one BillTime
        /// element. The first row without a valid pair ends the walk. If that row is the last one
        /// and both its times are empty, the walk succeeds; otherwise the method returns false.
        /// Example: rows 9:00–9:30, 10:00–10:15 and a blank last row give two BillTime elements
        /// with DisplayOrder 0 and 1, and a root with hh="0" mm="45".
        /// </summary>
        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            bool retval = true;
            StringBuilder outerXml = new StringBuilder();
            int timePairStatus = 0;
            
            foreach (Row row in prmSpreadSingleSheet1.Rows)
            {
                // Returns -1 when either cell is empty. That makes a half-filled row, or a blank
                // row that is not the last one, fail the whole save.
                timePairStatus = ValidateStartEndTimePair(row.Index);
                // startime=endtime -> (0) means start is less than endtime, (1) start=end, (2) start greater than end.
                if (timePairStatus == 0)
                {
                    // The Tag is set by UpdateSegTime or AddToSpread. A valid row without one is
                    // skipped and left out of the XML.
                    if (prmSpreadSingleSheet1.Cells[row.Index, SEGTIME_COL].Tag != null)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (Column col in prmSpreadSingleSheet1.Columns)
                        {
                            // Columns outside the four named ones, such as the delete button
                            // column, and empty cells return null and add nothing.
                            string str = GetControlDataString(row.Index, col.Index);
                            if (str != null)
                            {
                                sb.Append(str);
                            }
                        }
                        // The row index becomes DisplayOrder, which LoadSpread uses to put each
                        // element back on the same row.
                        string rowStr = WrapBillTimeRowXML(sb.ToString(), row.Index);
                        outerXml.Append(rowStr);
                    }
                }
                else
                {
                    // Check if this is the empty row that remains after a save (the StartTime and EndTime will also be empty);
                    // if so, do not reset retval.
                    if (row.Index == prmSpreadSingleSheet1.RowCount - 1 && StartEndTimePairEmpty(row.Index))
                    {
                        retval = true;
                        break;
                    }
                    else
                    {
                        retval = false;
                        break;
                    }
                }
            }
            // Output is produced only if at least one row was written and no row failed; otherwise
            // strData is an empty string.
            if (outerXml.Length > 0 && retval)
            {
                // The total is summed from the Tags of valid rows, not taken from the total text
                // box.
                string tsStr = FormatTimeSpan(ComputeTotalElapsedTime());
                strData = WrapBillTimeXML(outerXml.ToString(), tsStr, visitproc.Visit.VisitDate);
            }
            else
            {
                strData = string.Empty;
            }
            return retval;
        }
        // Used by the external time based bill rule. Do not change
        // without first changing that rule's code
        public bool GetTimeSegment(int idx, string inxml, out DateTime start, out DateTime end)
        {
            // Returns the start and end of the idx-th BillTime element in document order. The
            // counter i moves past every BillTime element, including those without StartTime or
            // EndTime, so idx is a position in the document, not a DisplayOrder. When idx is out
            // of range or either value fails to parse, start and end stay DateTime.MinValue and
            // the result is false.
            int i = 0;
            XmlDocument xdoc = new XmlDocument();
            // XmlDocument.LoadXml throws on empty or malformed input, so inxml must be well-formed
            // XML.
            xdoc.LoadXml(inxml);
            XmlElement rootnode = xdoc.DocumentElement;
            // GetElementsByTagName matches BillTime elements at any depth below the root.
            XmlNodeList btnodes = rootnode.GetElementsByTagName("BillTime");

            start = DateTime.MinValue;
            end = DateTime.MinValue;

            foreach (XmlNode node in btnodes)
            {
                XmlNode startnode = node.SelectSingleNode("StartTime");
                XmlNode endnode = node.SelectSingleNode("EndTime");
                XmlNode segnode = node.SelectSingleNode("SegTime");

                if (startnode != null && endnode != null)
                {
                    XmlAttribute stime = startnode.Attributes["value"];
                    XmlAttribute etime = endnode.Attributes["value"];

                    DateTime tmpstart, tmpend;

                    if (idx == i)
                    {
                        // The stored values are time-only strings, and DateTime.TryParse gives
                        // such a string the current date, so only the time part of start and end
                        // comes from the XML.
                        if (DateTime.TryParse(stime.Value, out tmpstart) && DateTime.TryParse(etime.Value, out tmpend))
                        {
                            start = tmpstart;
                            end = tmpend;
                            return true;
                        }
                    }
                }
                i++;
            }
            return false;
        }

        public int GetTimeSegmentCount(string inxml)
        {
            // Counts every BillTime element below the root, whether it is complete or not. inxml
            // must be well-formed, because LoadXml throws otherwise.
            int i = 0;
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(inxml);
            XmlElement rootnode = xdoc.DocumentElement;
            XmlNodeList btnodes = rootnode.GetElementsByTagName("BillTime");
            i = btnodes.Count;
            return i;
        }


        public bool CalculateQtyUnits(out int qtyUnits)
        {
            // Works out quantity units from the fee schedule. The procedure must be performed and
            // have an insurance plan. The plan's allowed schedule period for the visit date must
            // exist, that period must hold a fee for the procedure, and the first practice
            // settings record must have DisplaySBStartStopTimes set. The fee then turns
            // BillTimeXml and the bill start and end into units. Any gap in that chain, or a null
            // result, returns false with qtyUnits 0.
            qtyUnits = 0;
            FeeScheduleFee fpfs = null;
            if (visitproc.IsPerformed && visitproc.Visit.GetInsurancePlan() != null)
            {
                string errorMsg = "";
                FeeSchedulePeriod fp = cyviRix.Prm.BusinessObject.FeeSchedule.GetAllowedSchedulePeriod(visitproc.Visit.GetInsurancePlan(),
                    visitproc.Visit.VisitDate, visitproc.Visit.VisitDate, out errorMsg);
                if (fp != null)
                {
                    FeeScheduleFee fs = fp.GetProcedureFeeScheduleFee(visitproc.ProcedureUid);
                    if (fs != null)
                    {
                        PracticeSettingsFactory psFactory = new PracticeSettingsFactory(this.DataObject.Context);
                        Neo.Core.IEntityObjectList<PracticeSettings> psList = psFactory.FindAllObjects();
                        PracticeSettings ps = null;
                        if (psList.Count > 0)
                        {
                            // Only the first practice settings record is used.
                            ps = psList[0];

                            if (ps != null && ps.DisplaySBStartStopTimes)
                            {
                                fpfs = fs;
                                // A null result means the fee gives no time-based units; qtyUnits
                                // stays 0 and the method falls through to false.
                                Nullable<int> intUnits = fpfs.GetBillTimeUnitsIfAppropriate(visitproc.BillTimeXml, (DateTime)visitproc.BillStartTime, (DateTime)visitproc.BillEndTime);
                                if (intUnits != null)
                                {
                                    qtyUnits = (int)intUnits;
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
        public bool GetApplyDefaultStartEndTime(string strXml)
        {
            // Reads the root BillableTime element's ApplyDefaultStartEnd attribute. Only the exact
            // text "True" gives true. Null input, a different root or a missing attribute gives
            // false, the opposite default to GetSavedApplyDefaultStartEndTimeValue.
            bool retVal = false;
            if (strXml != null)
            {
                XmlDocument xdoc = new XmlDocument();
                // Non-null input that is empty or malformed makes LoadXml throw.
                xdoc.LoadXml(strXml);
                XmlNode btElem = xdoc.SelectSingleNode("/BillableTime");
                if (btElem != null)
                {
                    XmlAttribute btAttr = btElem.Attributes["ApplyDefaultStartEnd"];
                    if (btAttr != null)
                    {
                        if (btAttr.Value == "True")
                        {
                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                }
            }
            return retVal;
        }

        public int FixBillTimeRecords(DateTime? defaultStartTime, DateTime? defaultEndTime, DateTime dtBasis, string inxml, out string outxml, bool applyDefaultStartEndTime)
        {
            // Returns 0 when the existing records are complete and valid (outxml stays null), 1
            // when it filled in or created data (outxml holds the new XML), and -1 on any record
            // or default it cannot use. With existing XML, a row with both times must span at
            // least one minute. A row with a start but no end takes defaultEndTime; with no
            // default end, the result is -1. Rows with an empty start are skipped.
            int retval = 0;
            outxml = null;
            if (inxml != null && inxml != string.Empty)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(inxml);
                XmlElement rootnode = xdoc.DocumentElement;
                XmlNodeList btnodes = rootnode.GetElementsByTagName("BillTime");

                bool ok = false;

                if (btnodes != null)
                {
                    foreach (XmlNode node in btnodes)
                    {
                        XmlNode startnode = node.SelectSingleNode("StartTime");
                        XmlNode endnode = node.SelectSingleNode("EndTime");
                        XmlNode segnode = node.SelectSingleNode("SegTime");

                        if (startnode != null && endnode != null)
                        {
                            XmlAttribute stime = startnode.Attributes["value"];
                            XmlAttribute etime = endnode.Attributes["value"];
                            // stotime is changed only in the branch that fills in a missing end
                            // time.
                            XmlAttribute stotime = segnode.Attributes["value"];

                            if (stime != null && stime.Value != string.Empty && etime != null && etime.Value != string.Empty)
                            {
                                // A pair that fails to parse or spans less than one whole minute
                                // rejects the whole document at once.
                                ok = ValidateStartEndTime(stime.Value, etime.Value, dtBasis);
                                if (ok)
                                {
                                    continue;
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                            else if (stime != null && stime.Value != string.Empty && etime != null && etime.Value == string.Empty && defaultEndTime != null)
                            {
                                DateTime tmpStime;
                                if (!DateTime.TryParse(stime.Value, out tmpStime))
                                {
                                    // A start that cannot be parsed leaves the row as it is,
                                    // without failing.
                                    continue;
                                }
                                else
                                {
                                    ok = ValidateStartEndTime(tmpStime, (DateTime)defaultEndTime, dtBasis);
                                    if (ok)
                                    {
                                        // Example: start "9:00 AM" and default end 9:45 give 45
                                        // minutes. EndTime becomes the culture's short time for
                                        // 9:45 and SegTime becomes "00:45:00". That form differs
                                        // from the "0:45" used elsewhere, but TimeSpan.TryParse in
                                        // AddToSpread reads both.
                                        TimeSpan ts = ComputeTimeSpan(tmpStime, defaultEndTime.Value, dtBasis);
                                        etime.Value = defaultEndTime.Value.ToShortTimeString();
                                        stotime.Value = ts.ToString();

                                        // Each fill takes a new snapshot of the same document, so
                                        // a later snapshot includes earlier fills. The flag set on
                                        // the string is not written into xdoc, which is why the
                                        // call after the loop applies it again to the last
                                        // snapshot.
                                        outxml = xdoc.OuterXml;
                                        ApplyDefaultStartEnd(ref outxml, applyDefaultStartEndTime);
                                        retval = 1;
                                        continue;
                                    }
                                    else
                                    {
                                        return -1;
                                    }
                                }
                            }
                            else if (stime != null && stime.Value != string.Empty && etime != null && etime.Value == string.Empty && defaultEndTime == null)
                            {
                                return -1;
                            }
                        }
                    }
                }
            }
            else
            {   // inxml is empty or null. Create an initial entry for start and end time with the visit element' corresponding values
                // With no saved XML, both defaults are needed to build a one-row document. A span
                // under one minute, or a missing default, gives -1.
                if (defaultStartTime != null && defaultEndTime != null)
                {
                    string resXml = string.Empty;
                    if (CreateDefaultStartEndTimeEntry((DateTime)defaultStartTime, (DateTime)defaultEndTime, dtBasis, out resXml) == 0)
                    {
                        outxml = resXml;
                        ApplyDefaultStartEnd(ref outxml, applyDefaultStartEndTime);

                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (defaultStartTime != null && defaultEndTime == null || defaultStartTime == null && defaultEndTime != null)
                {
                    return -1;
                }
                else if (defaultStartTime == null && defaultEndTime == null)
                {
                    return -1;
                }
            }
            // Applies the flag again so the final snapshot carries it. This is harmless when it is
            // already set.
            if (outxml != null)
            {
                ApplyDefaultStartEnd(ref outxml, applyDefaultStartEndTime);
            }
            
            return retval;
        }

        private void ApplyDefaultStartEnd(ref string strXml, bool applyDefaultStartEndTime)
        {
            // Rewrites the root ApplyDefaultStartEnd attribute to "True" or "False". If the root
            // is not BillableTime or the attribute is absent, strXml is returned unchanged.
            // Documents built by WrapBillTimeXML always include the attribute.
            if (strXml != null)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(strXml);
                XmlNode billtimElem = xdoc.SelectSingleNode("/BillableTime");
                if (billtimElem != null)
                {
                    XmlAttribute attr = billtimElem.Attributes["ApplyDefaultStartEnd"];
                    if (attr != null)
                    {
                        attr.Value = (applyDefaultStartEndTime == true) ? "True" : "False";
                        strXml = xdoc.OuterXml.ToString();
                    }
                }
            }
        }

        private string WrapBillTimeRowXML(string rowDataStr, int displayorder)
        {
            // rowDataStr is inserted unescaped. Its pieces come from GetControlDataString, which
            // escapes only the note text.
            StringBuilder strb = new StringBuilder();
            strb.Append("<BillTime DisplayOrder=\"" + displayorder.ToString() + "\">");
            strb.Append(rowDataStr);
            strb.Append("</BillTime>");

            return strb.ToString();
        }

        private string WrapBillTimeXML(string innerStr, string tsStr, DateTime visitDate)
        {
            // tsStr is the ready-made attribute pair from FormatTimeSpan, giving for example
            // <BillableTime hh="1" mm="5" VisitDate="…" ApplyDefaultStartEnd="True">.
            // bool.ToString yields "True"/"False", which the readers compare against "True".
            // VisitDate uses the culture's short date format.
            StringBuilder strb = new StringBuilder();
            strb.Append("<BillableTime " + tsStr + " VisitDate=\"" + visitDate.ToShortDateString() + "\" ApplyDefaultStartEnd=\"" + prmCheckBoxUseInitialStartEndTime.Checked.ToString() + "\">");
            strb.Append(innerStr);
            strb.Append("</BillableTime>");

            return strb.ToString();
        }

        private void Notes_EditingStopped(object sender, EventArgs e)
        {
            // A note edit marks the control modified and refreshes the total, and never adds a
            // row.
            UpdateChange(false);
        }

        private void StartTime_EditingStopped(object sender, EventArgs e)
        {
            // Runs after a start cell is edited. Order: re-check the checkbox if the start moved
            // off the default, check the gaps to the neighbouring rows, then check the row's own
            // start/end pair. Any rejection clears the start, clears the segment and puts the
            // cursor back on the start cell.
            int useend = -1;
            int curridx = prmSpreadSingleSheet1.ActiveRowIndex;


            using (PrmSuspendLayout spreadLockUpdates = new PrmSuspendLayout(prmSpreadSingleSheet1))
            {

                // A start that differs from the visit default re-runs the checkbox logic, which
                // unchecks and disables the box once more than one row has a segment.
                if (this.defaultStartEndTimeDefined && visitproc.Visit.DefaultStartTime != null && prmSpreadSingleSheet1.Cells[curridx, STARTTIME_COL].Value != null && ((DateTime)prmSpreadSingleSheet1.Cells[curridx, STARTTIME_COL].Value != visitproc.Visit.DefaultStartTime))
                {
                    ManageApplyDefaultStartEndTimeCheckBox();
                }

                // Neighbour gaps are checked before the pair itself. On failure the start is
                // cleared, so the row stays incomplete and SaveDataString refuses it until it is
                // fixed.
                if (!ValidateRowTimeSpan(curridx, visitproc.Visit.VisitDate))
                {
                    MessageBox.Show("The Start Time value must be at least 1 minute later than the previous End Time and 1 min earlier than the next End Time!", 
                        "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    prmSpreadSingleSheet1.Cells[curridx, STARTTIME_COL].Value = null;
                    ClearSegTime(curridx);
                    prmSpreadSingleSheet1.SetActiveCell(curridx, STARTTIME_COL);
                }
                else
                {
                    useend = ValidateStartEndTimePair(curridx);
                    switch (useend)
                    {
                        case 0:
                            // The segment is recomputed before the neighbour check is run again. A
                            // failure here removes the start, which makes the pair status -1 for
                            // later checks.
                            UpdateSegTime(curridx);
                            if (!ValidateRowTimeSpan(curridx, visitproc.Visit.VisitDate))
                            {
                                MessageBox.Show("The Start Time value must be at least 1 minute later than the previous End Time and 1 min earlier than the next End Time!",
                                    "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                prmSpreadSingleSheet1.Cells[curridx, STARTTIME_COL].Value = null;
                                prmSpreadSingleSheet1.SetActiveCell(curridx, STARTTIME_COL);
                                ClearSegTime(curridx);
                            }

                            break;
                        // start time smaller than end time, but has less than a 1 min difference.
                        // probably those seconds...
                        case 1:
                            MessageBox.Show("Start time must be at least 1 minute earlier than End time!", "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            prmSpreadSingleSheet1.Cells[curridx, STARTTIME_COL].Value = null;
                            prmSpreadSingleSheet1.SetActiveCell(curridx, STARTTIME_COL);
                            ClearSegTime(curridx);
                            break;
                        // starttime - endtime <= 0
                        case 2:
                            MessageBox.Show("Start time must not be greater than End time!", "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            prmSpreadSingleSheet1.Cells[curridx, STARTTIME_COL].Value = null;
                            prmSpreadSingleSheet1.SetActiveCell(curridx, STARTTIME_COL);
                            ClearSegTime(curridx);
                            break;
                        // The end is still empty, so there is no segment to show yet.
                        case -1:
                            ClearSegTime(curridx);
                            break;
                    }
                }

            }

            // New rows appended by AddNewRow have End and Notes locked. Entering a start, valid or
            // not, unlocks them, so the start has to be entered first.
            CellLockState(curridx, ENDTIME_COL, ENDTIME_COL, false);
            CellLockState(curridx, NOTES_COL, NOTES_COL, false);

            // A start edit never appends a row; only a valid end edit does.
            UpdateChange(false);
            return;
        }

        private void EndTime_EditingStopped(object sender, EventArgs e)
        {
            // Mirror of StartTime_EditingStopped for the end cell. A rejected end is cleared, and
            // a valid pair recomputes the segment and may append a new blank row.
            int curridx = prmSpreadSingleSheet1.ActiveRowIndex;
            int useend = -1;

            using (PrmSuspendLayout spreadLockUpdates = new PrmSuspendLayout(prmSpreadSingleSheet1))
            {
                if (this.defaultStartEndTimeDefined && visitproc.Visit.DefaultEndTime != null && prmSpreadSingleSheet1.Cells[curridx, ENDTIME_COL].Value != null && ((DateTime)prmSpreadSingleSheet1.Cells[curridx, ENDTIME_COL].Value != visitproc.Visit.DefaultEndTime))
                {
                    ManageApplyDefaultStartEndTimeCheckBox();
                }

                // Uses the same neighbour check as the start handler, so a row whose end runs into
                // the next row's start is rejected here.
                if (!ValidateRowTimeSpan(curridx, visitproc.Visit.VisitDate))
                {
                    MessageBox.Show("The End Time value must be at least 1 minute later than the previous Start Time and 1 min earlier than the next Start Time!", 
                        "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    prmSpreadSingleSheet1.Cells[curridx, ENDTIME_COL].Value = null;
                    prmSpreadSingleSheet1.SetActiveCell(curridx, ENDTIME_COL);
                    ClearSegTime(curridx);
                }
                else
                {
                    // Check starttime and if ok, then compute seg time
                    useend = ValidateStartEndTimePair(curridx);
                    switch (useend)
                    {
                        case 0:
                            UpdateSegTime(curridx);
                            break;
                        case 1:
                            MessageBox.Show("End time must be at least 1 minute later than Start time!", "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            prmSpreadSingleSheet1.Cells[curridx, ENDTIME_COL].Value = null;
                            prmSpreadSingleSheet1.SetActiveCell(curridx, ENDTIME_COL);
                            ClearSegTime(curridx);
                            break;
                        // -1 means one of the two cells is empty. That covers an end entered with
                        // no start, and an end cleared by the user; both are cleared again with
                        // the warning below.
                        case -1:
                        case 2:
                            MessageBox.Show("End time must not be less than the Start time!", "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            prmSpreadSingleSheet1.Cells[curridx, ENDTIME_COL].Value = null;
                            prmSpreadSingleSheet1.SetActiveCell(curridx, ENDTIME_COL);
                            ClearSegTime(curridx);
                            break;
                    }
                }
            }
            // A row is added only when the pair came out valid. useend stays -1 if the neighbour
            // check failed, and AddNewRow adds nothing unless the edited row is the last one.
            bool addRow = false;
            if (prmSpreadSingleSheet1.Cells[curridx, STARTTIME_COL].Value != null)
            {
                if (useend == 0)
                {
                    addRow = true;
                }
            }
            UpdateChange(addRow);

            return;
        }
  
        private void prmCheckBoxUseInitialStartEndTime_CheckedChanged(object sender, EventArgs e)
        {
            // Only the change to checked does anything; unchecking leaves the grid as it is.
            // Setting Checked in code, as ManageApplyDefaultStartEndTimeCheckBox does, also runs
            // this handler. A saved ApplyDefaultStartEnd="True" on a single-row grid therefore
            // rewrites row 0 with the visit defaults during LoadData.
            bool timeErrors = false;
            bool noTimesDefined = false;
            bool multipleTimes = false;

            if (prmCheckBoxUseInitialStartEndTime.Checked)
            {
                // With more than one row holding a segment the defaults are not written. The
                // warning shown below leaves the box checked.
                if (MultipleTimesDefined())
                {
                    multipleTimes = true;
                }

                else if (visitproc.Visit.DefaultStartTime != null && visitproc.Visit.DefaultEndTime != null)
                {
                    if (ValidateStartEndTime((DateTime)visitproc.Visit.DefaultStartTime, (DateTime)visitproc.Visit.DefaultEndTime, visitproc.Visit.VisitDate))
                    {
                        // Makes sure there is a row 0 to write to.
                        if (prmSpreadSingleSheet1.Rows.Count == 0)
                        {
                            prmSpreadSingleSheet1.Rows.Count += 1;
                        }
                        prmSpreadSingleSheet1.Cells[0, STARTTIME_COL].Value = visitproc.Visit.DefaultStartTime.DateTime;
                        prmSpreadSingleSheet1.Cells[0, ENDTIME_COL].Value = visitproc.Visit.DefaultEndTime.DateTime;
                        // Segment and total are refreshed directly, without UpdateChange, so this
                        // path neither sets Modified nor appends a row.
                        UpdateSegTime(0);
                        UpdateElapsedTime();
                        timeErrors = false;
                    }
                    else
                    {
                        timeErrors = true;
                    }
                }
                else
                {
                    noTimesDefined = true;
                }
                if (timeErrors)
                {
                    // An invalid default span shows a warning and leaves the box checked and the
                    // grid unchanged.
                    DisplayWarning(string.Empty, "Invalid Start/End Time", "A default start or end time is invalid! Check all start and end time for validity!");
                    return;
                }
                if (noTimesDefined)
                {
                    DisplayWarning(string.Empty, "No Default Start/End Time", "No default start/end time values have been predefined!");
                    // Unchecking here runs this handler again; with Checked false that second run
                    // does nothing.
                    prmCheckBoxUseInitialStartEndTime.Checked = false;
                    return;
                }
                if (multipleTimes)
                {
                    DisplayWarning(string.Empty, "Cannot Apply Default Start/End Time", "The default start/end time values cannot be applied " +
                        "to multiple rows! It is applicable to only 1 start/end time definition.");
                }
            }
        }

        /// <summary>
        /// Hooked to the grid's LeaveCell event in the designer. It takes no action.
        /// </summary>
        private void prmSpreadSingleSheet1_LeaveCell(object sender, LeaveCellEventArgs e)
        {
        }

        private int CreateDefaultStartEndTimeEntry(DateTime start, DateTime end, DateTime dtBasis, out string resXml)
        {
            // Builds a one-row BillableTime document from the two defaults, provided the span is
            // at least one minute. Example: 9:00 to 10:30 gives SegTime "1:30" and a root with
            // hh="1" mm="30". 10:00 to 9:00 gives -1 hour, so it returns -1 with an empty resXml.
            // The root's ApplyDefaultStartEnd comes from the checkbox, and FixBillTimeRecords then
            // overwrites it.
            StringBuilder sb = new StringBuilder();
            TimeSpan ts = ComputeTimeSpan(start, end, dtBasis);
            if (ts.Hours > 0 || (ts.Hours == 0 && ts.Minutes >= 1))
            {
                StringBuilder timeStr = new StringBuilder();
                timeStr.Append("<BillTime DisplayOrder=\"0\">");
                timeStr.Append("<StartTime value=\"" + start.ToShortTimeString() + "\"/>");
                timeStr.Append("<EndTime value=\"" + end.ToShortTimeString() + "\"/>");
                timeStr.Append("<SegTime value=\"" + ts.Hours.ToString() + ":" + ts.Minutes.ToString() + "\"/>");
                timeStr.Append("</BillTime>");
                resXml = WrapBillTimeXML(timeStr.ToString(), this.FormatTimeSpan(ts), dtBasis);
                return 0;
            }
            else
            {
                resXml = string.Empty;
                return -1;
            }
        }

        private string FormatTimeSpan(TimeSpan ts)
        {
            // Writes only the Hours and Minutes components, so days and seconds are dropped.
            // Example: 1 h 5 min 40 s gives hh="1" mm="5".
            StringBuilder sb = new StringBuilder();
            sb.Append("hh=\"" + ts.Hours.ToString() + "\"");
            sb.Append(" mm=\"" + ts.Minutes.ToString() + "\"");
            return sb.ToString();
        }

        private void CellLockState(int rowIdx, int startColIdx, int endColIdx, bool lockState)
        {
            // Sets Locked on each column from startColIdx through endColIdx inclusive on one row;
            // callers pass a single column.
            for (int i = startColIdx; i <= endColIdx; i++)
            {
                prmSpreadSingleSheet1.Cells[rowIdx, i].Locked = lockState;

            }
        }

        private TimeSpan ComputeTimeSpan(int rowIdx, DateTime dtBasis)
        {
            // Returns TimeSpan.Zero when either cell of the row is empty.
            TimeSpan tspan = TimeSpan.Zero;
            if (prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value != null)
            {
                tspan = ComputeTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value,
                    (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value, dtBasis);

            }
            return tspan;

        }

        /// <summary>
        /// Moves both times onto the basis date and cuts off seconds, so the result is in whole
        /// minutes. It can be negative, because an end before the start is not carried over
        /// midnight. Example: 9:00:45 to 9:01:10 becomes 9:00 to 9:01, one minute.
        /// </summary>
        private TimeSpan ComputeTimeSpan(DateTime startVal, DateTime endVal, DateTime dtBasis)
        {
            DateTime dtStart = AdjustDateTimeUsingBasis(dtBasis, startVal);
            DateTime dtEnd = AdjustDateTimeUsingBasis(dtBasis, endVal);

            // For display purposes, use second = 0. If second > 5, add more time... minute+1...
            // Therefore, cancel Seconds... when computing using the DateTime values...

            DateTime compStart = dtStart;
            DateTime compEnd = dtEnd;

            // Subtracting Second leaves any milliseconds. AdjustDateTimeUsingBasis has already
            // zeroed them, so the result is a whole number of minutes.
            compStart = compStart.Subtract(TimeSpan.FromSeconds(compStart.Second));
            compEnd = compEnd.Subtract(TimeSpan.FromSeconds(compEnd.Second));
            TimeSpan tspan = compEnd.Subtract(compStart);

            return tspan;
        }

        private int ValidateStartEndTimePair(int rowIdx)
        {
            // If both startime and endtine contain a value,
            // validate the pair - check if endtime is later than start time
            // Returns 
            // 0 if the end time is at least 1 minute later than the start time
            // 1 if the start time equals the end time
            // 2 if the end time is less than an hour earlier than the start time
            // -1 otherwise

            int val = -1;

            // Either cell empty leaves the result at -1.
            if (prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value != null)
            {
                // Worked cases: 10:00 to 9:30 gives Hours 0 and Minutes -30, so 2. 10:00 to 8:30
                // gives Hours -1, so no branch matches and the result stays -1, the same as an
                // empty cell.
                TimeSpan ts = ComputeTimeSpan(rowIdx, visitproc.Visit.VisitDate);
                if ((ts.Hours == 0 && ts.Minutes >= 1) || (ts.Hours > 0))
                {
                    val = 0;
                }
                else if (ts.Hours == 0 && ts.Minutes == 0)
                {
                    val = 1;
                }
                else if (ts.Hours == 0 && ts.Minutes < 1)
                {
                    val = 2;
                }
            }
            return val;
        }

        private bool StartEndTimePairEmpty(int rowIdx)
        {
            // True only when both the start and the end are empty. SaveDataString uses it to
            // accept the blank last row.
            bool val = false;
            if (prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value == null && prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value == null)
            {
                val = true;
            }
            return val;
        }

        private void ClearSegTime(int rowIdx)
        {
            // Only the shown Value is cleared. A TimeSpan left in the Tag by an earlier
            // UpdateSegTime stays, so the Tag-based counts still see the row.
            // ComputeTotalElapsedTime and SaveDataString additionally require a valid pair before
            // they use it.
            prmSpreadSingleSheet1.Cells[rowIdx, SEGTIME_COL].Value = null;
        }

        private void ManageApplyDefaultStartEndTimeCheckBox()
        {
            // More than one row with a segment Tag forces the box off and disables it. With one
            // row or none, and defaults defined, the box is enabled and restored from the saved
            // flag. Without defaults, the box is left as it is. Changing Checked runs the
            // CheckedChanged handler.
            if (MultipleTimesDefined())
            {
                prmCheckBoxUseInitialStartEndTime.Checked = false;
                prmCheckBoxUseInitialStartEndTime.Enabled = false;
                return;
            }
            if (defaultStartEndTimeDefined)
            {
                prmCheckBoxUseInitialStartEndTime.Enabled = true;
                if (TimeSegmentsCount() == 0)
                {
                    prmCheckBoxUseInitialStartEndTime.Checked = GetSavedApplyDefaultStartEndTimeValue();
                }
                else
                {
                    prmCheckBoxUseInitialStartEndTime.Checked = GetSavedApplyDefaultStartEndTimeValue();
                }
            }
        }

        private void DisplayWarning(string warntype, string header, string msg)
        {
            // Replaces any shown warnings with one header and one message. An empty header does
            // nothing. warntype is passed on as given; callers here pass an empty string.
            if (header.Length > 0)
            {
                controlWarning.HideWarnings = false;
                controlWarning.WarningList.Clear();
                controlWarning.WarningList.AddWarningHeader(warntype, header);
                controlWarning.WarningList.AddWarning(warntype, msg);
            }
        }

        private bool MultipleTimesDefined()
        {
            // Counts rows whose SegTime Tag is set, and is true for two or more. Tags survive
            // ClearSegTime and disappear only when their row is removed.
            int cnt = 0;
            foreach (Row row in prmSpreadSingleSheet1.Rows)
            {
                if (prmSpreadSingleSheet1.Cells[row.Index, SEGTIME_COL].Tag != null)
                {
                    cnt++;
                }
            }

            if (cnt > 1)
            {
                return true;
            }
            return false;
        }

        private int TimeSegmentsCount()
        {
            // Same Tag-based count as MultipleTimesDefined, returned as a number.
            int cnt = 0;
            foreach (Row row in prmSpreadSingleSheet1.Rows)
            {
                if (prmSpreadSingleSheet1.Cells[row.Index, SEGTIME_COL].Tag != null)
                {
                    cnt++;
                }
            }
            return cnt;
        }


        private bool ValidateStartEndTime(string stime, string etime, DateTime dtBasis)
        {
            // False when either string fails DateTime.TryParse; otherwise the same test as the
            // DateTime overload.
            bool retVal = false;
            DateTime dtStime;
            DateTime dtEtime;
            if (DateTime.TryParse(stime, out dtStime) && DateTime.TryParse(etime, out dtEtime))
            {
                retVal = ValidateStartEndTime(dtStime, dtEtime, dtBasis);
            }
            return retVal;
        }

        private bool ValidateStartEndTime(DateTime stime, DateTime etime, DateTime dtBasis)
        {
            // True when the end, moved onto the basis date with seconds cut off, is at least one
            // whole minute after the start. Example: 9:00 to 9:00:59 gives 0 minutes, so false.
            TimeSpan tspan = ComputeTimeSpan(stime, etime, dtBasis);
            if (tspan.Hours > 0 || (tspan.Hours == 0 && tspan.Minutes > 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool ValidateStartEndTime(int rowIdx)
        {
            // An index outside the grid, or an empty grid, gives true; a row in range with a
            // needed cell empty gives false. For rows after the first, this row's start goes in as
            // the first argument and the previous row's end as the second. It is true only when
            // the previous end is at least a minute after this start. Row 0 tests its own start
            // against its own end.
            bool retVal = false;
            if (prmSpreadSingleSheet1.RowCount > 0 && rowIdx >= 0 && rowIdx <= prmSpreadSingleSheet1.RowCount - 1)
            {
                if (rowIdx > 0)
                {
                    if (prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null &&
                        prmSpreadSingleSheet1.Cells[rowIdx - 1, ENDTIME_COL].Value != null)
                    {
                        retVal = ValidateStartEndTime(
                            (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value,
                            (DateTime)prmSpreadSingleSheet1.Cells[rowIdx - 1, ENDTIME_COL].Value,
                            visitproc.Visit.VisitDate);
                    }
                }
                else
                {
                    if (prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value != null)
                    {
                        retVal = ValidateStartEndTime((DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value,
                            (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value, visitproc.Visit.VisitDate);
                    }
                }
            }
            else
            {
                retVal = true;
            }

            return retVal;
        }

        private DateTime AdjustDateTimeUsingBasis(DateTime dtBase, DateTime tBase)
        {
            // Takes the date from dtBase and the hour, minute and second from tBase, and drops
            // milliseconds. Example: basis date D and time 14:05:30.250 give D 14:05:30.000.
            DateTime newDateTime = new DateTime(dtBase.Year, dtBase.Month, dtBase.Day, tBase.Hour, tBase.Minute, tBase.Second, 0);
            return newDateTime;
        }

        public bool ValidateTimeSpan(DateTime start, DateTime end, DateTime visitDate)
        {
            // The components of a TimeSpan share its sign, so this test equals "at least one whole
            // minute" after seconds are cut off, the same as ValidateStartEndTime.
            TimeSpan tspan = ComputeTimeSpan(start, end, visitDate);
            if (tspan.Hours > 0 || tspan.Minutes > 0)
            {
                return true;
            }
            return false;
        }
        private bool ValidateRowTimeSpan(int rowIdx, DateTime visitDate)
        {
            // First requires the row's own span to be at least one minute when both cells are
            // filled. Then, when the grid has more than one row, it checks the gaps: row 0 against
            // the next start, the last row against the previous end, and a middle row against
            // both, but only when all four cells are filled. Example: row 0 is 9:00–9:30 and row 1
            // starts at 9:30; the gap is 0, so false. An out-of-range index gives true.
            bool retVal = true;
            if (rowIdx >= 0 && rowIdx <= prmSpreadSingleSheet1.RowCount - 1)
            {
                if (prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null)
                {
                    retVal = ValidateTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value, 
                        (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value, visitDate);
                }
                if (retVal == true && prmSpreadSingleSheet1.RowCount > 1)
                {
                    if (rowIdx == 0)
                    {
                        if (prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx + 1, STARTTIME_COL].Value != null)
                        {
                            retVal = ValidateTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value,
                                (DateTime)prmSpreadSingleSheet1.Cells[rowIdx + 1, STARTTIME_COL].Value, visitDate);
                        }
                    }
                    else if (rowIdx == prmSpreadSingleSheet1.RowCount - 1)
                    {
                        if (prmSpreadSingleSheet1.Cells[rowIdx - 1, ENDTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null)
                        {
                            retVal = ValidateTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[rowIdx - 1, ENDTIME_COL].Value,
                                (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value, visitDate);
                        }
                    }
                    else if (rowIdx > 0)
                    {
                        if (prmSpreadSingleSheet1.Cells[rowIdx - 1, ENDTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null &&
                            prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx + 1, STARTTIME_COL].Value != null)
                        {
                            retVal = ValidateTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[rowIdx - 1, ENDTIME_COL].Value,
                                 (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value, visitDate);
                            if (retVal == true)
                            {
                                retVal = ValidateTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value,
                                     (DateTime)prmSpreadSingleSheet1.Cells[rowIdx + 1, STARTTIME_COL].Value, visitDate);
                            }
                        }   
                    }
                }
            }
            return retVal;
        }

        private bool ValidateRowTimeSpan1(int rowIdx, bool useStartTimeAsBasis, bool useEndTimeAsBasis)
        {
            // Checks with ComputeTimeSpan(neighbour value, this value) one of two things. With
            // useEndTimeAsBasis, this row's end must be at least a minute after the starts of the
            // previous row (or of the next row, for row 0) and of the next row. With
            // useStartTimeAsBasis, this row's start must be at least a minute after the ends of
            // the previous and next rows. The end branch runs first and returns true on success. A
            // negative index or an empty grid gives true. A failed check, or a first check with an
            // empty cell, falls through to false.
            if (rowIdx >= 0 && prmSpreadSingleSheet1.RowCount > 0)
            {
                int tmpidx;
                if (useEndTimeAsBasis)
                {
                    if (rowIdx > 0)
                    {
                        tmpidx = rowIdx - 1;
                    }
                    else
                    {
                        tmpidx = rowIdx + 1;
                    }

                    if (prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[tmpidx, STARTTIME_COL].Value != null)
                    {
                        TimeSpan tspan = ComputeTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[tmpidx, STARTTIME_COL].Value,
                            (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value, visitproc.Visit.VisitDate);
                        if (tspan.Hours > 0 || (tspan.Hours == 0 && tspan.Minutes > 0))
                        {

                            tmpidx = rowIdx + 1;
                            if (tmpidx <= prmSpreadSingleSheet1.RowCount - 1 && prmSpreadSingleSheet1.Cells[tmpidx, STARTTIME_COL].Value != null)
                            {
                                tspan = ComputeTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[tmpidx, STARTTIME_COL].Value,
                                    (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value, visitproc.Visit.VisitDate);
                                if (tspan.Hours > 0 || (tspan.Hours == 0 && tspan.Minutes > 0))
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
                if (useStartTimeAsBasis)
                {
                    tmpidx = rowIdx - 1;
                    if (prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[tmpidx, ENDTIME_COL].Value != null)
                    {
                        TimeSpan tspan = ComputeTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[tmpidx, ENDTIME_COL].Value,
                            (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value, visitproc.Visit.VisitDate);
                        if (tspan.Hours > 0 || (tspan.Hours == 0 && tspan.Minutes > 0))
                        {

                            tmpidx = rowIdx + 1;
                            if (tmpidx <= prmSpreadSingleSheet1.RowCount - 1 && prmSpreadSingleSheet1.Cells[tmpidx, ENDTIME_COL].Value != null)
                            {
                                tspan = ComputeTimeSpan((DateTime)prmSpreadSingleSheet1.Cells[tmpidx, ENDTIME_COL].Value,
                                    (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value, visitproc.Visit.VisitDate);
                                if (tspan.Hours > 0 || (tspan.Hours == 0 && tspan.Minutes > 0))
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        private void SetRowBackColor(int rowIdx, Color color, bool clear)
        {
            // clear resets the row to the default back colour and ignores color.
            if (clear)
            {
                prmSpreadSingleSheet1.Rows[rowIdx].ResetBackColor();
                return;
            }
            prmSpreadSingleSheet1.Rows[rowIdx].BackColor = color;
        }

        private TimeSpan ComputeTotalElapsedTime()
        {
            // Sums the segment Tags of rows whose pair is currently valid. The Tags may include
            // the extra minute added by ElapsedTime.
            TimeSpan tstot = new TimeSpan();
            tstot = TimeSpan.Zero;
            foreach (Row row in prmSpreadSingleSheet1.Rows)
            {
                if (ValidateStartEndTimePair(row.Index) == 0 && prmSpreadSingleSheet1.Cells[row.Index, SEGTIME_COL].Tag != null)
                {
                    TimeSpan ts = (TimeSpan)prmSpreadSingleSheet1.Cells[row.Index, SEGTIME_COL].Tag;
                    tstot = tstot.Add(ts);
                }
            }
            return tstot;
        }

        private void UpdateChange(bool addRow)
        {
            // Marks the control modified and refreshes the total before any new row is appended.
            if (!Modified)
            {
                Modified = true;
            }
            UpdateElapsedTime();
            if (addRow)
            {
                AddNewRow();
            }
        }

        private void UpdateElapsedTime()
        {
            // Writes the total to the text box in "H hours M mins" form.
            TimeSpan tstot = ComputeTotalElapsedTime();
            if (tstot != TimeSpan.MinValue)
            {
                UpdateElapsedTimeTextBox(tstot);
            }
        }

        private void UpdateElapsedTime(string elapsedts)
        {
            TimeSpan tspan;
            // A string that does not parse as a TimeSpan leaves the text box unchanged.
            if (TimeSpan.TryParse(elapsedts, out tspan))
            {
                UpdateElapsedTimeTextBox(tspan);
            }
        }

        private void UpdateElapsedTimeTextBox(string hhstr, string mmstr)
        {
            // LoadSpread passes empty strings when the saved hh or mm attributes are missing,
            // which leaves only the words in the box.
            prmTextBoxTotTime.Text = hhstr + " hours " + mmstr + " mins";
        }

        private void UpdateElapsedTimeTextBox(TimeSpan ts)
        {
            // Shows only the Hours and Minutes components.
            UpdateElapsedTimeTextBox(ts.Hours.ToString(), ts.Minutes.ToString());
        }

        private void AddNewRow()
        {
            // Grows the grid only when the active row is the last one, so editing an earlier row
            // does not add rows. The new row's End and Notes cells are locked until a start is
            // entered.
            if (prmSpreadSingleSheet1.ActiveRowIndex == prmSpreadSingleSheet1.RowCount - 1)
            {
                prmSpreadSingleSheet1.RowCount += 1;
                prmSpreadSingleSheet1.Cells[prmSpreadSingleSheet1.RowCount-1, ENDTIME_COL].Locked = true;
                prmSpreadSingleSheet1.Cells[prmSpreadSingleSheet1.RowCount - 1, NOTES_COL].Locked = true;
            }

        }

        private void InitSpread()
        {
            // Replaces the designer's column definition before any column index is looked up.
            prmSpreadSingleSheet1.ColumnDefinitionName = "BillTimeTracker";
            STARTTIME_COL = prmSpreadSingleSheet1.GetColumnIndexByName("StartTime");
            ENDTIME_COL = prmSpreadSingleSheet1.GetColumnIndexByName("EndTime");
            SEGTIME_COL = prmSpreadSingleSheet1.GetColumnIndexByName("SegTime");
            NOTES_COL = prmSpreadSingleSheet1.GetColumnIndexByName("Notes");

            prmSpreadSingleSheet1.Columns[prmSpreadSingleSheet1.Columns.Count - 1].Locked = !this.allowSpreadEditing;

            ((PrmDateTimeCellType)prmSpreadSingleSheet1.Columns[STARTTIME_COL].CellType).DateTimeFormat =
                FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            ((PrmDateTimeCellType)prmSpreadSingleSheet1.Columns[ENDTIME_COL].CellType).DateTimeFormat =
                FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;

            ((PrmDateTimeCellType)prmSpreadSingleSheet1.Columns[STARTTIME_COL].CellType).UserDefinedFormat = "hh:mm tt";
            ((PrmDateTimeCellType)prmSpreadSingleSheet1.Columns[ENDTIME_COL].CellType).UserDefinedFormat = "hh:mm tt";

            ((PrmDateTimeCellType)prmSpreadSingleSheet1.Columns[STARTTIME_COL].CellType).SpinButton = true;
            ((PrmDateTimeCellType)prmSpreadSingleSheet1.Columns[ENDTIME_COL].CellType).SpinButton = true;

            ((PrmDateTimeCellType)prmSpreadSingleSheet1.Columns[STARTTIME_COL].CellType).EditingStopped += 
                new EventHandler(this.StartTime_EditingStopped);
            ((PrmDateTimeCellType)prmSpreadSingleSheet1.Columns[ENDTIME_COL].CellType).EditingStopped +=
                new EventHandler(this.EndTime_EditingStopped);
            ((TextCellType)prmSpreadSingleSheet1.Columns[NOTES_COL].CellType).EditingStopped +=
                new EventHandler(this.Notes_EditingStopped);

            // The last column becomes an "X" button that CellClick treats as a delete request.
            ButtonCellType btncell = new ButtonCellType();
            btncell.Text = "X";
            prmSpreadSingleSheet1.Columns[prmSpreadSingleSheet1.ColumnCount - 1].CellType = (ICellType)btncell;
            prmSpreadSingleSheet1.Columns[prmSpreadSingleSheet1.ColumnCount - 1].Locked = true;
            prmSpreadSingleSheet1.CellClick += new CellClickEventHandler(this.prmSpreadSingleSheet1_CellClick);

            // Overrides the designer's EditModePermanent = false, so cells enter edit mode as soon
            // as they become active.
            prmSpreadSingleSheet1.EditModePermanent = true;
            prmSpreadSingleSheet1.Spread.EditModeReplace = true;
            prmSpreadSingleSheet1.AutoScroll = true;

            // In read-only mode every column is locked, which also stops the EditingStopped
            // handlers from being reached through user edits.
            if (allowSpreadEditing == false)
            {
                foreach (Column col in prmSpreadSingleSheet1.Columns)
                {
                    prmSpreadSingleSheet1.Columns[col.Index].Locked = true;
                }
            }
        }

        private void prmSpreadSingleSheet1_CellClick(object sender, CellClickEventArgs e)
        {
            // Deletion needs the button column, more than one row, editing allowed, and a row
            // other than the last, which keeps the blank entry row. Removing a row shifts the rows
            // below it up, so the next save numbers DisplayOrder without gaps.
            if (e.Column == prmSpreadSingleSheet1.Columns.Count - 1 && prmSpreadSingleSheet1.RowCount > 1 && allowSpreadEditing
                && e.Row != prmSpreadSingleSheet1.RowCount - 1)
            {
                DialogResult dr = MessageBox.Show("Do you wish to delete this item?", "Delete Bill Time Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    prmSpreadSingleSheet1.Rows[e.Row].Remove();
                    // Refreshes the total without the removed row's Tag.
                    UpdateChange(false);
                    Modified = true;
                }
            }
        }

        private void ElapsedTime(DateTime t1, DateTime t2, out TimeSpan eTime)
        {
            // Raw difference with seconds kept. When the seconds part is 2 or more, a full minute
            // is added. Example: 9:00:00 to 9:30:02 gives 31 min 2 s, shown as "0:31".
            // ComputeTimeSpan cuts seconds instead, so a segment can be one minute longer than the
            // span used for validation.
            TimeSpan tspan = t2 - t1;

            if (tspan.Seconds > 1)
            {
                tspan += TimeSpan.FromMinutes(1);
            }

            eTime = tspan;
        }

        private void ElapsedTime(string stime, string etime, out TimeSpan tspan)
        {
            // DateTime.Parse throws FormatException on text it cannot read.
            DateTime st = DateTime.Parse(stime);
            DateTime et = DateTime.Parse(etime);

            TimeSpan elapsed;
            ElapsedTime(st, et, out elapsed);
            tspan = elapsed;
        }

        private void UpdateSegTime(int rowIdx)
        {
            // Both cells must hold DateTime values, because the casts throw on null. Callers reach
            // this only after a valid pair or right after filling both cells.
            TimeSpan ts;
            DateTime angst = AdjustDateTimeUsingBasis(visitproc.Visit.VisitDate, (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value);
            DateTime angend = AdjustDateTimeUsingBasis(visitproc.Visit.VisitDate, (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value);

            ElapsedTime(angst, angend, out ts);

            // The shown text has no zero padding (1 h 5 min becomes "1:5"); TimeSpan.TryParse in
            // AddToSpread reads it back as 01:05:00.
            prmSpreadSingleSheet1.Cells[rowIdx, SEGTIME_COL].Value = ts.Hours.ToString() + ":" + ts.Minutes.ToString();
            // The Tag keeps the full TimeSpan. The totals and the Tag-based row counts rely on it.
            prmSpreadSingleSheet1.Cells[rowIdx, SEGTIME_COL].Tag = ts;
        }

        private int GetSegTime(int rowIdx, out string hh, out string mm, out string ss)
        {
            // Returns the result of end.CompareTo(start): 1 when the end is later, 0 when equal,
            // and -1 when earlier or when a cell is empty. The strings keep "0" unless the end is
            // later.
            int retVal = -1;
            hh = "0";
            mm = "0";
            ss = "0";
            if (prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value != null)
            {
                DateTime dtstart = AdjustDateTimeUsingBasis(visitproc.Visit.VisitDate, (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value);
                DateTime dtend = AdjustDateTimeUsingBasis(visitproc.Visit.VisitDate, (DateTime)prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value);

                retVal = dtend.CompareTo(dtstart);
                if (retVal > 0)
                {
                    TimeSpan tspan = dtend.Subtract(dtstart);
                    hh = tspan.Hours.ToString();
                    mm = tspan.Minutes.ToString();
                    ss = tspan.Seconds.ToString();
                }
            }
            return retVal;
        }

        private bool GetSavedApplyDefaultStartEndTimeValue()
        {
            // Unlike GetApplyDefaultStartEndTime, it defaults to true when configData is empty or
            // lacks the attribute. With no saved XML and defaults defined, the box therefore ends
            // up checked.
            if (configData != null && configData != string.Empty)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(configData);

                XmlElement contRoot = doc.DocumentElement;

                XmlAttribute attr = contRoot.GetAttributeNode("ApplyDefaultStartEnd");
                if (attr != null)
                {
                    if (attr.Value == "True")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void LoadSpread()
        {
            // Starts from a single row, which is all that remains when there is no saved XML.
            prmSpreadSingleSheet1.Rows.Count = 1;

            if (configData != null && configData != string.Empty)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(configData);

                int elemCount = doc.GetElementsByTagName("BillTime").Count;
                // Creates one row per element plus the blank entry row. Example: elements with
                // DisplayOrder 0 and 1 give three rows, with rows 0 and 1 filled.
                prmSpreadSingleSheet1.Rows.Count = elemCount + 1;

                XmlElement contRoot = doc.DocumentElement;
                // Elements are placed by their DisplayOrder rather than by document order. A gap,
                // such as orders 0 and 2, leaves row 1 empty, and an element with an order above
                // elemCount is not loaded.
                for (int i = 0; i <= elemCount; i++)
                {
                    string xpath = "BillTime[@DisplayOrder='" + i.ToString() + "']";
                    XmlNode node = contRoot.SelectSingleNode(xpath);
                    if (node != null)
                    {
                        AddToSpread(i, node);
                    }
                }

                string hhstr = string.Empty;
                string mmstr = string.Empty;
                StringBuilder strb = new StringBuilder();

                // Read the elapsed time from the root of this xml content
                XmlAttribute attr = contRoot.GetAttributeNode("hh");
                if (attr != null && attr.Value != null)
                {
                    hhstr = attr.Value;
                }
                attr = contRoot.GetAttributeNode("mm");
                if (attr != null && attr.Value != null)
                {
                    mmstr = attr.Value;
                }
                UpdateElapsedTimeTextBox(hhstr, mmstr);

            }
            else // if configdata is null or empty, use the default start , end time
            {
                if (visitproc.Visit.VisitDate != null)
                {
                    if (visitproc.Visit.DefaultStartTime != null)
                    {
                        prmSpreadSingleSheet1.Cells[0, STARTTIME_COL].Value = visitproc.Visit.DefaultStartTime.DateTime;
                    }
                    if (visitproc.Visit.DefaultEndTime != null)
                    {
                        prmSpreadSingleSheet1.Cells[0, ENDTIME_COL].Value = visitproc.Visit.DefaultEndTime.DateTime;
                    }
                    // On a first LoadData the defaults flag is still false here, so this call can
                    // only react to multiple rows; LoadData's later call does the enabling.
                    ManageApplyDefaultStartEndTimeCheckBox();
                    // Only when both defaults exist does row 0 get a segment, unlocked End and
                    // Notes cells, a total and a blank row below. One default alone leaves a
                    // half-filled row.
                    if (prmSpreadSingleSheet1.Cells[0, STARTTIME_COL].Value != null && prmSpreadSingleSheet1.Cells[0, ENDTIME_COL].Value != null)
                    {
                        UpdateSegTime(0);
                        CellLockState(0, ENDTIME_COL, ENDTIME_COL, false);
                        CellLockState(0, NOTES_COL, NOTES_COL, false);
                        UpdateElapsedTime();
                        AddNewRow();
                    }
                }
            }
        }

        private void AddToSpread(int rowIdx, XmlNode node)
        {
            // A row index beyond the grid adds one row and returns without filling anything.
            int tstidx = rowIdx;
            if (rowIdx > prmSpreadSingleSheet1.RowCount - 1)
            {
                prmSpreadSingleSheet1.RowCount += 1;
                tstidx = prmSpreadSingleSheet1.RowCount - 1;
                return;
            }
            // Only columns with indexes from STARTTIME_COL through NOTES_COL are visited. All four
            // columns must lie in that range, with the start column first and the notes column
            // last.
            for (int i = STARTTIME_COL; i <= NOTES_COL; i++)
            {
                XmlNode subnode = null;
                XmlAttribute val = null;
                if (i == STARTTIME_COL)
                {
                    subnode = node.SelectSingleNode("StartTime");
                    if (subnode != null)
                    {
                        val = subnode.Attributes["value"];
                        DateTime dt;
                        // A missing or unparseable value leaves the cell empty, so the pair check
                        // treats the row as incomplete.
                        if (val != null && DateTime.TryParse(val.Value, out dt))
                        {
                            prmSpreadSingleSheet1.Cells[rowIdx, STARTTIME_COL].Value = dt;
                        }
                    }
                }
                if (i == ENDTIME_COL)
                {
                    subnode = node.SelectSingleNode("EndTime");
                    if (subnode != null)
                    {
                        val = subnode.Attributes["value"];
                        DateTime dt;
                        if (val != null && DateTime.TryParse(val.Value, out dt))
                        {
                            prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Value = dt;
                            // Makes a loaded end cell editable even if an earlier AddNewRow locked
                            // it.
                            if (prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Locked == true)
                            {
                                prmSpreadSingleSheet1.Cells[rowIdx, ENDTIME_COL].Locked = false;
                            }
                        }
                    }
                }
                if (i == SEGTIME_COL)
                {
                    subnode = node.SelectSingleNode("SegTime");
                    if (subnode != null)
                    {
                        val = subnode.Attributes["value"];
                        if (val != null)
                        {
                            // The text is always shown, but the Tag is set only when the text
                            // parses. Without a Tag, SaveDataString skips the row.
                            prmSpreadSingleSheet1.Cells[rowIdx, SEGTIME_COL].Value = val.Value;
                            TimeSpan ts;
                            if (TimeSpan.TryParse(val.Value, out ts))
                            {
                                prmSpreadSingleSheet1.Cells[rowIdx, SEGTIME_COL].Tag = ts;
                            }
                        }
                    }
                }
                if (i == NOTES_COL)
                {
                    subnode = node.SelectSingleNode("Notes");
                    if (subnode != null)
                    {
                        val = subnode.Attributes["value"];
                        if (val != null)
                        {
                            prmSpreadSingleSheet1.Cells[rowIdx, NOTES_COL].Value = val.Value;
                        }
                    }
                }
            }
        }

        private string GetControlDataString(int row, int col)
        {
            // Returns one self-closing XML element for a filled cell, or null. Start and end are
            // written as culture-specific short time strings taken from the time moved onto the
            // visit date.
            StringBuilder strb = new StringBuilder();
            if (col == STARTTIME_COL && prmSpreadSingleSheet1.Cells[row, col].Value != null)
            {
                DateTime dt = AdjustDateTimeUsingBasis(visitproc.Visit.VisitDate, 
                    (DateTime)prmSpreadSingleSheet1.Cells[row, col].Value);
                strb.Append("<StartTime ");
                strb.Append("value=\"" + dt.ToShortTimeString() + "\"/>");
                return strb.ToString();
            }
            else if (col == ENDTIME_COL && prmSpreadSingleSheet1.Cells[row, col].Value != null)
            {
                DateTime dt = AdjustDateTimeUsingBasis(visitproc.Visit.VisitDate,
                    (DateTime)prmSpreadSingleSheet1.Cells[row, col].Value);
                strb.Append("<EndTime ");
                strb.Append("value=\"" + dt.ToShortTimeString() + "\"/>");
                return strb.ToString();
            }
            else if (col == SEGTIME_COL && prmSpreadSingleSheet1.Cells[row, col].Value != null)
            {
                // The segment is written from the Tag, not the shown text, with seconds dropped.
                // SaveDataString only asks for it on rows whose Tag is set.
                TimeSpan ts = (TimeSpan)prmSpreadSingleSheet1.Cells[row, col].Tag;
                strb.Append("<SegTime value=\"" + ts.Hours.ToString() + ":" + ts.Minutes.ToString() + "\"/>");
                return strb.ToString();
            }
            else if (col == NOTES_COL && prmSpreadSingleSheet1.Cells[row, col].Value != null)
            {
                strb.Append("<Notes ");
                // SecurityElement.Escape replaces the XML special characters, so note text cannot
                // break the attribute.
                strb.Append("value=\"" + System.Security.SecurityElement.Escape(prmSpreadSingleSheet1.Cells[row, col].Value.ToString()) + "\"/>");
                return strb.ToString();
            }
            return null;
        }

        /// <summary>
        /// Has no body, so resetting to defaults changes nothing in this control.
        /// </summary>
        public override void ResetRuleValuesToDefaults()
        {
            
        }
        #region IAddInConfiguration Members

        public string ConfigurationData
        {
            get
            {
                // Every read re-serializes the grid into configData. It yields an empty string
                // when no row is complete or when any row fails.
                SaveDataString(true, out this.configData);

                return this.configData;
            }
            set
            {
                // Stores the text only; it reaches the grid at the next LoadData.
                this.configData = value;
            }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            // Hosts this control in an edit dialog. Cancel returns without touching configData;
            // otherwise configData is rebuilt from the child controls.
            using (FormEdit dialog = new FormEdit("Fee Schedule Bill Rule", Guid.Empty, this))
            {
                if (dialog.ShowDialog(owner) == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
                DOControlUtility.SaveDataString(this.Controls, out this.configData);

                return DialogResult.OK;
            }
        }

        #endregion
    }

    #region IAddIn Members

    public partial class ControlBillTimeTracking : IAddIn
    {
        /// <summary>
        /// Initializes the specified add in.
        /// </summary>
        /// <param name="addIn">The add in.</param>
        /// <param name="parent">The parent.</param>
        public void Init(ListAddIn addIn, IWin32Window parent)
        {
            // Keeps the owner window given by the add-in host.
            this.parent = parent;
        }

        #endregion
    }
}

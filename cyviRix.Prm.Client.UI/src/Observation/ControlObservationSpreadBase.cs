/*
 * Base user control that shows a patient's observation values in one spread sheet, sets that
 * spread's look, supplies hover tips, and prints the sheet under a patient header. Callers first
 * run InitParms, which stores the contexts and visit and applies the spread defaults, then
 * SetObservations to choose which observation items to show. Reload hands off to LoadSpread,
 * which, like LoadCells, is empty here and meant for derived controls. GetObservationItemList
 * fetches the chosen items, appends items recorded on the visit but not chosen, and sorts them.
 * The static display-order and label helpers fix where, and under what heading, the standard
 * vitals appear. Display properties re-render cells through LoadCells only once dataLoaded is
 * true, and the growth chart percent helper is a static field shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Audit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using FrameworkBO.Util.Observation;

using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Observation
{
	public class ControlObservationSpreadBase : PrmDOUserControl
    {
        protected const string ItemName = "Name";

        /// <summary>
        /// Foreground colours returned by GetTextColor; they are instance fields, so a derived
        /// control can replace them.
        /// </summary>
        protected Color NormalTextColor = Color.Black;

        protected Color OutOfRangeTextColor = Color.Red;

        /// <summary>
        /// Passed to ObservationFormatter.FormatValue when tips are built; changing it through
        /// MetricEntryMode re-renders cells only while data is loaded and the review unit option is
        /// Auto.
        /// </summary>
        protected bool _metricEntryMode;

        /// <summary>
        /// When true, tips get a growth chart percent appended and CreateGrowthChartPercent may
        /// build the shared helper.
        /// </summary>
        protected bool _withPercent;

        /// <summary>
        /// Copied onto the shared growth chart helper when it is created, and pushed to it whenever
        /// UseWHO is set.
        /// </summary>
        protected bool _useWHO;

        /// <summary>
        /// When true, GetObservationItemList skips the custom-user filter and
        /// AddMissingObservationItems adds nothing; the value is also handed to the sort comparer.
        /// </summary>
        protected bool _insideGraphingDialog;
        protected ReviewUnitOptions _reviewUnitOption;

        protected ArrayList _listObservationItemUid;
        /// <summary>
        /// Item uids chosen through SetObservations; GetObservationItemList reads Count on this
        /// list, so it must be set before that call.
        /// </summary>
        protected List<Guid> observationItemUids;
        /// <summary>
        /// Custom user whose item rows are shown alongside the shared ones; Guid.Empty limits the
        /// query to rows with no custom user.
        /// </summary>
        protected Guid observationCustomUserUid;
        private System.ComponentModel.IContainer components;
        protected FarPoint.Win.Spread.SheetView spreadReview_Sheet1;
        protected PrmSpread spreadReview;

        /// <summary>
        /// Visit whose orders AddMissingObservationItems scans; Guid.Empty turns that scan off.
        /// </summary>
        protected Guid _visitUid;
        protected Guid primaryInsurancePayerUid;

        /// <summary>
        /// Context used for item lookups and range tests; when it is null, GetObservationItemList
        /// falls back to DataObject.Context.
        /// </summary>
        protected ObjectContextCache readOnlyContext;

        /// <summary>
        /// Property setters call LoadCells only while this is true; nothing in this class sets it.
        /// </summary>
        protected bool dataLoaded;

		/// <summary>
		/// Built by SetSpreadDefaults from the sheet's default row font and released in Dispose.
		/// </summary>
		protected Font strikeoutFont;

        /// <summary>
        /// Exposed read-only through SelectedObservationOrderUid; this class never assigns it.
        /// </summary>
        protected Guid _selectedObservationOrderUid = Guid.Empty;

        /// <summary>
        /// Static, so one helper and its Person are shared by every instance;
        /// CreateGrowthChartPercent repoints it before each use, and disposing any instance
        /// disposes it for all.
        /// </summary>
        protected static GrowthChartPercent growthChartPercent;
        protected IVitalBloodPressureUtil bloodPressurePediatrics;
        protected bool ignoreBloodPressurePediatricsCreation;

        protected ListAddIn addIn;

        public ControlObservationSpreadBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public event EventHandler<EventObservationOrderArgs> ObservationOrderChanged;
        /// <summary>
        /// The event is raised only when a handler is attached and the uid is not Guid.Empty, so an
        /// empty selection never reaches listeners.
        /// </summary>
        protected void OnObservationOrderChanged(Guid observationOrderUid)
        {
            if (this.ObservationOrderChanged != null && observationOrderUid != Guid.Empty)
            {
                this.ObservationOrderChanged(this, new EventObservationOrderArgs(observationOrderUid));
            }
        }

		/// <summary>
		/// Applies fixed appearance and behaviour to spreadReview and empties its active sheet;
		/// InitParms calls it, so the designer's one-row, one-column layout is reset to zero before
		/// loading.
		/// </summary>
		protected virtual void SetSpreadDefaults()
		{
			Font defaultFont = this.spreadReview.ActiveSheet.Rows.Default.Font;
			// The sheet's default row font may be null; in that case the control's own font
			// supplies the family and size for the strikeout variant.
			if (defaultFont == null)
			{
		        defaultFont = this.spreadReview.Font;
			}
			strikeoutFont = new Font(defaultFont.FontFamily, defaultFont.Size, FontStyle.Strikeout);

			this.spreadReview.Skin = DefaultSpreadSkins.Classic;
			SpreadSkin skin;
			// The Classic skin is cloned and renamed before its scroll bar renderer is replaced,
			// so only the clone is changed and applied.
			skin = this.spreadReview.Skin.Clone() as SpreadSkin;
			skin.Name = "myskin";
			skin.ScrollBarRenderer = new DefaultScrollBarRenderer();
			skin.Apply(this.spreadReview);

			// Scrolling, scroll tips and split boxes are all turned off, so the sheet shows only
			// what fits in the control.
			this.spreadReview.ScrollTipPolicy = FarPoint.Win.Spread.ScrollTipPolicy.Off;
			this.spreadReview.ScrollBarTrackPolicy =  FarPoint.Win.Spread.ScrollBarTrackPolicy.Off;
			this.spreadReview.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
			this.spreadReview.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never; 
			this.spreadReview.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.spreadReview.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;			
			// Clicks select whole rows, and the Single selection policy below allows only one
			// selection at a time.
			this.spreadReview.SelectionBlockOptions =FarPoint.Win.Spread.SelectionBlockOptions.Rows;		
			this.spreadReview.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			this.spreadReview.TextTipAppearance = new FarPoint.Win.Spread.TipAppearance(Color.LightGoldenrodYellow, Color.Black, this.spreadReview.Font);
            // Hover text is filled in by spreadList_TextTipFetch from the ObservationValue stored
            // in each cell's Tag.
            this.spreadReview.TextTipFetch += new TextTipFetchEventHandler(spreadList_TextTipFetch);
			// Rows and columns start at zero so that derived loaders build the layout themselves.
			this.spreadReview.ActiveSheet.RowCount = 0;
			this.spreadReview.ActiveSheet.ColumnCount = 0;
			this.spreadReview.ActiveSheet.AutoGenerateColumns = true;
			this.spreadReview.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
			this.spreadReview.ActiveSheet.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
			this.spreadReview.ActiveSheet.RowHeader.Visible = false;
			this.spreadReview.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
		}
		/// <summary>
		/// Returns a pixel width for a column that holds name, measured in the spread's font with
		/// two extra characters and one extra pixel so the text is not clipped; the using block
		/// disposes the Graphics object.
		/// </summary>
		protected virtual int GetWidth(string name)
		{
			int width = 0;
	        using (Graphics g = this.spreadReview.CreateGraphics()) 
		    {
		        width = (int)g.MeasureString(name + "@@", this.spreadReview.Font).Width + 1;
			}
            return width;
		}
        /// <summary>
        /// The observation value tests itself against the min/max ranges in index, using both the
        /// read-only and the editable context; only an OutOfRange result gives OutOfRangeTextColor,
        /// and every other result gives NormalTextColor.
        /// </summary>
        protected virtual Color GetTextColor(ObjectIndex<VitalMinMax> index, ObservationValue observationValue)
        {
            ObservationValue.RangeEnum rangeEnum = observationValue.TestVitalAgainstRange(readOnlyContext, DataObject.Context, index);
            if(rangeEnum == ObservationValue.RangeEnum.OutOfRange)
            {
                return OutOfRangeTextColor;
            }
            return NormalTextColor;
        }

        /// <summary>
        /// Empty hook that Reload calls; derived controls override it to fill the sheet.
        /// </summary>
        protected virtual void LoadSpread()
        {
        }
        /// <summary>
        /// Empty hook that the display property setters call once data is loaded, to re-render cell
        /// text without refetching.
        /// </summary>
        protected virtual void LoadCells()
        {
        }
            
        protected virtual void CreateGrowthChartPercent(ObservationOrder observationOrder)
        {

            // The helper is created once, only when percents are wanted and the person is under 26
            // years old; later calls reuse it for other patients whatever their age.
            if(_withPercent && growthChartPercent == null && observationOrder.Patient != null && observationOrder.Patient.Person != null && observationOrder.Patient.Person.AgeInYears < 26)
            {
                growthChartPercent = new GrowthChartPercent(DataObject.Context, observationOrder.Patient.Person);
                growthChartPercent.UseWHO = _useWHO;
            }
            // Runs on every call, so a helper created for an earlier patient is switched to this
            // order's person before percents are computed.
            if(growthChartPercent != null && observationOrder.Patient != null && observationOrder.Patient.Person != null)
            {
                growthChartPercent.Person = observationOrder.Patient.Person;
            }
        }

        /// <summary>
        /// Appends to items every observation item that this visit's orders recorded but the
        /// fetched list lacks, and gives items appended here positions after the configured
        /// ordering.
        /// </summary>
        protected virtual void AddMissingObservationItems(IEntityObjectList<ViewObservationItem> items)
        {
            // Nothing is added inside the graphing dialog or when there is no visit.
            if(!_insideGraphingDialog && _visitUid != Guid.Empty)
            {
                ObservationOrderFactory factory = new ObservationOrderFactory(this.DataObject.Context);
                // Each new or relocated item takes position + 1 from a start of 9999, so the first
                // gets 10000, the next 10001, and so on, in the order the visit's values are met.
                IEntityObjectList<ObservationOrder> observationOrders = factory.Find("VisitUid = {0}", _visitUid);

                // Originally was going to set the default position to 1000 but that
                // was to disruptive to the customers so auto positioning is desired.
                int position = 9999;

                // iterate through all the observation orders for this visit.

                foreach (ObservationOrder observationOrder in observationOrders)
                {
                    // iterate through all observation values for this visit
                    foreach (ObservationValue observationValue in observationOrder.ObservationValueObservationOrder)
                    {
                        // if the items exists then move to next else a new custom item needs to be created
                        bool newItemNeeded = true;
                        // Linear search of items by ObservationItemUid; items appended earlier in
                        // this loop are included, so a second value for the same item finds it
                        // here.
                        foreach (ViewObservationItem item in items)
                        {
                            if (observationValue.ObservationItemUid == item.ObservationItemUid)
                            {
                                // item exists
                                newItemNeeded = false;
                                // check items we added in the last left out and if unique position
                                bool newDisplayOrderNeeded = true;
                                // Every fetched item is in the chosen uid list because the query
                                // filters on it, so only items appended by this method miss here;
                                // each repeat moves such an item to the next position.
                                foreach (Guid guid in observationItemUids)
                                {
                                    if (guid == observationValue.ObservationItemUid)
                                    {
                                        newDisplayOrderNeeded = false;
                                        break;
                                    }
                                }
                                // need to create a unique display order
                                if (newDisplayOrderNeeded)
                                {
                                    position++;
                                    item.DisplayOrder = position;
                                }
                                else
                                {
                                    // revert to the original if one;
                                    if (item.OriginalDisplayOrderNull != null)
                                    {
                                        // A chosen item gets its original display order back when
                                        // it has one; otherwise DisplayOrder is left as fetched.
                                        item.DisplayOrder = item.OriginalDisplayOrder;
                                    }
                                }
                                break;
                            }
                        }
                        // get here if a new item is needed
                        if (newItemNeeded)
                        {
                            // A missing item is first looked up in the read-only context, so its
                            // label and ranges come from the stored definition.
                            ViewObservationItemFactory itemFactory = new ViewObservationItemFactory(readOnlyContext);
                            ViewObservationItem viewObservationItem = itemFactory.FindFirst("ObservationItemUid = {0}", observationValue.ObservationItemUid);
                            if (viewObservationItem == null)
                            {
                                // When there is no stored definition, a placeholder item is
                                // created under the value's item uid, named and labelled with the
                                // value's own name.
                                viewObservationItem = readOnlyContext.CreateObject<ViewObservationItem>(observationValue.ObservationItemUid);
                                viewObservationItem.Name = observationValue.Name;
                                viewObservationItem.LabelText = observationValue.Name;
                            }
                            position++;
                            viewObservationItem.DisplayOrder = position;
                            items.Add(viewObservationItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the chosen observation items in display order, or null when no uids were chosen;
        /// SetObservations must have run first.
        /// </summary>
        protected virtual IEntityObjectList<ViewObservationItem> GetObservationItemList()
        {
            IEntityObjectList<ViewObservationItem> items = null; ;
            if (this.observationItemUids.Count > 0)
            {
                DynamicQualifier q = new DynamicQualifier();
                // Outside the graphing dialog, rows are limited to those with no custom user or
                // with this custom user; inside it, the custom-user condition is left out.
                if (!_insideGraphingDialog)
                {
                    q.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);

                    // Show the metric items that exist for all stuff
                    q.AppendCondition("ObservationCustomUserUid", null);
                    if (this.observationCustomUserUid != Guid.Empty)
                    {
                        q.AppendCondition("ObservationCustomUserUid", this.observationCustomUserUid);
                    }
                    q.EndGroupCondition();
                }
                // The uid IN condition always applies.
                q.AppendInCondition("ObservationItemUid",  this.observationItemUids.ToArray());
                FetchSpecification<ViewObservationItem> spec;
                if (readOnlyContext != null)
                {
                    spec = new FetchSpecification<ViewObservationItem>(readOnlyContext);
                }
                else
                {
                    spec = new FetchSpecification<ViewObservationItem>(DataObject.Context);
                }
                spec.Qualifier = q.Qualifer;
                // The VitalMinMax relation and its RelHMRuleGender are named as spans of this
                // fetch, for the range tests that read them.
                spec.Spans = new string[] { "VitalMinMax", "VitalMinMax.RelHMRuleGender"};

                items = spec.GetObjects(false);

                // Visit items are appended before sorting so that they take part in the same
                // order.
                AddMissingObservationItems(items);

                // The comparer is told whether the control is inside the graphing dialog, so the
                // order it applies may differ between the two modes.
                items.Sort(new ObservationCustomDisplayOrderComparer(_insideGraphingDialog));

                // After sorting, DisplayOrder is restored from the original value wherever one
                // exists, so the 10000-range positions remain only on items without one.
                foreach (ViewObservationItem item in items)
                {
                    if (item.OriginalDisplayOrderNull != null)
                    {
                        item.DisplayOrder = item.OriginalDisplayOrderNull.Value;
                    }
                }
            }
            
            return items;
        }

        /// <summary>
        /// Prints or previews the active sheet in landscape with a header of patient name, address,
        /// record number and birth date, then writes an audit entry for the patient.
        /// </summary>
        protected virtual void Print(Guid patientUid, string title, bool preview)
        {
            PatientFactory patientFactory = new PatientFactory(this.DataObject.Context);
            Patient patient = patientFactory.FindObject(patientUid);

            StringBuilder sb = new StringBuilder();
            sb.Append("Address:               ");
            // Address parts are appended only when present; with no Address1, the label has
            // nothing after it.
            if (patient.Person.Address1 != null)
            {
                sb.Append(patient.Person.Address1.AddressString);
                if (patient.Person.Address1.City != null)
                {
                    // The slash-n sequence is a Spread header code for a new line, and the spaces
                    // indent continuation lines under the address label.
                    sb.Append("/n                                   " + patient.Person.Address1.City);
                }
                if (patient.Person.Address1.State != null)
                {
                    sb.Append("/n                                   " + patient.Person.Address1.State);
                }
                if (patient.Person.Address1.Zip != null)
                {
                    sb.Append(" " + patient.Person.Address1.Zip);
                }
                if (patient.Person.Address1.Country != null)
                {
                    sb.Append(" " + patient.Person.Address1.Country);
                }
            }
            PrintInfo info = new PrintInfo();
            info.Header = "/c/fn\"Arial\"/fz\"12\"/fb1Vitals " + title + " Sheet/fb0 " +
                "/n   Patient:                  " + patient.Person.Name +
                "/n   " + sb.ToString() +
                "/n   Record Number:   " + patient.MedicalRecordNumber +
                "/n   Birth Date:             " + patient.Person.Birthdate.ToShortDateString();
            // The footer shows the print date and time and the current user's login, with the page
            // number and page count on the right.
            info.Footer = "   Print Date: /dl /tl  By: " + PrmApplication.RuntimeContext.User.Login + "/rPage /p of /pc   ";
            info.ShowPrintDialog = true;
            info.ShowColor = true;
            info.Margin.Bottom = 50;
            info.Margin.Top = 50;
            info.Margin.Left = 50;
            info.Margin.Right = 50;
            info.Margin.Header = 25;
            info.Margin.Footer = 25;
            info.ShowGrid = true;
            info.UseMax = false;
            info.Preview = preview;
            info.Orientation = PrintOrientation.Landscape;
            info.ShowColumnHeaders = true;
            info.ShowRowHeaders = false;
            info.Centering = FarPoint.Win.Spread.Centering.Horizontal;

            // PrintInfo is attached before the pages are counted so that the count uses these
            // settings.
            this.spreadReview.ActiveSheet.PrintInfo = info;

            // calculate page count

            int totalPageCount = this.spreadReview.GetPrintPageCount(0);

            // PageEnd is set to the counted total so that every page is included.
            info.PageEnd = totalPageCount;

            spreadReview.PrintSheet(this.spreadReview.ActiveSheet);

            // The audit entry is written after PrintSheet returns, for both preview and print.
            Auditing.WriteAuditWithChanges("Printed Vitals " + title + " Sheet", "user", patient.PersonUid, "Print vitals for " + patient.Person.FullName);
        }

        /// <summary>
        /// Supplies the hover text for a cell whose Tag holds a live ObservationValue; header
        /// cells, cells without one, and deleted or detached values get no tip.
        /// </summary>
        private void spreadList_TextTipFetch(object sender, TextTipFetchEventArgs e)
        {
            if (e.ColumnHeader) return;
            ObservationValue observationValue = this.spreadReview.ActiveSheet.Cells[e.Row, e.Column].Tag as ObservationValue;
            if (observationValue != null && !observationValue.IsDeleted && !observationValue.IsDetached && observationValue.ObservationItemUid != Guid.Empty)
            {
                DateTime performedDateTime = ObservationFormatter.GetDateTime(observationValue.ObservationOrder);

                // Repoints the shared growth chart helper to this value's patient before the
                // percent is appended.
                CreateGrowthChartPercent(observationValue.ObservationOrder);

                // The tip starts with the value formatted for the current entry mode and unit
                // option, with a growth chart percent appended when enabled.
                StringBuilder tip = new StringBuilder(ObservationFormatter.AppendGrowthChartPercent(observationValue, ObservationFormatter.FormatValue(observationValue, _metricEntryMode, this._reviewUnitOption), _withPercent, growthChartPercent));

                // DateTime.MinValue marks an absent date; the time of day is added only when the
                // order belongs to a visit.
                if (performedDateTime != DateTime.MinValue)
                {
                    tip.AppendLine();
                    tip.Append("Performed ");
                    tip.Append(performedDateTime.ToShortDateString());
                    if (observationValue.ObservationOrder.VisitUid != Guid.Empty)
                    {
                        tip.Append(" ");
                        tip.Append(performedDateTime.ToShortTimeString());
                    }
                }
                if (observationValue.LastModifiedDate != DateTime.MinValue)
                {
                    tip.AppendLine();
                    tip.Append("Last Modified ");
                    tip.Append(observationValue.LastModifiedDate.ToShortDateString());
                    if (observationValue.ObservationOrder.VisitUid != Guid.Empty)
                    {
                        tip.Append(" ");
                        tip.Append(observationValue.LastModifiedDate.ToShortTimeString());
                    }
                }

                // The name comes from EnteredByUid when it is set and falls back to
                // LastModifiedByUid, under the Last Modified By heading either way.
                if (observationValue.EnteredByUid != Guid.Empty || observationValue.LastModifiedByUid != Guid.Empty)
                {
                    tip.AppendLine();
                    tip.Append("Last Modified By ");
                    if (observationValue.EnteredByUid != Guid.Empty)
                    {
                        tip.AppendLine(FNCDefinition.GetUserName(observationValue.EnteredByUid, observationValue.Context));
                    }
                    else if (observationValue.LastModifiedByUid != Guid.Empty)
                    {
                        tip.AppendLine(FNCDefinition.GetUserName(observationValue.LastModifiedByUid, observationValue.Context));
                    }
                }

                e.ShowTip = true;
                e.TipText = tip.ToString();
            }
        }

        /// <summary>
        /// Extended ordering that puts blood pressure items 1 to 4 in slots 7 to 10 and passes
        /// every other item to ObservationCustomItemDislayOrder.
        /// </summary>
        public static int AdditionalObservationCustomItemDislayOrder(ViewObservationItem item)
        {
            int displayOrder = 0;
            if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                displayOrder = 7;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure2)
            {
                displayOrder = 8;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure3)
            {
                displayOrder = 9;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure4)
            {
                displayOrder = 10;
            }
            else
            {
                displayOrder = ObservationCustomItemDislayOrder(item);
            }
            return displayOrder;
        }

        /// <summary>
        /// Fixed slots 1 to 7 go to weight, height, BMI, temp, RR, sitting HR and the first blood
        /// pressure; other items get their DisplayOrder plus 100, so 5 becomes 105, or 100 when
        /// DisplayOrder is null.
        /// </summary>
        public static int ObservationCustomItemDislayOrder(ViewObservationItem item)
        {
            int displayOrder = 0;
            if (item.ObservationItemUid == SystemGuid.Vital_MetricWeight)
            {
                displayOrder = 1;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricHeight)
            {
                displayOrder = 2;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_BMI)
            {
                displayOrder = 3;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricTemp)
            {
                displayOrder = 4;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_RR)
            {
                displayOrder = 5;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_HR_Value_Sitting)
            {
                displayOrder = 6;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                displayOrder = 7;
            }
            else if (item.DisplayOrderNull != null)
            {
                displayOrder = item.DisplayOrder + 100;
            }
            else
            {
                displayOrder = 100;
            }
            return displayOrder;
        }

        /// <summary>
        /// The same mapping as the ViewObservationItem overload, for ListObservationItem.
        /// </summary>
        public static int AdditionalObservationCustomItemDislayOrder(ListObservationItem item)
        {
            int displayOrder = 0;
            if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                displayOrder = 7;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure2)
            {
                displayOrder = 8;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure3)
            {
                displayOrder = 9;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure4)
            {
                displayOrder = 10;
            }
            else
            {
                displayOrder = ObservationCustomItemDislayOrder(item);
            }
            return displayOrder;
        }

        /// <summary>
        /// Like the ViewObservationItem overload, but a custom item takes its first related
        /// custom-user row's DisplayOrder plus 100; an item with no related rows returns 0, lower
        /// than every fixed slot.
        /// </summary>
        public static int ObservationCustomItemDislayOrder(ListObservationItem item)
        {
            int displayOrder = 0;
            if (item.ObservationItemUid == SystemGuid.Vital_MetricWeight)
            {
                displayOrder = 1;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricHeight)
            {
                displayOrder = 2;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_BMI)
            {
                displayOrder = 3;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricTemp)
            {
                displayOrder = 4;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_RR)
            {
                displayOrder = 5;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_HR_Value_Sitting)
            {
                displayOrder = 6;
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                displayOrder = 7;
            }
            else if (item.RelObservationCustomUserObservationItem.Count > 0)
            {
                displayOrder = item.RelObservationCustomUserObservationItem[0].DisplayOrder + 100;
            }
            return displayOrder;
        }

        /// <summary>
        /// Short headings BP1 to BP4 for the four blood pressure items; all other items get their
        /// label from ObservationCustomItemLabelText.
        /// </summary>
        public static string AdditionalObservationCustomItemLabelText(ViewObservationItem item)
        {
            string labelText = string.Empty;
            if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                labelText = "BP1";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure2)
            {
                labelText = "BP2";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure3)
            {
                labelText = "BP3";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure4)
            {
                labelText = "BP4";
            }
            else
            {
                labelText = ObservationCustomItemLabelText(item);
            }
            return labelText;
        }

        /// <summary>
        /// Fixed labels for the standard vitals; other items use LabelText, then Name when
        /// LabelText is null or empty, and finally the text unknown.
        /// </summary>
        public static string ObservationCustomItemLabelText(ViewObservationItem item)
        {
            string labelText = String.Empty;
            if (item.ObservationItemUid == SystemGuid.Vital_MetricWeight)
            {
                labelText = "Weight";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricHeight)
            {
                labelText = "Height";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_BMI)
            {
                labelText = "BMI";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricTemp)
            {
                labelText = "Temp";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_RR)
            {
                labelText = "RR";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_HR_Value_Sitting)
            {
                labelText = "HR";
            }
            else if (item.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                labelText = "BP";
            }
            else if (item.IsDBNullValue("LabelText") || string.IsNullOrEmpty(item.LabelText))
            {
                // IsDBNullValue is checked before each property is read, so a database null counts
                // the same as an empty string.
                if (!item.IsDBNullValue("Name") && !String.IsNullOrEmpty(item.Name))
                {
                    labelText = item.Name;
                }
                else
                {
                    labelText = "unknown";
                }
            }
            else
            {
                labelText = item.LabelText;
            }
            return labelText;
        }

        #region Public methods


        /// <summary>
        /// Convenience overload with no primary insurance payer.
        /// </summary>
        public void InitParms(ObjectContextCache readOnlyContext, Guid visitUid)
        {
            this.InitParms(readOnlyContext, visitUid, Guid.Empty);
        }

        /// <summary>
        /// Must run before loading: stores the read-only context, visit and payer, then applies the
        /// spread defaults.
        /// </summary>
        public void InitParms(ObjectContextCache readOnlyContext, Guid visitUid, Guid primaryInsurancePayerUid)
        {
            this.readOnlyContext = readOnlyContext;
            this._visitUid = visitUid;
            this.primaryInsurancePayerUid = primaryInsurancePayerUid;
            this.SetSpreadDefaults();
        }

        /// <summary>
        /// Stores the chosen item uids and the custom user that GetObservationItemList reads;
        /// nothing is reloaded until Reload is called.
        /// </summary>
        public void SetObservations(List<Guid> observationItemUids, Guid observationCustomUserUid)
        {
            this.observationItemUids = observationItemUids;
            this.observationCustomUserUid = observationCustomUserUid;
        }

        /// <summary>
        /// Refetches and redraws through the derived LoadSpread.
        /// </summary>
        public void Reload()
        {
            this.LoadSpread();
        }

        #endregion

        #region Public properites

        /// <summary>
        /// Gets or sets the ReviewUnitOption, runtime only.
        /// </summary>
        [Category(" Dralano")] //don't change this value. Spaces mean this stil shows up first in properties window
        [Description("Gets or sets the ReviewUnitOption, runtime only.  Default value is \"Auto\".")]
        [DefaultValue(ReviewUnitOptions.Auto)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReviewUnitOptions ReviewUnitOption
        {
            get { return _reviewUnitOption; }
            set { 
                // Setting the same value does nothing; a change re-renders cells only if data is
                // already loaded.
                if (_reviewUnitOption != value)
                {
                    _reviewUnitOption = value;
                    if (this.dataLoaded)
                    {
                        this.LoadCells();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the entry mode; either metric or instructional (english).  runtime only.
        /// </summary>
        [Category(" Dralano")] //don't change this value. Spaces mean this stil shows up first in properties window
        [Description("Gets or sets the entry mode; either metric or english, runtime only.")]
        [DefaultValue(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MetricEntryMode
        {
            get { return _metricEntryMode; }
            set { 
                if (_metricEntryMode != value)
                {
                    _metricEntryMode = value;
                    if (this.dataLoaded)
                    {
                        // Cells are re-rendered only while the review unit option is Auto.
                        if(_reviewUnitOption == ReviewUnitOptions.Auto ||
                           _reviewUnitOption == ReviewUnitOptions.Auto)
                        {
                            this.LoadCells();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the with percent. When "true" will appended growth chart percents to results, runtime only.
        /// </summary>
        [Category(" Dralano")] //don't change this value. Spaces mean this stil shows up first in properties window
        [Description("Gets or sets the with percent. When \"true\" will appended growth chart percents to results, runtime only.")]
        [DefaultValue(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool WithPercent
        {
            get { return _withPercent; }
            set
            {
                if (_withPercent != value)
                {
                    _withPercent = value;
                    if (this.dataLoaded)
                    {
                        this.LoadCells();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Use WHO. When "true" and with percent is "true" will appended growth chart percents using WHO to results, runtime only.
        /// </summary>
        [Category(" Dralano")] //don't change this value. Spaces mean this stil shows up first in properties window
        [Description("Gets or sets the Use WHO. When \"true\" and with percent is \"true\" will appended growth chart percents using WHO to results, runtime only.")]
        [DefaultValue(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseWHO
        {
            get {return _useWHO; }
            set
            {
                // The shared helper is updated even when the value is unchanged, so it follows the
                // latest setter from any instance.
                if (growthChartPercent != null)
                {
                    growthChartPercent.UseWHO = value;
                }
                if (_useWHO != value)
                {
                    _useWHO = value;
                    if (this.dataLoaded)
                    {
                        this.LoadCells();
                    }
                }
            }
        }

        public Guid SelectedObservationOrderUid
        {
            get { return _selectedObservationOrderUid; }
        }
        /// <summary>
        /// Gets or sets InsideGraphingDialog.  When "true" the flow will show mult blood pressures and will not have any hyper links to the graphing dialog.
        /// </summary>
        [Description("Gets or sets InsideGraphingDialog.  When \"true\" the flow will show mult blood pressures and will not have any hyper links to the graphing dialog.")]
        [DefaultValue(false)]
        public bool InsideGraphingDialog
        {
            get { return _insideGraphingDialog; }
            set {
                // Changing this does not reload; it takes effect on the next
                // GetObservationItemList call.
                _insideGraphingDialog = value; 
            }
        }

        #endregion

        #region clean up code


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The strikeout font is released whether or not disposing is true, before the designer
            // components.
            if (this.strikeoutFont != null)
            {
                this.strikeoutFont.Dispose();
                this.strikeoutFont = null;
            }
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // growthChartPercent is static, so disposing any one control clears it for all
            // instances; the next CreateGrowthChartPercent builds a new one.
            if (growthChartPercent != null)
            {
                growthChartPercent.Dispose();
                growthChartPercent = null;
            }

            // The read-only context came in through InitParms, so it is only dereferenced here,
            // not disposed.
            this.readOnlyContext = null;
            base.Dispose(disposing);
        }

		#endregion // clean up code

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.HyperLinkCellType hyperLinkCellType1 = new FarPoint.Win.Spread.CellType.HyperLinkCellType();
            this.spreadReview = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spreadReview_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spreadReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadReview_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadReview
            // 
            this.spreadReview.About = "3.0.2007.2005";
            this.spreadReview.AccessibleDescription = "";
            this.spreadReview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadReview.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spreadReview.Location = new System.Drawing.Point(0, 0);
            this.spreadReview.Name = "spreadReview";
            this.spreadReview.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Rows;
            this.spreadReview.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spreadReview_Sheet1});
            this.spreadReview.Size = new System.Drawing.Size(849, 330);
            this.spreadReview.SortList = true;
            this.spreadReview.TabIndex = 5;
            this.spreadReview.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spreadReview.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // spreadReview_Sheet1
            // 
            this.spreadReview_Sheet1.Reset();
            this.spreadReview_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spreadReview_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spreadReview_Sheet1.ColumnCount = 1;
            this.spreadReview_Sheet1.RowCount = 1;
            this.spreadReview_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spreadReview_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            hyperLinkCellType1.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.spreadReview_Sheet1.Rows.Get(0).CellType = hyperLinkCellType1;
            this.spreadReview_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spreadReview_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ControlObservationSpreadBase
            // 
            this.Controls.Add(this.spreadReview);
            this.Name = "ControlObservationSpreadBase";
            this.Size = new System.Drawing.Size(849, 330);
            ((System.ComponentModel.ISupportInitialize)(this.spreadReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadReview_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}

/*
 * Provides a base user control for entering and reviewing observation records of one patient, and
 * optionally one visit, whose subclasses build the actual entry controls through the empty virtual
 * setup hooks, LoadObservationControls, RemoveObservationControls and GetHasData. InitParams must
 * store the patient, visit and read-only context first. Reload then fetches flow data into
 * DataObject.Context once, and PickObservationOrder selects the newest matching order or creates
 * one for a visit. The current order is held in _observationOrder; SetObservationOrder and
 * AssignRowUpdatedEvents keep row-delete and row-update handlers attached to it and its values,
 * and these handlers raise the ObservationOrderChanged and ObservationValueChanged events. A
 * default setting record decides which custom controls are built, supplies initial XML values and
 * sets the metric, flow, percent, WHO and unit review flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Neo.Core.Qualifiers;
using Neo.Core;
using static Neo.Core.ObjectContext;
using Neo.Framework;
using System.Data;


using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.UI.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Types;
using System.Linq;

using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;


namespace cyviRix.Prm.Client.UI.Observation
{
	/// <summary>
	/// Derived controls override the protected virtual hooks; the base versions do nothing, so
	/// HasData reports false and ListObservationItemUid is empty until a subclass overrides them.
	/// </summary>
	public class ControlObservationEntryBase : PrmDOUserControl
	{
		#region Fields
		protected bool _readOnly;
		protected bool _metricEntryMode;
		protected bool _viewControlsOnly;
		protected bool _reviewAsFlow;
		protected bool _withPercent;
		protected bool _useWHO;
		/// <summary>
		/// Set by LoadFromDatabase so that Reload() fetches from the database only once, unless
		/// Reload(true) forces another fetch.
		/// </summary>
		protected bool dataLoaded;
		/// <summary>
		/// Supplied by InitParams; the new-order and row-update handlers return early once this
		/// context is disposed.
		/// </summary>
		protected ObjectContextCache readOnlyContext;
		protected ObservationLabelMode _labelMode = ObservationLabelMode.Normal;
		protected ObservationFindLabelPosition _findLabelPosition = ObservationFindLabelPosition.LabelInside;

		protected ReviewUnitOptions _reviewUnitOption;

		/// <summary>
		/// An empty visit means patient-wide mode: orders are searched for the whole patient, and
		/// flow data is limited by the default setting's row count and timespan instead of by a
		/// visit.
		/// </summary>
		protected Guid _patientUid = Guid.Empty;
		protected Guid _visitUid = Guid.Empty;

		/// <summary>
		/// Change this only through SetObservationOrder or the ObservationOrderUid setter, so that
		/// its RowDelete and RowUpdateComplete handlers move with it.
		/// </summary>
		protected ObservationOrder _observationOrder;
		/// <summary>
		/// Values of the current order, each with a RowUpdateComplete handler attached by
		/// AssignRowUpdatedEvents and detached again there and in Dispose.
		/// </summary>
		protected IEntityObjectList<ObservationValue> observationValueList;

		/// <summary>
		/// Cached by FindDefaultSetting; null makes LoadDefaultCustomControls fall back to the
		/// standard vitals layout and LoadDefaultSetting reset every flag.
		/// </summary>
		private ListObservationDefaultSetting defaultSetting;
		/// <summary>
		/// When non-empty, LoadFromDatabase switches to the stored procedure variant that excludes
		/// these visits.
		/// </summary>
		private List<Guid> _restrictedVisitUids;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructor
		public ControlObservationEntryBase()
		{
			InitializeComponent();
		}
		#endregion

		#region Events
		public event EventHandler<EventObservationOrderArgs> ObservationOrderChanged;
		public event EventHandler<EventObservationValueArgs> ObservationValueChanged;
		public event EventHandler<EventArgs> ObservationOrderDeleted;
		#endregion

		#region Event Handlers
		protected virtual void OnObservationOrderChanged(Guid observationOrderUid)
		{
			// No event is raised for an empty uid, so clearing the order notifies no subscriber.
			if (ObservationOrderChanged != null && observationOrderUid != Guid.Empty)
			{
				ObservationOrderChanged(this, new EventObservationOrderArgs(observationOrderUid));
			}
		}

		protected virtual void OnObservationValueChanged(ObservationValue observationValue)
		{
			if (ObservationValueChanged != null)
			{
				ObservationValueChanged(this, new EventObservationValueArgs(observationValue));
			}
		}
		protected virtual void OnObservationOrderDeleted()
		{
			if (ObservationOrderDeleted != null)
			{
				ObservationOrderDeleted(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Inherit Methods
		protected virtual void SetupReadOnly()
		{
			//For inheriting
		}

		protected virtual void SetupMetricMode()
		{
			//For inheriting
		}

		protected virtual void SetupLabelMode()
		{
			//For inheriting
		}

		protected virtual void SetupFindLabelPosition()
		{
			//For inheriting
		}

		protected virtual void AssignObservationOrder()
		{
			//For inheriting
		}

		protected virtual void LoadObservationControls(Guid observationDefaultSettingUid)
		{
			//Implement for control
		}
		protected virtual void RemoveObservationControls()
		{
			//For inheriting
		}
		#endregion

		#region Methods
		/// <summary>
		/// The order of steps matters: handlers leave the old order before the field changes,
		/// AssignObservationOrder lets the subclass bind to the new order, the change event fires,
		/// and only then are handlers added to the new order. A null argument detaches the old
		/// handlers and attaches none.
		/// </summary>
		protected void SetObservationOrder(ObservationOrder newObservationOrder)
		{
			if (_observationOrder != null)
			{
				_observationOrder.RowDelete -= new EventHandler<EntityObjectEventArgs>(_observationOrder_RowDelete);
				_observationOrder.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(_observationOrder_RowUpdateComplete);
			}

			_observationOrder = newObservationOrder;

			AssignObservationOrder();

			if (_observationOrder == null)
			{
				OnObservationOrderChanged(Guid.Empty);
			}
			else
			{
				OnObservationOrderChanged(_observationOrder.ObservationOrderUid);
			}

			if (_observationOrder != null)
			{
				_observationOrder.RowDelete += new EventHandler<EntityObjectEventArgs>(_observationOrder_RowDelete);
				_observationOrder.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(_observationOrder_RowUpdateComplete);
			}
		}

		protected virtual bool GetHasData()
		{
			bool hasData = false;

			return hasData;
		}

		protected virtual List<Guid> GetListObservationItemUid()
		{
			List<Guid> listObservationItemUid = new List<Guid>();

			return listObservationItemUid;
		}

		/// <summary>
		/// Walks the control tree depth first. A control implementing IObservation gets an empty
		/// answer and its children are not visited; any other control with children is recursed
		/// into.
		/// </summary>
		private void ClearLoop(Control control)
		{
			foreach (Control ctl in control.Controls)
			{
				IObservation iObservation = ctl as IObservation;
				if (iObservation != null)
					iObservation.Answer = "";
				else if (ctl.HasChildren)
					ClearLoop(ctl);
			}
		}

		/// <summary>
		/// An empty uid clears the cache, and a different uid is fetched from the table with
		/// LoadRules.Preferred. The same uid keeps the cached object without a fetch.
		/// </summary>
		private void FindDefaultSetting(Guid observationDefaultSettingUid)
		{
			if (observationDefaultSettingUid == Guid.Empty)
			{
				this.defaultSetting = null;
				return;
			}
			if (this.defaultSetting == null || this.defaultSetting.ObservationDefaultSettingUid != observationDefaultSettingUid)
			{
				this.defaultSetting = DataObject.Context.GetObjectFromTable<ListObservationDefaultSetting>(observationDefaultSettingUid, LoadRules.Preferred);
			}
		}

		/// <summary>
		/// Preloads observation flow rows into DataObject.Context through a stored procedure, so
		/// that later factory finds can work from the context. Item uids and restricted visit uids
		/// are each joined into a semicolon-terminated string: two item uids A and B give "A;B;",
		/// and an empty list gives an empty string.
		/// </summary>
		private void LoadFromDatabase()
		{
			// This is set before the fetch, so a fetch that throws still counts as loaded for the
			// next Reload().
			dataLoaded = true;
			List<Guid> listObservationItemUid = GetListObservationItemUid();
			string listObservationItemUidString = String.Empty;
			for (int i = 0; i < listObservationItemUid.Count; i++)
			{
				Guid guid = listObservationItemUid[i];
				listObservationItemUidString += guid.ToString() + ";";
			}
			string listRestrictedVisitUidsString = string.Empty;
			if (_restrictedVisitUids != null && _restrictedVisitUids.Count > 0)
			{
				for (int i = 0; i < _restrictedVisitUids.Count; i++)
				{
					Guid restrictedVisitUid = _restrictedVisitUids[i];
					listRestrictedVisitUidsString += restrictedVisitUid.ToString() + ";";
				}
			}
			// With a visit, the fetch is scoped by patient and visit and carries no date range or
			// row limit.
			if (_visitUid != Guid.Empty)
			{
				if (string.IsNullOrEmpty(listRestrictedVisitUidsString))
				{
					DataObject.Context.FetchEntityList("LoadObservationFlowData", new Object[]
					{
						"@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled,
						"@PatientUid", _patientUid,
						"@VisitUid", _visitUid,
						"@ListItemObservationUid", listObservationItemUidString
					});
				}
				else
				{
					DataObject.Context.FetchEntityList("LoadObservationFlowDataExcludingRestrictedVisits", new Object[]
					{
						"@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled,
						"@ListRestrictedVisitUids", listRestrictedVisitUidsString,
						"@PatientUid", _patientUid,
						"@VisitUid", _visitUid,
						"@ListItemObservationUid", listObservationItemUidString
					});
				}
			}
			else
			{
				//No specific visit, use defaultsetting setting fetch data
				int maxRows = 100;
				// With no setting, the defaults of 100 rows and this full date range apply. A
				// setting replaces the row limit and, when it names a timespan, replaces both
				// dates with the computed ones.
				String startDate = "01/01/1753";
				String endDate = "12/31/9999";
				if (defaultSetting != null)
				{
					maxRows = defaultSetting.MaxRows;
					if (defaultSetting.TimespanUid != Guid.Empty)
					{
						ListTimespanFactory listTimespanFactory = new ListTimespanFactory(DataObject.Context);
						ListTimespan listTimespan = listTimespanFactory.FindObject(defaultSetting.TimespanUid);
						// The start and end dates are computed from the timespan's XML data.
						TimespanCalculator timespan = new TimespanCalculator(listTimespan.DataXml);
						startDate = timespan.StartDate.ToString();
						endDate = timespan.EndDate.ToString();
					}
				}
				// The same restricted-visit switch as in the visit branch, with @VisitUid passed
				// as null.
				if (string.IsNullOrEmpty(listRestrictedVisitUidsString))
				{

					DataObject.Context.FetchEntityList("LoadObservationFlowData", new Object[]
					{
						"@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled,
						"@PatientUid", _patientUid,
						"@VisitUid", null,
						"@ListItemObservationUid", listObservationItemUidString,
						"@StartDate", startDate,
						"@EndDate", endDate,
						"@MaxRows", maxRows
					});
				}
				else
				{
					DataObject.Context.FetchEntityList("LoadObservationFlowDataExcludingRestrictedVisits", new Object[]
					{
						"@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled,
						"@ListRestrictedVisitUids", listRestrictedVisitUidsString,
						"@PatientUid", _patientUid,
						"@VisitUid", null,
						"@ListItemObservationUid", listObservationItemUidString,
						"@StartDate", startDate,
						"@EndDate", endDate,
						"@MaxRows", maxRows
					});
				}
			}
		}

		/// <summary>
		/// Chooses the current order after a reload. Orders for the patient, or for the patient and
		/// visit when a visit is set, are sorted with ObservationDateTimeComparer(true) and the
		/// first one is taken. When none is found, a new order is created only if a visit is set,
		/// so patient-wide mode can end with no order. Layout stays suspended for the whole method.
		/// </summary>
		private void PickObservationOrder()
		{
			using (new PrmSuspendLayout(this))
			{
				// Clearing first makes the later assignment differ from the current uid, so the
				// setter rebinds handlers and values even when the same order is picked again.
				this.ObservationOrderUid = Guid.Empty;

				ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(DataObject.Context);
				IEntityObjectList<ObservationOrder> observationOrderList = null;
				if (_visitUid == Guid.Empty)
				{
					observationOrderList = observationOrderFactory.Find("PatientUid = {0}", _patientUid);
				}
				else
				{
					observationOrderList = observationOrderFactory.Find("PatientUid = {0} AND VisitUid = {1}", _patientUid, _visitUid);
				}

				observationOrderList.Sort(new ObservationDateTimeComparer(true));
				if (observationOrderList != null && observationOrderList.Count > 0)
				{
					this.ObservationOrderUid = observationOrderList[0].ObservationOrderUid;
				}
				else
				{
					if (_visitUid != Guid.Empty)
					{
						this.NewObservation(DateTime.Now);
					}
				}
			}
		}

		/// <summary>
		/// Moves the RowUpdateComplete handler from the previously loaded values to the values
		/// found by the current order's uid. With no current order, the old handlers are removed
		/// and the list field keeps its old contents.
		/// </summary>
		private void AssignRowUpdatedEvents()
		{
			if (observationValueList != null)
			{
				foreach (ObservationValue observationValue in observationValueList)
				{
					observationValue.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(observationValue_RowUpdateComplete);
				}
			}
			if (_observationOrder == null)
			{
				return;
			}

			ObservationValueFactory observationValueFactory = new ObservationValueFactory(DataObject.Context);
			observationValueList = observationValueFactory.Find("ObservationOrderUid = {0}", _observationOrder.ObservationOrderUid);
			if (observationValueList != null)
			{
				foreach (ObservationValue observationValue in observationValueList)
				{
					observationValue.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(observationValue_RowUpdateComplete);
				}
			}
		}

		/// <summary>
		/// The metric and read-only hooks run once on load, because the property setters call them
		/// only on a change and unchanged defaults would never trigger them.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			SetupMetricMode();
			SetupReadOnly();
		}


		/// <summary>
		/// In view-only mode nothing is loaded, and only the control layout is shown.
		/// </summary>
		public override void LoadData()
		{
			if (_viewControlsOnly)
			{
				return;
			}
			base.LoadData();
		}

		/// <summary>
		/// View-only mode reports success without saving. After a successful base save, every
		/// non-deleted order of the patient that has no values in the context is deleted.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			if (_viewControlsOnly)
			{
				return true;
			}

			bool isSucceed = base.SaveData(bBypassRequiredCheck);

			if (isSucceed)
			{
				//Remove empty ObservationOrder
				FetchSpecification fetchObservationOrder = new FetchSpecification(typeof(ObservationOrder));
				DynamicQualifier observationOrderQualifier = new DynamicQualifier();
				observationOrderQualifier.AppendCondition("PatientUid", _patientUid);
				fetchObservationOrder.Qualifier = observationOrderQualifier.Qualifer;
				// Orders are selected by patient only, so orders belonging to other visits of the
				// same patient are checked too.
				IEntityObjectList<ObservationOrder> observationOrderList = base.Context.GetLocalObjects(fetchObservationOrder) as IEntityObjectList<ObservationOrder>;

				foreach (ObservationOrder observationOrder in observationOrderList)
				{
					if (!observationOrder.IsDeleted)
					{
						FetchSpecification fetchObservationValue = new FetchSpecification(typeof(ObservationValue));
						DynamicQualifier observationValueQualifier = new DynamicQualifier();
						observationValueQualifier.AppendCondition("ObservationOrderUid", observationOrder.ObservationOrderUid);
						fetchObservationValue.Qualifier = observationValueQualifier.Qualifer;
						IEntityObjectList<ObservationValue> observationValueList = base.Context.GetLocalObjects(fetchObservationValue) as IEntityObjectList<ObservationValue>;
						// An order without values, such as one made by NewObservation and never
						// filled, is removed here.
						if (observationValueList == null || observationValueList.Count == 0)
						{
							observationOrder.Delete();
						}
					}
				}
				//End Remove empty ObservationOrder
			}

			return isSucceed;
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Creates or redates an order for the current time and hands its uid back through the
		/// event args; nothing happens once the read-only context is disposed.
		/// </summary>
		private void observation_NeedNewObservationOrder(object sender, EventObservationOrderArgs e)
		{
			if (readOnlyContext.IsDisposed)
			{
				return;
			}

			this.NewObservation(DateTime.Now);

			e.ObservationOrderUid = ObservationOrderUid;
		}

		/// <summary>
		/// Reload is queued with BeginInvoke instead of being called directly, so it runs after
		/// this delete notification has returned.
		/// </summary>
		private void _observationOrder_RowDelete(object sender, EntityObjectEventArgs e)
		{
			//AddEvent from GeneralObject is not usable when RowState is DB_Deleted since GeneralObject is already deleted.

			BeginInvoke(new MethodInvoker(Reload));
		}

		/// <summary>
		/// After the order row updates, the value list is fetched again and handlers are rebound,
		/// so values newly added to the order are also watched.
		/// </summary>
		private void _observationOrder_RowUpdateComplete(object sender, EntityObjectEventArgs e)
		{
			if (readOnlyContext.IsDisposed)
			{
				return;
			}

			AssignRowUpdatedEvents();
		}

		/// <summary>
		/// Forwards each value update as ObservationValueChanged; the argument is null when the
		/// updated entity is not an ObservationValue.
		/// </summary>
		private void observationValue_RowUpdateComplete(object sender, EntityObjectEventArgs e)
		{
			if (readOnlyContext.IsDisposed)
			{
				return;
			}

			OnObservationValueChanged(e.EntityObject as ObservationValue);
		}
		#endregion

		#region Public Methods
		public void ClearAll()
		{
			ClearLoop(this);
		}

		/// <summary>
		/// Chooses the control layout: the setting's custom user layout when the uid resolves to a
		/// setting, otherwise the standard vitals layout. In both cases LoadDefaultSetting runs
		/// after the controls exist, so that values and flags apply to them.
		/// </summary>
		public virtual void LoadDefaultCustomControls(Guid observationDefaultSettingUid)
		{
			FindDefaultSetting(observationDefaultSettingUid);
			if (defaultSetting == null)
			{
				//Load with standard vitals
				LoadObservationControls(SystemGuid.StandardCustomVitals);
				LoadDefaultSetting();
			}
			else
			{
				LoadObservationControls(defaultSetting.ObservationCustomUserUid);
				LoadDefaultSetting();
			}
		}

		/// <summary>
		/// Without data, all answers are cleared and the setting's XML values are loaded. With
		/// data, only empty find controls are filled from that XML by SetDefaultSettingIfNotSet.
		/// The flags come from the setting, or are reset to false and Auto when there is no
		/// setting.
		/// </summary>
		public virtual void LoadDefaultSetting()
		{
			//LoadXmlString
			if (!HasData)
			{
				ClearAll();
			}
			if (defaultSetting != null)
			{
				if (!HasData)
				{
					if (!defaultSetting.IsDBNullValue("XML_Setting"))
					{
						LoadDataString(defaultSetting.XML_Setting);
					}
				}
				else
				{
					SetDefaultSettingIfNotSet();
				}

				// MetricEntryMode goes through its setter so that SetupMetricMode runs on a
				// change; the other flags are written straight to fields and only read later
				// through the getters.
				this.MetricEntryMode = defaultSetting.IsMetric;
				this._reviewAsFlow = defaultSetting.ReviewAsFlow;
				this._withPercent = defaultSetting.WithPercent;
				this._useWHO = defaultSetting.UseWHO;
				this._reviewUnitOption = defaultSetting.ReviewUnitOption;
			}
			else
			{
				this.MetricEntryMode = false;
				this._reviewAsFlow = false;
				this._withPercent = false;
				this._useWHO = false;
				this._reviewUnitOption = ReviewUnitOptions.Auto;
			}
		}

		public void LoadCustomControls(Guid observationCustomUserUid)
		{
			LoadObservationControls(observationCustomUserUid);
		}

		public void RemoveCustomControls()
		{
			RemoveObservationControls();
		}

		/// <summary>
		/// A new order is created when the current one has data, is missing or is deleted.
		/// Otherwise the existing empty order is reused and its four dates are moved only when the
		/// calendar day differs: an empty order performed today at 08:00 is left untouched by a
		/// call for today at 14:00, but a call for tomorrow redates it.
		/// </summary>
		public void NewObservation(DateTime performedDate)
		{
			if (HasData || _observationOrder == null || _observationOrder.IsDeleted)
			{
				ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(DataObject.Context);
				ObservationOrder observationOrder = null;

				if (_visitUid == Guid.Empty)
				{
					observationOrder = observationOrderFactory.CreateObject();
					observationOrder.CreatedDateTime = DateTime.Now;

				}
				else
				{
					// When the visit is found in the context, the order is created through the
					// visit for the current user and dated by the visit date; otherwise it becomes
					// a plain order dated now.
					Visit visit = DataObject.Context.GetLocalObject<Visit>(_visitUid);
					if (visit != null)
					{
						observationOrder = visit.VisitItemCreate<ObservationOrder>(PrmApplication.ApplicationContext.CurrentUser.Login, PrmApplication.RuntimeContext.CurrentUserGuid);
						observationOrder.CreatedDateTime = visit.VisitDate;
						observationOrder.VisitUid = _visitUid;
					}
					else
					{
						observationOrder = observationOrderFactory.CreateObject();
						observationOrder.CreatedDateTime = DateTime.Now;
					}
				}
				observationOrder.PatientUid = _patientUid;
				observationOrder.PerformDateTime = performedDate;
				observationOrder.ExtractDateTime = performedDate;
				observationOrder.ResultDate = performedDate;
				observationOrder.ResultDateTime = performedDate;

				// Assigning the uid binds the new order through the property setter. The control
				// is then made editable and the default setting is applied again.
				this.ObservationOrderUid = observationOrder.ObservationOrderUid;

				ReadOnly = false;
				LoadDefaultSetting();
			}
			else
			{
				if (performedDate.Date != _observationOrder.PerformDateTime.Date)
				{
					_observationOrder.PerformDateTime = performedDate;
					_observationOrder.ExtractDateTime = performedDate;
					_observationOrder.ResultDate = performedDate;
					_observationOrder.ResultDateTime = performedDate;
				}
			}
		}

		/// <summary>
		/// Returns true once the user confirms, whichever delete path is taken. Returns false when
		/// the order is missing, already deleted, detached or flagged with IsDelete, or when the
		/// user declines.
		/// </summary>
		public bool DeleteObservation(Guid observationOrderUid, bool historyView)
		{
			ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(DataObject.Context);
			ObservationOrder observationOrder = observationOrderFactory.FindObject(observationOrderUid);

			if (observationOrder != null && !observationOrder.IsDeleted && !observationOrder.IsDetached && !observationOrder.IsDelete)
			{
				if (MessageBox.Show(this, "Are you sure you want to delete this vital record?", "Vital Signs", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					Visit visit = DataObject.Context.GetLocalObject<Visit>(_visitUid);
					NeoDate now = new NeoDate(DateTime.Now);
					NeoDate createDate = new NeoDate(observationOrder.CreatedDateTime);
					// A hard delete applies to an order not yet saved, to one whose creation
					// NeoDate equals now's NeoDate in the history view, or to one in the current
					// visit while that visit is not completed. Every other order is only flagged
					// with IsDelete.
					bool makeToDelete = false;
					if (observationOrder.Row.RowState == DataRowState.Added)
					{
						makeToDelete = true;
					}
					else if ((now == createDate) && historyView)
					{
						makeToDelete = true;
					}
					else if (visit != null && !visit.IsCompleted && observationOrder.VisitUid == visit.VisitUid)
					{
						makeToDelete = true;
					}


					if (makeToDelete)
					{
						// After a hard delete the answers are cleared, subscribers are told, and
						// another order is picked or created.
						observationOrder.Delete();
						observationOrder = null;
						ClearAll();
						OnObservationOrderDeleted();
						PickObservationOrder();
					}
					else
					{
						// A soft delete keeps the row and marks it, records the removal on the
						// visit when one exists, and calls UpdateCompleted on the order and on its
						// first value, if it has one.
						observationOrder.IsDelete = true;
						if (visit != null)
							visit.VisitItemDelete(observationOrder, PrmApplication.ApplicationContext.CurrentUser.Login, PrmApplication.RuntimeContext.CurrentUserGuid, true);
						observationOrder.UpdateCompleted();
						if (observationOrder.ObservationValueObservationOrder.Count > 0)
						{
							observationOrder.ObservationValueObservationOrder[0].UpdateCompleted();
						}

						OnObservationOrderChanged(observationOrder.ObservationOrderUid);
					}
					return true;
				}
			}
			return false;
		}



		public virtual void Reload()
		{
			Reload(false);
		}

		/// <summary>
		/// Reload() fetches from the database only on the first call; later calls just pick the
		/// order again from what the context already holds.
		/// </summary>
		public virtual void Reload(bool forceLoad)
		{
			if (!dataLoaded || forceLoad)
			{
				LoadFromDatabase();
			}
			PickObservationOrder();
		}

		/// <summary>
		/// Must be called before Reload or any handler that reads readOnlyContext; it only stores
		/// the values and loads nothing.
		/// </summary>
		public void InitParams(Guid patientUid, Guid visitUid, ObjectContextCache readOnlyContext)
		{
			_patientUid = patientUid;
			_visitUid = visitUid;
			this.readOnlyContext = readOnlyContext;
		}
		#endregion

		#region Publics
		[Category(" Fabrikam")]
		[DefaultValue(false)]
		[Description("Gets or sets ReadOnly.")]
		public bool ReadOnly
		{
			get
			{
				return _readOnly;
			}
			set
			{
				// The setup hook runs only on a real change, so assigning the same value again
				// does not repeat it.
				if (_readOnly != value)
				{
					_readOnly = value;
					SetupReadOnly();
				}
			}
		}

		[Category(" Fabrikam")]
		public bool HasData
		{
			// Delegates to the GetHasData hook, which returns false in this base class.
			get { return GetHasData(); }
		}

		[Category(" Fabrikam")]
		[DefaultValue(false)]
		[Description("Gets or sets the entry mode to metric.  Effects can only be seen at runtime.")]
		public bool MetricEntryMode
		{
			get
			{
				return _metricEntryMode;
			}
			set
			{
				if (_metricEntryMode != value)
				{
					_metricEntryMode = value;

					SetupMetricMode();
				}
			}
		}

		[Category(" Fabrikam")]
		[DefaultValue(false)]
		[Description("Gets the loaded default setting for \"ReveiwAsFlow\".")]
		public bool ReviewAsFlow
		{
			get
			{
				return _reviewAsFlow;
			}
		}

		[Category(" Fabrikam")]
		[DefaultValue(ReviewUnitOptions.Auto)]
		[Description("Gets the loaded default setting for \"ReveiwUnitOption\".")]
		public ReviewUnitOptions ReviewUnitOption
		{
			get
			{
				return _reviewUnitOption;
			}
		}

		[Category(" Fabrikam")]
		[DefaultValue(false)]
		[Description("Gets the loaded default setting for \"WithPercent\".")]
		public bool WithPercent
		{
			get
			{
				return _withPercent;
			}
		}

		[Category(" Fabrikam")]
		[DefaultValue(false)]
		[Description("Gets the loaded default setting for \"UseWHO\".")]
		public bool UseWHO
		{
			get
			{
				return _useWHO;
			}
		}

		[Category(" Fabrikam")]
		[DefaultValue(false)]
		[Description("Gets or sets view controls only, will not load or save data.  Find controls will work.  Must be set before the methods \"LoadData\" or \"SaveData\" are called.")]
		public bool ViewControlsOnly
		{
			get
			{
				return _viewControlsOnly;
			}
			set
			{
				// There is no setup call here: LoadData and SaveData read the field, so a change
				// takes effect on their next call.
				_viewControlsOnly = value;
			}
		}

		[Category(" Fabrikam")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<Guid> ListObservationItemUid
		{
			get
			{
				List<Guid> listObservationItemUid = GetListObservationItemUid();
				return listObservationItemUid;
			}
		}

		[Category(" Fabrikam")]
		[DefaultValue(ObservationLabelMode.Normal)]
		[Description("Gets or sets shown label mode.  \"NoLabel\", \"HyperLink\" or \"Normal\".  Effects can only be seen at runtime.")]
		public ObservationLabelMode LabelMode
		{
			get
			{
				return _labelMode;
			}
			set
			{
				if (_labelMode != value)
				{
					_labelMode = value;
					SetupLabelMode();
				}
			}
		}

		[Category(" Fabrikam")]
		[Description("Gets or sets the FindLabelPosition for the find control. Default is \"LabelInside\".  Effects can only be seen at runtime.")]
		[DefaultValue(ObservationFindLabelPosition.LabelInside)]
		public ObservationFindLabelPosition FindLabelPosition
		{
			get
			{
				return _findLabelPosition;
			}
			set
			{
				if (_findLabelPosition != value)
				{
					_findLabelPosition = value;
					SetupFindLabelPosition();
				}
			}
		}

		[Category(" Fabrikam")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid ObservationOrderUid
		{
			get
			{
				// A deleted or detached order row reads as Guid.Empty, so assigning any real uid
				// afterwards counts as a change.
				if (_observationOrder == null || _observationOrder.Row.RowState == DataRowState.Deleted || _observationOrder.Row.RowState == DataRowState.Detached)
				{
					return Guid.Empty;
				}

				return _observationOrder.ObservationOrderUid;
			}
			set
			{
				// Comparing against the getter makes a deleted current order compare as empty;
				// assigning an unchanged uid does nothing.
				if (ObservationOrderUid != value)
				{
					ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(DataObject.Context);
					ObservationOrder observationOrder = observationOrderFactory.FindObject(value);

					SetObservationOrder(observationOrder);

					AssignRowUpdatedEvents();
				}
			}
		}

		public List<Guid> RestrictedVisitUids
		{
			// There is only a setter. The list is read at the next database load, so set it before
			// the first Reload or before Reload(true).
			set
			{
				_restrictedVisitUids = value;
			}
		}
		#endregion
		/// <summary>
		/// Fills find controls that are still empty from the setting XML, but only in panels not
		/// yet in use: a panel is skipped when PanelHasData finds text in any of its listed text
		/// boxes. The XPath selects child Control elements of the root that contain a
		/// FindTextControl element, and each one is matched to a form control by Name, searched
		/// recursively.
		/// </summary>
		protected void SetDefaultSettingIfNotSet()
		{
			if (this.defaultSetting == null || this.defaultSetting.IsDBNullValue("XML_Setting") || !HasData)
			{
				return;
			}
			string xpath =
				"Control/Control[Control[@ControlType=\"FindTextControl\"]]";
			try
			{
				List<XElement> controls = XElement.Parse(defaultSetting.XML_Setting).XPathSelectElements(xpath).ToList();

				foreach (XElement element in controls)
				{
					string controlName = element.GetAttributeValue("Name", string.Empty);

					if (!string.IsNullOrEmpty(controlName))
					{
						Control[] formControls = base.Controls.Find(controlName, true);
						Control control = null;
						if (formControls.Count() > 0)
						{
							control = formControls.FirstOrDefault();
						}

						if (control != null && control is PrmPanel)
						{
							if (PanelHasData(control, element))
							{
								continue;
							}
							//find control name less GUIDs
							List<XElement> controlElements = element.XPathSelectElements("Control[@ControlType =\"FindTextControl\"]").ToList();
							foreach (XElement controlElement in controlElements)
							{
								string findControlName = controlElement.GetAttributeValue("Name", string.Empty);
								if (!string.IsNullOrEmpty(findControlName))
								{

									Control[] formFindControls = control.Controls.Find(findControlName, true);
									foreach (Control findControl in formFindControls)
									{
										if (findControl is FindTextControl)
										{
											FindTextControl findTextControl = (FindTextControl)findControl;
											if (findTextControl.SelectedGuid.Equals(Guid.Empty))
											{
												Guid Guid;
												// A missing or unparsable Guid attribute becomes
												// Guid.Empty and leaves the control unset.
												if (!Guid.TryParse(controlElement.GetAttributeValue("Guid", string.Empty), out Guid))
												{
													Guid = Guid.Empty;
												}
												if (!Guid.Equals(Guid.Empty))
												{
													findTextControl.SetSelectedItem(Guid);
												}
											}
										}
									}
								}
							}
						}
					}
				}
				return;
			}
			catch (XmlException e)
			{
				ExceptionUI.DisplayException(e);
				return;
			}
		}

		/// <summary>
		/// Returns true as soon as any PrmTextBox named by a PrmTextBox element in the panel's XML
		/// holds text that is not blank after trimming. A null panel, a control that is not a
		/// PrmPanel, or a missing element gives false.
		/// </summary>
		protected bool PanelHasData(Control panel, XElement panelElement)
		{
			bool hasData = false;

			if (panel == null || !(panel is PrmPanel) || panelElement == null)
			{
				return hasData;
			}

			string xpath = "Control[@ControlType=\"PrmTextBox\"]";
			List<XElement> controls = panelElement.XPathSelectElements(xpath).ToList();
			foreach (XElement element in controls)
			{
				string controlName = element.GetAttributeValue("Name", string.Empty);
				if (!string.IsNullOrEmpty(controlName))
				{
					Control[] formControls = panel.Controls.Find(controlName, true);
					foreach (var formControl in formControls)
					{
						if (formControl is PrmTextBox)
						{
							String textValue = ((PrmTextBox)formControl).Text.Trim();
							if (!string.IsNullOrEmpty(textValue) && textValue.Length > 0)
							{
								return true;
							}
						}
					}
				}
			}
			return hasData;
		}
		/// <summary>
		/// Detaches every handler this control added to its values and order before releasing its
		/// references, so those entity objects no longer call into a disposed control. The value
		/// list is emptied from its last index down to the first.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			if (observationValueList != null)
			{
				foreach (ObservationValue observationValue in observationValueList)
				{
					observationValue.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(observationValue_RowUpdateComplete);
				}

				for (int i = observationValueList.Count; i > 0; i--)
				{
					observationValueList.RemoveAt(i - 1);
				}
			}

			if (_observationOrder != null)
			{
				_observationOrder.RowDelete -= new EventHandler<EntityObjectEventArgs>(_observationOrder_RowDelete);
				_observationOrder.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(_observationOrder_RowUpdateComplete);
			}
			_observationOrder = null;
			defaultSetting = null;
			if (_restrictedVisitUids != null)
			{
				_restrictedVisitUids.Clear();
				_restrictedVisitUids = null;
			}
			readOnlyContext = null;
			base.Dispose(disposing);
		}


		/// <summary>
		/// Designer layout: names the control and gives it a default size of 364 by 150.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ControlObservationEntryBase
			// 
			this.Name = "ControlObservationEntryBase";
			this.Size = new System.Drawing.Size(364, 150);
			this.ResumeLayout(false);

		}
	}
}

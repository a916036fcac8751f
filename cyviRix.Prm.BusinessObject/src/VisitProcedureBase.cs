/*
 * Wraps one DataRow of the VisitProcedure table as a typed entity inside an ObjectContext. Scalar
 * properties read and write columns through GetRowValue and SetRowValue, and the Nullable views
 * map DBNull to null. Each foreign key gets a pair of navigation properties that resolve the
 * related list object from the key column. The constructor fills defaults on new rows and
 * registers 14 child relations and 17 foreign-key relations. Name-based access goes through
 * IsDBNullValue, GetProperty and SetProperty, and IsComplete decides whether the row can be
 * committed. OrderInfo is cached as an object from an XML column, and Validate writes that cache
 * back into the row.
 */
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework.Types;


namespace cyviRix.Prm.BusinessObject
{

	#region VisitProcedureBase

	/// <summary>
	/// Encapsulates the logic and data of a VisitProcedure object.
	/// </summary>
	/// <remarks>This class was auto-generated and contains generated properties for each field in the VisitProcedure table; however, this class can be customized. To customize this class, modify the VisitProcedure class.</remarks>
	[ExcludeFromCodeCoverage]
	public class VisitProcedureBase : 
		EntityObject<VisitProcedure>,
		IHasCustomType
	{
		#region Base Class Property Declarations
		
		/// <summary>
		/// Primary key column. On a new row the constructor fills it with Guid.NewGuid() if it is
		/// still DBNull, and IsComplete requires it. The setter uses the two-argument SetRowValue
		/// overload. The columns written that way are exactly the ones IsComplete checks, plus
		/// LastModifiedDate. Every other scalar setter passes false as a third argument, so keep a
		/// new required column in the first group.
		/// </summary>
		public virtual System.Guid VisitProcedureUid
		{
			get { return GetRowValue<System.Guid>("VisitProcedureUid", false); }
			set { SetRowValue<System.Guid>("VisitProcedureUid", value); }
		}
		
		/// <summary>
		/// Key of the owning visit. The Visit and VisitPreferred navigation properties read this
		/// same column. IsComplete requires it, but the constructor gives it no default, so a newly
		/// created entity cannot be committed until this key is given a value.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
			set { SetRowValue<System.Guid>("VisitUid", value); }
		}
		
		/// <summary>
		/// Raw key behind ProcedureCategory and ProcedureCategoryPreferred. Writing it changes
		/// which ListProcedureCategory those getters return on their next read. IsComplete does not
		/// check it, so it may stay DBNull.
		/// </summary>
		public virtual System.Guid ProcedureCategoryUid
		{
			get { return GetRowValue<System.Guid>("ProcedureCategoryUid", false); }
			set { SetRowValue<System.Guid>("ProcedureCategoryUid", value, false); }
		}
		
		/// <summary>
		/// Key of the procedure. Procedure and ProcedurePreferred read it. IsComplete requires it,
		/// and the constructor leaves it empty on new rows, so it must be set before commit just
		/// like VisitUid.
		/// </summary>
		public virtual System.Guid ProcedureUid
		{
			get { return GetRowValue<System.Guid>("ProcedureUid", false); }
			set { SetRowValue<System.Guid>("ProcedureUid", value); }
		}
		
		/// <summary>
		/// First of four modifier key columns. Each has its own navigation pair, ProcedureModifier1
		/// through ProcedureModifier4, and all four resolve against ListProcedureModifier. None of
		/// them is required by IsComplete.
		/// </summary>
		public virtual System.Guid ProcedureModifier1Uid
		{
			get { return GetRowValue<System.Guid>("ProcedureModifier1Uid", false); }
			set { SetRowValue<System.Guid>("ProcedureModifier1Uid", value, false); }
		}
		
		/// <summary>
		/// Second modifier slot, read by ProcedureModifier2 and ProcedureModifier2Preferred. It is
		/// independent of the other three slots, and no check here stops the same modifier key from
		/// being stored in more than one slot.
		/// </summary>
		public virtual System.Guid ProcedureModifier2Uid
		{
			get { return GetRowValue<System.Guid>("ProcedureModifier2Uid", false); }
			set { SetRowValue<System.Guid>("ProcedureModifier2Uid", value, false); }
		}
		
		/// <summary>
		/// Third modifier slot, read by ProcedureModifier3 and its Preferred variant.
		/// </summary>
		public virtual System.Guid ProcedureModifier3Uid
		{
			get { return GetRowValue<System.Guid>("ProcedureModifier3Uid", false); }
			set { SetRowValue<System.Guid>("ProcedureModifier3Uid", value, false); }
		}
		
		/// <summary>
		/// Fourth modifier slot, read by ProcedureModifier4 and its Preferred variant. Like the
		/// others it may be DBNull while the entity still counts as complete.
		/// </summary>
		public virtual System.Guid ProcedureModifier4Uid
		{
			get { return GetRowValue<System.Guid>("ProcedureModifier4Uid", false); }
			set { SetRowValue<System.Guid>("ProcedureModifier4Uid", value, false); }
		}
		
		/// <summary>
		/// Raw key behind ProcedurePanel and ProcedurePanelPreferred. It is not required by
		/// IsComplete.
		/// </summary>
		public virtual System.Guid ProcedurePanelUid
		{
			get { return GetRowValue<System.Guid>("ProcedurePanelUid", false); }
			set { SetRowValue<System.Guid>("ProcedurePanelUid", value, false); }
		}
		
		/// <summary>
		/// Free-text column. GetProperty("Code") returns null when the column is DBNull rather than
		/// calling this getter, and SetProperty("Code", null) writes DBNull straight into the row
		/// without passing through this setter.
		/// </summary>
		public virtual System.String Code
		{
			get { return GetRowValue<System.String>("Code", false); }
			set { SetRowValue<System.String>("Code", value, false); }
		}
		
		/// <summary>
		/// Text column with the same null handling in GetProperty and SetProperty as Code. It is
		/// stored independently of the Name of the related ListProcedure, and nothing here copies
		/// one into the other.
		/// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
			set { SetRowValue<System.String>("Name", value, false); }
		}
		
		/// <summary>
		/// Text column. A null passed through SetProperty clears it to DBNull, while a non-string
		/// value is turned into text by Convert.ChangeType before this setter runs.
		/// </summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		
		/// <summary>
		/// Text column kept apart from the IsAddendum flag. Nothing in this class sets one from the
		/// other.
		/// </summary>
		public virtual System.String AddendumNotes
		{
			get { return GetRowValue<System.String>("AddendumNotes", false); }
			set { SetRowValue<System.String>("AddendumNotes", value, false); }
		}
		
		/// <summary>
		/// Defaults to 0 on new rows and is required by IsComplete. For example,
		/// SetProperty("DisplayOrder", "3") converts the string through Convert.ChangeType to 3. A
		/// non-numeric string throws FormatException before the row is touched.
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			// This read passes true, as do the other columns that the constructor defaults for new
			// rows.
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			set { SetRowValue<System.Int32>("DisplayOrder", value); }
		}
		
		/// <summary>
		/// Plain Int32 view, so an empty column reads back as the getter's default. UnitNull and
		/// IsDBNullValue("Unit") can tell that case apart. For example, SetProperty("Unit", 2.5)
		/// converts through Convert.ChangeType, which rounds half to even and stores 2, while 3.5
		/// stores 4.
		/// </summary>
		public virtual System.Int32 Unit
		{
			get { return GetRowValue<System.Int32>("Unit", false); }
			set { SetRowValue<System.Int32>("Unit", value, false); }
		}
		/// <summary>
		/// Use this instead of Unit when "not entered" must stay distinct from 0. Setting null here
		/// has the same effect on the row as SetProperty("Unit", null).
		/// </summary>
		public virtual System.Nullable<System.Int32> UnitNull
		{
			// Reads the raw column under the table read lock, so DBNull comes back as null instead
			// of the default 0 that Unit would give. A non-null value is read through Unit.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => { DataRow aRow = Row; object v = aRow["Unit"]; return v==DBNull.Value ? null : new System.Nullable<System.Int32>(Unit); }); }
			// Null writes DBNull straight into the row under the write lock. Any other value goes
			// through the Unit setter, so both paths change the same column.
			set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; if (!value.HasValue) { aRow["Unit"] = DBNull.Value; return; }; Unit = value.Value; }); }
		}
		
		/// <summary>
		/// Key column with no navigation property and no foreign-key relation registered in the
		/// constructor. GetProperty returns it through the typed getter without a DBNull check.
		/// </summary>
		public virtual System.Guid PatientImmunizationUid
		{
			get { return GetRowValue<System.Guid>("PatientImmunizationUid", false); }
			set { SetRowValue<System.Guid>("PatientImmunizationUid", value, false); }
		}
		
		/// <summary>
		/// Flag that defaults to false on new rows and is required by IsComplete. SetProperty
		/// converts numbers by comparing with zero, so 1 gives true and 0 gives false. A string
		/// must read "True" or "False", in any case, or Convert.ChangeType throws FormatException.
		/// </summary>
		public virtual System.Boolean IsPerformed
		{
			get { return GetRowValue<System.Boolean>("IsPerformed", true); }
			set { SetRowValue<System.Boolean>("IsPerformed", value); }
		}
		
		/// <summary>
		/// Flag that defaults to false and is required by IsComplete. Clearing it to DBNull with
		/// SetProperty("IsEM", null) makes IsComplete return false until it is set again.
		/// </summary>
		public virtual System.Boolean IsEM
		{
			get { return GetRowValue<System.Boolean>("IsEM", true); }
			set { SetRowValue<System.Boolean>("IsEM", value); }
		}
		
		/// <summary>
		/// Stored flag only. Nothing in this class removes the row or filters entities on this
		/// value.
		/// </summary>
		public virtual System.Boolean IsDelete
		{
			get { return GetRowValue<System.Boolean>("IsDelete", true); }
			set { SetRowValue<System.Boolean>("IsDelete", value); }
		}
		
		/// <summary>
		/// Flag that defaults to false and is required by IsComplete. It is not kept in step with
		/// AddendumNotes here.
		/// </summary>
		public virtual System.Boolean IsAddendum
		{
			get { return GetRowValue<System.Boolean>("IsAddendum", true); }
			set { SetRowValue<System.Boolean>("IsAddendum", value); }
		}
		
		/// <summary>
		/// Raw key behind ServiceSiteType and ServiceSiteTypePreferred. It is optional for
		/// IsComplete.
		/// </summary>
		public virtual System.Guid ServiceSiteTypeUid
		{
			get { return GetRowValue<System.Guid>("ServiceSiteTypeUid", false); }
			set { SetRowValue<System.Guid>("ServiceSiteTypeUid", value, false); }
		}
		
		/// <summary>
		/// Raw key behind UserDefinedTemplate and UserDefinedTemplatePreferred. It is stored
		/// separately from the note text and XML columns below, and nothing here fills those from
		/// the template.
		/// </summary>
		public virtual System.Guid UserDefinedTemplateUid
		{
			get { return GetRowValue<System.Guid>("UserDefinedTemplateUid", false); }
			set { SetRowValue<System.Guid>("UserDefinedTemplateUid", value, false); }
		}
		
		/// <summary>
		/// Local key for AddToHistoryGroup. The setter of that navigation property maps it to
		/// HistoryGroupUid on the related list, so this column name does not match the related key
		/// name.
		/// </summary>
		public virtual System.Guid AddToHistoryGroupUid
		{
			get { return GetRowValue<System.Guid>("AddToHistoryGroupUid", false); }
			set { SetRowValue<System.Guid>("AddToHistoryGroupUid", value, false); }
		}
		
		/// <summary>
		/// Stored as plain text. Unlike OrderInfo, there is no parsing or caching, so each read
		/// goes back to the row.
		/// </summary>
		public virtual System.String UserDefinedProcedureNoteText
		{
			get { return GetRowValue<System.String>("UserDefinedProcedureNoteText", false); }
			set { SetRowValue<System.String>("UserDefinedProcedureNoteText", value, false); }
		}
		
		/// <summary>
		/// Stored as a plain string. Its XML content is neither parsed, checked nor reformatted in
		/// this class, unlike the OrderInfo column.
		/// </summary>
		public virtual System.String UserDefinedProcedureNoteXml
		{
			get { return GetRowValue<System.String>("UserDefinedProcedureNoteXml", false); }
			set { SetRowValue<System.String>("UserDefinedProcedureNoteXml", value, false); }
		}
		
		/// <summary>
		/// Plain Int32 view that reads an empty column as the getter's default.
		/// GlobalPeriodDaysNull keeps an unset period apart from 0 days.
		/// </summary>
		public virtual System.Int32 GlobalPeriodDays
		{
			get { return GetRowValue<System.Int32>("GlobalPeriodDays", false); }
			set { SetRowValue<System.Int32>("GlobalPeriodDays", value, false); }
		}
		/// <summary>
		/// Setting null here and calling SetProperty("GlobalPeriodDays", null) leave the row in the
		/// same state, with the column DBNull.
		/// </summary>
		public virtual System.Nullable<System.Int32> GlobalPeriodDaysNull
		{
			// Nullable view of GlobalPeriodDays. DBNull maps to null, which tells an unset period
			// apart from 0 days.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => { DataRow aRow = Row; object v = aRow["GlobalPeriodDays"]; return v==DBNull.Value ? null : new System.Nullable<System.Int32>(GlobalPeriodDays); }); }
			// Null clears the column to DBNull. Any other value is written through the
			// GlobalPeriodDays setter.
			set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; if (!value.HasValue) { aRow["GlobalPeriodDays"] = DBNull.Value; return; }; GlobalPeriodDays = value.Value; }); }
		}
		
		/// <summary>
		/// Raw key behind PQRIMeasure and PQRIMeasurePreferred. It is optional for IsComplete.
		/// </summary>
		public virtual System.Guid PQRIMeasureUid
		{
			get { return GetRowValue<System.Guid>("PQRIMeasureUid", false); }
			set { SetRowValue<System.Guid>("PQRIMeasureUid", value, false); }
		}
		
		/// <summary>
		/// Raw key behind DpnGroup and DpnGroupPreferred. Both navigation setters write this column
		/// through SetRelatedObject.
		/// </summary>
		public virtual System.Guid DpnGroupUid
		{
			get { return GetRowValue<System.Guid>("DpnGroupUid", false); }
			set { SetRowValue<System.Guid>("DpnGroupUid", value, false); }
		}
		
		/// <summary>
		/// XML stored as a plain string. It is not cached or parsed here, so edits must assign a
		/// whole new string.
		/// </summary>
		public virtual System.String DpnXml
		{
			get { return GetRowValue<System.String>("DpnXml", false); }
			set { SetRowValue<System.String>("DpnXml", value, false); }
		}
		
		/// <summary>
		/// First of four order-action flags. All four default to false on new rows and are required
		/// by IsComplete, so clearing any one to DBNull through SetProperty(name, null) makes the
		/// entity incomplete.
		/// </summary>
		public virtual System.Boolean DpnOrderActionSaveFlag
		{
			get { return GetRowValue<System.Boolean>("DpnOrderActionSaveFlag", true); }
			set { SetRowValue<System.Boolean>("DpnOrderActionSaveFlag", value); }
		}
		
		/// <summary>
		/// Second order-action flag, with the same default and IsComplete rule as
		/// DpnOrderActionSaveFlag.
		/// </summary>
		public virtual System.Boolean DpnOrderActionCompleteFlag
		{
			get { return GetRowValue<System.Boolean>("DpnOrderActionCompleteFlag", true); }
			set { SetRowValue<System.Boolean>("DpnOrderActionCompleteFlag", value); }
		}
		
		/// <summary>
		/// Third order-action flag. It defaults to false on new rows.
		/// </summary>
		public virtual System.Boolean DpnOrderActionSendFlag
		{
			get { return GetRowValue<System.Boolean>("DpnOrderActionSendFlag", true); }
			set { SetRowValue<System.Boolean>("DpnOrderActionSendFlag", value); }
		}
		
		/// <summary>
		/// Fourth order-action flag. It defaults to false on new rows and is required by
		/// IsComplete.
		/// </summary>
		public virtual System.Boolean DpnOrderActionCloseFlag
		{
			get { return GetRowValue<System.Boolean>("DpnOrderActionCloseFlag", true); }
			set { SetRowValue<System.Boolean>("DpnOrderActionCloseFlag", value); }
		}
		
		/// <summary>
		/// Raw key behind ReimbursementRuleTrigger and its Preferred variant. The related type is
		/// ReimbursementRuleTrigger itself rather than a List type.
		/// </summary>
		public virtual System.Guid ReimbursementRuleTriggerUid
		{
			get { return GetRowValue<System.Guid>("ReimbursementRuleTriggerUid", false); }
			set { SetRowValue<System.Guid>("ReimbursementRuleTriggerUid", value, false); }
		}
		
		/// <summary>
		/// Raw key behind NegationReason and NegationReasonPreferred. It is optional for
		/// IsComplete.
		/// </summary>
		public virtual System.Guid NegationReasonUid
		{
			get { return GetRowValue<System.Guid>("NegationReasonUid", false); }
			set { SetRowValue<System.Guid>("NegationReasonUid", value, false); }
		}
		
		/// <summary>
		/// Flag that defaults to false on new rows and is required by IsComplete.
		/// </summary>
		public virtual System.Boolean ReimbursementRuleDiagnosis
		{
			get { return GetRowValue<System.Boolean>("ReimbursementRuleDiagnosis", true); }
			set { SetRowValue<System.Boolean>("ReimbursementRuleDiagnosis", value); }
		}
		
		/// <summary>
		/// Flag that defaults to false and is required by IsComplete. Nothing in this class reads
		/// it to change how other columns are set.
		/// </summary>
		public virtual System.Boolean ReimbursementRuleOverride
		{
			get { return GetRowValue<System.Boolean>("ReimbursementRuleOverride", true); }
			set { SetRowValue<System.Boolean>("ReimbursementRuleOverride", value); }
		}
		
		/// <summary>
		/// GetProperty("BillStartTime") returns null for an empty column, while this getter still
		/// returns an object. Callers that need both meanings should use GetProperty or
		/// IsDBNullValue.
		/// </summary>
		public virtual PrmDateTime BillStartTime
		{
			// The getter always builds a PrmDateTime from the stored value. To tell an empty
			// column apart from a real time, use IsDBNullValue("BillStartTime").
			get { return new PrmDateTime(GetRowValue<System.DateTime>("BillStartTime", false)); }
			// A null value and PrmDateTime.Min are both stored as DBNull, so Min can never be
			// persisted as a real start time. Any other value is converted to System.DateTime
			// before it is written.
			set { SetRowValue<PrmDateTime>("BillStartTime", (value == null || value == PrmDateTime.Min) ? DBNull.Value : Convert.ChangeType((object)value, typeof(System.DateTime)), false); }
		}
		
		/// <summary>
		/// No check ties BillEndTime to BillStartTime, so an end earlier than the start is stored
		/// as given.
		/// </summary>
		public virtual PrmDateTime BillEndTime
		{
			get { return new PrmDateTime(GetRowValue<System.DateTime>("BillEndTime", false)); }
			// Same rule as BillStartTime: null or PrmDateTime.Min clears the column to DBNull.
			set { SetRowValue<PrmDateTime>("BillEndTime", (value == null || value == PrmDateTime.Min) ? DBNull.Value : Convert.ChangeType((object)value, typeof(System.DateTime)), false); }
		}
		
		/// <summary>
		/// Plain Double view that reads an empty column as the getter's default.
		/// BillTransportOdoStartNull keeps "not recorded" apart from 0.0.
		/// </summary>
		public virtual System.Double BillTransportOdoStart
		{
			get { return GetRowValue<System.Double>("BillTransportOdoStart", false); }
			set { SetRowValue<System.Double>("BillTransportOdoStart", value, false); }
		}
		/// <summary>
		/// Setting null here clears the same column that SetProperty("BillTransportOdoStart", null)
		/// clears.
		/// </summary>
		public virtual System.Nullable<System.Double> BillTransportOdoStartNull
		{
			// Nullable view of the start odometer reading. DBNull maps to null instead of 0.0, so
			// "not recorded" stays apart from a real zero reading.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Double>>(emap.TableName, () => { DataRow aRow = Row; object v = aRow["BillTransportOdoStart"]; return v==DBNull.Value ? null : new System.Nullable<System.Double>(BillTransportOdoStart); }); }
			// Null clears the column. Any other value goes through BillTransportOdoStart.
			set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; if (!value.HasValue) { aRow["BillTransportOdoStart"] = DBNull.Value; return; }; BillTransportOdoStart = value.Value; }); }
		}
		
		/// <summary>
		/// End odometer reading. No ordering check against BillTransportOdoStart is made here, so a
		/// lower end value is accepted.
		/// </summary>
		public virtual System.Double BillTransportOdoEnd
		{
			get { return GetRowValue<System.Double>("BillTransportOdoEnd", false); }
			set { SetRowValue<System.Double>("BillTransportOdoEnd", value, false); }
		}
		/// <summary>
		/// Nullable companion of BillTransportOdoEnd, with the same lock and DBNull rules as the
		/// start reading.
		/// </summary>
		public virtual System.Nullable<System.Double> BillTransportOdoEndNull
		{
			// Nullable view of the end odometer reading. DBNull maps to null instead of 0.0.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Double>>(emap.TableName, () => { DataRow aRow = Row; object v = aRow["BillTransportOdoEnd"]; return v==DBNull.Value ? null : new System.Nullable<System.Double>(BillTransportOdoEnd); }); }
			// Null clears the column. Any other value goes through BillTransportOdoEnd.
			set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; if (!value.HasValue) { aRow["BillTransportOdoEnd"] = DBNull.Value; return; }; BillTransportOdoEnd = value.Value; }); }
		}
		
		/// <summary>
		/// Stored string that is separate from the two numeric odometer columns. Nothing here keeps
		/// the XML and the numbers in step.
		/// </summary>
		public virtual System.String BillOdometerXml
		{
			get { return GetRowValue<System.String>("BillOdometerXml", false); }
			set { SetRowValue<System.String>("BillOdometerXml", value, false); }
		}
		
		/// <summary>
		/// Stored string that is separate from BillStartTime and BillEndTime. Writing one does not
		/// update the other.
		/// </summary>
		public virtual System.String BillTimeXml
		{
			get { return GetRowValue<System.String>("BillTimeXml", false); }
			set { SetRowValue<System.String>("BillTimeXml", value, false); }
		}
		
		/// <summary>
		/// Raw key behind ABNStatus and ABNStatusPreferred. It resolves against the general
		/// ListMisc type, keyed by MiscUid.
		/// </summary>
		public virtual System.Guid ABNStatusUid
		{
			get { return GetRowValue<System.Guid>("ABNStatusUid", false); }
			set { SetRowValue<System.Guid>("ABNStatusUid", value, false); }
		}
		
		/// <summary>
		/// Decimal fee that defaults to 0 and is required by IsComplete. SetProperty converts with
		/// Convert.ChangeType using the current culture, so a double 12.5 becomes 12.5m and "12.50"
		/// parses to 12.50m.
		/// </summary>
		public virtual System.Decimal ABNEstimatedFee
		{
			get { return GetRowValue<System.Decimal>("ABNEstimatedFee", true); }
			set { SetRowValue<System.Decimal>("ABNEstimatedFee", value); }
		}

		/// <summary>
		/// Cache of the parsed OrderInfo column. It is built on first read and written back to the
		/// row in Validate, so edits made on the cached object only reach the row at that point.
		/// </summary>
		protected OrderInfoData orderInfo;
		/// <summary>
		/// Backed by an XML string in the OrderInfo column. Reads hand out the cached object.
		/// Assignments write the new value's XML into the row and drop the cache, so a later read
		/// creates a fresh OrderInfoData.
		/// </summary>
		public virtual OrderInfoData OrderInfo
		{
			// Repeated reads return the same instance until the setter or ReloadProperties clears
			// it, so callers may edit it in place and rely on Validate to persist the change.
			get 
			{
				// The cache is created on first access from this entity and the "OrderInfo" column
				// name. Callers therefore never get null from the getter.
				if (this.orderInfo == null)
				{
					this.orderInfo = new OrderInfoData(this, "OrderInfo");
				}
				return this.orderInfo;
			}
			// An assignment of null is allowed. It clears the cache and writes the XML obtained
			// from null.
			set
			{
				if (this.orderInfo != null)
				{
					// Detaches the change handler from the old instance first. Otherwise later
					// edits on that object would still raise change notifications on this entity
					// after it has been replaced.
					this.orderInfo.PropertyChanged -= CustomTypePropertyChanged;
				}
				// The cache is cleared so the next read builds a fresh instance from the newly
				// stored XML.
				this.orderInfo = null;

				// The type test compares declared types, not the runtime value, so the same branch
				// is taken on every call.
				string xml;
				// An XmlProperty serializes itself. A null value gives null XML here.
				if (typeof (XmlProperty).IsAssignableFrom(typeof(OrderInfoData)))
				{
					xml = value?.Serialize();
				}
				else
				{
					xml = SerializationLib.ToXml(OrderInfo);
				}
				// The row holds the XML text, not the object.
				SetRowValue<OrderInfoData>("OrderInfo", xml, false);
			}
		}
		
		/// <summary>
		/// Plain string column that is stored separately from OrderInfo and not parsed here.
		/// </summary>
		public virtual System.String OrderAQNData
		{
			get { return GetRowValue<System.String>("OrderAQNData", false); }
			set { SetRowValue<System.String>("OrderAQNData", value, false); }
		}
		
		/// <summary>
		/// Flag that defaults to false on new rows and is required by IsComplete.
		/// </summary>
		public virtual System.Boolean SortToBottom
		{
			get { return GetRowValue<System.Boolean>("SortToBottom", true); }
			set { SetRowValue<System.Boolean>("SortToBottom", value); }
		}
		
		/// <summary>
		/// Nothing in this class sets LastModifiedByUid or refreshes LastModifiedDate on save. Only
		/// the constructor seeds LastModifiedDate, and only for a new row.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// Worked example with a local offset of +2 hours: a stored 12:00 reads back as 14:00.
		/// Setting a local 14:00 stores 12:00. A DateTime with Unspecified kind is treated as UTC
		/// by ToLocalTime in the getter and as local by ToUniversalTime in the setter.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// The column holds UTC and the getter returns local time. DateTime.MinValue is
			// returned unchanged, so the empty sentinel keeps its value instead of being shifted
			// by the local offset.
			get { System.DateTime v = (GetRowValue<System.DateTime>("LastModifiedDate", true)); return v == DateTime.MinValue ? v : v.ToLocalTime(); }
			// The value is converted to UTC before it is stored. DateTime.MinValue is stored
			// unchanged, so it matches the check in the getter.
			set { System.DateTime v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", v==DateTime.MinValue ? v : v.ToUniversalTime()); }
		}
		
		/// <summary>
		/// Raw key behind HealthCareServiceLocation and its Preferred variant. It is optional for
		/// IsComplete.
		/// </summary>
		public virtual System.Guid HealthCareServiceLocationUid
		{
			get { return GetRowValue<System.Guid>("HealthCareServiceLocationUid", false); }
			set { SetRowValue<System.Guid>("HealthCareServiceLocationUid", value, false); }
		}
		
		/// <summary>
		/// Every navigation pair below follows this pattern. The plain getter reads the key under
		/// the read lock, releases the lock, then resolves the key with GetRelatedObject using the
		/// related type name. The Preferred getter keeps the lock while it loads through
		/// GetObjectFromTable. Both setters make the same SetRelatedObject call, so assigning
		/// through either one has the same effect.
		/// </summary>
		public virtual ListDpnGroup DpnGroup
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["DpnGroupUid"]; });
				// Returns null when the foreign key is DBNull. Otherwise the object is resolved
				// through the registered "ListDpnGroup" relation.
				return rowVal == DBNull.Value ? null : (ListDpnGroup)GetRelatedObject("ListDpnGroup", rowVal);
			}
			set
			{
				// The first name is the local key column and the second is the key column on the
				// related object. For DpnGroup the two are both DpnGroupUid.
				this.SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
			}
		}
		
		/// <summary>
		/// Preferred and ForceReload are combined with a bitwise OR, so both load rules are passed
		/// together on every read of a Preferred property.
		/// </summary>
		public virtual ListDpnGroup DpnGroupPreferred
		{
			get
			{
				// Looks in the context's object table first and then the data store, all inside
				// the read lock. It returns null when the key column is DBNull.
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListDpnGroup>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["DpnGroupUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListDpnGroup>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
			}
		}
		
		/// <summary>
		/// GetRelatedObject is given "ListHealthCareServiceLocation", while the constructor
		/// registers the relation as "HealthCareServiceLocation". Renaming either means checking
		/// both strings against the entity map.
		/// </summary>
		public virtual ListHealthCareServiceLocation HealthCareServiceLocation
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["HealthCareServiceLocationUid"]; });
				return rowVal == DBNull.Value ? null : (ListHealthCareServiceLocation)GetRelatedObject("ListHealthCareServiceLocation", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "HealthCareServiceLocationUid", "HealthCareServiceLocationUid");
			}
		}
		
		/// <summary>
		/// Resolves the same HealthCareServiceLocationUid key as the plain getter, but performs the
		/// lookup while the table read lock is held.
		/// </summary>
		public virtual ListHealthCareServiceLocation HealthCareServiceLocationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListHealthCareServiceLocation>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["HealthCareServiceLocationUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListHealthCareServiceLocation>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "HealthCareServiceLocationUid", "HealthCareServiceLocationUid");
			}
		}
		
		/// <summary>
		/// Reads AddToHistoryGroupUid. Null means the column is DBNull, not that the lookup failed.
		/// </summary>
		public virtual ListHistoryGroup AddToHistoryGroup
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["AddToHistoryGroupUid"]; });
				return rowVal == DBNull.Value ? null : (ListHistoryGroup)GetRelatedObject("ListHistoryGroup", rowVal);
			}
			set
			{
				// The local column AddToHistoryGroupUid maps to HistoryGroupUid on the related
				// list. The two names differ, so keep them paired when renaming.
				this.SetRelatedObject(value, "AddToHistoryGroupUid", "HistoryGroupUid");
			}
		}
		
		/// <summary>
		/// Same key as AddToHistoryGroup. The setter pairs AddToHistoryGroupUid with
		/// HistoryGroupUid exactly as the plain setter does.
		/// </summary>
		public virtual ListHistoryGroup AddToHistoryGroupPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListHistoryGroup>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["AddToHistoryGroupUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListHistoryGroup>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "AddToHistoryGroupUid", "HistoryGroupUid");
			}
		}
		
		/// <summary>
		/// Reads ABNStatusUid and resolves it as a ListMisc object.
		/// </summary>
		public virtual ListMisc ABNStatus
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ABNStatusUid"]; });
				return rowVal == DBNull.Value ? null : (ListMisc)GetRelatedObject("ListMisc", rowVal);
			}
			set
			{
				// ABNStatusUid points at the shared ListMisc key MiscUid.
				this.SetRelatedObject(value, "ABNStatusUid", "MiscUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of ABNStatus. It uses the same ABNStatusUid to MiscUid mapping in its
		/// setter.
		/// </summary>
		public virtual ListMisc ABNStatusPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListMisc>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ABNStatusUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListMisc>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ABNStatusUid", "MiscUid");
			}
		}
		
		/// <summary>
		/// Reads NegationReasonUid. Both the local and the related key columns are named
		/// NegationReasonUid.
		/// </summary>
		public virtual ListNegationReason NegationReason
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["NegationReasonUid"]; });
				return rowVal == DBNull.Value ? null : (ListNegationReason)GetRelatedObject("ListNegationReason", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "NegationReasonUid", "NegationReasonUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of NegationReason, loading through GetObjectFromTable inside the read
		/// lock.
		/// </summary>
		public virtual ListNegationReason NegationReasonPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListNegationReason>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["NegationReasonUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListNegationReason>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "NegationReasonUid", "NegationReasonUid");
			}
		}
		
		/// <summary>
		/// Reads PQRIMeasureUid and resolves it as a ListPQRIMeasure.
		/// </summary>
		public virtual ListPQRIMeasure PQRIMeasure
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["PQRIMeasureUid"]; });
				return rowVal == DBNull.Value ? null : (ListPQRIMeasure)GetRelatedObject("ListPQRIMeasure", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of PQRIMeasure, with the same key and setter mapping.
		/// </summary>
		public virtual ListPQRIMeasure PQRIMeasurePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListPQRIMeasure>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["PQRIMeasureUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListPQRIMeasure>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
			}
		}
		
		/// <summary>
		/// Reads ProcedureUid, the key that IsComplete requires. On a new entity a null result here
		/// means the row is still incomplete.
		/// </summary>
		public virtual ListProcedure Procedure
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ProcedureUid"]; });
				return rowVal == DBNull.Value ? null : (ListProcedure)GetRelatedObject("ListProcedure", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of Procedure. It returns null in the same DBNull case.
		/// </summary>
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListProcedure>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ProcedureUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListProcedure>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		
		/// <summary>
		/// Reads ProcedureCategoryUid and resolves it as a ListProcedureCategory.
		/// </summary>
		public virtual ListProcedureCategory ProcedureCategory
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ProcedureCategoryUid"]; });
				return rowVal == DBNull.Value ? null : (ListProcedureCategory)GetRelatedObject("ListProcedureCategory", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureCategoryUid", "ProcedureCategoryUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of ProcedureCategory.
		/// </summary>
		public virtual ListProcedureCategory ProcedureCategoryPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListProcedureCategory>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ProcedureCategoryUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListProcedureCategory>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureCategoryUid", "ProcedureCategoryUid");
			}
		}
		
		/// <summary>
		/// Reads ProcedureModifier1Uid. The four modifier getters differ only in the column they
		/// read.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier1
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ProcedureModifier1Uid"]; });
				return rowVal == DBNull.Value ? null : (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", rowVal);
			}
			set
			{
				// The four modifier slots all point at ProcedureModifierUid on the same list. Only
				// the local column differs.
				this.SetRelatedObject(value, "ProcedureModifier1Uid", "ProcedureModifierUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of the first modifier slot.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier1Preferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListProcedureModifier>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ProcedureModifier1Uid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListProcedureModifier>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureModifier1Uid", "ProcedureModifierUid");
			}
		}
		
		/// <summary>
		/// Reads ProcedureModifier2Uid and resolves it against ListProcedureModifier.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier2
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ProcedureModifier2Uid"]; });
				return rowVal == DBNull.Value ? null : (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureModifier2Uid", "ProcedureModifierUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of the second modifier slot.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier2Preferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListProcedureModifier>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ProcedureModifier2Uid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListProcedureModifier>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureModifier2Uid", "ProcedureModifierUid");
			}
		}
		
		/// <summary>
		/// Reads ProcedureModifier3Uid.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier3
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ProcedureModifier3Uid"]; });
				return rowVal == DBNull.Value ? null : (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureModifier3Uid", "ProcedureModifierUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of the third modifier slot.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier3Preferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListProcedureModifier>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ProcedureModifier3Uid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListProcedureModifier>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureModifier3Uid", "ProcedureModifierUid");
			}
		}
		
		/// <summary>
		/// Reads ProcedureModifier4Uid. Its setter writes that column and pairs it with
		/// ProcedureModifierUid on the list.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier4
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ProcedureModifier4Uid"]; });
				return rowVal == DBNull.Value ? null : (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureModifier4Uid", "ProcedureModifierUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of the fourth modifier slot.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier4Preferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListProcedureModifier>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ProcedureModifier4Uid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListProcedureModifier>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureModifier4Uid", "ProcedureModifierUid");
			}
		}
		
		/// <summary>
		/// Reads ProcedurePanelUid and resolves it as a ListProcedurePanel.
		/// </summary>
		public virtual ListProcedurePanel ProcedurePanel
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ProcedurePanelUid"]; });
				return rowVal == DBNull.Value ? null : (ListProcedurePanel)GetRelatedObject("ListProcedurePanel", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "ProcedurePanelUid", "ProcedurePanelUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of ProcedurePanel.
		/// </summary>
		public virtual ListProcedurePanel ProcedurePanelPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListProcedurePanel>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ProcedurePanelUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListProcedurePanel>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ProcedurePanelUid", "ProcedurePanelUid");
			}
		}
		
		/// <summary>
		/// Reads ServiceSiteTypeUid and resolves it as a ListServiceSiteType.
		/// </summary>
		public virtual ListServiceSiteType ServiceSiteType
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ServiceSiteTypeUid"]; });
				return rowVal == DBNull.Value ? null : (ListServiceSiteType)GetRelatedObject("ListServiceSiteType", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of ServiceSiteType.
		/// </summary>
		public virtual ListServiceSiteType ServiceSiteTypePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListServiceSiteType>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ServiceSiteTypeUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListServiceSiteType>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid");
			}
		}
		
		/// <summary>
		/// Reads UserDefinedTemplateUid and resolves it as a ListUserDefinedTemplate.
		/// </summary>
		public virtual ListUserDefinedTemplate UserDefinedTemplate
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["UserDefinedTemplateUid"]; });
				return rowVal == DBNull.Value ? null : (ListUserDefinedTemplate)GetRelatedObject("ListUserDefinedTemplate", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "UserDefinedTemplateUid", "UserDefinedTemplateUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of UserDefinedTemplate.
		/// </summary>
		public virtual ListUserDefinedTemplate UserDefinedTemplatePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListUserDefinedTemplate>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["UserDefinedTemplateUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ListUserDefinedTemplate>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "UserDefinedTemplateUid", "UserDefinedTemplateUid");
			}
		}
		
		/// <summary>
		/// Here the name passed to GetRelatedObject is the related type name
		/// "ReimbursementRuleTrigger", which is also the name the constructor registers.
		/// </summary>
		public virtual ReimbursementRuleTrigger ReimbursementRuleTrigger
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["ReimbursementRuleTriggerUid"]; });
				return rowVal == DBNull.Value ? null : (ReimbursementRuleTrigger)GetRelatedObject("ReimbursementRuleTrigger", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of ReimbursementRuleTrigger.
		/// </summary>
		public virtual ReimbursementRuleTrigger ReimbursementRuleTriggerPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ReimbursementRuleTrigger>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["ReimbursementRuleTriggerUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<ReimbursementRuleTrigger>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid");
			}
		}
		
		/// <summary>
		/// Parent visit, read from VisitUid. On a new entity it returns null until VisitUid is set,
		/// which matches IsComplete staying false.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				var rowVal = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { DataRow aRow = Row; return aRow["VisitUid"]; });
				return rowVal == DBNull.Value ? null : (Visit)GetRelatedObject("Visit", rowVal);
			}
			set
			{
				this.SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		
		/// <summary>
		/// Preferred variant of Visit. Assigning it sets VisitUid in the same way as the plain
		/// setter.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, () => { DataRow aRow = Row; object rowVal = aRow["VisitUid"]; return rowVal == DBNull.Value ? null : this.Context.GetObjectFromTable<Visit>(rowVal, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload); });
			}
			set
			{
				this.SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		#endregion
		#region Base Class Relationship Declarations
		
		/// <summary>
		/// Child relation objects are readonly and created once in the constructor. Each public
		/// getter hands out that same instance for the life of the entity.
		/// </summary>
		private readonly ImmunizationHistoryRelation _ImmunizationHistoryVisitProcedure;
		
		/// <summary>
		/// Gives access to the ImmunizationHistory rows linked to this procedure. Both rules for
		/// this relation are None.
		/// </summary>
		public ImmunizationHistoryRelation ImmunizationHistoryVisitProcedure
		{ 
			get { return _ImmunizationHistoryVisitProcedure; }
		}

		/// <summary>
		/// Relation built with None and SetNull.
		/// </summary>
		private readonly ObservationOrderRelation _ObservationOrderVisitProcedure;
		
		public ObservationOrderRelation ObservationOrderVisitProcedure
		{ 
			get { return _ObservationOrderVisitProcedure; }
		}

		/// <summary>
		/// Relation built with None and Cascade.
		/// </summary>
		private readonly PatientHistoryRelation _PatientHistoryVisitProcedure;
		
		public PatientHistoryRelation PatientHistoryVisitProcedure
		{ 
			get { return _PatientHistoryVisitProcedure; }
		}

		/// <summary>
		/// Relation built with None and SetNull, matching ObservationOrder.
		/// </summary>
		private readonly PatientReferralRelation _PatientReferralVisitProcedure;
		
		public PatientReferralRelation PatientReferralVisitProcedure
		{ 
			get { return _PatientReferralVisitProcedure; }
		}

		/// <summary>
		/// The only relation here whose first rule is Cascade. Its second rule is SetNull.
		/// </summary>
		private readonly PQRIHistoryRelation _PQRIHistoryVisitProcedure;
		
		public PQRIHistoryRelation PQRIHistoryVisitProcedure
		{ 
			get { return _PQRIHistoryVisitProcedure; }
		}

		/// <summary>
		/// Link relation built with None and Cascade.
		/// </summary>
		private readonly RelOrderedProcedurePatientProcedureHistoryRelation _RelOrderedProcedurePatientProcedureHistoryVisitProcedure;
		
		public RelOrderedProcedurePatientProcedureHistoryRelation RelOrderedProcedurePatientProcedureHistoryVisitProcedure
		{ 
			get { return _RelOrderedProcedurePatientProcedureHistoryVisitProcedure; }
		}

		/// <summary>
		/// Link relation built with None and Cascade, the same pair as the ordered-procedure link.
		/// </summary>
		private readonly RelPerformProcedurePatientProcedureHistoryRelation _RelPerformProcedurePatientProcedureHistoryVisitProcedure;
		
		public RelPerformProcedurePatientProcedureHistoryRelation RelPerformProcedurePatientProcedureHistoryVisitProcedure
		{ 
			get { return _RelPerformProcedurePatientProcedureHistoryVisitProcedure; }
		}

		/// <summary>
		/// Relation built with None and Cascade.
		/// </summary>
		private readonly RelReimbursementRuleEnforcedRelation _RelReimbursementRuleEnforcedVisitProcedure;
		
		public RelReimbursementRuleEnforcedRelation RelReimbursementRuleEnforcedVisitProcedure
		{ 
			get { return _RelReimbursementRuleEnforcedVisitProcedure; }
		}

		/// <summary>
		/// Link relation with None for both rules.
		/// </summary>
		private readonly RelVisitMedicationRelation _RelVisitMedicationVisitProcedure;
		
		public RelVisitMedicationRelation RelVisitMedicationVisitProcedure
		{ 
			get { return _RelVisitMedicationVisitProcedure; }
		}

		/// <summary>
		/// Diagnosis relation built with None and Cascade.
		/// </summary>
		private readonly VisitProcedureDiagnosisRelation _VisitProcedureDiagnosisVisitProcedure;
		
		public VisitProcedureDiagnosisRelation VisitProcedureDiagnosisVisitProcedure
		{ 
			get { return _VisitProcedureDiagnosisVisitProcedure; }
		}

		/// <summary>
		/// Order-action relation built with None and Cascade.
		/// </summary>
		private readonly VisitProcedureOrderActionRelation _VisitProcedureOrderActionVisitProcedure;
		
		public VisitProcedureOrderActionRelation VisitProcedureOrderActionVisitProcedure
		{ 
			get { return _VisitProcedureOrderActionVisitProcedure; }
		}

		/// <summary>
		/// This and the other View relations get None for both rules in the constructor.
		/// </summary>
		private readonly ViewObservationOrderRelation _ViewObservationOrderVisitProcedure;
		
		public ViewObservationOrderRelation ViewObservationOrderVisitProcedure
		{ 
			get { return _ViewObservationOrderVisitProcedure; }
		}

		/// <summary>
		/// View relation with None for both rules.
		/// </summary>
		private readonly ViewVisitProcedureDpnRelation _ViewVisitProcedureDpnVisitProcedure;
		
		public ViewVisitProcedureDpnRelation ViewVisitProcedureDpnVisitProcedure
		{ 
			get { return _ViewVisitProcedureDpnVisitProcedure; }
		}

		/// <summary>
		/// View relation with None for both rules.
		/// </summary>
		private readonly ViewResultTrackingRelation _ViewResultTrackingVisitProcedure;
		
		public ViewResultTrackingRelation ViewResultTrackingVisitProcedure
		{ 
			get { return _ViewResultTrackingVisitProcedure; }
		}

		#endregion
		#region Constructors
		
		/// <summary>
		/// The base constructor runs first, and everything below then uses Row and Context. The
		/// body has three steps in order: defaults for a new row, the 14 child relations with their
		/// rule pairs, and the 17 foreign-key relations looked up by navigation name in EntityMap.
		/// </summary>
		public VisitProcedureBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// Defaults are filled in only for newly created rows. Rows loaded from the store keep
			// their values, including any DBNull.
			if (this.IsCreated)
			{
				// All defaults are written under one table write lock, so other readers never see
				// a new row that is only partly filled. Only columns that are still DBNull are
				// set, so values supplied before this point are kept.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// A new row gets its own key here unless one was already supplied.
					if (Row["VisitProcedureUid"] == DBNull.Value)
						Row["VisitProcedureUid"] = System.Guid.NewGuid();
					// Every column defaulted below, except LastModifiedDate, is one that
					// IsComplete checks. A new row is therefore complete once VisitUid and
					// ProcedureUid are supplied.
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					if (Row["IsPerformed"] == DBNull.Value)
						Row["IsPerformed"] = false;
					if (Row["IsEM"] == DBNull.Value)
						Row["IsEM"] = false;
					if (Row["IsDelete"] == DBNull.Value)
						Row["IsDelete"] = false;
					if (Row["IsAddendum"] == DBNull.Value)
						Row["IsAddendum"] = false;
					if (Row["DpnOrderActionSaveFlag"] == DBNull.Value)
						Row["DpnOrderActionSaveFlag"] = false;
					if (Row["DpnOrderActionCompleteFlag"] == DBNull.Value)
						Row["DpnOrderActionCompleteFlag"] = false;
					if (Row["DpnOrderActionSendFlag"] == DBNull.Value)
						Row["DpnOrderActionSendFlag"] = false;
					if (Row["DpnOrderActionCloseFlag"] == DBNull.Value)
						Row["DpnOrderActionCloseFlag"] = false;
					if (Row["ReimbursementRuleDiagnosis"] == DBNull.Value)
						Row["ReimbursementRuleDiagnosis"] = false;
					if (Row["ReimbursementRuleOverride"] == DBNull.Value)
						Row["ReimbursementRuleOverride"] = false;
					// Fee default of 0, matching the ABNEstimatedFee getter on a fresh row.
					if (Row["ABNEstimatedFee"] == DBNull.Value)
						Row["ABNEstimatedFee"] = 0;
					if (Row["SortToBottom"] == DBNull.Value)
						Row["SortToBottom"] = false;
				// The column is stored in UTC, matching the LastModifiedDate setter, which
				// converts to UTC.
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Each relation is built with two System.Data.Rule values, and these rules differ
			// between relations. For example, PatientHistory uses Cascade, ObservationOrder and
			// PatientReferral use SetNull, and the view relations use None. Change them together
			// with the schema rules for the related tables.
			_ImmunizationHistoryVisitProcedure = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVisitProcedure", System.Data.Rule.None, System.Data.Rule.None);
			// The relation name passed to the relation constructor, to AddRelation and to
			// EntityMap.GetRelationInfo is the same string, so all three must match the entity map
			// entry.
			AddRelation<ImmunizationHistory>("ImmunizationHistoryVisitProcedure", EntityMap.GetRelationInfo("ImmunizationHistoryVisitProcedure"), _ImmunizationHistoryVisitProcedure);
			// SetNull is the second rule here, unlike the Cascade used for PatientHistory.
			_ObservationOrderVisitProcedure = new ObservationOrderRelation(this, "ObservationOrderVisitProcedure", System.Data.Rule.None, System.Data.Rule.SetNull);
			AddRelation<ObservationOrder>("ObservationOrderVisitProcedure", EntityMap.GetRelationInfo("ObservationOrderVisitProcedure"), _ObservationOrderVisitProcedure);
			// Cascade as the second rule.
			_PatientHistoryVisitProcedure = new PatientHistoryRelation(this, "PatientHistoryVisitProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<PatientHistory>("PatientHistoryVisitProcedure", EntityMap.GetRelationInfo("PatientHistoryVisitProcedure"), _PatientHistoryVisitProcedure);
			// Same None and SetNull pair as ObservationOrder.
			_PatientReferralVisitProcedure = new PatientReferralRelation(this, "PatientReferralVisitProcedure", System.Data.Rule.None, System.Data.Rule.SetNull);
			AddRelation<PatientReferral>("PatientReferralVisitProcedure", EntityMap.GetRelationInfo("PatientReferralVisitProcedure"), _PatientReferralVisitProcedure);
			// This is the only relation here with a non-None first rule (Cascade).
			_PQRIHistoryVisitProcedure = new PQRIHistoryRelation(this, "PQRIHistoryVisitProcedure", System.Data.Rule.Cascade, System.Data.Rule.SetNull);
			AddRelation<PQRIHistory>("PQRIHistoryVisitProcedure", EntityMap.GetRelationInfo("PQRIHistoryVisitProcedure"), _PQRIHistoryVisitProcedure);
			// The two procedure-history link relations both use None and Cascade.
			_RelOrderedProcedurePatientProcedureHistoryVisitProcedure = new RelOrderedProcedurePatientProcedureHistoryRelation(this, "RelOrderedProcedurePatientProcedureHistoryVisitProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelOrderedProcedurePatientProcedureHistory>("RelOrderedProcedurePatientProcedureHistoryVisitProcedure", EntityMap.GetRelationInfo("RelOrderedProcedurePatientProcedureHistoryVisitProcedure"), _RelOrderedProcedurePatientProcedureHistoryVisitProcedure);
			_RelPerformProcedurePatientProcedureHistoryVisitProcedure = new RelPerformProcedurePatientProcedureHistoryRelation(this, "RelPerformProcedurePatientProcedureHistoryVisitProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelPerformProcedurePatientProcedureHistory>("RelPerformProcedurePatientProcedureHistoryVisitProcedure", EntityMap.GetRelationInfo("RelPerformProcedurePatientProcedureHistoryVisitProcedure"), _RelPerformProcedurePatientProcedureHistoryVisitProcedure);
			_RelReimbursementRuleEnforcedVisitProcedure = new RelReimbursementRuleEnforcedRelation(this, "RelReimbursementRuleEnforcedVisitProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelReimbursementRuleEnforced>("RelReimbursementRuleEnforcedVisitProcedure", EntityMap.GetRelationInfo("RelReimbursementRuleEnforcedVisitProcedure"), _RelReimbursementRuleEnforcedVisitProcedure);
			// RelVisitMedication uses None for both rules, like the view relations.
			_RelVisitMedicationVisitProcedure = new RelVisitMedicationRelation(this, "RelVisitMedicationVisitProcedure", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelVisitMedication>("RelVisitMedicationVisitProcedure", EntityMap.GetRelationInfo("RelVisitMedicationVisitProcedure"), _RelVisitMedicationVisitProcedure);
			_VisitProcedureDiagnosisVisitProcedure = new VisitProcedureDiagnosisRelation(this, "VisitProcedureDiagnosisVisitProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<VisitProcedureDiagnosis>("VisitProcedureDiagnosisVisitProcedure", EntityMap.GetRelationInfo("VisitProcedureDiagnosisVisitProcedure"), _VisitProcedureDiagnosisVisitProcedure);
			_VisitProcedureOrderActionVisitProcedure = new VisitProcedureOrderActionRelation(this, "VisitProcedureOrderActionVisitProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<VisitProcedureOrderAction>("VisitProcedureOrderActionVisitProcedure", EntityMap.GetRelationInfo("VisitProcedureOrderActionVisitProcedure"), _VisitProcedureOrderActionVisitProcedure);
			// The three View relations are registered last among the child relations, each with
			// None and None.
			_ViewObservationOrderVisitProcedure = new ViewObservationOrderRelation(this, "ViewObservationOrderVisitProcedure", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ViewObservationOrder>("ViewObservationOrderVisitProcedure", EntityMap.GetRelationInfo("ViewObservationOrderVisitProcedure"), _ViewObservationOrderVisitProcedure);
			_ViewVisitProcedureDpnVisitProcedure = new ViewVisitProcedureDpnRelation(this, "ViewVisitProcedureDpnVisitProcedure", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ViewVisitProcedureDpn>("ViewVisitProcedureDpnVisitProcedure", EntityMap.GetRelationInfo("ViewVisitProcedureDpnVisitProcedure"), _ViewVisitProcedureDpnVisitProcedure);
			_ViewResultTrackingVisitProcedure = new ViewResultTrackingRelation(this, "ViewResultTrackingVisitProcedure", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ViewResultTracking>("ViewResultTrackingVisitProcedure", EntityMap.GetRelationInfo("ViewResultTrackingVisitProcedure"), _ViewResultTrackingVisitProcedure);
			// Foreign Key Relationships
			AddRelation("DpnGroup", EntityMap.GetRelationInfo("DpnGroup"));
			// Each foreign-key relation is registered under its navigation property name.
			// Preferred variants get no separate registration.
			AddRelation("HealthCareServiceLocation", EntityMap.GetRelationInfo("HealthCareServiceLocation"));
			AddRelation("AddToHistoryGroup", EntityMap.GetRelationInfo("AddToHistoryGroup"));
			AddRelation("ABNStatus", EntityMap.GetRelationInfo("ABNStatus"));
			AddRelation("NegationReason", EntityMap.GetRelationInfo("NegationReason"));
			AddRelation("PQRIMeasure", EntityMap.GetRelationInfo("PQRIMeasure"));
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
			AddRelation("ProcedureCategory", EntityMap.GetRelationInfo("ProcedureCategory"));
			AddRelation("ProcedureModifier1", EntityMap.GetRelationInfo("ProcedureModifier1"));
			AddRelation("ProcedureModifier2", EntityMap.GetRelationInfo("ProcedureModifier2"));
			AddRelation("ProcedureModifier3", EntityMap.GetRelationInfo("ProcedureModifier3"));
			AddRelation("ProcedureModifier4", EntityMap.GetRelationInfo("ProcedureModifier4"));
			AddRelation("ProcedurePanel", EntityMap.GetRelationInfo("ProcedurePanel"));
			AddRelation("ServiceSiteType", EntityMap.GetRelationInfo("ServiceSiteType"));
			AddRelation("UserDefinedTemplate", EntityMap.GetRelationInfo("UserDefinedTemplate"));
			AddRelation("ReimbursementRuleTrigger", EntityMap.GetRelationInfo("ReimbursementRuleTrigger"));
			// Last of 17 foreign-key registrations, one for each navigation pair above.
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		#endregion
		#region Public Properties
		
		/// <summary>
		/// Answers from the raw row, so it can disagree with the typed getters on empty columns.
		/// With Unit DBNull, IsDBNullValue("Unit") is true while Unit returns its default. Only the
		/// names listed are recognised. Navigation names such as "Visit" fall to the default case
		/// and return false even when VisitUid is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole lookup runs under the read lock. Unknown property names return false
			// instead of throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => { 
			// Each case reads the column of the same name, so a new column needs its own case
			// here, or it reports false.
			switch (propName)
			{
				case "VisitProcedureUid": return Row["VisitProcedureUid"] == DBNull.Value;
				case "VisitUid": return Row["VisitUid"] == DBNull.Value;
				case "ProcedureCategoryUid": return Row["ProcedureCategoryUid"] == DBNull.Value;
				case "ProcedureUid": return Row["ProcedureUid"] == DBNull.Value;
				case "ProcedureModifier1Uid": return Row["ProcedureModifier1Uid"] == DBNull.Value;
				case "ProcedureModifier2Uid": return Row["ProcedureModifier2Uid"] == DBNull.Value;
				case "ProcedureModifier3Uid": return Row["ProcedureModifier3Uid"] == DBNull.Value;
				case "ProcedureModifier4Uid": return Row["ProcedureModifier4Uid"] == DBNull.Value;
				case "ProcedurePanelUid": return Row["ProcedurePanelUid"] == DBNull.Value;
				case "Code": return Row["Code"] == DBNull.Value;
				case "Name": return Row["Name"] == DBNull.Value;
				case "Notes": return Row["Notes"] == DBNull.Value;
				case "AddendumNotes": return Row["AddendumNotes"] == DBNull.Value;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
				case "Unit": return Row["Unit"] == DBNull.Value;
				case "PatientImmunizationUid": return Row["PatientImmunizationUid"] == DBNull.Value;
				case "IsPerformed": return Row["IsPerformed"] == DBNull.Value;
				case "IsEM": return Row["IsEM"] == DBNull.Value;
				case "IsDelete": return Row["IsDelete"] == DBNull.Value;
				case "IsAddendum": return Row["IsAddendum"] == DBNull.Value;
				case "ServiceSiteTypeUid": return Row["ServiceSiteTypeUid"] == DBNull.Value;
				case "UserDefinedTemplateUid": return Row["UserDefinedTemplateUid"] == DBNull.Value;
				case "AddToHistoryGroupUid": return Row["AddToHistoryGroupUid"] == DBNull.Value;
				case "UserDefinedProcedureNoteText": return Row["UserDefinedProcedureNoteText"] == DBNull.Value;
				case "UserDefinedProcedureNoteXml": return Row["UserDefinedProcedureNoteXml"] == DBNull.Value;
				case "GlobalPeriodDays": return Row["GlobalPeriodDays"] == DBNull.Value;
				case "PQRIMeasureUid": return Row["PQRIMeasureUid"] == DBNull.Value;
				case "DpnGroupUid": return Row["DpnGroupUid"] == DBNull.Value;
				case "DpnXml": return Row["DpnXml"] == DBNull.Value;
				case "DpnOrderActionSaveFlag": return Row["DpnOrderActionSaveFlag"] == DBNull.Value;
				case "DpnOrderActionCompleteFlag": return Row["DpnOrderActionCompleteFlag"] == DBNull.Value;
				case "DpnOrderActionSendFlag": return Row["DpnOrderActionSendFlag"] == DBNull.Value;
				case "DpnOrderActionCloseFlag": return Row["DpnOrderActionCloseFlag"] == DBNull.Value;
				case "ReimbursementRuleTriggerUid": return Row["ReimbursementRuleTriggerUid"] == DBNull.Value;
				case "NegationReasonUid": return Row["NegationReasonUid"] == DBNull.Value;
				case "ReimbursementRuleDiagnosis": return Row["ReimbursementRuleDiagnosis"] == DBNull.Value;
				case "ReimbursementRuleOverride": return Row["ReimbursementRuleOverride"] == DBNull.Value;
				case "BillStartTime": return Row["BillStartTime"] == DBNull.Value;
				case "BillEndTime": return Row["BillEndTime"] == DBNull.Value;
				case "BillTransportOdoStart": return Row["BillTransportOdoStart"] == DBNull.Value;
				case "BillTransportOdoEnd": return Row["BillTransportOdoEnd"] == DBNull.Value;
				case "BillOdometerXml": return Row["BillOdometerXml"] == DBNull.Value;
				case "BillTimeXml": return Row["BillTimeXml"] == DBNull.Value;
				case "ABNStatusUid": return Row["ABNStatusUid"] == DBNull.Value;
				case "ABNEstimatedFee": return Row["ABNEstimatedFee"] == DBNull.Value;
				// OrderInfo is never reported as DBNull, because its getter always returns an
				// object.
				case "OrderInfo": return false;
				case "OrderAQNData": return Row["OrderAQNData"] == DBNull.Value;
				case "SortToBottom": return Row["SortToBottom"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "HealthCareServiceLocationUid": return Row["HealthCareServiceLocationUid"] == DBNull.Value;
				// A misspelled property name also lands here and reads as not null.
				default: return false;
			}
			});
		}

		/// <summary>
		/// Returns true if all not-null fields on the object have been populated.
		/// </summary>
		/// <value>The IsComplete property is used to determine whether the object is populated with all the required data (i.e. not null). This property is checked automatically before committing changes to the database. Objects that are not complete (i.e. IsComplete returns false) cannot be committed to the database.</value>
		public override bool IsComplete
		{
			// A key stored as Guid.Empty instead of DBNull passes these checks, since only DBNull
			// counts as missing.
			get
			{
				// VisitUid and ProcedureUid are required but get no default in the constructor. A
				// new row therefore stays incomplete, and cannot be committed, until both are set.
				// Every other column in this list is defaulted for new rows.
				return Row["VisitProcedureUid"] != DBNull.Value && Row["VisitUid"] != DBNull.Value && Row["ProcedureUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["IsPerformed"] != DBNull.Value && Row["IsEM"] != DBNull.Value && Row["IsDelete"] != DBNull.Value && Row["IsAddendum"] != DBNull.Value && Row["DpnOrderActionSaveFlag"] != DBNull.Value && Row["DpnOrderActionCompleteFlag"] != DBNull.Value && Row["DpnOrderActionSendFlag"] != DBNull.Value && Row["DpnOrderActionCloseFlag"] != DBNull.Value && Row["ReimbursementRuleDiagnosis"] != DBNull.Value && Row["ReimbursementRuleOverride"] != DBNull.Value && Row["ABNEstimatedFee"] != DBNull.Value && Row["SortToBottom"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Name-based read used by generic callers. The DBNull checks below read Row directly,
		/// without the read lock that IsDBNullValue takes. When a value is present it is returned
		/// through the typed getter, so any conversion in that getter, such as the local-time shift
		/// in LastModifiedDate, still applies.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns are returned through their typed getters with no DBNull check. A
				// null key therefore comes back as the getter's default, not as null.
				case "VisitProcedureUid": return VisitProcedureUid; 
				// Returned as a boxed Guid even when the column is empty.
				case "VisitUid": return VisitUid; 
				case "ProcedureCategoryUid": return ProcedureCategoryUid; 
				case "ProcedureUid": return ProcedureUid; 
				case "ProcedureModifier1Uid": return ProcedureModifier1Uid; 
				case "ProcedureModifier2Uid": return ProcedureModifier2Uid; 
				case "ProcedureModifier3Uid": return ProcedureModifier3Uid; 
				case "ProcedureModifier4Uid": return ProcedureModifier4Uid; 
				case "ProcedurePanelUid": return ProcedurePanelUid; 
				// String and value columns return null for DBNull, so callers can tell an empty
				// column apart from a default value.
				case "Code": return Row["Code"]==DBNull.Value ? null : Code; 
				// For example, with Name DBNull this returns null, while the Name property itself
				// returns whatever GetRowValue gives for an empty string column.
				case "Name": return Row["Name"]==DBNull.Value ? null : Name; 
				case "Notes": return Row["Notes"]==DBNull.Value ? null : Notes; 
				case "AddendumNotes": return Row["AddendumNotes"]==DBNull.Value ? null : AddendumNotes; 
				// Value types are cast to object so that the conditional can yield null. With
				// DisplayOrder DBNull the result is null rather than 0.
				case "DisplayOrder": return Row["DisplayOrder"]==DBNull.Value ? null : (object)DisplayOrder; 
				// With Unit DBNull this returns null, the same answer UnitNull gives. A stored 5
				// comes back boxed as 5.
				case "Unit": return Row["Unit"]==DBNull.Value ? null : (object)Unit; 
				case "PatientImmunizationUid": return PatientImmunizationUid; 
				case "IsPerformed": return Row["IsPerformed"]==DBNull.Value ? null : (object)IsPerformed; 
				case "IsEM": return Row["IsEM"]==DBNull.Value ? null : (object)IsEM; 
				case "IsDelete": return Row["IsDelete"]==DBNull.Value ? null : (object)IsDelete; 
				case "IsAddendum": return Row["IsAddendum"]==DBNull.Value ? null : (object)IsAddendum; 
				case "ServiceSiteTypeUid": return ServiceSiteTypeUid; 
				case "UserDefinedTemplateUid": return UserDefinedTemplateUid; 
				case "AddToHistoryGroupUid": return AddToHistoryGroupUid; 
				case "UserDefinedProcedureNoteText": return Row["UserDefinedProcedureNoteText"]==DBNull.Value ? null : UserDefinedProcedureNoteText; 
				case "UserDefinedProcedureNoteXml": return Row["UserDefinedProcedureNoteXml"]==DBNull.Value ? null : UserDefinedProcedureNoteXml; 
				case "GlobalPeriodDays": return Row["GlobalPeriodDays"]==DBNull.Value ? null : (object)GlobalPeriodDays; 
				case "PQRIMeasureUid": return PQRIMeasureUid; 
				case "DpnGroupUid": return DpnGroupUid; 
				case "DpnXml": return Row["DpnXml"]==DBNull.Value ? null : DpnXml; 
				case "DpnOrderActionSaveFlag": return Row["DpnOrderActionSaveFlag"]==DBNull.Value ? null : (object)DpnOrderActionSaveFlag; 
				case "DpnOrderActionCompleteFlag": return Row["DpnOrderActionCompleteFlag"]==DBNull.Value ? null : (object)DpnOrderActionCompleteFlag; 
				case "DpnOrderActionSendFlag": return Row["DpnOrderActionSendFlag"]==DBNull.Value ? null : (object)DpnOrderActionSendFlag; 
				case "DpnOrderActionCloseFlag": return Row["DpnOrderActionCloseFlag"]==DBNull.Value ? null : (object)DpnOrderActionCloseFlag; 
				case "ReimbursementRuleTriggerUid": return ReimbursementRuleTriggerUid; 
				case "NegationReasonUid": return NegationReasonUid; 
				case "ReimbursementRuleDiagnosis": return Row["ReimbursementRuleDiagnosis"]==DBNull.Value ? null : (object)ReimbursementRuleDiagnosis; 
				case "ReimbursementRuleOverride": return Row["ReimbursementRuleOverride"]==DBNull.Value ? null : (object)ReimbursementRuleOverride; 
				// Returns null for an empty column instead of a PrmDateTime wrapping the default.
				case "BillStartTime": return Row["BillStartTime"]==DBNull.Value ? null : BillStartTime; 
				case "BillEndTime": return Row["BillEndTime"]==DBNull.Value ? null : BillEndTime; 
				case "BillTransportOdoStart": return Row["BillTransportOdoStart"]==DBNull.Value ? null : (object)BillTransportOdoStart; 
				case "BillTransportOdoEnd": return Row["BillTransportOdoEnd"]==DBNull.Value ? null : (object)BillTransportOdoEnd; 
				case "BillOdometerXml": return Row["BillOdometerXml"]==DBNull.Value ? null : BillOdometerXml; 
				case "BillTimeXml": return Row["BillTimeXml"]==DBNull.Value ? null : BillTimeXml; 
				case "ABNStatusUid": return ABNStatusUid; 
				case "ABNEstimatedFee": return Row["ABNEstimatedFee"]==DBNull.Value ? null : (object)ABNEstimatedFee; 
				// This is never null, because the OrderInfo getter builds the cache on first use,
				// so reading it here creates the cached object as a side effect.
				case "OrderInfo": return OrderInfo; 
				case "OrderAQNData": return Row["OrderAQNData"]==DBNull.Value ? null : OrderAQNData; 
				case "SortToBottom": return Row["SortToBottom"]==DBNull.Value ? null : (object)SortToBottom; 
				case "LastModifiedByUid": return LastModifiedByUid; 
				// A present value comes back in local time through the getter's conversion.
				case "LastModifiedDate": return Row["LastModifiedDate"]==DBNull.Value ? null : (object)LastModifiedDate; 
				case "HealthCareServiceLocationUid": return HealthCareServiceLocationUid; 
				// Relation names return the plain navigation getters, not the Preferred ones.
				case "DpnGroup": return DpnGroup;
				case "HealthCareServiceLocation": return HealthCareServiceLocation;
				case "AddToHistoryGroup": return AddToHistoryGroup;
				case "ABNStatus": return ABNStatus;
				case "NegationReason": return NegationReason;
				case "PQRIMeasure": return PQRIMeasure;
				case "Procedure": return Procedure;
				case "ProcedureCategory": return ProcedureCategory;
				case "ProcedureModifier1": return ProcedureModifier1;
				case "ProcedureModifier2": return ProcedureModifier2;
				case "ProcedureModifier3": return ProcedureModifier3;
				case "ProcedureModifier4": return ProcedureModifier4;
				case "ProcedurePanel": return ProcedurePanel;
				case "ServiceSiteType": return ServiceSiteType;
				case "UserDefinedTemplate": return UserDefinedTemplate;
				case "ReimbursementRuleTrigger": return ReimbursementRuleTrigger;
				// Last navigation name handled here. Child relation properties such as
				// VisitProcedureDiagnosisVisitProcedure are not listed, so they go to the default
				// case.
				case "Visit": return Visit;
				// Names not handled here, such as relations, are passed to the base class.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based write that mirrors GetProperty. Each case converts the incoming object with
		/// Convert.ChangeType, which uses the current culture, and then calls the typed setter.
		/// Conversion failures throw before the row changes. The null handling differs by column
		/// kind: Guid columns take Guid.Empty, and most others write DBNull directly.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Null becomes Guid.Empty instead of DBNull, so a key cleared this way is stored
				// as a value, not as NULL.
				case "VisitProcedureUid": VisitProcedureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				// A Guid value passes through Convert.ChangeType unchanged. A GUID string is not
				// parsed, and the conversion throws InvalidCastException, so callers must pass a
				// Guid.
				case "VisitUid": VisitUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "ProcedureCategoryUid": ProcedureCategoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "ProcedureUid": ProcedureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "ProcedureModifier1Uid": ProcedureModifier1Uid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "ProcedureModifier2Uid": ProcedureModifier2Uid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "ProcedureModifier3Uid": ProcedureModifier3Uid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "ProcedureModifier4Uid": ProcedureModifier4Uid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "ProcedurePanelUid": ProcedurePanelUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				// Null clears the column to DBNull under the write lock and returns early,
				// skipping the typed setter. Other values are converted with Convert.ChangeType,
				// which throws when the value cannot be converted.
				case "Code": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["Code"]=DBNull.Value;}); return; } Code = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				case "Name": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["Name"]=DBNull.Value;}); return; } Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				case "Notes": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["Notes"]=DBNull.Value;}); return; } Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				case "AddendumNotes": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["AddendumNotes"]=DBNull.Value;}); return; } AddendumNotes = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				// For example, SetProperty("DisplayOrder", 7L) converts the long to 7. A value
				// outside the Int32 range throws OverflowException.
				case "DisplayOrder": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["DisplayOrder"]=DBNull.Value;}); return; } DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break; 
				// For example, SetProperty("Unit", "4") stores 4, and SetProperty("Unit", null)
				// leaves Unit reading its default while UnitNull reads null.
				case "Unit": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["Unit"]=DBNull.Value;}); return; } Unit = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break; 
				case "PatientImmunizationUid": PatientImmunizationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				// For example, SetProperty("IsPerformed", 0) stores false and
				// SetProperty("IsPerformed", "yes") throws FormatException.
				case "IsPerformed": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["IsPerformed"]=DBNull.Value;}); return; } IsPerformed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "IsEM": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["IsEM"]=DBNull.Value;}); return; } IsEM = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "IsDelete": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["IsDelete"]=DBNull.Value;}); return; } IsDelete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "IsAddendum": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["IsAddendum"]=DBNull.Value;}); return; } IsAddendum = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "ServiceSiteTypeUid": ServiceSiteTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "UserDefinedTemplateUid": UserDefinedTemplateUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "AddToHistoryGroupUid": AddToHistoryGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "UserDefinedProcedureNoteText": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["UserDefinedProcedureNoteText"]=DBNull.Value;}); return; } UserDefinedProcedureNoteText = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				case "UserDefinedProcedureNoteXml": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["UserDefinedProcedureNoteXml"]=DBNull.Value;}); return; } UserDefinedProcedureNoteXml = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				// Clearing with null here matches setting GlobalPeriodDaysNull to null.
				case "GlobalPeriodDays": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["GlobalPeriodDays"]=DBNull.Value;}); return; } GlobalPeriodDays = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break; 
				case "PQRIMeasureUid": PQRIMeasureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "DpnGroupUid": DpnGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "DpnXml": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["DpnXml"]=DBNull.Value;}); return; } DpnXml = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				case "DpnOrderActionSaveFlag": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["DpnOrderActionSaveFlag"]=DBNull.Value;}); return; } DpnOrderActionSaveFlag = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "DpnOrderActionCompleteFlag": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["DpnOrderActionCompleteFlag"]=DBNull.Value;}); return; } DpnOrderActionCompleteFlag = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "DpnOrderActionSendFlag": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["DpnOrderActionSendFlag"]=DBNull.Value;}); return; } DpnOrderActionSendFlag = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "DpnOrderActionCloseFlag": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["DpnOrderActionCloseFlag"]=DBNull.Value;}); return; } DpnOrderActionCloseFlag = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "ReimbursementRuleTriggerUid": ReimbursementRuleTriggerUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "NegationReasonUid": NegationReasonUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				case "ReimbursementRuleDiagnosis": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["ReimbursementRuleDiagnosis"]=DBNull.Value;}); return; } ReimbursementRuleDiagnosis = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "ReimbursementRuleOverride": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["ReimbursementRuleOverride"]=DBNull.Value;}); return; } ReimbursementRuleOverride = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				// A non-null value is wrapped in a PrmDateTime. The property setter then stores
				// PrmDateTime.Min as DBNull.
				case "BillStartTime": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["BillStartTime"]=DBNull.Value;}); return; } BillStartTime = new PrmDateTime(value); break;
				case "BillEndTime": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["BillEndTime"]=DBNull.Value;}); return; } BillEndTime = new PrmDateTime(value); break;
				case "BillTransportOdoStart": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["BillTransportOdoStart"]=DBNull.Value;}); return; } BillTransportOdoStart = (System.Double)Convert.ChangeType(value, typeof(System.Double)); break; 
				case "BillTransportOdoEnd": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["BillTransportOdoEnd"]=DBNull.Value;}); return; } BillTransportOdoEnd = (System.Double)Convert.ChangeType(value, typeof(System.Double)); break; 
				case "BillOdometerXml": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["BillOdometerXml"]=DBNull.Value;}); return; } BillOdometerXml = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				case "BillTimeXml": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["BillTimeXml"]=DBNull.Value;}); return; } BillTimeXml = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				case "ABNStatusUid": ABNStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				// For example, SetProperty("ABNEstimatedFee", 10) stores 10m. Null clears the
				// column, which makes IsComplete false.
				case "ABNEstimatedFee": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["ABNEstimatedFee"]=DBNull.Value;}); return; } ABNEstimatedFee = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)); break; 
				// Goes through the OrderInfo setter, which serializes the value into the row and
				// drops the cache.
				case "OrderInfo": OrderInfo = (OrderInfoData)value; break; 
				case "OrderAQNData": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["OrderAQNData"]=DBNull.Value;}); return; } OrderAQNData = (System.String)Convert.ChangeType(value, typeof(System.String)); break; 
				case "SortToBottom": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["SortToBottom"]=DBNull.Value;}); return; } SortToBottom = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break; 
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
				// A string is parsed by Convert.ChangeType with the current culture, and the
				// setter then converts the result to UTC.
				case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { DataRow aRow = Row; return aRow["LastModifiedDate"]=DBNull.Value;}); return; } LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break; 
				case "HealthCareServiceLocationUid": HealthCareServiceLocationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break; 
			// Relation names and any name not listed above reach the base class unchanged.
			default:
				// Names not handled here are passed to the base class.
				base.SetProperty(propName, value);
				break;
			}
		}
		
		/// <summary>
		/// Only the OrderInfo cache is reset. Every other property reads the row on each access and
		/// needs no reset.
		/// </summary>
		public virtual void ReloadProperties()
		{
		// Drops the OrderInfo cache and detaches its change handler, so the next read parses the
		// current row value again. Call this after the row has been reloaded.
		if (this.orderInfo != null)
		{
			// This matches the unsubscribe in the OrderInfo setter, so a discarded cached object
			// no longer reaches CustomTypePropertyChanged.
			this.orderInfo.PropertyChanged -= CustomTypePropertyChanged;
		}
		// After this the next OrderInfo read builds a new object, so references that callers still
		// hold to the old one are no longer written back by Validate.
		this.orderInfo = null;
		}

		/// <summary>
		/// Checks the values of fields on the object.
		/// </summary>
		/// <remarks>This method is used internally by the framework and should not be called directly.</remarks>
		/// <exception cref="Neo.Framework.EntityValidationException">The entity does not contain all the fields required by the database.</exception>
		public override void Validate()
		{
			// Writes the cached OrderInfo back into the row before base validation runs. Edits
			// made on the cached object are otherwise never stored. If the cache was never built,
			// the column is left as it is.
			if (this.orderInfo != null)
			{
				// Writes through the Row indexer directly, not through SetRowValue as the
				// OrderInfo setter does. The cache is kept, so later edits on the same object are
				// written again at the next Validate.
				Row["OrderInfo"] = orderInfo.Serialize();
			}
			// Base validation runs after the write-back, so it sees the serialized OrderInfo in
			// the row.
			base.Validate();
		}

		#endregion

	}

	#endregion
}

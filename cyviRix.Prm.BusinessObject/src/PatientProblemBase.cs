/*
 * Wraps one DataRow as an entity and exposes each column as a typed property. On read, DBNull
 * becomes Guid.Empty, null, false, zero or DateTime.MinValue; on write, those empty values go back
 * to DBNull. The typed getters and setters go through the context's read or write lock for the
 * entity map's table. The constructor fills defaults on newly created rows, registers two child
 * relations and five lookup relations, and then builds the two TimeFrame wrappers. GetProperty and
 * SetProperty give name-based access that routes through the same typed properties, with explicit
 * DBNull handling for the nullable columns.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Reflection;

	using Neo;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Implements the empty IXmlEntityObject interface. OnsetTimeFrame and ResolvedTimeFrame are
	/// the only properties backed by wrapper objects held in fields rather than by direct reads of
	/// a column.
	/// </summary>
	public class PatientProblemBase : EntityObject<PatientProblem>, IXmlEntityObject
	{
		/// <summary>
		/// Created once in the constructor with Rule.None and Rule.SetNull, registered with the
		/// base under the same name, and returned as is by PatientDXHistoryPatientProblem.
		/// </summary>
		private readonly PatientDXHistoryRelation _PatientDXHistoryPatientProblem;
		/// <summary>
		/// Built and registered the same way as the field above, for VisitDiagnosis rows, and
		/// returned by VisitDiagnosisPatientProblem.
		/// </summary>
		private readonly VisitDiagnosisRelation _VisitDiagnosisPatientProblem;
		/// <summary>
		/// Both wrappers are replaced together by ReloadXmlProperties. A reference taken before a
		/// reload is no longer the object the property returns afterwards.
		/// </summary>
		private TimeFrame onsetTimeFrame;
		private TimeFrame resolvedTimeFrame;

		/// <summary>
		/// The base receives the row and context first. Everything below relies on IsCreated,
		/// Context, Row and EntityMap being set up by it.
		/// </summary>
		public PatientProblemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are written only for rows the base reports as created, and only where a
			// column is still DBNull. Values already placed in the row are kept, and loaded rows
			// are left untouched.
			if (this.IsCreated)
			{
				// The defaults are written under the same table write lock that the property
				// setters take.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>	
				{
					if (Row["PatientProblemUid"] == DBNull.Value) Row["PatientProblemUid"] = Guid.NewGuid();
					if (Row["IsDelete"] == DBNull.Value) Row["IsDelete"] = false;
					if (Row["IsAddendum"] == DBNull.Value) Row["IsAddendum"] = false;
					if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					// Both timestamps are seeded in UTC; their getters convert to local time on
					// read.
					if (Row["RecordDateTime"] == DBNull.Value) Row["RecordDateTime"] = DateTime.UtcNow;
					if (Row["IsPatientInput"] == DBNull.Value) Row["IsPatientInput"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});

			}
			// Each relation object is created before its AddRelation call, so the instance
			// registered with the base is the same one the relation properties return.
			_PatientDXHistoryPatientProblem  = new PatientDXHistoryRelation(this, "PatientDXHistoryPatientProblem", Rule.None, Rule.SetNull);
			this.AddRelation<PatientDXHistory>("PatientDXHistoryPatientProblem", this.EntityMap.GetRelationInfo("PatientDXHistoryPatientProblem"), _PatientDXHistoryPatientProblem);
			_VisitDiagnosisPatientProblem  = new VisitDiagnosisRelation(this, "VisitDiagnosisPatientProblem", Rule.None, Rule.SetNull);
			this.AddRelation<VisitDiagnosis>("VisitDiagnosisPatientProblem", this.EntityMap.GetRelationInfo("VisitDiagnosisPatientProblem"), _VisitDiagnosisPatientProblem);
			// The lookup relations are registered only with their relation info and no relation
			// object; their getters resolve the target from the foreign key column.
			AddRelation("Disease", this.EntityMap.GetRelationInfo("Disease"));
			AddRelation("ProblemStatus", this.EntityMap.GetRelationInfo("ProblemStatus"));
			AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
			AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
			AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));
			// Runs after the defaults are filled, so the TimeFrame wrappers are built against a
			// row that already holds them.
			ReloadXmlProperties();
		}

		/// <summary>
		/// Read pattern shared by all Guid properties. A detached or deleted row yields Guid.Empty
		/// without touching the row, and a DBNull column also yields Guid.Empty, so callers cannot
		/// tell these cases apart; IsDBNullValue can.
		/// </summary>
		public virtual System.Guid PatientProblemUid
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					// Row state is checked before indexing because reading a column of a deleted
					// DataRow throws in ADO.NET.
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return System.Guid.Empty	;
					var res = Row["PatientProblemUid"];
					return (res != DBNull.Value ? (System.Guid)res : System.Guid.Empty);
				});
			}
			set	{
				// Guid.Empty is stored as DBNull, so writing Guid.Empty clears the column and a
				// later read returns Guid.Empty again.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientProblemUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value);
			}
		}

		public virtual System.Guid PatientUid
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return System.Guid.Empty	;
					var res = Row["PatientUid"];
					return (res != DBNull.Value ? (System.Guid)res : System.Guid.Empty);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value);
			}
		}

		/// <summary>
		/// String columns map null both ways: DBNull reads as null, and a null write stores DBNull
		/// through the null-coalescing cast.
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null	;
					var res = Row["Name"];
					return (res != DBNull.Value ? (System.String)res : null);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = (object)value ?? System.DBNull.Value);
			}
		}

		public virtual System.Guid VisitUid
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return System.Guid.Empty	;
					var res = Row["VisitUid"];
					return (res != DBNull.Value ? (System.Guid)res : System.Guid.Empty);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["VisitUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value);
			}
		}

		public virtual System.Guid DiseaseUid
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return System.Guid.Empty;
					var res = Row["DiseaseUid"];
					return (res != DBNull.Value ? (System.Guid)res : System.Guid.Empty);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DiseaseUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value);
			}
		}

		public virtual System.Guid ProblemStatusUid
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return System.Guid.Empty	;
					var res = Row["ProblemStatusUid"];
					return (res != DBNull.Value ? (System.Guid)res : System.Guid.Empty);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProblemStatusUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value);
			}
		}

		public virtual System.Guid ProviderUid
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return System.Guid.Empty ;
					var res = Row["ProviderUid"];
					return (res != DBNull.Value ? (System.Guid)res : System.Guid.Empty);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProviderUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value);
			}
		}

		/// <summary>
		/// The getter returns the wrapper itself. The setter copies the given TimeFrame's values
		/// into the existing wrapper instead of replacing it, so the wrapper stays bound to this
		/// entity and references already handed out see the new values.
		/// </summary>
		public virtual TimeFrame OnsetTimeFrame
		{
			get	{
				return onsetTimeFrame;
			}
			set	{
				onsetTimeFrame.CopyFrom(value);
			}
		}
		
		
		
		public virtual TimeFrame ResolvedTimeFrame
		{
			get	{
				return resolvedTimeFrame;
			}
			set	{
				resolvedTimeFrame.CopyFrom(value);
			}
		}
		
		
		/// <summary>
		/// Read pattern for the boolean and integer columns. A detached or deleted row gives false
		/// or zero, while a DBNull column defers to HandleNullValueForProperty. Its result is
		/// unboxed with a cast, so it must be of the property's exact type or the cast throws.
		/// </summary>
		public virtual bool IsDelete
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return false;
					var res = Row["IsDelete"];
					return (res != DBNull.Value ? (System.Boolean)res : (bool)HandleNullValueForProperty("IsDelete"));
				});
			}
			set	{
				// The setter has no DBNull path; only SetProperty with null can clear this column.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsDelete"] = value);
			}
		}
		public virtual bool IsAddendum
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return false;
					var res = Row["IsAddendum"];
					return (res != DBNull.Value ? (System.Boolean)res : (bool)HandleNullValueForProperty("IsAddendum"));
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsAddendum"] = value);
			}
		}
		public virtual System.String AddendumNotes
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null	;
					var res = Row["AddendumNotes"];
					return (res != DBNull.Value ? (System.String)res : null);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AddendumNotes"] = (object)value ?? System.DBNull.Value);
			}
		}
		public virtual System.String Notes
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null	;
					var res = Row["Notes"];
					return (res != DBNull.Value ? (System.String)res : null);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = (object)value ?? System.DBNull.Value);
			}
		}
		/// <summary>
		/// The column value is unboxed straight to Int32, so the column must hold Int32; a
		/// different numeric type would throw on read.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return 0;
					var res = Row["DisplayOrder"];
					return (res != DBNull.Value ? (System.Int32)res : (int)HandleNullValueForProperty("DisplayOrder"));
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = value);
			}
		}
		/// <summary>
		/// Stored in UTC and returned in local time. Example: with a local offset of +02:00, a
		/// stored 10:00 reads as 12:00, and writing that 12:00 local value back stores 10:00 again.
		/// </summary>
		public virtual System.DateTime RecordDateTime
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return DateTime.MinValue;
					var res = Row["RecordDateTime"];
					// DBNull reads as DateTime.MinValue, the same value a detached or deleted row
					// gives.
					return res == DBNull.Value ? DateTime.MinValue : ((DateTime)res).ToLocalTime();
				});
			}
			set	{
				// Convert.ChangeType returns a DateTime unchanged. ToUniversalTime treats a value
				// of Unspecified kind as local time and leaves a Utc value as it is.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecordDateTime"] = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime());
			}
		}
		/// <summary>
		/// Nullable view of the RecordDateTime column. DBNull gives null; otherwise the value comes
		/// from RecordDateTime, so it is already in local time.
		/// </summary>
		public virtual System.Nullable<DateTime> RecordDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["RecordDateTime"];
					return v == DBNull.Value ? default : (DateTime?)RecordDateTime;
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A value is routed through RecordDateTime so it gets the same UTC conversion;
					// null writes DBNull directly.
					if (value.HasValue)
                    {
						RecordDateTime = value.Value;
						return;
                    }
					Row["RecordDateTime"] = DBNull.Value;
				});
			}
		}
		/// <summary>
		/// NeoDate columns: a detached or deleted row yields NeoDate.Null, and a DBNull column
		/// returns default(NeoDate). A stored value is wrapped without any time zone conversion.
		/// </summary>
		public virtual Neo.Core.NeoDate ActiveDate
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Neo.Core.NeoDate.Null	;
					var res = Row["ActiveDate"];
					return res == DBNull.Value ? default : new Neo.Core.NeoDate((DateTime) res);
				});
			}
			set	{
				// A NeoDate with no value stores DBNull. Otherwise its DateTime is stored as is,
				// with no UTC conversion, unlike RecordDateTime.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveDate"] = !value.HasValue ? DBNull.Value : (object)value.DateTime);
			}
		}
		public virtual Neo.Core.NeoDate InactiveDate
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Neo.Core.NeoDate.Null;
					var res = Row["InactiveDate"];
					return res == DBNull.Value ? default : new Neo.Core.NeoDate((DateTime) res);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InactiveDate"] = !value.HasValue ? DBNull.Value : (object)value.DateTime);
			}
		}
		public virtual bool IsPatientInput
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return false;
					var res = Row["IsPatientInput"];
					return (res != DBNull.Value ? (System.Boolean)res : (bool)HandleNullValueForProperty("IsPatientInput"));
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPatientInput"] = value);
			}
		}
		/// <summary>
		/// Same Guid pattern as above; the constructor gives this column no default, so it stays
		/// DBNull until set.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return System.Guid.Empty;
					var res = Row["LastModifiedByUid"];
					return (res != DBNull.Value ? (System.Guid)res : System.Guid.Empty);
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedByUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value);
			}
		}
		/// <summary>
		/// Same UTC storage and local-time read as RecordDateTime. New rows are seeded with UtcNow
		/// in the constructor.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return DateTime.MinValue;
					var res = Row["LastModifiedDate"];
					return res == DBNull.Value ? DateTime.MinValue : ((DateTime)res).ToLocalTime();
				});
			}
			set	{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime());
			}
		}
		/// <summary>
		/// Lookup-relation pattern. Only the foreign key read holds the read lock; GetRelatedObject
		/// runs after the lock is released. A DBNull key returns null without any lookup.
		/// </summary>
		public virtual ListDisease Disease
		{
			get	{
				var rowId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiseaseUid"]);
				if (rowId != DBNull.Value) return (ListDisease)GetRelatedObject("ListDisease", rowId);
				return default;
			}
			set {
				// SetRelatedObject gets the local column and the key column on the related entity;
				// here both are named DiseaseUid.
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}
		/// <summary>
		/// The preferred variant resolves the key through Context.GetObjectFromTable with
		/// LoadRules.Preferred, and it does so while still holding the read lock. Setting it
		/// behaves the same as setting Disease.
		/// </summary>
		public virtual ListDisease DiseasePreferred
		{
			get	{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var rowId = Row["DiseaseUid"];
					if (rowId != DBNull.Value) return Context.GetObjectFromTable<ListDisease>(rowId, ObjectContext.LoadRules.Preferred);
					return default;
				});
			}
			set {
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}
		public virtual ListProblemStatus ProblemStatus
		{
			get	{
				var rowId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProblemStatusUid"]);
				if (rowId != DBNull.Value) return (ListProblemStatus)GetRelatedObject("ListProblemStatus", rowId);
				return default;
			}
			set {
				SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
			}
		}
		public virtual ListProblemStatus ProblemStatusPreferred
		{
			get	{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var rowId = Row["ProblemStatusUid"];
					if (rowId != DBNull.Value) return Context.GetObjectFromTable<ListProblemStatus>(rowId, ObjectContext.LoadRules.Preferred);
					return default;
				});
			}
			set {
				SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
			}
		}
		/// <summary>
		/// Same lookup pattern, but the GetRelatedObject name passed here is Patient, matching the
		/// name the constructor registered.
		/// </summary>
		public virtual Patient Patient
		{
			get	{
				var rowId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				if (rowId != DBNull.Value) return (Patient)GetRelatedObject("Patient", rowId);
				return default;
			}
			set {
				// Patient and Provider link this row's own column to PersonUid on the related
				// entity, not to a column of the same name.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		public virtual Patient PatientPreferred
		{
			get	{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var rowId = Row["PatientUid"];
					if (rowId != DBNull.Value) return Context.GetObjectFromTable<Patient>(rowId, ObjectContext.LoadRules.Preferred);
					return default;
				});
			}
			set {
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		public virtual Provider Provider
		{
			get	{
				var rowId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);
				if (rowId != DBNull.Value) return (Provider)GetRelatedObject("Provider", rowId);
				return default;
			}
			set {
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		public virtual Provider ProviderPreferred
		{
			get	{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var rowId = Row["ProviderUid"];
					if (rowId != DBNull.Value) return Context.GetObjectFromTable<Provider>(rowId, ObjectContext.LoadRules.Preferred);
					return default;
				});
			}
			set {
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		/// <summary>
		/// Visit links VisitUid to VisitUid on the related entity, the same way Disease does.
		/// </summary>
		public virtual Visit Visit
		{
			get	{
				var rowId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
				if (rowId != DBNull.Value) return (Visit)GetRelatedObject("Visit", rowId);
				return default;
			}
			set {
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		public virtual Visit VisitPreferred
		{
			get	{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var rowId = Row["VisitUid"];
					if (rowId != DBNull.Value) return Context.GetObjectFromTable<Visit>(rowId, ObjectContext.LoadRules.Preferred);
					return default;
				});
			}
			set {
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		
        #region Data Relations Properties
        /// <summary>
        /// Returns the instance built in the constructor; the field is readonly, so this is never
        /// null after construction.
        /// </summary>
        public PatientDXHistoryRelation PatientDXHistoryPatientProblem
		{
			get { return _PatientDXHistoryPatientProblem; }
		}
        public VisitDiagnosisRelation VisitDiagnosisPatientProblem
		{
			get { return _VisitDiagnosisPatientProblem; }
		}
        #endregion //Data Related Properties

		#region EntityObject OverRide Methods
		/// <summary>
		/// Reports raw DBNull for each column, unlike the typed getters, which turn DBNull into
		/// defaults. Example: with PatientUid DBNull, PatientUid reads as Guid.Empty while
		/// IsDBNullValue("PatientUid") is true. Unknown names return false instead of throwing, and
		/// row state is not checked.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "PatientProblemUid": return Row["PatientProblemUid"] == DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "VisitUid": return Row["VisitUid"] == DBNull.Value;
					case "DiseaseUid": return Row["DiseaseUid"] == DBNull.Value;
					case "ProblemStatusUid": return Row["ProblemStatusUid"] == DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
					case "OnsetTimeFrame": return Row["OnsetTimeFrame"] == DBNull.Value;
					case "ResolvedTimeFrame": return Row["ResolvedTimeFrame"] == DBNull.Value;
					case "IsDelete": return Row["IsDelete"] == DBNull.Value;
					case "IsAddendum": return Row["IsAddendum"] == DBNull.Value;
					case "AddendumNotes": return Row["AddendumNotes"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "RecordDateTime": return Row["RecordDateTime"] == DBNull.Value;
					case "ActiveDate": return Row["ActiveDate"] == DBNull.Value;
					case "InactiveDate": return Row["InactiveDate"] == DBNull.Value;
					case "IsPatientInput": return Row["IsPatientInput"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;	
					default: return false;
				}
			});
		}

		/// <summary>
		/// The required columns are the key, PatientUid and the four flag and order columns. The
		/// constructor defaults all of them except PatientUid, so a newly created entity stays
		/// incomplete until PatientUid is set. This check reads the row without taking the table
		/// lock.
		/// </summary>
		public override bool IsComplete 
		{
			get	{
				return Row["PatientProblemUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["IsDelete"] != DBNull.Value && Row["IsAddendum"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["IsPatientInput"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Name-based read for generic access. Nullable columns are checked for DBNull first so
		/// they return null instead of the typed default, while Guid columns return Guid.Empty. The
		/// TimeFrame names return the fields directly, the relation names return the looked-up
		/// objects, and unknown names fall through to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientProblemUid": return this.PatientProblemUid;
				case "PatientUid": return this.PatientUid;
				case "Name": if (Row["Name"] == DBNull.Value) return null; else return this.Name;
				case "VisitUid": return this.VisitUid;
				case "DiseaseUid": return this.DiseaseUid;
				case "ProblemStatusUid": return this.ProblemStatusUid;
				case "ProviderUid": return this.ProviderUid;
				case "OnsetTimeFrame": return onsetTimeFrame;
				case "ResolvedTimeFrame": return resolvedTimeFrame;
				case "IsDelete": if (Row["IsDelete"] == DBNull.Value) return null; else return this.IsDelete;
				case "IsAddendum": if (Row["IsAddendum"] == DBNull.Value) return null; else return this.IsAddendum;
				case "AddendumNotes": if (Row["AddendumNotes"] == DBNull.Value) return null; else return this.AddendumNotes;
				case "Notes": if (Row["Notes"] == DBNull.Value) return null; else return this.Notes;
				case "DisplayOrder": if (Row["DisplayOrder"] == DBNull.Value) return null; else return this.DisplayOrder;
				case "RecordDateTime": if (Row["RecordDateTime"] == DBNull.Value) return null; else return this.RecordDateTime;
				// ActiveDate and InactiveDate come back boxed as NeoDate values.
				case "ActiveDate": if (Row["ActiveDate"] == DBNull.Value) return null; else return this.ActiveDate;
				case "InactiveDate": if (Row["InactiveDate"] == DBNull.Value) return null; else return this.InactiveDate;
				case "IsPatientInput": if (Row["IsPatientInput"] == DBNull.Value) return null; else return this.IsPatientInput;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; else return this.LastModifiedDate;
				case "Disease": return Disease;
				case "ProblemStatus": return ProblemStatus;
				case "Patient": return Patient;
				case "Provider": return Provider;
				case "Visit": return Visit;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based write. For nullable columns, null clears the column to DBNull under the write
		/// lock. For Guid columns, null becomes Guid.Empty, which the setters also store as DBNull.
		/// Other values go through Convert.ChangeType, which throws when a value cannot convert,
		/// for example a non-numeric string for DisplayOrder.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Convert.ChangeType accepts only an actual Guid here, because Guid does not
				// implement IConvertible; a Guid given as a string throws InvalidCastException.
				case "PatientProblemUid": PatientProblemUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "PatientUid": PatientUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "Name": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); 	else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "VisitUid": VisitUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "DiseaseUid": DiseaseUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "ProblemStatusUid": ProblemStatusUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "ProviderUid": ProviderUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "IsDelete": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsDelete"] = DBNull.Value); 	else IsDelete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "IsAddendum": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsAddendum"] = DBNull.Value); 	else IsAddendum = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "AddendumNotes": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AddendumNotes"] = DBNull.Value); 	else AddendumNotes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Notes": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); 	else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "DisplayOrder": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); 	else DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
				case "RecordDateTime": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecordDateTime"] = DBNull.Value); 	else RecordDateTime = ((DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); break;
				// The raw value is wrapped in a new NeoDate, and the setter then stores that
				// NeoDate's DateTime.
				case "ActiveDate": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveDate"] = DBNull.Value); 	else ActiveDate = new Neo.Core.NeoDate(value); break;
				case "InactiveDate": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InactiveDate"] = DBNull.Value); 	else InactiveDate = new Neo.Core.NeoDate(value); break;
				case "IsPatientInput": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPatientInput"] = DBNull.Value); 	else IsPatientInput = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "LastModifiedByUid": LastModifiedByUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "LastModifiedDate": if (value == null)	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 	else LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); break;
				// The TimeFrame and relation names are not handled here and reach the base
				// unchanged.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion //EntityObject OverRide Methods
		
		/// <summary>
		/// Replaces both TimeFrame wrappers with new ones bound to this entity under their property
		/// names. It runs at the end of the constructor and can be called again; after each call,
		/// earlier references are no longer the ones the properties return.
		/// </summary>
		public void ReloadXmlProperties()
		{
			onsetTimeFrame = new TimeFrame(this, "OnsetTimeFrame");
			resolvedTimeFrame = new TimeFrame(this, "ResolvedTimeFrame");
		}
		
	}
	
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Marks the history entities (problems, diagnoses, procedures) that are carried as XML.</summary>
	public interface IXmlEntityObject
	{
	}
}

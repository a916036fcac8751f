/*
 * Wraps one row of a patient recall view as a typed object on top of the Neo framework.
 * ViewPatientRecallBase reads each column through GetRowValue, converts the two DateTime columns
 * to local time, and answers DBNull checks, a completeness test and lookups of a property by its
 * name. ViewPatientRecallRelation copies the members of a named relation into new typed lists, and
 * ViewPatientRecallFactory loads instances by Guid, by qualifier or by stored procedure.
 * IsDBNullValue and CreateDateTimeNull read the row under a read lock keyed by emap.TableName,
 * while IsComplete and GetProperty read it without taking that lock. No property in this file has
 * a setter.
 */
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ViewPatientRecallBase : EntityObject<ViewPatientRecall> {
		
		/// <summary>
		/// Hands the row and context to the base; every getter below reads its value from that row
		/// through GetRowValue or base.Row.
		/// </summary>
		public ViewPatientRecallBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			bool isCreated = IsCreated;
		}
		
		/// <summary>
		/// The second GetRowValue argument is false for most columns. It is true only for
		/// RecallType, PatientWebAccess, LastModifiedDate, Inactive, PatientConditionNames and
		/// PatientProgramNames, and its effect is defined in EntityObject.
		/// </summary>
		public virtual System.Guid PatientRecallUid {
			get { return GetRowValue<System.Guid>("PatientRecallUid", false); }
		}
		
		public virtual System.Guid PatientUid {
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}

		public virtual System.Guid ProviderUid {
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
		}

		public virtual System.Guid NotificationUserUid {
			get { return GetRowValue<System.Guid>("NotificationUserUid", false); }
		}

		public virtual System.Guid RecallTypeUid {
			get { return GetRowValue<System.Guid>("RecallTypeUid", false); }
		}
		
		public virtual System.Guid NotificationMethodUid {
			get { return GetRowValue<System.Guid>("NotificationMethodUid", false); }
		}
		
		public virtual System.Guid AppointmentUid {
			get { return GetRowValue<System.Guid>("AppointmentUid", false); }
		}
		
		public virtual System.Guid OriginVisitUid {
			get { return GetRowValue<System.Guid>("OriginVisitUid", false); }
		}
		
		public virtual System.Guid VisitUid {
			get { return GetRowValue<System.Guid>("VisitUid", false); }
		}
		
		public virtual System.Guid HMRuleUid {
			get { return GetRowValue<System.Guid>("HMRuleUid", false); }
		}

		public virtual System.DateTime CreateDateTime {
			// DateTime.MinValue is passed through unchanged so that ToLocalTime cannot move it by
			// the zone offset. Any other value is converted to local time. For example, a Utc or
			// Unspecified 14:00 read in a UTC-5 zone comes back as 09:00, and a value whose Kind
			// is already Local is returned as it is.
			get { System.DateTime rValue = GetRowValue<System.DateTime>("CreateDateTime", false); if (rValue != System.DateTime.MinValue) return rValue.ToLocalTime(); else return rValue; }
		}
		
		/// <summary>
		/// Lets callers tell a DBNull column apart from a real value. CreateDateTime cannot do this
		/// because its getter yields a DateTime whatever the row holds.
		/// </summary>
		public virtual System.DateTime? CreateDateTimeNull {
			get {
				// The DBNull check and the read of CreateDateTime both run inside one read-lock
				// callback, so both see the same state of the row.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => {
					System.DateTime? rValue;
					object v = base.Row["CreateDateTime"];
					if (v == System.DBNull.Value) rValue = null;
					else rValue = CreateDateTime;
					return rValue;
				});
			}
		}
		
		public virtual string PatientName {
			get { return GetRowValue<string>("PatientName", false); }
		}
		
		public virtual string NotificationUserName {
			get { return GetRowValue<string>("NotificationUserName", false); }
		}

		public virtual string ProviderName {
			get { return GetRowValue<string>("ProviderName", false); }
		}

		public virtual string RecallType {
			get { return GetRowValue<string>("RecallType", true); }
		}
		
		/// <summary>
		/// NeoDate columns are returned without any time-zone conversion, unlike CreateDateTime and
		/// LastModifiedDate.
		/// </summary>
		public virtual Neo.Core.NeoDate DateNotified {
			get { return GetRowValue<Neo.Core.NeoDate>("DateNotified", false); }
		}
		
		public virtual Neo.Core.NeoDate DateDue {
			get { return GetRowValue<Neo.Core.NeoDate>("DateDue", false); }
		}
		
		public virtual Neo.Core.NeoDate DateSatisfied {
			get { return GetRowValue<Neo.Core.NeoDate>("DateSatisfied", false); }
		}
		
		public virtual string Name {
			get { return GetRowValue<string>("Name", false); }
		}
		
		public virtual string HMRule {
			get { return GetRowValue<string>("HMRule", false); }
		}

		public virtual string PreferredContactMethod {
			get { return GetRowValue<string>("PreferredContactMethod", false); }
		}

		public virtual string ContactMethod {
			get { return GetRowValue<string>("ContactMethod", false); }
		}
		
		public virtual bool PatientWebAccess {
			get { return GetRowValue<bool>("PatientWebAccess", true); }
		}
		
		public virtual string Notes {
			get { return GetRowValue<string>("Notes", false); }
		}
		
		/// <summary>
		/// GetProperty returns this Guid without a DBNull check, just as it does for the Guid
		/// columns above.
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}

		public virtual System.DateTime LastModifiedDate {
			// Uses the same MinValue guard and local-time conversion as CreateDateTime. This
			// column has no nullable companion, so a DBNull is detected through
			// IsDBNullValue("LastModifiedDate") or through GetProperty returning null.
			get { System.DateTime rValue = GetRowValue<System.DateTime>("LastModifiedDate", true); if (rValue != System.DateTime.MinValue) return rValue.ToLocalTime(); else return rValue; }
		}

		public virtual bool Inactive {
			get { return GetRowValue<bool>("Inactive", true); }
		}

		public virtual string PhoneType1 {
			get { return GetRowValue<string>("PhoneType1", false); }
		}
		
		public virtual string Phone1 {
			get { return GetRowValue<string>("Phone1", false); }
		}
		
		public virtual string PhoneType2 {
			get { return GetRowValue<string>("PhoneType2", false); }
		}
		
		public virtual string Phone2 {
			get { return GetRowValue<string>("Phone2", false); }
		}
		
		public virtual string PhoneType3 {
			get { return GetRowValue<string>("PhoneType3", false); }
		}
		
		public virtual string Phone3 {
			get { return GetRowValue<string>("Phone3", false); }
		}
		
		public virtual string PhoneType4 {
			get { return GetRowValue<string>("PhoneType4", false); }
		}
		
		public virtual string Phone4 {
			get { return GetRowValue<string>("Phone4", false); }
		}
		
		public virtual string PrimaryAddress1 {
			get { return GetRowValue<string>("PrimaryAddress1", false); }
		}
		
		public virtual string PrimaryAddress2 {
			get { return GetRowValue<string>("PrimaryAddress2", false); }
		}
		
		public virtual string PrimaryCity {
			get { return GetRowValue<string>("PrimaryCity", false); }
		}
		
		public virtual string PrimaryState {
			get { return GetRowValue<string>("PrimaryState", false); }
		}
		
		public virtual string PrimaryZip {
			get { return GetRowValue<string>("PrimaryZip", false); }
		}
		
		public virtual string SecondaryAddress1 {
			get { return GetRowValue<string>("SecondaryAddress1", false); }
		}
		
		public virtual string SecondaryAddress2 {
			get { return GetRowValue<string>("SecondaryAddress2", false); }
		}
		
		public virtual string SecondaryCity {
			get { return GetRowValue<string>("SecondaryCity", false); }
		}
		
		public virtual string SecondaryState {
			get { return GetRowValue<string>("SecondaryState", false); }
		}
		
		public virtual string SecondaryZip {
			get { return GetRowValue<string>("SecondaryZip", false); }
		}
		
		public virtual string Email1 {
			get { return GetRowValue<string>("Email1", false); }
		}
		
		public virtual string Email2 {
			get { return GetRowValue<string>("Email2", false); }
		}
		
		/// <summary>
		/// This column and PatientProgramNames are read with the true flag, and both are also
		/// required by IsComplete. Their Uids counterparts use false and are not required.
		/// </summary>
		public virtual string PatientConditionNames {
			get { return GetRowValue<string>("PatientConditionNames", true); }
		}
		
		/// <summary>
		/// The whole column is returned as one string; nothing here splits or parses it.
		/// </summary>
		public virtual string PatientConditionUids {
			get { return GetRowValue<string>("PatientConditionUids", false); }
		}
		
		public virtual string PatientProgramNames {
			get { return GetRowValue<string>("PatientProgramNames", true); }
		}
		
		public virtual string PatientProgramUids {
			get { return GetRowValue<string>("PatientProgramUids", false); }
		}

		/// <summary>
		/// The switch has one case per column. C# matches switch strings by exact, ordinal
		/// comparison, so "patientuid" does not match "PatientUid". The check runs inside the
		/// table's read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
			switch(propName) {
				// Each case compares the raw row cell with DBNull.Value, so it sees the stored
				// value before any GetRowValue or local-time handling.
				case "PatientRecallUid":	return base.Row["PatientRecallUid"] == System.DBNull.Value;
				case "PatientUid":	return base.Row["PatientUid"] == System.DBNull.Value;
				case "ProviderUid":	return base.Row["ProviderUid"] == System.DBNull.Value;
				case "NotificationUserUid":	return base.Row["NotificationUserUid"] == System.DBNull.Value;
				case "RecallTypeUid":	return base.Row["RecallTypeUid"] == System.DBNull.Value;
				case "NotificationMethodUid":	return base.Row["NotificationMethodUid"] == System.DBNull.Value;
				case "AppointmentUid":	return base.Row["AppointmentUid"] == System.DBNull.Value;
				case "OriginVisitUid":	return base.Row["OriginVisitUid"] == System.DBNull.Value;
				case "VisitUid":	return base.Row["VisitUid"] == System.DBNull.Value;
				case "HMRuleUid":	return base.Row["HMRuleUid"] == System.DBNull.Value;
				case "CreateDateTime":	return base.Row["CreateDateTime"] == System.DBNull.Value;
				case "PatientName":	return base.Row["PatientName"] == System.DBNull.Value;
				case "NotificationUserName":	return base.Row["NotificationUserName"] == System.DBNull.Value;
				case "ProviderName":	return base.Row["ProviderName"] == System.DBNull.Value;
				case "RecallType":	return base.Row["RecallType"] == System.DBNull.Value;
				case "DateNotified":	return base.Row["DateNotified"] == System.DBNull.Value;
				case "DateDue":	return base.Row["DateDue"] == System.DBNull.Value;
				case "DateSatisfied":	return base.Row["DateSatisfied"] == System.DBNull.Value;
				case "Name":	return base.Row["Name"] == System.DBNull.Value;
				case "HMRule":	return base.Row["HMRule"] == System.DBNull.Value;
				case "PreferredContactMethod":	return base.Row["PreferredContactMethod"] == System.DBNull.Value;
				case "ContactMethod":	return base.Row["ContactMethod"] == System.DBNull.Value;
				case "PatientWebAccess":	return base.Row["PatientWebAccess"] == System.DBNull.Value;
				case "Notes":	return base.Row["Notes"] == System.DBNull.Value;
				case "LastModifiedByUid":	return base.Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":	return base.Row["LastModifiedDate"] == System.DBNull.Value;
				case "Inactive":	return base.Row["Inactive"] == System.DBNull.Value;
				case "PhoneType1":	return base.Row["PhoneType1"] == System.DBNull.Value;
				case "Phone1":	return base.Row["Phone1"] == System.DBNull.Value;
				case "PhoneType2":	return base.Row["PhoneType2"] == System.DBNull.Value;
				case "Phone2":	return base.Row["Phone2"] == System.DBNull.Value;
				case "PhoneType3":	return base.Row["PhoneType3"] == System.DBNull.Value;
				case "Phone3":	return base.Row["Phone3"] == System.DBNull.Value;
				case "PhoneType4":	return base.Row["PhoneType4"] == System.DBNull.Value;
				case "Phone4":	return base.Row["Phone4"] == System.DBNull.Value;
				case "PrimaryAddress1":	return base.Row["PrimaryAddress1"] == System.DBNull.Value;
				case "PrimaryAddress2":	return base.Row["PrimaryAddress2"] == System.DBNull.Value;
				case "PrimaryCity":	return base.Row["PrimaryCity"] == System.DBNull.Value;
				case "PrimaryState":	return base.Row["PrimaryState"] == System.DBNull.Value;
				case "PrimaryZip":	return base.Row["PrimaryZip"] == System.DBNull.Value;
				case "SecondaryAddress1":	return base.Row["SecondaryAddress1"] == System.DBNull.Value;
				case "SecondaryAddress2":	return base.Row["SecondaryAddress2"] == System.DBNull.Value;
				case "SecondaryCity":	return base.Row["SecondaryCity"] == System.DBNull.Value;
				case "SecondaryState":	return base.Row["SecondaryState"] == System.DBNull.Value;
				case "SecondaryZip":	return base.Row["SecondaryZip"] == System.DBNull.Value;
				case "Email1":	return base.Row["Email1"] == System.DBNull.Value;
				case "Email2":	return base.Row["Email2"] == System.DBNull.Value;
				case "PatientConditionNames":	return base.Row["PatientConditionNames"] == System.DBNull.Value;
				case "PatientConditionUids":	return base.Row["PatientConditionUids"] == System.DBNull.Value;
				case "PatientProgramNames":	return base.Row["PatientProgramNames"] == System.DBNull.Value;
				case "PatientProgramUids":	return base.Row["PatientProgramUids"] == System.DBNull.Value;
			}
			// An unknown property name returns false. It is not passed on to the base class as
			// GetProperty does, so a misspelled name reads as "not null".
			return false;
			});
		}
		
		/// <summary>
		/// True only when all eight columns listed below hold values. A DBNull in any one of them,
		/// such as PatientUid, makes the result false. LastModifiedDate is read with the true flag
		/// but is not checked here.
		/// </summary>
		public override bool IsComplete {
			get {
			// The leading false only starts the chain of ORs. The ternary then flips the result,
			// so a DBNull anywhere gives false and none gives true.
			return false
				|| base.Row["PatientRecallUid"] == System.DBNull.Value
				|| base.Row["PatientUid"] == System.DBNull.Value
				|| base.Row["RecallTypeUid"] == System.DBNull.Value
				|| base.Row["RecallType"] == System.DBNull.Value
				|| base.Row["PatientWebAccess"] == System.DBNull.Value
				|| base.Row["Inactive"] == System.DBNull.Value
				|| base.Row["PatientConditionNames"] == System.DBNull.Value
				|| base.Row["PatientProgramNames"] == System.DBNull.Value
			
			? false : true; }
		}
		
		/// <summary>
		/// Resolves a property by name. Columns are checked for DBNull before their getter runs, so
		/// a DBNull returns null and never reaches GetRowValue. Values of value types come back
		/// boxed.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				// The ten Guid columns here and LastModifiedByUid are returned straight from their
				// getters, with no DBNull check, so a null cell gives whatever GetRowValue
				// produces for a Guid.
				case "PatientRecallUid": return PatientRecallUid;
				case "PatientUid": return PatientUid;
				case "ProviderUid": return ProviderUid;
				case "NotificationUserUid": return NotificationUserUid;
				case "RecallTypeUid": return RecallTypeUid;
				case "NotificationMethodUid": return NotificationMethodUid;
				case "AppointmentUid": return AppointmentUid;
				case "OriginVisitUid": return OriginVisitUid;
				case "VisitUid": return VisitUid;
				case "HMRuleUid": return HMRuleUid;
				// The value returned here is the local-time result of CreateDateTime, not the raw
				// cell.
				case "CreateDateTime": return (base.Row["CreateDateTime"] == System.DBNull.Value ? null : (object)CreateDateTime);
				case "PatientName": return (base.Row["PatientName"] == System.DBNull.Value ? null : (object)PatientName);
				case "NotificationUserName": return (base.Row["NotificationUserName"] == System.DBNull.Value ? null : (object)NotificationUserName);
				case "ProviderName": return (base.Row["ProviderName"] == System.DBNull.Value ? null : (object)ProviderName);
				case "RecallType": return (base.Row["RecallType"] == System.DBNull.Value ? null : (object)RecallType);
				case "DateNotified": return (base.Row["DateNotified"] == System.DBNull.Value ? null : (object)DateNotified);
				case "DateDue": return (base.Row["DateDue"] == System.DBNull.Value ? null : (object)DateDue);
				case "DateSatisfied": return (base.Row["DateSatisfied"] == System.DBNull.Value ? null : (object)DateSatisfied);
				case "Name": return (base.Row["Name"] == System.DBNull.Value ? null : (object)Name);
				case "HMRule": return (base.Row["HMRule"] == System.DBNull.Value ? null : (object)HMRule);
				case "PreferredContactMethod": return (base.Row["PreferredContactMethod"] == System.DBNull.Value ? null : (object)PreferredContactMethod);
				case "ContactMethod": return (base.Row["ContactMethod"] == System.DBNull.Value ? null : (object)ContactMethod);
				case "PatientWebAccess": return (base.Row["PatientWebAccess"] == System.DBNull.Value ? null : (object)PatientWebAccess);
				case "Notes": return (base.Row["Notes"] == System.DBNull.Value ? null : (object)Notes);
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return (base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate);
				case "Inactive": return (base.Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive);
				case "PhoneType1": return (base.Row["PhoneType1"] == System.DBNull.Value ? null : (object)PhoneType1);
				case "Phone1": return (base.Row["Phone1"] == System.DBNull.Value ? null : (object)Phone1);
				case "PhoneType2": return (base.Row["PhoneType2"] == System.DBNull.Value ? null : (object)PhoneType2);
				case "Phone2": return (base.Row["Phone2"] == System.DBNull.Value ? null : (object)Phone2);
				case "PhoneType3": return (base.Row["PhoneType3"] == System.DBNull.Value ? null : (object)PhoneType3);
				case "Phone3": return (base.Row["Phone3"] == System.DBNull.Value ? null : (object)Phone3);
				case "PhoneType4": return (base.Row["PhoneType4"] == System.DBNull.Value ? null : (object)PhoneType4);
				case "Phone4": return (base.Row["Phone4"] == System.DBNull.Value ? null : (object)Phone4);
				case "PrimaryAddress1": return (base.Row["PrimaryAddress1"] == System.DBNull.Value ? null : (object)PrimaryAddress1);
				case "PrimaryAddress2": return (base.Row["PrimaryAddress2"] == System.DBNull.Value ? null : (object)PrimaryAddress2);
				case "PrimaryCity": return (base.Row["PrimaryCity"] == System.DBNull.Value ? null : (object)PrimaryCity);
				case "PrimaryState": return (base.Row["PrimaryState"] == System.DBNull.Value ? null : (object)PrimaryState);
				case "PrimaryZip": return (base.Row["PrimaryZip"] == System.DBNull.Value ? null : (object)PrimaryZip);
				case "SecondaryAddress1": return (base.Row["SecondaryAddress1"] == System.DBNull.Value ? null : (object)SecondaryAddress1);
				case "SecondaryAddress2": return (base.Row["SecondaryAddress2"] == System.DBNull.Value ? null : (object)SecondaryAddress2);
				case "SecondaryCity": return (base.Row["SecondaryCity"] == System.DBNull.Value ? null : (object)SecondaryCity);
				case "SecondaryState": return (base.Row["SecondaryState"] == System.DBNull.Value ? null : (object)SecondaryState);
				case "SecondaryZip": return (base.Row["SecondaryZip"] == System.DBNull.Value ? null : (object)SecondaryZip);
				case "Email1": return (base.Row["Email1"] == System.DBNull.Value ? null : (object)Email1);
				case "Email2": return (base.Row["Email2"] == System.DBNull.Value ? null : (object)Email2);
				case "PatientConditionNames": return (base.Row["PatientConditionNames"] == System.DBNull.Value ? null : (object)PatientConditionNames);
				case "PatientConditionUids": return (base.Row["PatientConditionUids"] == System.DBNull.Value ? null : (object)PatientConditionUids);
				case "PatientProgramNames": return (base.Row["PatientProgramNames"] == System.DBNull.Value ? null : (object)PatientProgramNames);
				case "PatientProgramUids": return (base.Row["PatientProgramUids"] == System.DBNull.Value ? null : (object)PatientProgramUids);
			}
			// Names not matched above are handed to EntityObject.GetProperty. Unlike
			// IsDBNullValue, this method does not silently return a default for them.
			return base.GetProperty(propName);
		}
	}
	
	[ExcludeFromCodeCoverage]
	public class ViewPatientRecallRelation : ObjectRelationBase<ViewPatientRecall> {
		public ViewPatientRecallRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
		/// <summary>
		/// The update and delete System.Data.Rule values, for example Cascade or SetNull, are
		/// passed unchanged to ObjectRelationBase.
		/// </summary>
		public ViewPatientRecallRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// Each call builds a new list through EntityMapFactory and fills it, so later changes to
		/// the relation do not show up in a list already returned.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> GetReadOnlyList() {
			IEntityObjectList<ViewPatientRecall> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientRecall>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copied objects by the single named property in the given direction. The name
		/// is presumably resolved through the GetProperty names above.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewPatientRecall> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientRecall>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Same as the single-name overload, but sorts by several property names with one direction
		/// shared by all of them.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewPatientRecall> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientRecall>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Takes a non-generic IComparer, so the comparer receives objects typed as object and must
		/// cast them itself.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ViewPatientRecall> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientRecall>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The "as" cast gives null, not an exception, if the base result is not an
		/// IEntityObjectList of ViewPatientRecall.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> Find(string qualifierFormat, params object[] parameters) {
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ViewPatientRecall>;
		}
	}
	
	[ExcludeFromCodeCoverage]
	public class ViewPatientRecallFactory : ObjectFactoryView<ViewPatientRecall> {
		
		public ViewPatientRecallFactory(ObjectContext context) : base(context) { }
			
		/// <summary>
		/// Delegates to base.ReloadObject with the Guid key, not to a replace method.
		/// </summary>
		public ViewPatientRecall ReplaceObject(System.Guid arg0) { return base.ReloadObject(arg0) as ViewPatientRecall; }
		
		/// <summary>
		/// Looks up a single object by its Guid key through the base FindObject.
		/// </summary>
		public ViewPatientRecall FindObject(System.Guid arg0) { return base.FindObject(arg0) as ViewPatientRecall; }
		
		public IEntityObjectList<ViewPatientRecall> Find(Qualifier q) { return base.Find(q) as IEntityObjectList<ViewPatientRecall>; }
		
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then uses the Find(Qualifier)
		/// overload above, so both overloads share one query path.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		/// <summary>
		/// Runs the stored procedure named by sSPName with args through the factory base and
		/// returns the typed list.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> FetchEntityList(string sSPName, params object[] args) {
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewPatientRecall>;
		}
		
		/// <summary>
		/// Asks the base for every object of this view and returns them as a typed list.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> FindAllObjects() { return base.FindAllObjects() as IEntityObjectList<ViewPatientRecall>; }

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the factory base, which sets it apart
		/// from FetchEntityList even though both take a procedure name and arguments.
		/// </summary>
		public IEntityObjectList<ViewPatientRecall> ReplaceEntityList(string sSPName, params object[] args) {
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewPatientRecall>;
		}
	}
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The concrete type named as the type argument by the base, relation and factory classes. It
	/// adds no members of its own to ViewPatientRecallBase.
	/// </summary>
	public class ViewPatientRecall : ViewPatientRecallBase
	{
		/// <summary>
		/// The protected internal constructor limits direct creation to code in the same assembly
		/// or to derived types.
		/// </summary>
		protected internal ViewPatientRecall(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}

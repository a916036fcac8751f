/*
 * Wraps one ListSpecialty data row as a typed entity. The constructor fills defaults for new rows
 * and registers the eight child relations. The typed properties read and write the row's nine
 * columns, while GetProperty, SetProperty and IsDBNullValue give access to the same columns by
 * property name. Direct row writes for new-row defaults and null values run inside the context's
 * write lock for the table, and IsDBNullValue reads under its read lock. In GetProperty and
 * SetProperty, names not handled here fall through to the base class.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Xml.Serialization;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Field layer for a ListSpecialty row: typed accessors plus the eight relations to child
	/// tables, all with Rule.None so nothing cascades.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSpecialtyBase : Neo.Framework.EntityObject<ListSpecialty>
	{
		/// <summary>
		/// Each relation field is assigned once in the constructor, so the matching public property
		/// hands back the same instance for the life of this object.
		/// </summary>
		private readonly FormTemplateRelation _FormTemplateSpecialty;
		private readonly ListCppRelation _ListCppSpecialty;
		private readonly ProviderRelation _ProviderSpecialty;
		private readonly ProviderDirectoryRelation _ProviderDirectorySpecialty;
		private readonly RelObservationGroupObservationRelation _RelObservationGroupObservationSpecialty;
		private readonly SpecialtyCppRelation _SpecialtyCppSpecialty;
		private readonly ViewPatientOutboundReferralRelation _ViewPatientOutboundReferralReferToSpecialty;
		private readonly ViewActivePatientOutboundReferralRelation _ViewActivePatientOutboundReferralReferToSpecialty;

		/// <summary>
		/// Only the defaults depend on IsCreated; the relations below are built and registered for
		/// every row, whether it is new or loaded.
		/// </summary>
		public ListSpecialtyBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for rows newly created in this context, and only for
			// columns still DBNull, so values the caller set first are kept.
			if (IsCreated)
			{
				// The write lock is keyed on the table name rather than on this row, and the
				// delegate's return only ends the locked block.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// The key, Inactive, LastModifiedDate and UserDefined are filled so IsComplete
					// holds for a new row that has only its Name left to set.
					if (Row["SpecialtyUid"] == DBNull.Value) Row["SpecialtyUid"] = System.Guid.NewGuid();
					// Inactive defaults to false, so a new specialty starts active unless the
					// caller set the column first.
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// Stored as UTC; the LastModifiedDate getter turns it back to local time.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					// The cast to short matches the Int16 type that the UserDefined getter and
					// setter use for this column.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
					return;
				});
			}
			// Each relation is built and registered under a name that must match the map's
			// relation info, or GetRelationInfo finds nothing for it.
			_FormTemplateSpecialty = new FormTemplateRelation(this, "FormTemplateSpecialty", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("FormTemplateSpecialty", EntityMap.GetRelationInfo("FormTemplateSpecialty"), _FormTemplateSpecialty);
			_ListCppSpecialty = new ListCppRelation(this, "ListCppSpecialty", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ListCppSpecialty", EntityMap.GetRelationInfo("ListCppSpecialty"), _ListCppSpecialty);
			_ProviderSpecialty = new ProviderRelation(this, "ProviderSpecialty", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ProviderSpecialty", EntityMap.GetRelationInfo("ProviderSpecialty"), _ProviderSpecialty);
			_ProviderDirectorySpecialty = new ProviderDirectoryRelation(this, "ProviderDirectorySpecialty", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ProviderDirectorySpecialty", EntityMap.GetRelationInfo("ProviderDirectorySpecialty"), _ProviderDirectorySpecialty);
			_RelObservationGroupObservationSpecialty = new RelObservationGroupObservationRelation(this, "RelObservationGroupObservationSpecialty", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("RelObservationGroupObservationSpecialty", EntityMap.GetRelationInfo("RelObservationGroupObservationSpecialty"), _RelObservationGroupObservationSpecialty);
			_SpecialtyCppSpecialty = new SpecialtyCppRelation(this, "SpecialtyCppSpecialty", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("SpecialtyCppSpecialty", EntityMap.GetRelationInfo("SpecialtyCppSpecialty"), _SpecialtyCppSpecialty);
			_ViewPatientOutboundReferralReferToSpecialty = new ViewPatientOutboundReferralRelation(this, "ViewPatientOutboundReferralReferToSpecialty", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ViewPatientOutboundReferralReferToSpecialty", EntityMap.GetRelationInfo("ViewPatientOutboundReferralReferToSpecialty"), _ViewPatientOutboundReferralReferToSpecialty);
			_ViewActivePatientOutboundReferralReferToSpecialty = new ViewActivePatientOutboundReferralRelation(this, "ViewActivePatientOutboundReferralReferToSpecialty", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ViewActivePatientOutboundReferralReferToSpecialty", EntityMap.GetRelationInfo("ViewActivePatientOutboundReferralReferToSpecialty"), _ViewActivePatientOutboundReferralReferToSpecialty);
		}

		/// <summary>
		/// The getter passes false and the setter passes true as the last argument. Inactive, Name,
		/// LastModifiedDate and UserDefined pass true both ways.
		/// </summary>
		public virtual System.Guid SpecialtyUid
		{
			get { return GetRowValue<System.Guid>("SpecialtyUid", false); }
			set { this.SetRowValue<System.Guid>("SpecialtyUid", value, true); }
		}

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { this.SetRowValue<System.String>("ExternalID", value, false); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { this.SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { this.SetRowValue<System.String>("Name", value, true); }
		}

		public virtual System.String ANSICode
		{
			get { return GetRowValue<System.String>("ANSICode", false); }
			set { this.SetRowValue<System.String>("ANSICode", value, false); }
		}

		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { this.SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue is passed through unconverted in both directions, so an unset date
			// does not shift by the UTC offset.
			get { var temp = GetRowValue<System.DateTime>("LastModifiedDate", true); return temp == DateTime.MinValue ? temp : temp.ToLocalTime(); }
			// Convert.ChangeType returns a DateTime argument unchanged, and ToUniversalTime treats
			// a Local or Unspecified value as local time. In a UTC+2 zone, setting 10:00 stores
			// 08:00. When the stored value reads back as UTC or Unspecified, the getter's
			// ToLocalTime turns 08:00 back into 10:00.
			set { var temp = (DateTime)Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { this.SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public FormTemplateRelation FormTemplateSpecialty 
		{
			get { return _FormTemplateSpecialty; }
		}

		public ListCppRelation ListCppSpecialty 
		{
			get { return _ListCppSpecialty; }
		}

		public ProviderRelation ProviderSpecialty 
		{
			get { return _ProviderSpecialty; }
		}

		public ProviderDirectoryRelation ProviderDirectorySpecialty 
		{
			get { return _ProviderDirectorySpecialty; }
		}

		public RelObservationGroupObservationRelation RelObservationGroupObservationSpecialty 
		{
			get { return _RelObservationGroupObservationSpecialty; }
		}

		public SpecialtyCppRelation SpecialtyCppSpecialty 
		{
			get { return _SpecialtyCppSpecialty; }
		}

		public ViewPatientOutboundReferralRelation ViewPatientOutboundReferralReferToSpecialty 
		{
			get { return _ViewPatientOutboundReferralReferToSpecialty; }
		}

		public ViewActivePatientOutboundReferralRelation ViewActivePatientOutboundReferralReferToSpecialty 
		{
			get { return _ViewActivePatientOutboundReferralReferToSpecialty; }
		}

		/// <summary>
		/// Checks the raw column rather than calling a typed getter, so a stored Guid.Empty or
		/// false still counts as set and only DBNull gives true.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    // Unknown property names give false rather than throwing.
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
		                                                        () =>
		                                                            propName == "SpecialtyUid" ? Row["SpecialtyUid"] == DBNull.Value :
		                                                            propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
		                                                            propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
		                                                            propName == "Name" ? Row["Name"] == DBNull.Value :
		                                                            propName == "ANSICode" ? Row["ANSICode"] == DBNull.Value :
		                                                            propName == "Notes" ? Row["Notes"] == DBNull.Value :
		                                                            propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
		                                                            propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
		                                                            propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
		                                                            false);

		}

		/// <summary>
		/// ExternalID, ANSICode, Notes and LastModifiedByUid are not checked, so a row with those
		/// left DBNull still counts as complete. For example, a new row whose constructor filled
		/// the defaults becomes complete once Name is set.
		/// </summary>
		public override bool IsComplete
		{
			// LastModifiedDate is required by the map but not checked here; its constructor
			// default covers new rows.
			get { return Row["SpecialtyUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; }
		}

		/// <summary>
		/// Nullable columns are tested for DBNull first, so callers get null instead of calling the
		/// typed getter on a missing value.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The Guid properties return Guid.Empty for DBNull rather than null, unlike the
				// other fields.
				case "SpecialtyUid": return SpecialtyUid;
				// The cast to object boxes the string so both branches of the conditional share
				// one type.
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "ANSICode": return Row["ANSICode"] == DBNull.Value ? null : (object)ANSICode;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				// Any other name, such as one of the relation names, is handed to the base class
				// unchanged.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the table write lock, because the
		/// typed setters take non-nullable types. Any other value is converted with
		/// Convert.ChangeType and passed through the typed setter, so LastModifiedDate still gets
		/// its UTC conversion.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{ 
			switch (propName)
			{
				// Null becomes Guid.Empty for the two Guid columns instead of DBNull.
				case "SpecialtyUid": this.SpecialtyUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; }); return; } this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				// A string converts only if Boolean.Parse accepts it, such as "true" or "False";
				// "yes" throws FormatException and leaves the column unchanged.
				case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; }); return; } this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); return;
				case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; }); return; } this.Name = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				case "ANSICode": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ANSICode"] = DBNull.Value; }); return; } this.ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; }); return; } this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				// As with SpecialtyUid, null stores Guid.Empty through the setter, so this column
				// never becomes DBNull by this path.
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				// A null clears the date to DBNull without passing through the UTC conversion in
				// the property setter. A DateTime value runs through ChangeType unchanged before
				// that conversion.
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); return; } this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); return;
				// Conversion is range-checked: an int of 40000 lies outside Int16 and throws
				// OverflowException, while 7 is stored as 7.
				case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; }); return; } this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); return;
				// Names not matched above go to the base implementation rather than being ignored
				// here.
				default: base.SetProperty(propName, value); return;
			}
		}
	}
}

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// The abstract base class of ListClaimFormat class. To customize, edit the partial class.
	/// PK of this entity is:
	///  Guid
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatBase : EntityObject<ListClaimFormat>
	{
		private readonly ClaimFormatOptionRelation _ClaimFormatOptionClaimFormat;
		private readonly InsuranceCarrierRelation _InsuranceCarrierElectronicClaimFormat;
		private readonly InsuranceCarrierRelation _InsuranceCarrierEligibility_ListClaimFormat;
		private readonly InsuranceCarrierRelation _InsuranceCarrierPaperClaimFormat;
		private readonly InsurancePlanRelation _InsurancePlanElectronicClaimFormat;
		private readonly InsurancePlanRelation _InsurancePlanPaperClaimFormat;

		#region *************************constructor******************************
		/// <summary>
		/// Constructor, required by the EntityObjectFactory.
		/// </summary>
		public ListClaimFormatBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, never for rows loaded from storage.
			// Each column is set only while it is still DBNull, so a value supplied before
			// construction wins over the default.
			if(IsCreated)
			{
				// The row is changed under the table's write lock so no other thread reads a
				// half-initialized row while the defaults are applied.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if( Row["ClaimFormatUid"] == DBNull.Value )
					{
						// A new row with no key gets a fresh Guid, so two created formats never
						// share the null key before they are saved.
						Row["ClaimFormatUid"] = Guid.NewGuid();
					}
					if( Row["Inactive"] == DBNull.Value )
					{
						Row["Inactive"] = false;
					}
					if( Row["SendNPI"] == DBNull.Value )
					{
						Row["SendNPI"] = true;
					}
					if( Row["Dmerc"] == DBNull.Value )
					{
						Row["Dmerc"] = false;
					}
					if( Row["SendPQRIproc"] == DBNull.Value )
					{
						Row["SendPQRIproc"] = false;
					}
					if( Row["Output2310D"] == DBNull.Value )
					{
						Row["Output2310D"] = false;
					}
					if( Row["OutputAAE"] == DBNull.Value )
					{
						Row["OutputAAE"] = false;
					}
					if( Row["BHTTypePR"] == DBNull.Value )
					{
						Row["BHTTypePR"] = false;
					}
					if( Row["UserDefined"] == DBNull.Value )
					{
						// New formats default to 1, which the column notes mark as a user defined
						// format rather than a system defined one.
						Row["UserDefined"] = 1;
					}
					if( Row["LastModifiedDate"] == DBNull.Value )
					{
						// Stored in UTC, matching the LastModifiedDate setter, which converts to
						// universal time before writing.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				}
				);
			}
			// Relations are built after the defaults so the primary key is already set when they
			// bind to this row. Only the format options relation cascades deletes, so removing a
			// format also removes its option rows.
			_ClaimFormatOptionClaimFormat = new ClaimFormatOptionRelation( this, "ClaimFormatOptionClaimFormat", Rule.None, Rule.Cascade );
			AddRelation("ClaimFormatOptionClaimFormat", EntityMap.GetRelationInfo("ClaimFormatOptionClaimFormat"), _ClaimFormatOptionClaimFormat);
			// Carrier and plan links use Rule.None for update and delete, so deleting a format
			// does not remove or change the carriers and plans that point to it.
			_InsuranceCarrierElectronicClaimFormat = new InsuranceCarrierRelation( this, "InsuranceCarrierElectronicClaimFormat", Rule.None, Rule.None );
			AddRelation("InsuranceCarrierElectronicClaimFormat", EntityMap.GetRelationInfo("InsuranceCarrierElectronicClaimFormat"), _InsuranceCarrierElectronicClaimFormat);
			_InsuranceCarrierEligibility_ListClaimFormat = new InsuranceCarrierRelation( this, "InsuranceCarrierEligibility_ListClaimFormat", Rule.None, Rule.None );
			AddRelation("InsuranceCarrierEligibility_ListClaimFormat", EntityMap.GetRelationInfo("InsuranceCarrierEligibility_ListClaimFormat"), _InsuranceCarrierEligibility_ListClaimFormat);
			_InsuranceCarrierPaperClaimFormat = new InsuranceCarrierRelation( this, "InsuranceCarrierPaperClaimFormat", Rule.None, Rule.None );
			AddRelation("InsuranceCarrierPaperClaimFormat", EntityMap.GetRelationInfo("InsuranceCarrierPaperClaimFormat"), _InsuranceCarrierPaperClaimFormat);
			_InsurancePlanElectronicClaimFormat = new InsurancePlanRelation( this, "InsurancePlanElectronicClaimFormat", Rule.None, Rule.None );
			AddRelation("InsurancePlanElectronicClaimFormat", EntityMap.GetRelationInfo("InsurancePlanElectronicClaimFormat"), _InsurancePlanElectronicClaimFormat);
			_InsurancePlanPaperClaimFormat = new InsurancePlanRelation( this, "InsurancePlanPaperClaimFormat", Rule.None, Rule.None );
			AddRelation("InsurancePlanPaperClaimFormat", EntityMap.GetRelationInfo("InsurancePlanPaperClaimFormat"), _InsurancePlanPaperClaimFormat);
			// ClaimFormatType is registered without a relation object because it is reached
			// through the ClaimFormatTypeUid foreign key on this row.
			AddRelation("ClaimFormatType", EntityMap.GetRelationInfo("ClaimFormatType"));
		}
		#endregion

		#region *************************publicProperties******************************
		/// <summary>
		/// PK. Corresponds to the ClaimFormatUid property on the underlying database Row object.
		/// Maximum length 16
		/// 
		/// Nullable:False, DBType:UniqueIdentifier
		/// </summary>
		public virtual System.Guid ClaimFormatUid
		{
			// For DBNull, GetRowValue returns the type's default, here Guid.Empty, so an unset key
			// reads the same as an empty one.
			get { return GetRowValue<System.Guid>("ClaimFormatUid", false);  }
			set { SetRowValue<System.Guid>("ClaimFormatUid", value, true); }
		}// ClaimFormatUid 
		
		/// <summary>
		/// Corresponds to the ExternalID property on the underlying database Row object.
		/// Maximum length 100
		/// 
		/// Nullable:True, DBType:VarChar
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false);  }
			set { SetRowValue<string>("ExternalID", value, false); }
		}// ExternalID 
		
		/// <summary>
		/// Corresponds to the Name property on the underlying database Row object.
		/// Maximum length 128
		/// 
		/// Constant, representative CLA name. Should be non-editable in interface.
		/// 
		/// Nullable:False, DBType:VarChar
		/// </summary>
		public virtual string Name
		{
			// Name is non-nullable, so a DBNull here is a row that is not yet complete; IsComplete
			// checks this column.
			get { return GetRowValue<string>("Name", true);  }
			set { SetRowValue<string>("Name", value, true); }
		}// Name 
		
		/// <summary>
		/// Corresponds to the Notes property on the underlying database Row object.
		/// Maximum length 512
		/// 
		/// Nullable:True, DBType:NVarChar
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false);  }
			set { SetRowValue<string>("Notes", value, false); }
		}// Notes 
		
		/// <summary>
		/// Corresponds to the Inactive property on the underlying database Row object.
		/// 
		/// True when this claim format is no longer active. Defunct CLAs should be set to inactive. Can only be marked inactive from the refnum setup screen.
		/// 
		/// Nullable:False, DBType:Bit
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true);  }
			set { SetRowValue<bool>("Inactive", value, true); }
		}// Inactive 
		
		/// <summary>
		/// Corresponds to the ClaimFormatTypeUid property on the underlying database Row object.
		/// Maximum length 16
		/// 
		/// the claim type of the CLA. Links to the formats listed in the released reference file
		/// 
		/// Nullable:False, DBType:UniqueIdentifier
		/// </summary>
		public virtual System.Guid ClaimFormatTypeUid
		{
			get { return GetRowValue<System.Guid>("ClaimFormatTypeUid", false);  }
			// The setter passes true, unlike the getter, so assigning a type goes through the same
			// checks as other required columns.
			set { SetRowValue<System.Guid>("ClaimFormatTypeUid", value, true); }
		}// ClaimFormatTypeUid 
		
		/// <summary>
		/// Corresponds to the SendNPI property on the underlying database Row object.
		/// 
		/// True when only the correct site NPI should be sent. 99% of CLAs should have this setting as True
		/// 
		/// Nullable:False, DBType:Bit
		/// </summary>
		public virtual bool SendNPI
		{
			get { return GetRowValue<bool>("SendNPI", true);  }
			set { SetRowValue<bool>("SendNPI", value, true); }
		}// SendNPI 
		
		/// <summary>
		/// Corresponds to the Dmerc property on the underlying database Row object.
		/// 
		/// True when this format is a Medicare DMERC claim
		/// 
		/// Nullable:False, DBType:Bit
		/// </summary>
		public virtual bool Dmerc
		{
			get { return GetRowValue<bool>("Dmerc", true);  }
			set { SetRowValue<bool>("Dmerc", value, true); }
		}// Dmerc 
		
		/// <summary>
		/// Corresponds to the SendPQRIproc property on the underlying database Row object.
		/// 
		/// Nullable:False, DBType:Bit
		/// </summary>
		public virtual bool SendPQRIproc
		{
			get { return GetRowValue<bool>("SendPQRIproc", true);  }
			set { SetRowValue<bool>("SendPQRIproc", value, true); }
		}// SendPQRIproc 
		
		/// <summary>
		/// Corresponds to the Output2310D property on the underlying database Row object.
		/// 
		/// True if the HCM claim format should use free text diagnosis information in the HCM02/2310D segment 
		/// Set to false for standard HCM (3D) format     
		/// 
		/// Nullable:False, DBType:Bit
		/// </summary>
		public virtual bool Output2310D
		{
			get { return GetRowValue<bool>("Output2310D", true);  }
			set { SetRowValue<bool>("Output2310D", value, true); }
		}// Output2310D 
		
		/// <summary>
		/// Corresponds to the OutputAAE property on the underlying database Row object.
		/// 
		/// True if the HCM claim format should use the new AAE loops added in March 2015 
		/// Set to false for standard HCM (3D) format     
		/// 
		/// Nullable:False, DBType:Bit
		/// </summary>
		public virtual bool OutputAAE
		{
			get { return GetRowValue<bool>("OutputAAE", true);  }
			set { SetRowValue<bool>("OutputAAE", value, true); }
		}// OutputAAE 
		
		/// <summary>
		/// Corresponds to the BHTTypePR property on the underlying database Row object.
		/// 
		/// True if the claim format should select BHT03 = PR rather than CH for friendly eligibility return
		/// 
		/// Nullable:False, DBType:Bit
		/// </summary>
		public virtual bool BHTTypePR
		{
			get { return GetRowValue<bool>("BHTTypePR", true);  }
			set { SetRowValue<bool>("BHTTypePR", value, true); }
		}// BHTTypePR 
		
		/// <summary>
		/// Corresponds to the UserDefined property on the underlying database Row object.
		/// 
		/// 1 for user defined CLAs, 0 for system defined CLAs
		/// 
		/// Nullable:False, DBType:SmallInt
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true);  }
			set { SetRowValue<short>("UserDefined", value, true); }
		}// UserDefined 
		
		/// <summary>
		/// Corresponds to the LastModifiedDate property on the underlying database Row object.
		/// 
		/// Indicates when this record was last modified. All datetime values are stored in UTC (Coordinated Universal Time) time zone, which does not observe daylight savings (DST).
		/// The DateTime of this property's value is marked with DateTimeKind.Utc.
		/// 
		/// Nullable:False, DBType:DateTime
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Storage is UTC, and the getter turns it back into local time. DateTime.MinValue is
			// passed through unchanged, because converting it could shift it outside the valid
			// range.
			get { DateTime stored = GetRowValue<System.DateTime>("LastModifiedDate", true);
			 // Example: a stored 14:00 UTC reads as 09:00 on a machine at UTC-5.
			 return stored == DateTime.MinValue ? stored : stored.ToLocalTime(); }
			// Example: 09:00 local at UTC-5 is written as 14:00 UTC. MinValue is stored as is, so
			// a round trip keeps it as the unset marker.
			set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			 SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true); }
		}// LastModifiedDate 
		
		/// <summary>
		/// Corresponds to the LastModifiedByUid property on the underlying database Row object.
		/// Maximum length 16
		/// 
		/// the user who last modified the record. Must match a UID from the user ref file
		/// 
		/// Nullable:False, DBType:UniqueIdentifier
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);  }
			// The column is non-nullable but the setter passes false, and IsComplete does not
			// include this column, so a new row may lack it until save.
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}// LastModifiedByUid 
		
		/// <summary>
		/// Provides access to the related ListClaimFormatType object. 
		/// 
		/// ExplicitUids:
		/// </summary>
		public virtual ListClaimFormatType ClaimFormatType 
		{
			get 
			{ 
				// Only the foreign key read is locked. The related object is resolved outside the
				// lock, and null is returned when no type is set.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimFormatTypeUid"]);
				return value != DBNull.Value ? (ListClaimFormatType)GetRelatedObject("ListClaimFormatType", value) : null; 
			}
			set { SetRelatedObject( value, "ClaimFormatTypeUid", "ClaimFormatTypeUid" ); }
		}
		
		/// <summary>
		/// Returns a new, uncached instance of the related ListClaimFormatType object, which also includes all child objects.
		/// ExplicitUids:
		/// 	ClaimFormatTypeUid
		/// </summary>
		public virtual ListClaimFormatType ClaimFormatTypePreferred
		{
			get
			{
				// Unlike ClaimFormatType, this reads the key and loads the type from the table
				// inside the read lock, returning an instance that is not taken from the cache.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = Row["ClaimFormatTypeUid"]; 
				return value != DBNull.Value ? Context.GetObjectFromTable<ListClaimFormatType>(value) : null; 
					});					
			}
			set { SetRelatedObject( value, "ClaimFormatTypeUid", "ClaimFormatTypeUid" ); }
		}
		
		/// <summary>
		/// Provides access to the ClaimFormatOption relationship object, which is used to retrieve ClaimFormatOption entity objects related 
		/// through the ClaimFormatOptionClaimFormat relation.
		/// </summary>
		public ClaimFormatOptionRelation ClaimFormatOptionClaimFormat
		{
			get { return _ClaimFormatOptionClaimFormat;  }
		}
	
		/// <summary>
		/// Provides access to the InsuranceCarrier relationship object, which is used to retrieve InsuranceCarrier entity objects related 
		/// through the InsuranceCarrierElectronicClaimFormat relation.
		/// </summary>
		public InsuranceCarrierRelation InsuranceCarrierElectronicClaimFormat
		{
			get { return _InsuranceCarrierElectronicClaimFormat;  }
		}
	
		/// <summary>
		/// Provides access to the InsuranceCarrier relationship object, which is used to retrieve InsuranceCarrier entity objects related 
		/// through the InsuranceCarrierEligibility_ListClaimFormat relation.
		/// </summary>
		public InsuranceCarrierRelation InsuranceCarrierEligibility_ListClaimFormat
		{
			get { return _InsuranceCarrierEligibility_ListClaimFormat;  }
		}
	
		/// <summary>
		/// Provides access to the InsuranceCarrier relationship object, which is used to retrieve InsuranceCarrier entity objects related 
		/// through the InsuranceCarrierPaperClaimFormat relation.
		/// </summary>
		public InsuranceCarrierRelation InsuranceCarrierPaperClaimFormat
		{
			get { return _InsuranceCarrierPaperClaimFormat;  }
		}
	
		/// <summary>
		/// Provides access to the InsurancePlan relationship object, which is used to retrieve InsurancePlan entity objects related 
		/// through the InsurancePlanElectronicClaimFormat relation.
		/// </summary>
		public InsurancePlanRelation InsurancePlanElectronicClaimFormat
		{
			get { return _InsurancePlanElectronicClaimFormat;  }
		}
	
		/// <summary>
		/// Provides access to the InsurancePlan relationship object, which is used to retrieve InsurancePlan entity objects related 
		/// through the InsurancePlanPaperClaimFormat relation.
		/// </summary>
		public InsurancePlanRelation InsurancePlanPaperClaimFormat
		{
			get { return _InsurancePlanPaperClaimFormat;  }
		}
	
		/// <summary>
		/// Checks whether or not a column in the underlying Data is DBNull.
		/// </summary>
		/// <param name="propName">the name of the property to check.</param>
		/// <returns>True if the column value is DBNull, False otherwise</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			// Any name not listed returns false, so a misspelled property name reads as not null
			// instead of failing.
			return propName switch {
				"ClaimFormatUid" => Row["ClaimFormatUid"] == DBNull.Value,
				"ExternalID" => Row["ExternalID"] == DBNull.Value,
				"Name" => Row["Name"] == DBNull.Value,
				"Notes" => Row["Notes"] == DBNull.Value,
				"Inactive" => Row["Inactive"] == DBNull.Value,
				"ClaimFormatTypeUid" => Row["ClaimFormatTypeUid"] == DBNull.Value,
				"SendNPI" => Row["SendNPI"] == DBNull.Value,
				"Dmerc" => Row["Dmerc"] == DBNull.Value,
				"SendPQRIproc" => Row["SendPQRIproc"] == DBNull.Value,
				"Output2310D" => Row["Output2310D"] == DBNull.Value,
				"OutputAAE" => Row["OutputAAE"] == DBNull.Value,
				"BHTTypePR" => Row["BHTTypePR"] == DBNull.Value,
				"UserDefined" => Row["UserDefined"] == DBNull.Value,
				"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
				"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
				_ => false,
			}; });
		}
		
		/// <summary>
		/// Gets a value indicating whether or not the underlying data row has all required columns completed (not NULL).
		/// </summary>
		public override bool IsComplete => 
		Row["ClaimFormatUid"] != DBNull.Value &&
		Row["Name"] != DBNull.Value &&
		Row["Inactive"] != DBNull.Value &&
		Row["ClaimFormatTypeUid"] != DBNull.Value &&
		Row["SendNPI"] != DBNull.Value &&
		Row["Dmerc"] != DBNull.Value &&
		Row["SendPQRIproc"] != DBNull.Value &&
		Row["Output2310D"] != DBNull.Value &&
		Row["OutputAAE"] != DBNull.Value &&
		Row["BHTTypePR"] != DBNull.Value &&
		Row["UserDefined"] != DBNull.Value;

		/// <summary>
		/// Nullable columns return null for DBNull instead of the typed default, so callers can
		/// tell unset apart from false or zero. Guid columns return Guid.Empty instead.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ClaimFormatUid": return ClaimFormatUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "ClaimFormatTypeUid": return ClaimFormatTypeUid;
				case "SendNPI": return Row["SendNPI"] == DBNull.Value ? null : (object)SendNPI;
				case "Dmerc": return Row["Dmerc"] == DBNull.Value ? null : (object)Dmerc;
				case "SendPQRIproc": return Row["SendPQRIproc"] == DBNull.Value ? null : (object)SendPQRIproc;
				case "Output2310D": return Row["Output2310D"] == DBNull.Value ? null : (object)Output2310D;
				case "OutputAAE": return Row["OutputAAE"] == DBNull.Value ? null : (object)OutputAAE;
				case "BHTTypePR": return Row["BHTTypePR"] == DBNull.Value ? null : (object)BHTTypePR;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "ClaimFormatType": return ClaimFormatType;
				// Unknown names fall through to the base class, which handles properties not
				// generated here.
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ClaimFormatUid":
					// A null becomes Guid.Empty instead of DBNull, so a Guid column can never be
					// cleared through this path.
					ClaimFormatUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					if( value == null ) {
						// Null writes DBNull straight to the row under the write lock, bypassing
						// the property setter and its checks.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					} else {
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					} else {
						Name = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					} else {
						Notes = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					} else {
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "ClaimFormatTypeUid":
					ClaimFormatTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "SendNPI":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SendNPI"] = DBNull.Value);
					} else {
						SendNPI = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "Dmerc":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Dmerc"] = DBNull.Value);
					} else {
						Dmerc = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "SendPQRIproc":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SendPQRIproc"] = DBNull.Value);
					} else {
						SendPQRIproc = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "Output2310D":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Output2310D"] = DBNull.Value);
					} else {
						Output2310D = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "OutputAAE":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OutputAAE"] = DBNull.Value);
					} else {
						OutputAAE = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "BHTTypePR":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BHTTypePR"] = DBNull.Value);
					} else {
						BHTTypePR = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "UserDefined":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					} else {
						// Convert.ChangeType throws OverflowException for values outside the short
						// range, for example 40000.
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					break;
				case "LastModifiedDate":
					if( value == null ) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					} else {
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}

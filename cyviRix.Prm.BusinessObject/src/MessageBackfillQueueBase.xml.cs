/*
 * Exposes one MessageBackfillQueue DataRow as typed properties; most read and write their column
 * through GetRowValue and SetRowValue. Code here that touches the row directly takes the context's
 * read or write lock keyed by the entity map's table name. The constructor fills defaults into
 * newly created rows and registers the HL7PartnerMessage relation that the related-object
 * properties depend on. GetProperty and SetProperty give name-based access. Null from a string,
 * date, boolean or int column maps to DBNull, while null for a Guid column becomes Guid.Empty.
 * LastModifiedDate is stored in UTC and read back in local time.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	/********************** MessageBackfillQueueBase Class Definition ***********************/
	public class MessageBackfillQueueBase : EntityObject<MessageBackfillQueue>
	{
		/// <summary>
		/// For a newly created row, fills the key with a new Guid, LastModifiedDate with the
		/// current UTC time and ProcessingError with false, all under one write lock. Each column
		/// is filled only if it is still DBNull, so values already placed in the row are kept. The
		/// HL7PartnerMessage relation is registered for every instance, created or loaded.
		/// </summary>
		public MessageBackfillQueueBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if ( this.Row["MessageBackfillQueueUid"] == System.DBNull.Value )
						this.Row["MessageBackfillQueueUid"] = System.Guid.NewGuid();
					if ( this.Row["LastModifiedDate"] == System.DBNull.Value )
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if ( this.Row["ProcessingError"] == System.DBNull.Value )
						this.Row["ProcessingError"] = false;
				});
			}
			AddRelation( "HL7PartnerMessage", this.EntityMap.GetRelationInfo("HL7PartnerMessage") );
		}

		/// <summary>Gets or sets the field "MessageBackfillQueueUid".</summary>
		public virtual System.Guid MessageBackfillQueueUid
		{
			// Of the getters here, only LastModifiedDate and ProcessingError pass true as the
			// second argument. Only the key, LastModifiedDate and ProcessingError pass true as the
			// third argument to SetRowValue.
			get { return GetRowValue<System.Guid>("MessageBackfillQueueUid", false); }
			set { SetRowValue( "MessageBackfillQueueUid", value, true ); }
		}

		/// <summary>Gets or sets the field "HL7PartnerMessageUid".</summary>
		public virtual System.Guid HL7PartnerMessageUid
		{
			get { return GetRowValue<System.Guid>("HL7PartnerMessageUid", false); }
			set { SetRowValue( "HL7PartnerMessageUid", value, false ); }
		}

		/// <summary>Gets or sets the field "HL7ActionTypeObjectUid".</summary>
		public virtual System.Guid HL7ActionTypeObjectUid
		{
			get { return GetRowValue<System.Guid>("HL7ActionTypeObjectUid", false); }
			set { SetRowValue( "HL7ActionTypeObjectUid", value, false ); }
		}

		/// <summary>Gets or sets the field "TransmissionOutboundUid".</summary>
		public virtual System.Guid TransmissionOutboundUid
		{
			get { return GetRowValue<System.Guid>("TransmissionOutboundUid", false); }
			set { SetRowValue( "TransmissionOutboundUid", value, false ); }
		}

		/// <summary>Gets or sets the field "TransmissionType".</summary>
		public virtual string TransmissionType
		{
			get { return GetRowValue<string>("TransmissionType", false); }
			set { SetRowValue( "TransmissionType", value, false ); }
		}

		/// <summary>Gets or sets the field "ActionType".</summary>
		public virtual string ActionType
		{
			get { return GetRowValue<string>("ActionType", false); }
			set { SetRowValue( "ActionType", value, false ); }
		}

		/// <summary>Gets or sets the field "ObjectType".</summary>
		public virtual string ObjectType
		{
			get { return GetRowValue<string>("ObjectType", false); }
			set { SetRowValue( "ObjectType", value, false ); }
		}

		/// <summary>Gets or sets the field "ObjectUid".</summary>
		public virtual System.Guid ObjectUid
		{
			get { return GetRowValue<System.Guid>("ObjectUid", false); }
			set { SetRowValue( "ObjectUid", value, false ); }
		}

		/// <summary>Gets or sets the field "MessageContextXML".</summary>
		public virtual string MessageContextXML
		{
			get { return GetRowValue<string>("MessageContextXML", false); }
			set { SetRowValue( "MessageContextXML", value, false ); }
		}

		/// <summary>
		///	Gets or sets the field "LastModifiedDate".
		///	Default value, if Null, is: <code>DateTime.Now;</code>.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue is returned unchanged; any other stored value is converted to
			// local time. For example, 12:00 stored at UTC+2 reads back as 14:00.
			get { System.DateTime time = GetRowValue<System.DateTime>("LastModifiedDate",true); if (time == System.DateTime.MinValue) return time; return time.ToLocalTime(); }
			// Converts the value to UTC before storing it and leaves DateTime.MinValue as it is.
			// For example, 14:00 local at UTC+2 is stored as 12:00, matching the UtcNow default
			// written by the constructor.
			set { System.DateTime time = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime)); SetRowValue( "LastModifiedDate", (time == System.DateTime.MinValue ? time : time.ToUniversalTime()), true ); }
		}

		/// <summary>Gets or sets the field "LastModifiedByUid".</summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue( "LastModifiedByUid", value, false ); }
		}

		/// <summary>
		///	Gets or sets the field "ProcessingError".
		///	Default value, if Null, is: <code>false;</code>.
		/// </summary>
		public virtual System.Boolean ProcessingError
		{
			get { return GetRowValue<System.Boolean>("ProcessingError",true); }
			set { SetRowValue( "ProcessingError", value, true ); }
		}

		/// <summary>Gets or sets the field "Status".</summary>
		public virtual System.Int32 Status
		{
			get { return GetRowValue<System.Int32>("Status", false); }
			set { SetRowValue( "Status", value, false ); }
		}

		/// <summary>Gets or sets the field "Status".</summary>
		public virtual System.Nullable<System.Int32> StatusNull
		{
			// Reads the raw column under the read lock and returns null for DBNull; otherwise it
			// returns the Status value.
			get
			{
			 	object oStatus;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				oStatus = this.Row["Status"];
				if ( oStatus == System.DBNull.Value ) return ((System.Nullable<System.Int32>)null); else return (System.Nullable<System.Int32>)(Status); });
			}
			// Null clears the column to DBNull; any other value is written through the Status
			// setter while the write lock is held.
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
				if( value == null ) this.Row["Status"] = System.DBNull.Value;
				else Status = value.Value; });}
		}

		/// <summary>Gets or sets the field "ProviderUid".</summary>
		public virtual System.Guid ProviderUid
		{
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
			set { SetRowValue( "ProviderUid", value, false ); }
		}

		/// <summary>Gets or sets the field "PatientUid".</summary>
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
			set { SetRowValue( "PatientUid", value, false ); }
		}

		///<summary>Gets or sets the valid related HL7PartnerMessage object for this HL7PartnerMessageUid.</summary>
		public virtual HL7PartnerMessage HL7PartnerMessage
		{
			// Only the key read is done under the read lock; the related object is fetched
			// afterwards, and a DBNull key gives null.
			get { object oId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return this.Row["HL7PartnerMessageUid"]; } ); if ( oId != System.DBNull.Value ) return (HL7PartnerMessage)GetRelatedObject( "HL7PartnerMessage", oId ); return null; }
			set { this.SetRelatedObject( value, "HL7PartnerMessageUid", "HL7PartnerMessageUid" ); }
		}

		///<summary>Gets or sets the valid related HL7PartnerMessage object for this HL7PartnerMessageUid.</summary>
		public virtual HL7PartnerMessage HL7PartnerMessagePreferred
		{
			// Unlike HL7PartnerMessage, this fetches the related object from the context with
			// LoadRules.Preferred, and does so inside the read lock. Both setters write the same
			// key column in the same way.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				object key = this.Row["HL7PartnerMessageUid"];
				if ( key != System.DBNull.Value ) return (((global::cyviRix.Prm.BusinessObject.HL7PartnerMessage)(this.Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.HL7PartnerMessage>( key, ObjectContext.LoadRules.Preferred ))));
				return null; });
			}
			set { this.SetRelatedObject( value, "HL7PartnerMessageUid", "HL7PartnerMessageUid" ); }
		}

		/// <summary>Indicates whether a field contains a NULL value.</summary>
		/// <param name="propName">A string containing the field name.</param>
		/// <returns>True if the field is NULL, false otherwise.</returns>
		public override bool IsDBNullValue( string propName )
		{
			// Checks one named column under the read lock; a name outside the fifteen columns
			// returns false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch (propName) {
					case "MessageBackfillQueueUid": return this.Row["MessageBackfillQueueUid"] == System.DBNull.Value;
					case "HL7PartnerMessageUid": return this.Row["HL7PartnerMessageUid"] == System.DBNull.Value;
					case "HL7ActionTypeObjectUid": return this.Row["HL7ActionTypeObjectUid"] == System.DBNull.Value;
					case "TransmissionOutboundUid": return this.Row["TransmissionOutboundUid"] == System.DBNull.Value;
					case "TransmissionType": return this.Row["TransmissionType"] == System.DBNull.Value;
					case "ActionType": return this.Row["ActionType"] == System.DBNull.Value;
					case "ObjectType": return this.Row["ObjectType"] == System.DBNull.Value;
					case "ObjectUid": return this.Row["ObjectUid"] == System.DBNull.Value;
					case "MessageContextXML": return this.Row["MessageContextXML"] == System.DBNull.Value;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "ProcessingError": return this.Row["ProcessingError"] == System.DBNull.Value;
					case "Status": return this.Row["Status"] == System.DBNull.Value;
					case "ProviderUid": return this.Row["ProviderUid"] == System.DBNull.Value;
					case "PatientUid": return this.Row["PatientUid"] == System.DBNull.Value;
				}
				return false;	
			});
		}

		/// <summary>
		/// True only when both MessageBackfillQueueUid and ProcessingError hold values; both are
		/// columns the constructor fills for created rows.
		/// </summary>
		public override bool IsComplete {
			get { return this.Row["MessageBackfillQueueUid"] != System.DBNull.Value && this.Row["ProcessingError"] != System.DBNull.Value; }
		}

		/// <summary>Gets the unboxed value of a field.</summary>
		/// <param name="propName">A string containing the field name.</param>
		/// <returns>An object containing the unboxed value, or NULL (Nothing in VB), as appropriate.</returns>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "MessageBackfillQueueUid": return MessageBackfillQueueUid;
				case "HL7PartnerMessageUid": return HL7PartnerMessageUid;
				case "HL7ActionTypeObjectUid": return HL7ActionTypeObjectUid;
				case "TransmissionOutboundUid": return TransmissionOutboundUid;
				case "TransmissionType": if(this.Row["TransmissionType"] == System.DBNull.Value) return null; return TransmissionType;
				case "ActionType": if(this.Row["ActionType"] == System.DBNull.Value) return null; return ActionType;
				case "ObjectType": if(this.Row["ObjectType"] == System.DBNull.Value) return null; return ObjectType;
				case "ObjectUid": return ObjectUid;
				case "MessageContextXML": if(this.Row["MessageContextXML"] == System.DBNull.Value) return null; return MessageContextXML;
				case "LastModifiedDate": if(this.Row["LastModifiedDate"] == System.DBNull.Value) return null; return LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "ProcessingError": if(this.Row["ProcessingError"] == System.DBNull.Value) return null; return ProcessingError;
				case "Status": if(this.Row["Status"] == System.DBNull.Value) return null; return Status;
				case "ProviderUid": return ProviderUid;
				case "PatientUid": return PatientUid;
				case "HL7PartnerMessage":
					return HL7PartnerMessage;
				default: return base.GetProperty( propName );
			}
		}

		/// <summary>Sets the value of a field.</summary>
		/// <param name="propName">A string containing the field name.</param>
		/// <param name="value">The value to set. If <c>null</c> is passed, the field will be set to NULL, or to its default value in the case of non-nullable fields.</param>
		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				case "MessageBackfillQueueUid": MessageBackfillQueueUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value,typeof(System.Guid)); break;
				case "HL7PartnerMessageUid": HL7PartnerMessageUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value,typeof(System.Guid)); break;
				case "HL7ActionTypeObjectUid": HL7ActionTypeObjectUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value,typeof(System.Guid)); break;
				case "TransmissionOutboundUid": TransmissionOutboundUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value,typeof(System.Guid)); break;
				case "TransmissionType": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row[ "TransmissionType" ] = System.DBNull.Value);
					else TransmissionType = (string)Convert.ChangeType(value,typeof(string)); break;
				case "ActionType": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row[ "ActionType" ] = System.DBNull.Value);
					else ActionType = (string)Convert.ChangeType(value,typeof(string)); break;
				case "ObjectType": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row[ "ObjectType" ] = System.DBNull.Value);
					else ObjectType = (string)Convert.ChangeType(value,typeof(string)); break;
				case "ObjectUid": ObjectUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value,typeof(System.Guid)); break;
				case "MessageContextXML": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row[ "MessageContextXML" ] = System.DBNull.Value);
					else MessageContextXML = (string)Convert.ChangeType(value,typeof(string)); break;
				case "LastModifiedDate": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row[ "LastModifiedDate" ] = System.DBNull.Value);
					else LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime)); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value,typeof(System.Guid)); break;
				case "ProcessingError": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row[ "ProcessingError" ] = System.DBNull.Value);
					else ProcessingError = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean)); break;
				case "Status": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row[ "Status" ] = System.DBNull.Value);
					else Status = (System.Int32)Convert.ChangeType(value,typeof(System.Int32)); break;
				case "ProviderUid": ProviderUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value,typeof(System.Guid)); break;
				case "PatientUid": PatientUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value,typeof(System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
#pragma warning restore 1591

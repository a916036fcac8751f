/*
 * Wraps one DataRow of the eRxMedicationHistoryOutbound table as an entity object, so the rest of
 * the program reads and writes its columns through typed properties instead of raw row indexing.
 * Every column property goes through GetRowValue or SetRowValue on the base EntityObject, and the
 * hand-written accessors take the context's EntityObjectLock read or write lock keyed by the table
 * name. The constructor fills defaults into a newly created row and registers the relations
 * described in the entity map. Each foreign-key Guid column also gets two object accessors: a
 * plain one through GetRelatedObject and a Preferred one through GetObjectFromTable.
 * IsDBNullValue, GetProperty and SetProperty give string-keyed access to the same columns, and
 * IsComplete reports whether the required columns are filled.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Newtonsoft.Json;
using System.Data;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Apart from the relation field, the class keeps no state of its own. Every value is read from
    /// and written to the base's Row, so changes made through a typed property, through SetProperty
    /// or directly on the row are all visible to one another.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxMedicationHistoryOutboundBase : EntityObject<eRxMedicationHistoryOutbound>
    {
        
        /// <summary>
        /// Relation object made once in the constructor and handed out unchanged by the
        /// MessageeRxMedicationHistoryeRxMedicationHistoryOutbound accessor. Because it is
        /// readonly, callers always see the same instance.
        /// </summary>
        private readonly MessageeRxMedicationHistoryRelation _MessageeRxMedicationHistoryeRxMedicationHistoryOutbound;
        /// <summary>
        /// Passes the row and context to the base first, so Row, Context and EntityMap exist before
        /// the defaults and relations below use them.
        /// </summary>
        public eRxMedicationHistoryOutboundBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only to rows that IsCreated marks as new. Rows loaded from
            // storage keep whatever nulls they already have.
            if (IsCreated)
            {
                // All defaults are written under one write lock on the table name. Each one fills
                // a column only when it is still DBNull, so a value the caller already placed in
                // the row is kept.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {

                // A fresh row gets a new Guid key here. That key is one of the columns IsComplete
                // requires, and the view relation below looks rows up by it.
                if (Row["eRxMedicationHistoryOutboundUid"] == DBNull.Value)
                    Row["eRxMedicationHistoryOutboundUid"] = Guid.NewGuid();
                // PatientConsent and Processed start as false rather than DBNull. Both are
                // required by IsComplete, and GetProperty would otherwise report them as null.
                if (Row["PatientConsent"] == DBNull.Value)
                    Row["PatientConsent"] = false;
                if (Row["Processed"] == DBNull.Value)
                    Row["Processed"] = false;
                // eMedHxSource gets this fixed default string when the creator did not set one. It
                // is also one of the columns IsComplete needs.
                if (Row["eMedHxSource"] == DBNull.Value)
                    Row["eMedHxSource"] = "XXXXX";
                // The timestamp is stored in UTC. The LastModifiedDate getter converts it back to
                // local time when it is read.
                if (Row["LastModifiedDate"] == DBNull.Value)
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // The first argument is this entity and the second is the relation name, which must
            // match the name looked up in the entity map on the next line. Both trailing arguments
            // are System.Data.Rule.None, the no-action value of that enum.
            _MessageeRxMedicationHistoryeRxMedicationHistoryOutbound = new MessageeRxMedicationHistoryRelation(this, "MessageeRxMedicationHistoryeRxMedicationHistoryOutbound",System.Data.Rule.None,System.Data.Rule.None);
            // Registers the relation together with the object kept in the field, so the framework
            // and the public accessor work on the same relation instance.
            AddRelation("MessageeRxMedicationHistoryeRxMedicationHistoryOutbound", base.EntityMap.GetRelationInfo("MessageeRxMedicationHistoryeRxMedicationHistoryOutbound"), _MessageeRxMedicationHistoryeRxMedicationHistoryOutbound);
			// These relations are registered only with their map info and no explicit relation
			// object. Each name has to exist in EntityMap, and most of them match an object
			// property further down.
			AddRelation("eRxMessageType", base.EntityMap.GetRelationInfo("eRxMessageType"));
			AddRelation("eRxStatus", base.EntityMap.GetRelationInfo("eRxStatus"));
			AddRelation("PharmacyClearinghouse", base.EntityMap.GetRelationInfo("PharmacyClearinghouse"));
			AddRelation("ServiceSite", base.EntityMap.GetRelationInfo("ServiceSite"));
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
			AddRelation("PatienteRxEligibility", base.EntityMap.GetRelationInfo("PatienteRxEligibility"));
			AddRelation("SubmitBy", base.EntityMap.GetRelationInfo("SubmitBy"));
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
			AddRelation("TransmissionConfiguration", base.EntityMap.GetRelationInfo("TransmissionConfiguration"));
			// The view relation gets its own ObjectRelationBase, but no field keeps it. After
			// construction it is reachable only through the framework's relation registry.
			AddRelation("VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutbound", base.EntityMap.GetRelationInfo("VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutbound"),new ObjectRelationBase<VieweRxMedicationHistoryOutbound>(this,"VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutbound",System.Data.Rule.None,System.Data.Rule.None));
		}
		
		
#region Primitive Properties

		/// <summary>
		/// Primary key column; the constructor gives it a new Guid when a row is created. Like
		/// every Guid getter here, it returns whatever GetRowValue yields and does no DBNull check
		/// of its own.
		/// </summary>
		public virtual System.Guid eRxMedicationHistoryOutboundUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("eRxMedicationHistoryOutboundUid");
			}
			set
			{
				SetRowValue<System.Guid>("eRxMedicationHistoryOutboundUid", value);
			}
		}
		
		public virtual System.Guid ProviderUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("ProviderUid");
			}
			set
			{
				SetRowValue<System.Guid>("ProviderUid", value);
			}
		}
		
		public virtual System.Guid PharmacyClearinghouseUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("PharmacyClearinghouseUid");
			}
			set
			{
				SetRowValue<System.Guid>("PharmacyClearinghouseUid", value);
			}
		}
		
		public virtual System.Guid eRxMessageTypeUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("eRxMessageTypeUid");
			}
			set
			{
				SetRowValue<System.Guid>("eRxMessageTypeUid", value);
			}
		}
		
		public virtual System.Guid eRxStatusUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("eRxStatusUid");
			}
			set
			{
				// Passes false as a third argument to SetRowValue. The columns checked by
				// IsComplete, plus LastModifiedDate, use the two-argument form; every other column
				// setter passes false.
				SetRowValue<System.Guid>("eRxStatusUid", value, false);
			}
		}
		
		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("ServiceSiteUid");
			}
			set
			{
				SetRowValue<System.Guid>("ServiceSiteUid", value, false);
			}
		}
		
		public virtual System.Guid PatientUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("PatientUid");
			}
			set
			{
				SetRowValue<System.Guid>("PatientUid", value);
			}
		}
		
		public virtual System.Boolean PatientConsent
		{
			get
			{
				// Passes true as the second argument to GetRowValue. Only PatientConsent,
				// MessageXML, Processed, eMedHxSource and LastModifiedDate do this.
				return (System.Boolean)GetRowValue<System.Boolean>("PatientConsent", true);
			}
			set
			{
				SetRowValue<System.Boolean>("PatientConsent", value);
			}
		}
		
		public virtual cyviRix.Framework.Types.PrmDateTime RequestDateFrom
		{
			get
			{
				// Wraps the stored DateTime as it is, with no UTC-to-local conversion, unlike
				// OrderDateTime and LastModifiedDate.
				return new cyviRix.Framework.Types.PrmDateTime( (System.DateTime)GetRowValue<System.DateTime>("RequestDateFrom"));
			}
			set
			{
				// A null value or PrmDateTime.Min is stored as DBNull, so Min never reaches the
				// column. Any other value goes through Convert.ChangeType to a plain DateTime
				// before SetRowValue.
				SetRowValue<cyviRix.Framework.Types.PrmDateTime>("RequestDateFrom", (value == null || value == cyviRix.Framework.Types.PrmDateTime.Min) ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime)), false);
			}
		}
		
		public virtual cyviRix.Framework.Types.PrmDateTime RequestDateTo
		{
			get
			{
				return new cyviRix.Framework.Types.PrmDateTime( (System.DateTime)GetRowValue<System.DateTime>("RequestDateTo"));
			}
			set
			{
				// Same rule as RequestDateFrom: null or PrmDateTime.Min clears the column, and any
				// other value is stored as a DateTime.
				SetRowValue<cyviRix.Framework.Types.PrmDateTime>("RequestDateTo", (value == null || value == cyviRix.Framework.Types.PrmDateTime.Min) ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime)), false);
			}
		}
		
		public virtual System.String MessageXML
		{
			get
			{
				// Required by IsComplete but given no default in the constructor, so the creator
				// must set it before the row counts as complete.
				return (System.String)GetRowValue<System.String>("MessageXML", true);
			}
			set
			{
				SetRowValue<System.String>("MessageXML", value);
			}
		}
		
		public virtual System.String MessageSent
		{
			get
			{
				return (System.String)GetRowValue<System.String>("MessageSent");
			}
			set
			{
				SetRowValue<System.String>("MessageSent", value, false);
			}
		}
		
		public virtual System.String SendResponse
		{
			get
			{
				return (System.String)GetRowValue<System.String>("SendResponse");
			}
			set
			{
				SetRowValue<System.String>("SendResponse", value, false);
			}
		}
		
		public virtual System.Boolean Processed
		{
			get
			{
				return (System.Boolean)GetRowValue<System.Boolean>("Processed", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Processed", value);
			}
		}
		
		public virtual System.Boolean Successful
		{
			get
			{
				return (System.Boolean)GetRowValue<System.Boolean>("Successful");
			}
			set
			{
				SetRowValue<System.Boolean>("Successful", value, false);
			}
		}
		/// <summary>
		/// Nullable view over the Successful column. The raw cell is checked under a read lock;
		/// DBNull gives null, and any other value comes from the typed Successful getter.
		/// </summary>
		public virtual System.Nullable<System.Boolean> SuccessfulNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, () =>
				{
					var obj = Row["Successful"];
					if (obj == DBNull.Value) return null;
					return Successful;
				});
			}
			set
			{
				// Null writes DBNull straight into the row. A real value goes through the
				// Successful setter, so both ways of setting the column end in the same
				// SetRowValue path.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null) Row["Successful"] = DBNull.Value;
					else Successful = value.Value;
				});
			}
		}
		
		public virtual System.String OrderNumber
		{
			get
			{
				return (System.String)GetRowValue<System.String>("OrderNumber");
			}
			set
			{
				SetRowValue<System.String>("OrderNumber", value, false);
			}
		}
		
		public virtual System.DateTime OrderDateTime
		{
			get
			{
                // The column holds UTC. DateTime.MinValue is returned untouched so the sentinel is
                // never shifted; any other value is turned into local time. For example, in a
                // UTC+2 zone a stored 10:00 reads back as 12:00.
                var datetime = GetRowValue<System.DateTime>("OrderDateTime");
				return datetime == DateTime.MinValue ? datetime : datetime.ToLocalTime();
			}
			set
			{
                // ChangeType from DateTime to DateTime returns the same value. It only keeps this
                // setter in the same shape as the others.
                var datetime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Converts to UTC before storing, so 12:00 local in a UTC+2 zone is stored as
				// 10:00 and the getter gives back 12:00. MinValue is kept as is instead of being
				// moved by the local offset.
				SetRowValue<System.DateTime>("OrderDateTime", datetime == DateTime.MinValue ? datetime : datetime.ToUniversalTime(), false);
			}
		}
		/// <summary>
		/// Same null pattern as SuccessfulNull. DBNull reads as null, and a value is returned
		/// through OrderDateTime, so the local-time conversion still applies.
		/// </summary>
		public virtual System.Nullable<System.DateTime> OrderDateTimeNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
				{
					var obj = Row["OrderDateTime"];
					if (obj == DBNull.Value) return null;
					return OrderDateTime;
				});
			}
			set
			{
				// Null clears the cell directly. A value passes through the OrderDateTime setter,
				// which turns it into UTC.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null) Row["OrderDateTime"] = DBNull.Value;
					else OrderDateTime = value.Value;
				});
			}
		}
		
		public virtual System.String eMedHxSource
		{
			get
			{
				// Read with the true flag. On a new row this holds the constructor's default
				// unless the creator set a value.
				return (System.String)GetRowValue<System.String>("eMedHxSource", true);
			}
			set
			{
				SetRowValue<System.String>("eMedHxSource", value);
			}
		}
		
		public virtual System.String eMedHxRequestType
		{
			get
			{
				return (System.String)GetRowValue<System.String>("eMedHxRequestType");
			}
			set
			{
				SetRowValue<System.String>("eMedHxRequestType", value, false);
			}
		}
		
		public virtual System.Guid SubmitByUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("SubmitByUid");
			}
			set
			{
				SetRowValue<System.Guid>("SubmitByUid", value, false);
			}
		}
		
		public virtual System.Guid PatienteRxEligibilityUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("PatienteRxEligibilityUid");
			}
			set
			{
				SetRowValue<System.Guid>("PatienteRxEligibilityUid", value, false);
			}
		}
		
		public virtual System.String RelatesToMessageID
		{
			get
			{
				return (System.String)GetRowValue<System.String>("RelatesToMessageID");
			}
			set
			{
				SetRowValue<System.String>("RelatesToMessageID", value, false);
			}
		}
		
		public virtual System.String RequestXML
		{
			get
			{
				return (System.String)GetRowValue<System.String>("RequestXML");
			}
			set
			{
				SetRowValue<System.String>("RequestXML", value, false);
			}
		}
		
		public virtual System.String RequestNCPDP
		{
			get
			{
				return (System.String)GetRowValue<System.String>("RequestNCPDP");
			}
			set
			{
				SetRowValue<System.String>("RequestNCPDP", value, false);
			}
		}
		
		public virtual System.String ResponseXML
		{
			get
			{
				return (System.String)GetRowValue<System.String>("ResponseXML");
			}
			set
			{
				SetRowValue<System.String>("ResponseXML", value, false);
			}
		}
		
		public virtual System.String ResponseNCPDP
		{
			get
			{
				return (System.String)GetRowValue<System.String>("ResponseNCPDP");
			}
			set
			{
				SetRowValue<System.String>("ResponseNCPDP", value, false);
			}
		}
		
		public virtual System.String ProcessStatus
		{
			get
			{
				return (System.String)GetRowValue<System.String>("ProcessStatus");
			}
			set
			{
				SetRowValue<System.String>("ProcessStatus", value, false);
			}
		}
		
		public virtual System.Guid TransmissionConfigurationUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("TransmissionConfigurationUid");
			}
			set
			{
				SetRowValue<System.Guid>("TransmissionConfigurationUid", value, false);
			}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                // Same UTC storage and MinValue passthrough as OrderDateTime. Unlike
                // OrderDateTime, this getter passes true to GetRowValue and the setter uses the
                // two-argument form.
                var datetime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return datetime == DateTime.MinValue ? datetime : datetime.ToLocalTime();
			}
			set
			{
                var datetime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Local values become UTC on the way in, matching the DateTime.UtcNow default the
				// constructor writes for new rows.
				SetRowValue<System.DateTime>("LastModifiedDate", datetime == DateTime.MinValue ? datetime : datetime.ToUniversalTime());
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
#endregion

#region Insert eRxMessageType Properties

			
		/// <summary>
		/// Object form of eRxMessageTypeUid. Only the key is read under the lock; a DBNull key
		/// gives null, and any other key is resolved by GetRelatedObject with the type name and the
		/// key value.
		/// </summary>
		public virtual ListeRxMessageType eRxMessageType
		{
			get
			{
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["eRxMessageTypeUid"]);
				return obj == DBNull.Value ? null : (ListeRxMessageType)GetRelatedObject("ListeRxMessageType", obj);
			}
			set
			{
				// The first name is this row's column and the second is the matching column on the
				// related object. Here both are eRxMessageTypeUid.
				SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid");
			}
		}
		
		/// <summary>
		/// Same key as eRxMessageType, but the object is loaded with LoadRules.Preferred,
		/// and both the key read and the load happen inside one read lock.
		/// </summary>
		public virtual ListeRxMessageType eRxMessageTypePreferred
		{
			// The Preferred getter and setter work on the same eRxMessageTypeUid column as the
			// plain property, so assigning through either one changes what both return.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListeRxMessageType>(emap.TableName, () =>
				{
                    var obj = Row["eRxMessageTypeUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<ListeRxMessageType>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid");
			}
		}
#endregion

#region Insert eRxStatus Properties

			
		/// <summary>
		/// Object form of eRxStatusUid. A DBNull key gives null without calling GetRelatedObject.
		/// </summary>
		public virtual ListeRxStatus eRxStatus
		{
			get
			{
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["eRxStatusUid"]);
				return obj == DBNull.Value ? null : (ListeRxStatus)GetRelatedObject("ListeRxStatus", obj);
			}
			set
			{
				SetRelatedObject(value, "eRxStatusUid", "eRxStatusUid");
			}
		}
		
		/// <summary>
		/// Like the other Preferred properties, this reads the same key column as eRxStatus and
		/// writes through an identical SetRelatedObject call.
		/// </summary>
		public virtual ListeRxStatus eRxStatusPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListeRxStatus>(emap.TableName, () =>
				{
                    var obj = Row["eRxStatusUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<ListeRxStatus>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "eRxStatusUid", "eRxStatusUid");
			}
		}
#endregion

#region Insert PharmacyClearinghouse Properties

			
		/// <summary>
		/// Resolves PharmacyClearinghouseUid, a column required by IsComplete, into its
		/// ListPharmacyClearinghouse object.
		/// </summary>
		public virtual ListPharmacyClearinghouse PharmacyClearinghouse
		{
			get
			{
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PharmacyClearinghouseUid"]);
				return obj == DBNull.Value ? null : (ListPharmacyClearinghouse)GetRelatedObject("ListPharmacyClearinghouse", obj);
			}
			set
			{
				SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
			}
		}
		
		public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListPharmacyClearinghouse>(emap.TableName, () =>
				{
                    var obj = Row["PharmacyClearinghouseUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<ListPharmacyClearinghouse>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
			}
		}
#endregion

#region Insert ServiceSite Properties

			
		/// <summary>
		/// Object form of ServiceSiteUid, which is optional. When the cell is DBNull, the getter
		/// returns null.
		/// </summary>
		public virtual ListServiceSite ServiceSite
		{
			get
			{
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ServiceSiteUid"]);
				return obj == DBNull.Value ? null : (ListServiceSite)GetRelatedObject("ListServiceSite", obj);
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
		
		public virtual ListServiceSite ServiceSitePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListServiceSite>(emap.TableName, () =>
				{
                    var obj = Row["ServiceSiteUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<ListServiceSite>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
#endregion

#region Insert Patient Properties

			
		/// <summary>
		/// The related object is looked up under the type name Patient using the PatientUid value.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PatientUid"]);
				return obj == DBNull.Value ? null : (Patient)GetRelatedObject("Patient", obj);
			}
			set
			{
				// PatientUid on this row is paired with PersonUid on the Patient object, so the
				// Patient's PersonUid is the key that gets copied here.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		public virtual Patient PatientPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, () =>
				{
                    var obj = Row["PatientUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<Patient>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
#endregion

#region Insert PatienteRxEligibility Properties

			
		public virtual PatienteRxEligibility PatienteRxEligibility
		{
			get
			{
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PatienteRxEligibilityUid"]);
				return obj == DBNull.Value ? null : (PatienteRxEligibility)GetRelatedObject("PatienteRxEligibility", obj);
			}
			set
			{
				SetRelatedObject(value, "PatienteRxEligibilityUid", "PatienteRxEligibilityUid");
			}
		}
		
		public virtual PatienteRxEligibility PatienteRxEligibilityPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<PatienteRxEligibility>(emap.TableName, () =>
				{
                    var obj = Row["PatienteRxEligibilityUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<PatienteRxEligibility>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "PatienteRxEligibilityUid", "PatienteRxEligibilityUid");
			}
		}
#endregion

#region Insert Person Properties

			
		/// <summary>
		/// The property is named SubmitBy, but the lookup uses the type name Person. The relation
		/// is still registered under SubmitBy in the constructor.
		/// </summary>
		public virtual Person SubmitBy
		{
			get
			{
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SubmitByUid"]);
				return obj == DBNull.Value ? null : (Person)GetRelatedObject("Person", obj);
			}
			set
			{
				// SubmitByUid is paired with the Person's PersonUid column.
				SetRelatedObject(value, "SubmitByUid", "PersonUid");
			}
		}
		
		public virtual Person SubmitByPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Person>(emap.TableName, () =>
				{
                    var obj = Row["SubmitByUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<Person>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "SubmitByUid", "PersonUid");
			}
		}
#endregion

#region Insert Provider Properties

			
		public virtual Provider Provider
		{
			get
			{
                // Reads ProviderUid, a column required by IsComplete, and resolves it as a
                // Provider.
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ProviderUid"]);
				return obj == DBNull.Value ? null : (Provider)GetRelatedObject("Provider", obj);
			}
			set
			{
				// Provider is keyed by PersonUid too, like Patient and SubmitBy.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		
		public virtual Provider ProviderPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, () =>
				{
                    var obj = Row["ProviderUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<Provider>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
#endregion

#region Insert TransmissionConfiguration Properties

			
		/// <summary>
		/// Object form of the optional TransmissionConfigurationUid column. A DBNull key gives
		/// null.
		/// </summary>
		public virtual TransmissionConfiguration TransmissionConfiguration
		{
			get
			{
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["TransmissionConfigurationUid"]);
				return obj == DBNull.Value ? null : (TransmissionConfiguration)GetRelatedObject("TransmissionConfiguration", obj);
			}
			set
			{
				SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
			}
		}
		
		public virtual TransmissionConfiguration TransmissionConfigurationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<TransmissionConfiguration>(emap.TableName, () =>
				{
                    var obj = Row["TransmissionConfigurationUid"];
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<TransmissionConfiguration>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
			}
		}
#endregion

#region Insert VieweRxMedicationHistoryOutbound Properties

			
		public virtual VieweRxMedicationHistoryOutbound VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutbound
		{
			get
			{
                // Looks the view up by this row's own primary key through GetInverseRelatedObject,
                // so it finds the view object that carries the same
                // eRxMedicationHistoryOutboundUid.
                var obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["eRxMedicationHistoryOutboundUid"]);
				return obj == DBNull.Value ? null : (VieweRxMedicationHistoryOutbound)GetInverseRelatedObject("VieweRxMedicationHistoryOutbound", obj);
			}
			set
			{
								// SetRelatedObject is given this row's primary key column on both
								// sides of the pairing.
								SetRelatedObject(value, "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid");
			}
		}
		
		public virtual VieweRxMedicationHistoryOutbound VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutboundPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<VieweRxMedicationHistoryOutbound>(emap.TableName, () =>
				{
                    var obj = Row["eRxMedicationHistoryOutboundUid"];
					// Unlike the plain view getter, this loads the view object from its table by
					// the same key with LoadRules.Preferred, instead of using the inverse lookup.
					return obj == DBNull.Value ? null : this.Context.GetObjectFromTable<VieweRxMedicationHistoryOutbound>(obj
																, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
								SetRelatedObject(value, "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid");
			}
		}
#endregion

		#region Insert_Relation_Accessor_Properties

		/// <summary>
		/// Returns the relation object built in the constructor. It is set once and never null
		/// afterwards.
		/// </summary>
		public MessageeRxMedicationHistoryRelation MessageeRxMedicationHistoryeRxMedicationHistoryOutbound
		{
			get
			{
			return _MessageeRxMedicationHistoryeRxMedicationHistoryOutbound;
			}
		}
		#endregion
		/// <summary>
		/// Checks under a read lock whether the named column's cell is DBNull. Names that are not
		/// listed, including relation names such as Patient, return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
						case "eRxMedicationHistoryOutboundUid": return this.Row["eRxMedicationHistoryOutboundUid"] == DBNull.Value;
						case "ProviderUid": return this.Row["ProviderUid"] == DBNull.Value;
						case "PharmacyClearinghouseUid": return this.Row["PharmacyClearinghouseUid"] == DBNull.Value;
						case "eRxMessageTypeUid": return this.Row["eRxMessageTypeUid"] == DBNull.Value;
						case "eRxStatusUid": return this.Row["eRxStatusUid"] == DBNull.Value;
						case "ServiceSiteUid": return this.Row["ServiceSiteUid"] == DBNull.Value;
						case "PatientUid": return this.Row["PatientUid"] == DBNull.Value;
						case "PatientConsent": return this.Row["PatientConsent"] == DBNull.Value;
						case "RequestDateFrom": return this.Row["RequestDateFrom"] == DBNull.Value;
						case "RequestDateTo": return this.Row["RequestDateTo"] == DBNull.Value;
						case "MessageXML": return this.Row["MessageXML"] == DBNull.Value;
						case "MessageSent": return this.Row["MessageSent"] == DBNull.Value;
						case "SendResponse": return this.Row["SendResponse"] == DBNull.Value;
						case "Processed": return this.Row["Processed"] == DBNull.Value;
						case "Successful": return this.Row["Successful"] == DBNull.Value;
						case "OrderNumber": return this.Row["OrderNumber"] == DBNull.Value;
						case "OrderDateTime": return this.Row["OrderDateTime"] == DBNull.Value;
						case "eMedHxSource": return this.Row["eMedHxSource"] == DBNull.Value;
						case "eMedHxRequestType": return this.Row["eMedHxRequestType"] == DBNull.Value;
						case "SubmitByUid": return this.Row["SubmitByUid"] == DBNull.Value;
						case "PatienteRxEligibilityUid": return this.Row["PatienteRxEligibilityUid"] == DBNull.Value;
						case "RelatesToMessageID": return this.Row["RelatesToMessageID"] == DBNull.Value;
						case "RequestXML": return this.Row["RequestXML"] == DBNull.Value;
						case "RequestNCPDP": return this.Row["RequestNCPDP"] == DBNull.Value;
						case "ResponseXML": return this.Row["ResponseXML"] == DBNull.Value;
						case "ResponseNCPDP": return this.Row["ResponseNCPDP"] == DBNull.Value;
						case "ProcessStatus": return this.Row["ProcessStatus"] == DBNull.Value;
						case "TransmissionConfigurationUid": return this.Row["TransmissionConfigurationUid"] == DBNull.Value;
						case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
						// An unknown name returns false, so a mistyped column name reads as "not
						// null".
						default: return false;
				}
			});
		}
		
		/// <summary>
		/// True only when all nine listed columns are non-null. On a new row the constructor
		/// already fills the key, PatientConsent, Processed and eMedHxSource, so ProviderUid,
		/// PharmacyClearinghouseUid, eRxMessageTypeUid, PatientUid and MessageXML are left for the
		/// caller to set.
		/// </summary>
		public override bool IsComplete { get {
			return 
				this.Row["eRxMedicationHistoryOutboundUid"] != DBNull.Value && 
				this.Row["ProviderUid"] != DBNull.Value && 
				this.Row["PharmacyClearinghouseUid"] != DBNull.Value && 
				this.Row["eRxMessageTypeUid"] != DBNull.Value && 
				this.Row["PatientUid"] != DBNull.Value && 
				this.Row["PatientConsent"] != DBNull.Value && 
				this.Row["MessageXML"] != DBNull.Value && 
				this.Row["Processed"] != DBNull.Value && 
				this.Row["eMedHxSource"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns a column or related object by name, boxed as object. Non-Guid columns give null
		/// for DBNull, and Guid columns return their typed property without any DBNull check.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch(propName)
			{
				case "eRxMedicationHistoryOutboundUid": return this.eRxMedicationHistoryOutboundUid;
				case "ProviderUid": return this.ProviderUid;
				case "PharmacyClearinghouseUid": return this.PharmacyClearinghouseUid;
				case "eRxMessageTypeUid": return this.eRxMessageTypeUid;
				case "eRxStatusUid": return this.eRxStatusUid;
				case "ServiceSiteUid": return this.ServiceSiteUid;
				case "PatientUid": return this.PatientUid;
				// The (object) cast gives both branches of the conditional a common type, since
				// null and a bare bool have none. The same cast appears on every bool and DateTime
				// case.
				case "PatientConsent": return this.Row["PatientConsent"] == DBNull.Value ? null : (object)this.PatientConsent;
				case "RequestDateFrom": return this.Row["RequestDateFrom"] == DBNull.Value ? null : this.RequestDateFrom;
				case "RequestDateTo": return this.Row["RequestDateTo"] == DBNull.Value ? null : this.RequestDateTo;
				case "MessageXML": return this.Row["MessageXML"] == DBNull.Value ? null : this.MessageXML;
				case "MessageSent": return this.Row["MessageSent"] == DBNull.Value ? null : this.MessageSent;
				case "SendResponse": return this.Row["SendResponse"] == DBNull.Value ? null : this.SendResponse;
				case "Processed": return this.Row["Processed"] == DBNull.Value ? null : (object)this.Processed;
				case "Successful": return this.Row["Successful"] == DBNull.Value ? null : (object)this.Successful;
				case "OrderNumber": return this.Row["OrderNumber"] == DBNull.Value ? null : this.OrderNumber;
				// For a non-null cell, this returns the local-time value from OrderDateTime, not
				// the stored UTC value.
				case "OrderDateTime": return this.Row["OrderDateTime"] == DBNull.Value ? null : (object)this.OrderDateTime;
				case "eMedHxSource": return this.Row["eMedHxSource"] == DBNull.Value ? null : this.eMedHxSource;
				case "eMedHxRequestType": return this.Row["eMedHxRequestType"] == DBNull.Value ? null : this.eMedHxRequestType;
				case "SubmitByUid": return this.SubmitByUid;
				case "PatienteRxEligibilityUid": return this.PatienteRxEligibilityUid;
				case "RelatesToMessageID": return this.Row["RelatesToMessageID"] == DBNull.Value ? null : this.RelatesToMessageID;
				case "RequestXML": return this.Row["RequestXML"] == DBNull.Value ? null : this.RequestXML;
				case "RequestNCPDP": return this.Row["RequestNCPDP"] == DBNull.Value ? null : this.RequestNCPDP;
				case "ResponseXML": return this.Row["ResponseXML"] == DBNull.Value ? null : this.ResponseXML;
				case "ResponseNCPDP": return this.Row["ResponseNCPDP"] == DBNull.Value ? null : this.ResponseNCPDP;
				case "ProcessStatus": return this.Row["ProcessStatus"] == DBNull.Value ? null : this.ProcessStatus;
				case "TransmissionConfigurationUid": return this.TransmissionConfigurationUid;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
			#region Insert Relation to Dictionary
				// Relation names return the related objects through the plain, non-Preferred
				// getters.
				case "eRxMessageType": return this.eRxMessageType;
				case "eRxStatus": return this.eRxStatus;
				case "PharmacyClearinghouse": return this.PharmacyClearinghouse;
				case "ServiceSite": return this.ServiceSite;
				case "Patient": return this.Patient;
				case "PatienteRxEligibility": return this.PatienteRxEligibility;
				case "SubmitBy": return this.SubmitBy;
				case "Provider": return this.Provider;
				case "TransmissionConfiguration": return this.TransmissionConfiguration;
				case "VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutbound": return this.VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutbound;
		#endregion
				// Names handled by none of the cases above fall through to the base class.
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets a column by name. For Guid columns, null becomes Guid.Empty. For other columns,
		/// null writes DBNull directly under a write lock, skipping the typed setter. A non-null
		/// value is converted with Convert.ChangeType and assigned through the typed property, so
		/// any conversion that setter does still applies.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch(propName)
			{
				// The value must already be a Guid or null. Convert.ChangeType cannot turn a
				// string into a Guid and throws InvalidCastException in that case.
				case "eRxMedicationHistoryOutboundUid": this.eRxMedicationHistoryOutboundUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ProviderUid": this.ProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PharmacyClearinghouseUid": this.PharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "eRxMessageTypeUid": this.eRxMessageTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "eRxStatusUid": this.eRxStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ServiceSiteUid": this.ServiceSiteUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PatientUid": this.PatientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// Null goes straight to the row as DBNull. A value is converted first; for example
				// the string "true" becomes the bool true before the PatientConsent setter stores
				// it.
				case "PatientConsent": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PatientConsent"] = DBNull.Value; }); } else this.PatientConsent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				// A non-null value is wrapped in a new PrmDateTime. The RequestDateFrom setter
				// then stores it as a DateTime, or as DBNull when it equals PrmDateTime.Min.
				case "RequestDateFrom": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequestDateFrom"] = DBNull.Value; }); } else this.RequestDateFrom = new cyviRix.Framework.Types.PrmDateTime(value); break;
				case "RequestDateTo": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequestDateTo"] = DBNull.Value; }); } else this.RequestDateTo = new cyviRix.Framework.Types.PrmDateTime(value); break;
				case "MessageXML": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MessageXML"] = DBNull.Value; }); } else this.MessageXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "MessageSent": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MessageSent"] = DBNull.Value; }); } else this.MessageSent = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "SendResponse": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SendResponse"] = DBNull.Value; }); } else this.SendResponse = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Processed": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Processed"] = DBNull.Value; }); } else this.Processed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "Successful": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Successful"] = DBNull.Value; }); } else this.Successful = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "OrderNumber": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OrderNumber"] = DBNull.Value; }); } else this.OrderNumber = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				// A non-null value goes through the OrderDateTime setter, so a local time is
				// stored as UTC. Null bypasses that setter and clears the cell.
				case "OrderDateTime": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OrderDateTime"] = DBNull.Value; }); } else this.OrderDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "eMedHxSource": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["eMedHxSource"] = DBNull.Value; }); } else this.eMedHxSource = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "eMedHxRequestType": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["eMedHxRequestType"] = DBNull.Value; }); } else this.eMedHxRequestType = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "SubmitByUid": this.SubmitByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PatienteRxEligibilityUid": this.PatienteRxEligibilityUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "RelatesToMessageID": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RelatesToMessageID"] = DBNull.Value; }); } else this.RelatesToMessageID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "RequestXML": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequestXML"] = DBNull.Value; }); } else this.RequestXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "RequestNCPDP": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequestNCPDP"] = DBNull.Value; }); } else this.RequestNCPDP = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ResponseXML": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ResponseXML"] = DBNull.Value; }); } else this.ResponseXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ResponseNCPDP": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ResponseNCPDP"] = DBNull.Value; }); } else this.ResponseNCPDP = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ProcessStatus": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ProcessStatus"] = DBNull.Value; }); } else this.ProcessStatus = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "TransmissionConfigurationUid": this.TransmissionConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// Same path as OrderDateTime: values are turned into UTC by the typed setter, and
				// null writes DBNull directly.
				case "LastModifiedDate": if (value == null) {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// Unlike GetProperty, there are no relation-name cases here, so names such as
				// Patient go to the base class.
				default: base.SetProperty(propName, value);break;
			}
		}
		
    }
}

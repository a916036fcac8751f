/*
 * Wraps one DataRow of RelHL7PartnerPatientConsent as a typed entity. Each property reads or
 * writes a column through GetRowValue and SetRowValue, and the related HL7Partner,
 * IntegrationPartner and Patient objects are resolved from their foreign-key columns. The
 * constructor fills defaults into a newly created row and then registers the three relations by
 * name. Most direct row reads and writes run inside the context's per-table read or write lock,
 * keyed by EntityMap.TableName. GetProperty and SetProperty give name-based access: they turn
 * DBNull into null for the nullable columns and back again, and pass unknown names to the base
 * class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    using System;
    using System.Data;
    using System.Runtime.CompilerServices;    
    using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// RelHL7PartnerPatientConsent base object.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class RelHL7PartnerPatientConsentBase : EntityObject<RelHL7PartnerPatientConsent>
	{
		#region Constructors

		/// <summary>
		/// When IsCreated is set, defaults go only into columns that are still DBNull, so values
		/// already in the row are kept. The defaults are a fresh Guid key, ProtectionIndicator "U",
		/// DisplayOrder 0 and the current UTC time. All of this happens under the table's write
		/// lock.
		/// </summary>
		public RelHL7PartnerPatientConsentBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                {
                    if (this.Row["RelHL7PartnerPatientConsentUid"] == DBNull.Value) this.Row["RelHL7PartnerPatientConsentUid"] = System.Guid.NewGuid();
                    if (this.Row["ProtectionIndicator"] == DBNull.Value) this.Row["ProtectionIndicator"] = "U";
                    if (this.Row["DisplayOrder"] == DBNull.Value) this.Row["DisplayOrder"] = 0;
                    if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
			// Relations are registered after the defaults. Each name must be one the EntityMap can
			// resolve through GetRelationInfo.
			AddRelation("HL7Partner", this.EntityMap.GetRelationInfo("HL7Partner"));
			AddRelation("IntegrationPartner", this.EntityMap.GetRelationInfo("IntegrationPartner"));
			AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
		}
		#endregion
 		
		#region Public Properties


//*** NeoGenerator:CodeSection CoreProperties

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual System.Guid RelHL7PartnerPatientConsentUid
        {
            get { return GetRowValue<System.Guid>("RelHL7PartnerPatientConsentUid"); }
            // The key, ProtectionIndicator, DisplayOrder and LastModifiedDate pass true as an
            // extra argument to GetRowValue or SetRowValue. The foreign-key and consent columns do
            // not.
            set { SetRowValue<System.Guid>("RelHL7PartnerPatientConsentUid", value, true); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual System.Guid HL7PartnerUid
        {
            get { return GetRowValue<System.Guid>("HL7PartnerUid"); }
            //*** NeoGenerator:CustomCode HL7PartnerUid:Set
            set { SetRowValue<System.Guid>("HL7PartnerUid", value); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<System.Guid>("PatientUid"); }
            set { SetRowValue<System.Guid>("PatientUid", value); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual System.Guid IntegrationPartnerUid
        {
            get { return GetRowValue<System.Guid>("IntegrationPartnerUid"); }
            set { SetRowValue<System.Guid>("IntegrationPartnerUid", value); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual NeoDate ConsentDate
        {
            get { return GetRowValue<NeoDate>("ConsentDate"); }
            // The setter stores the DateTime held inside the NeoDate, and the getter wraps the row
            // value back into a NeoDate.
            set { SetRowValue<NeoDate>("ConsentDate", value.DateTime); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual bool ConsentAgreed
        {
            // A plain bool cannot express DBNull, so ConsentAgreedNull is the property that
            // distinguishes an unset column from false.
            get { return GetRowValue<bool>("ConsentAgreed"); }
            set { SetRowValue<bool>("ConsentAgreed", value); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual bool? ConsentAgreedNull
        {
            // The raw column is read under the read lock: DBNull gives null, and anything else
            // goes through ConsentAgreed. The setter writes DBNull directly for null and otherwise
            // delegates to the ConsentAgreed setter.
            get { return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => { var v = this.Row["ConsentAgreed"]; if (v == DBNull.Value) { return default(bool?); } else { return new bool?(this.ConsentAgreed); } }); }
            set { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { if (!value.HasValue) { this.Row["ConsentAgreed"] = DBNull.Value; } else { this.ConsentAgreed = value.Value; } }); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual string ProtectionIndicator
        {
            get { return GetRowValue<string>("ProtectionIndicator", true); }
            set { SetRowValue<string>("ProtectionIndicator", value, true); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual short DisplayOrder
        {
            get { return GetRowValue<short>("DisplayOrder", true); }
            set { SetRowValue<short>("DisplayOrder", value, true); }
        }

        /// <summary>
        /// [Read/Write] 
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value); }
        }

        /// <summary>
        /// UTC date time. [Read/Write] 
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The value is stored in UTC and exposed in local time. DateTime.MinValue passes
            // through unconverted in both directions, so the empty value is never shifted by the
            // offset. For example, at UTC+2 a stored 10:00 reads back as 12:00, and setting 12:00
            // stores 10:00.
            get { var v = GetRowValue<System.DateTime>("LastModifiedDate", true); return v == DateTime.MinValue ? v : v.ToLocalTime(); }
            set { var v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true); }
        }

        /// <summary>
        /// Related object of type HL7Partner [Read/Write]
        /// </summary>
        public virtual HL7Partner HL7Partner
        {
            // Only the key read happens under the lock; the lookup runs after the lock is
            // released. A DBNull key gives null without any lookup.
            get { var v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => { return this.Row["HL7PartnerUid"]; }); if (v != DBNull.Value) { return (HL7Partner)GetRelatedObject("HL7Partner", v); } else { return null; } }
            set { SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid"); }
        }

        /// <summary>
        /// This method is much like its counterpart without preferred. It differs in that the related object
        /// is loaded using the preferred loading rule. 
        /// </summary>
        public virtual HL7Partner HL7PartnerPreferred
        {
            //*** NeoGenerator:CustomCode RelHL7PartnerPatientConsent.HL7PartnerPreferred:Get
            get
            {
                // This variant loads through Context.GetObjectFromTable with LoadRules.Preferred
                // inside the read lock, instead of using GetRelatedObject. Its setter is the same
                // as HL7Partner's.
                return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
                {
                    var v = this.Row["HL7PartnerUid"];
                    if (v != DBNull.Value) { return Context.GetObjectFromTable<HL7Partner>(v, ObjectContext.LoadRules.Preferred); }
                    else { return null; }
                });
            }
            set { SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid"); }
        }
        /// <summary>
        /// Related object of type IntegrationPartner [Read/Write]
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartner
        {
            // The related type is ListIntegrationPartner, and the key column is
            // IntegrationPartnerUid on both sides.
            get { var v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => { return this.Row["IntegrationPartnerUid"]; }); if (v != DBNull.Value) { return (ListIntegrationPartner)GetRelatedObject("ListIntegrationPartner", v); } else { return null; } }
            set { SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid"); }
        }

        /// <summary>
        /// This method is much like its counterpart without preferred. It differs in that the related object
        /// is loaded using the preferred loading rule. 
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartnerPreferred
        {
            //*** NeoGenerator:CustomCode RelHL7PartnerPatientConsent.IntegrationPartnerPreferred:Get
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
                {
                    var v = this.Row["IntegrationPartnerUid"];
                    if (v != DBNull.Value) { return Context.GetObjectFromTable<ListIntegrationPartner>(v, ObjectContext.LoadRules.Preferred); }
                    else { return null; }
                });
            }
            set { SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid"); }
        }
        /// <summary>
        /// Related object of type Patient [Read/Write]
        /// </summary>
        public virtual Patient Patient
        {
            get { var v = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => { return this.Row["PatientUid"]; }); if (v != DBNull.Value) { return (Patient)GetRelatedObject("Patient", v); } else { return null; } }
            // Unlike the other relations, the key names differ here: PatientUid is paired with
            // PersonUid.
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        /// <summary>
        /// This method is much like its counterpart without preferred. It differs in that the related object
        /// is loaded using the preferred loading rule. 
        /// </summary>
        public virtual Patient PatientPreferred
        {
            //*** NeoGenerator:CustomCode RelHL7PartnerPatientConsent.PatientPreferred:Get
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
                {
                    var v = this.Row["PatientUid"];
                    if (v != DBNull.Value) { return Context.GetObjectFromTable<Patient>(v, ObjectContext.LoadRules.Preferred); }
                    else { return null; }
                });
            }
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }
//*** NeoGenerator:EndSection CoreProperties
		
		#endregion
		
		#region IsDBNull Methods

		public override bool IsDBNullValue(string propName)
		{
            // Each known column is compared with DBNull under the read lock. Unknown names,
            // including relation names such as "Patient", give false rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => 
            {
                switch (propName)
                {
                    case "RelHL7PartnerPatientConsentUid": return this.Row["RelHL7PartnerPatientConsentUid"] == DBNull.Value;
                    case "HL7PartnerUid": return this.Row["HL7PartnerUid"] == DBNull.Value;
                    case "PatientUid": return this.Row["PatientUid"] == DBNull.Value;
                    case "IntegrationPartnerUid": return this.Row["IntegrationPartnerUid"] == DBNull.Value;
                    case "ConsentDate": return this.Row["ConsentDate"] == DBNull.Value;
                    case "ConsentAgreed": return this.Row["ConsentAgreed"] == DBNull.Value;
                    case "ProtectionIndicator": return this.Row["ProtectionIndicator"] == DBNull.Value;
                    case "DisplayOrder": return this.Row["DisplayOrder"] == DBNull.Value;
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        return false;
                }
            });
		}
		#endregion

		#region Is Complete

        public override bool IsComplete
        {
            //*** NeoGenerator:CustomCode RelHL7PartnerPatientConsent.IsComplete:Get
            get
            {
                // The object counts as complete when the key, ProtectionIndicator and DisplayOrder
                // hold values, which are three of the four columns the constructor defaults. The
                // foreign keys and other columns may still be DBNull.
                return
                    this.Row["RelHL7PartnerPatientConsentUid"] != DBNull.Value
                    && this.Row["ProtectionIndicator"] != DBNull.Value
                    && this.Row["DisplayOrder"] != DBNull.Value
                   ;
            }
        }
		#endregion
		
		#region Get/Set Properties


		/// <summary>
		/// Nullable columns give null for DBNull. The Guid columns always return the typed getter's
		/// result. Relation names return the related object, and any other name goes to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelHL7PartnerPatientConsentUid":
				{
					return this.RelHL7PartnerPatientConsentUid;
				}
				case "HL7PartnerUid":
				{
					return this.HL7PartnerUid;
				}
				case "PatientUid":
				{
					return this.PatientUid;
				}
				case "IntegrationPartnerUid":
				{
					return this.IntegrationPartnerUid;
				}
				case "ConsentDate":
				{
                    // Returning null instead of a default value lets callers tell a DBNull column
                    // apart from a stored false, 0 or MinValue.
                    if (this.Row["ConsentDate"] == DBNull.Value) { return null; }
					return this.ConsentDate;
				}
				case "ConsentAgreed":
				{
                    if (this.Row["ConsentAgreed"] == DBNull.Value) { return null; }
					return this.ConsentAgreed;
				}
				case "ProtectionIndicator":
				{
                    if (this.Row["ProtectionIndicator"] == DBNull.Value) { return null; }
					return this.ProtectionIndicator;
				}
				case "DisplayOrder":
				{
                    if (this.Row["DisplayOrder"] == DBNull.Value) { return null; }
					return this.DisplayOrder;
				}
				case "LastModifiedByUid":
				{
					return this.LastModifiedByUid;
				}
				case "LastModifiedDate":
				{
                    if (this.Row["LastModifiedDate"] == DBNull.Value) { return null; }
					return this.LastModifiedDate;
				}
				case "HL7Partner":
				{
                    return HL7Partner;
				}
				case "IntegrationPartner":
				{
                    return IntegrationPartner;
				}
				case "Patient":
				{
                    return Patient;
				}
				default:
				{
					return base.GetProperty(propName);
				}
			}
		}

		/// <summary>
		/// For the Guid columns, null becomes Guid.Empty, so SetProperty never writes DBNull to
		/// them. A non-null value must already be a Guid, because Convert.ChangeType cannot turn a
		/// string into a Guid and throws InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelHL7PartnerPatientConsentUid":
				{
                    this.RelHL7PartnerPatientConsentUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				}
				case "HL7PartnerUid":
				{
                    this.HL7PartnerUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				}
				case "PatientUid":
				{
                    this.PatientUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				}
				case "IntegrationPartnerUid":
				{
                    this.IntegrationPartnerUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				}
				case "ConsentDate":
				{
                    // For null, DBNull is written directly under the write lock, bypassing the
                    // typed setter, and the case exits. The other nullable columns follow the same
                    // pattern.
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return this.Row["ConsentDate"] = DBNull.Value; }); break; }
					// A non-null value is passed unchanged to the NeoDate constructor.
					this.ConsentDate = new NeoDate(value);
					break;
				}
				case "ConsentAgreed":
				{
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return this.Row["ConsentAgreed"] = DBNull.Value; }); break; }
                    this.ConsentAgreed = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				}
				case "ProtectionIndicator":
				{
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return this.Row["ProtectionIndicator"] = DBNull.Value; }); break; }
                    this.ProtectionIndicator = (string)Convert.ChangeType(value, typeof(string));
					break;
				}
				case "DisplayOrder":
				{
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return this.Row["DisplayOrder"] = DBNull.Value; }); break; }
                    // Convert.ChangeType narrows numbers to short. For example, an int 5 becomes
                    // 5, while 40000 is outside the range -32768 to 32767 and throws
                    // OverflowException.
                    this.DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
					break;
				}
				case "LastModifiedByUid":
				{
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				}
				case "LastModifiedDate":
				{
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; }); break; }
                    // The value goes through the LastModifiedDate setter, so it is stored as UTC
                    // unless it is DateTime.MinValue.
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				}
	
				default:
				{
					// Unknown names go to the base class. This includes relation names, which only
					// GetProperty handles here.
					base.SetProperty(propName, value);
					break;
				}				
			}
		}
		#endregion
	}
}

/*
 * Maps one row of the PatientPartnerTransaction table onto typed properties. Scalar columns go
 * through GetRowValue and SetRowValue, and DateTime columns are stored as UTC and returned as
 * local time. The five foreign-key columns resolve to related entities, either through
 * GetRelatedObject or through a Preferred load on the context. The constructor gives a newly
 * created row its key and registers the relations. Many direct row accesses run inside the
 * context's EntityObjectLock, keyed by the table name. GetProperty, SetProperty and IsDBNullValue
 * give name-based access to the same columns, turning DBNull into null on read and null into
 * DBNull, or Guid.Empty for Guid columns, on write.
 */
using System;
using System.Net.Mail;
using System.Net.Security;
using System.Net.NetworkInformation;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Xml.XPath;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the base object that maps to the <seealso cref="PatientPartnerTransaction"/> entity.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public partial class PatientPartnerTransactionBase : EntityObject<PatientPartnerTransaction>
	{
		/// <summary>
		/// Initializes a new instance of <seealso cref="PatientPartnerTransactionBase"/> class.
		/// </summary>
		/// <param name="aRow">The <see cref="System.Data.DataRow"/> that holds the data for this <seealso cref="PatientPartnerTransaction"/> instance.</param>
		/// <param name="aContext">The <see cref="ObjectContext"/> that will be mapped to this object instance.</param>
		public PatientPartnerTransactionBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a newly created object gets a key generated; an object built over a row loaded
			// with a key keeps that key.
			if (this.IsCreated) 
			{
				// The check and the assignment share one write lock on the table name, so the
				// DBNull test and the write that depends on it happen as one step.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// A key that was already set before construction, for example by the caller
					// filling the row, is left untouched, so each row gets at most one generated
					// Guid.
					if (base.Row["PatientPartnerTransactionUid"] == DBNull.Value) 
					{
						base.Row["PatientPartnerTransactionUid"] = Guid.NewGuid();
					}
					
				});
			}
			
			// All five relations are registered whether or not the row is new, and before any
			// complex property is read, so the relation names are known before a getter asks for a
			// related object.
			AddRelation("HL7Partner", base.EntityMap.GetRelationInfo("HL7Partner"));
			AddRelation("IntegrationPartner", base.EntityMap.GetRelationInfo("IntegrationPartner"));
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
			AddRelation("LastModifiedBy", base.EntityMap.GetRelationInfo("LastModifiedBy"));
			AddRelation("Superbill", base.EntityMap.GetRelationInfo("Superbill"));
		}
		
		#region Simple Properties
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.PatientPartnerTransactionUid.
		/// </summary>
		public virtual System.Guid PatientPartnerTransactionUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("PatientPartnerTransactionUid");
			}
			set 
			{
				SetRowValue<System.Guid>("PatientPartnerTransactionUid", value);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.PatientUid.
		/// </summary>
		public virtual System.Guid PatientUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("PatientUid");
			}
			set 
			{
				SetRowValue<System.Guid>("PatientUid", value);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.HL7PartnerUid.
		/// </summary>
		public virtual System.Guid HL7PartnerUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("HL7PartnerUid");
			}
			set 
			{
				// The key, PatientUid, TransactionUid, OriginalTransactionUid, Amount,
				// CreatedDateTime and LastModifiedDate setters call the two-argument SetRowValue;
				// this one and the other setters pass false as a third argument.
				SetRowValue<System.Guid>("HL7PartnerUid", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.IntegrationPartnerUid.
		/// </summary>
		public virtual System.Guid IntegrationPartnerUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("IntegrationPartnerUid");
			}
			set 
			{
				SetRowValue<System.Guid>("IntegrationPartnerUid", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.SuperbillUid.
		/// </summary>
		public virtual System.Guid SuperbillUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("SuperbillUid");
			}
			set 
			{
				SetRowValue<System.Guid>("SuperbillUid", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.PlanID.
		/// </summary>
		public virtual string PlanID 
		{
			get 
			{
				return GetRowValue<string>("PlanID");
			}
			set 
			{
				SetRowValue<string>("PlanID", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.TransactionUid.
		/// </summary>
		public virtual System.Guid TransactionUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("TransactionUid");
			}
			set 
			{
				SetRowValue<System.Guid>("TransactionUid", value);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.OriginalTransactionUid.
		/// </summary>
		public virtual System.Guid OriginalTransactionUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("OriginalTransactionUid");
			}
			set 
			{
				SetRowValue<System.Guid>("OriginalTransactionUid", value);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.Amount.
		/// </summary>
		public virtual decimal Amount 
		{
			get 
			{
				// Amount, CreatedDateTime and LastModifiedDate are read with a second argument of
				// true; the other getters use the one-argument form.
				return GetRowValue<decimal>("Amount", true);
			}
			set 
			{
				SetRowValue<decimal>("Amount", value);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.PaymentMethod.
		/// </summary>
		public virtual string PaymentMethod 
		{
			get 
			{
				return GetRowValue<string>("PaymentMethod");
			}
			set 
			{
				SetRowValue<string>("PaymentMethod", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.Action.
		/// </summary>
		public virtual string Action 
		{
			get 
			{
				return GetRowValue<string>("Action");
			}
			set 
			{
				SetRowValue<string>("Action", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.TransactionTimeStamp.
		/// <para>
		/// [Definition: represents an instant in time, typically expressed as a date combined with a time of day]
		/// </para>
		/// </summary>
		public virtual System.DateTime TransactionTimeStamp 
		{
			get 
			{
				var aValue = GetRowValue<System.DateTime>("TransactionTimeStamp");
				// DateTime.MinValue is passed through unchanged and not shifted by the time zone,
				// so an unset value stays recognisable after the round trip. Any other value is
				// converted to local time; ToLocalTime treats a value of Unspecified kind as UTC.
				return aValue == DateTime.MinValue? aValue : aValue.ToLocalTime();
			}
			set 
			{
				// The value is already a DateTime, so ChangeType only boxes and unboxes it here.
				var aValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Stored as UTC unless it is MinValue. For example, on a machine at UTC+2 a local
				// value of 10:00 is stored as 08:00, and the getter's ToLocalTime turns it back
				// into 10:00. ToUniversalTime treats a value of Unspecified kind as local time.
				SetRowValue<System.DateTime>("TransactionTimeStamp", ((aValue == DateTime.MinValue) ? aValue : aValue.ToUniversalTime()), false );
			}
		}

		/// <summary>
		/// Nullable Version of TransactionTimeStamp
		/// </summary>
		public virtual System.DateTime? TransactionTimeStampNull 
		{
			get 
			{
				// The DBNull test runs under the read lock, so a null column yields null instead
				// of whatever the typed getter would produce for DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				Object value = base.Row["TransactionTimeStamp"];
				if (value == DBNull.Value)
				{
				    return default(System.DateTime?);
				}		
				else
				{
				    // A non-null value is read through TransactionTimeStamp, so it gets the same
				    // UTC-to-local conversion as the plain property.
				    return TransactionTimeStamp;
				}
			});
			}
			set 
			{
				// Both branches run under the table's write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
			{
				if (value == null)
				{
				    // Writes DBNull straight to the row instead of going through SetRowValue,
				    // because the typed setter only accepts a DateTime.
				    base.Row["TransactionTimeStamp"] = DBNull.Value;
				}		
				else
				{
				    // Delegates to the non-nullable setter so the value is converted to UTC in the
				    // same way, with MinValue still stored as is.
				    TransactionTimeStamp = value.Value; 
				}
			});}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.TransactionType.
		/// </summary>
		public virtual string TransactionType 
		{
			get 
			{
				return GetRowValue<string>("TransactionType");
			}
			set 
			{
				SetRowValue<string>("TransactionType", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.BranchID.
		/// </summary>
		public virtual string BranchID 
		{
			get 
			{
				return GetRowValue<string>("BranchID");
			}
			set 
			{
				SetRowValue<string>("BranchID", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.ClientID.
		/// </summary>
		public virtual string ClientID 
		{
			get 
			{
				return GetRowValue<string>("ClientID");
			}
			set 
			{
				SetRowValue<string>("ClientID", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.ReferenceNumber.
		/// </summary>
		public virtual string ReferenceNumber 
		{
			get 
			{
				return GetRowValue<string>("ReferenceNumber");
			}
			set 
			{
				SetRowValue<string>("ReferenceNumber", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.EntryMethod.
		/// </summary>
		public virtual string EntryMethod 
		{
			get 
			{
				return GetRowValue<string>("EntryMethod");
			}
			set 
			{
				SetRowValue<string>("EntryMethod", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.AccountType.
		/// </summary>
		public virtual string AccountType 
		{
			get 
			{
				return GetRowValue<string>("AccountType");
			}
			set 
			{
				SetRowValue<string>("AccountType", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.AccountNumber.
		/// </summary>
		public virtual string AccountNumber 
		{
			get 
			{
				return GetRowValue<string>("AccountNumber");
			}
			set 
			{
				SetRowValue<string>("AccountNumber", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.AccountName.
		/// </summary>
		public virtual string AccountName 
		{
			get 
			{
				return GetRowValue<string>("AccountName");
			}
			set 
			{
				SetRowValue<string>("AccountName", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.Notes.
		/// </summary>
		public virtual string Notes 
		{
			get 
			{
				return GetRowValue<string>("Notes");
			}
			set 
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.AdditionalXML.
		/// </summary>
		public virtual string AdditionalXML 
		{
			get 
			{
				return GetRowValue<string>("AdditionalXML");
			}
			set 
			{
				SetRowValue<string>("AdditionalXML", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.CreatedDateTime.
		/// <para>
		/// [Definition: represents an instant in time, typically expressed as a date combined with a time of day]
		/// </para>
		/// </summary>
		public virtual System.DateTime CreatedDateTime 
		{
			get 
			{
				// Same conversion as TransactionTimeStamp: MinValue is returned unchanged, and any
				// other value is converted to local time.
				var aValue = GetRowValue<System.DateTime>("CreatedDateTime", true);
				return aValue == DateTime.MinValue? aValue : aValue.ToLocalTime();
			}
			set 
			{
				var aValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Stored as UTC unless it is MinValue, using the two-argument SetRowValue, unlike
				// TransactionTimeStamp.
				SetRowValue<System.DateTime>("CreatedDateTime", ((aValue == DateTime.MinValue) ? aValue : aValue.ToUniversalTime()));
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set 
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// Maps to database column PatientPartnerTransaction.LastModifiedDate.
		/// <para>
		/// [Definition: represents an instant in time, typically expressed as a date combined with a time of day]
		/// </para>
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get 
			{
				var aValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return aValue == DateTime.MinValue? aValue : aValue.ToLocalTime();
			}
			set 
			{
				var aValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", ((aValue == DateTime.MinValue) ? aValue : aValue.ToUniversalTime()));
			}
		}
		#endregion
		#region Complex Properties

		/// <summary>
		/// Maps to the database table via <see cref="HL7PartnerUid"/>.
		/// </summary>
		public virtual HL7Partner HL7Partner
		{
			get
			{
				// Only the foreign-key read is taken under the read lock; the related object is
				// looked up after the lock is released.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{		
					return base.Row["HL7PartnerUid"];
                });
                // A DBNull key yields null without calling GetRelatedObject; any other key value
                // is passed on as the raw row object.
                if (id != System.DBNull.Value)
					return (HL7Partner) GetRelatedObject("HL7Partner", id);
				return null;
			}
			
			set 
			{
				// The local column and the related column share the name HL7PartnerUid; the
				// Preferred property's setter makes the same call.
				SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid");
			}
		}		
		
		/// <summary>
		/// Maps to the database table via <see cref="HL7PartnerUid"/> bypassing the local object cache. This will load the data from the server.
		/// </summary>
		public virtual HL7Partner HL7PartnerPreferred
		{
			get
			{
				// Unlike HL7Partner, the lookup through GetObjectFromTable with
				// LoadRules.Preferred runs inside the read lock, together with the key read.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = base.Row["HL7PartnerUid"];
				
                    if (value != DBNull.Value)
						return Context.GetObjectFromTable<HL7Partner>(value, ObjectContext.LoadRules.Preferred);
                    return null;
				});
			}
			
			set 
			{
				SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid");
			}
		}
		
		/// <summary>
		/// Maps to the database table via <see cref="IntegrationPartnerUid"/>.
		/// </summary>
		public virtual ListIntegrationPartner IntegrationPartner
		{
			get
			{
				// The key is read under the lock and the lookup happens after it is released, as
				// in HL7Partner.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{		
					return base.Row["IntegrationPartnerUid"];
                });
                // The lookup passes "ListIntegrationPartner" as the relation name, not the
                // "IntegrationPartner" name that the constructor registered.
                if (id != System.DBNull.Value)
					return (ListIntegrationPartner) GetRelatedObject("ListIntegrationPartner", id);
				return null;
			}
			
			set 
			{
				SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
			}
		}		
		
		/// <summary>
		/// Maps to the database table via <see cref="IntegrationPartnerUid"/> bypassing the local object cache. This will load the data from the server.
		/// </summary>
		public virtual ListIntegrationPartner IntegrationPartnerPreferred
		{
			get
			{
				// A null key gives null; otherwise the ListIntegrationPartner is loaded with
				// LoadRules.Preferred while the read lock is held.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = base.Row["IntegrationPartnerUid"];
				
                    if (value != DBNull.Value)
						return Context.GetObjectFromTable<ListIntegrationPartner>(value, ObjectContext.LoadRules.Preferred);
                    return null;
				});
			}
			
			set 
			{
				SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
			}
		}
		
		/// <summary>
		/// Maps to the database table via <see cref="PatientUid"/>.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{		
					return base.Row["PatientUid"];
                });
                if (id != System.DBNull.Value)
					return (Patient) GetRelatedObject("Patient", id);
				return null;
			}
			
			set 
			{
				// Here the two column names differ: the row's PatientUid is paired with PersonUid
				// on the related side. PatientPreferred and the LastModifiedBy setters use
				// PersonUid as well.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}		
		
		/// <summary>
		/// Maps to the database table via <see cref="PatientUid"/> bypassing the local object cache. This will load the data from the server.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = base.Row["PatientUid"];
				
                    if (value != DBNull.Value)
						return Context.GetObjectFromTable<Patient>(value, ObjectContext.LoadRules.Preferred);
                    return null;
				});
			}
			
			set 
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Maps to the database table via <see cref="LastModifiedByUid"/>.
		/// </summary>
		public virtual Person LastModifiedBy
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{		
					return base.Row["LastModifiedByUid"];
                });
                // The Person lookup passes "Person" as the relation name, not the "LastModifiedBy"
                // name that the constructor registered.
                if (id != System.DBNull.Value)
					return (Person) GetRelatedObject("Person", id);
				return null;
			}
			
			set 
			{
				SetRelatedObject(value, "LastModifiedByUid", "PersonUid");
			}
		}		
		
		/// <summary>
		/// Maps to the database table via <see cref="LastModifiedByUid"/> bypassing the local object cache. This will load the data from the server.
		/// </summary>
		public virtual Person LastModifiedByPreferred
		{
			get
			{
				// Reads LastModifiedByUid and loads the Person with LoadRules.Preferred in one
				// read-locked step; a DBNull key returns null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = base.Row["LastModifiedByUid"];
				
                    if (value != DBNull.Value)
						return Context.GetObjectFromTable<Person>(value, ObjectContext.LoadRules.Preferred);
                    return null;
				});
			}
			
			set 
			{
				SetRelatedObject(value, "LastModifiedByUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Maps to the database table via <see cref="SuperbillUid"/>.
		/// </summary>
		public virtual Superbill Superbill
		{
			get
			{
				// The Superbill getter follows the same pattern: the key is read under the lock
				// and the lookup by relation name "Superbill" happens afterwards.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{		
					return base.Row["SuperbillUid"];
                });
                if (id != System.DBNull.Value)
					return (Superbill) GetRelatedObject("Superbill", id);
				return null;
			}
			
			set 
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}		
		
		/// <summary>
		/// Maps to the database table via <see cref="SuperbillUid"/> bypassing the local object cache. This will load the data from the server.
		/// </summary>
		public virtual Superbill SuperbillPreferred
		{
			get
			{
				// Loads the Superbill with LoadRules.Preferred inside the read lock; a DBNull
				// SuperbillUid gives null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = base.Row["SuperbillUid"];
				
                    if (value != DBNull.Value)
						return Context.GetObjectFromTable<Superbill>(value, ObjectContext.LoadRules.Preferred);
                    return null;
				});
			}
			
			set 
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}
		#endregion
		#region Misc dot Net Methods

		/// <summary>
		/// Determines whether the property of this <see cref="PatientPartnerTransaction"/> with the given name holds a DBNull value.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{   
            // Every case reads the row under one read lock on the table name, so the check cannot
            // overlap a locked write to the same row.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
           switch (propName) 
										{
						case "PatientPartnerTransactionUid":
						return base.Row["PatientPartnerTransactionUid"] == DBNull.Value;
						case "PatientUid":
						return base.Row["PatientUid"] == DBNull.Value;
						case "HL7PartnerUid":
						return base.Row["HL7PartnerUid"] == DBNull.Value;
						case "IntegrationPartnerUid":
						return base.Row["IntegrationPartnerUid"] == DBNull.Value;
						case "SuperbillUid":
						return base.Row["SuperbillUid"] == DBNull.Value;
						case "PlanID":
						return base.Row["PlanID"] == DBNull.Value;
						case "TransactionUid":
						return base.Row["TransactionUid"] == DBNull.Value;
						case "OriginalTransactionUid":
						return base.Row["OriginalTransactionUid"] == DBNull.Value;
						case "Amount":
						return base.Row["Amount"] == DBNull.Value;
						case "PaymentMethod":
						return base.Row["PaymentMethod"] == DBNull.Value;
						case "Action":
						return base.Row["Action"] == DBNull.Value;
						case "TransactionTimeStamp":
						return base.Row["TransactionTimeStamp"] == DBNull.Value;
						case "TransactionType":
						return base.Row["TransactionType"] == DBNull.Value;
						case "BranchID":
						return base.Row["BranchID"] == DBNull.Value;
						case "ClientID":
						return base.Row["ClientID"] == DBNull.Value;
						case "ReferenceNumber":
						return base.Row["ReferenceNumber"] == DBNull.Value;
						case "EntryMethod":
						return base.Row["EntryMethod"] == DBNull.Value;
						case "AccountType":
						return base.Row["AccountType"] == DBNull.Value;
						case "AccountNumber":
						return base.Row["AccountNumber"] == DBNull.Value;
						case "AccountName":
						return base.Row["AccountName"] == DBNull.Value;
						case "Notes":
						return base.Row["Notes"] == DBNull.Value;
						case "AdditionalXML":
						return base.Row["AdditionalXML"] == DBNull.Value;
						case "CreatedDateTime":
						return base.Row["CreatedDateTime"] == DBNull.Value;
						case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
						// An unrecognised name returns false here and is not passed to the base
						// class; relation names such as "Patient" also fall into this case.
						default:
						return false;
					}
				}
			);
		}
		
		/// <summary>
		/// Determines whether the non-nullable properties for this <see cref="PatientPartnerTransaction"/> contain data.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Checks six columns: the key, PatientUid, TransactionUid, OriginalTransactionUid,
				// Amount and CreatedDateTime. A DBNull in any one of them makes the whole result
				// false, while every other column may be DBNull.
				return base.Row["PatientPartnerTransactionUid"] != DBNull.Value && base.Row["PatientUid"] != DBNull.Value &&
					base.Row["TransactionUid"] != DBNull.Value && base.Row["OriginalTransactionUid"] != DBNull.Value &&
					base.Row["Amount"] != DBNull.Value && base.Row["CreatedDateTime"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Returns the property for the <see cref="PatientPartnerTransaction"/> with the given name.
		/// </summary>
		/// <param name="propName">The name of the property to return.</param>
		/// <returns>An object that represents the property.</returns>
		public override object GetProperty(string propName) 
		{
			// Name-based read used for generic access. Nullable columns are checked for DBNull
			// first and give null, while Guid columns and LastModifiedByUid go straight to their
			// typed getters.
			switch (propName) 
			{
				case "PatientPartnerTransactionUid":
				// Guid columns are returned without a DBNull check, so a null column yields
				// whatever GetRowValue<Guid> returns for it.
				return PatientPartnerTransactionUid;
				case "PatientUid":
				return PatientUid;
				case "HL7PartnerUid":
				return HL7PartnerUid;
				case "IntegrationPartnerUid":
				return IntegrationPartnerUid;
				case "SuperbillUid":
				return SuperbillUid;
				case "PlanID":
				// A DBNull string column yields null; otherwise the typed getter's value is
				// returned.
				return base.Row["PlanID"] == DBNull.Value ? null : PlanID;
				case "TransactionUid":
				return TransactionUid;
				case "OriginalTransactionUid":
				return OriginalTransactionUid;
				case "Amount":
				// The cast to object makes both branches of the conditional the same type; a
				// DBNull Amount becomes null rather than a decimal.
				return base.Row["Amount"] == DBNull.Value ? null : (object) Amount;
				case "PaymentMethod":
				return base.Row["PaymentMethod"] == DBNull.Value ? null : PaymentMethod;
				case "Action":
				return base.Row["Action"] == DBNull.Value ? null : Action;
				case "TransactionTimeStamp":
				// A non-null timestamp comes back through the property, so it is already converted
				// to local time.
				return base.Row["TransactionTimeStamp"] == DBNull.Value ? null : (object) TransactionTimeStamp;
				case "TransactionType":
				return base.Row["TransactionType"] == DBNull.Value ? null : TransactionType;
				case "BranchID":
				return base.Row["BranchID"] == DBNull.Value ? null : BranchID;
				case "ClientID":
				return base.Row["ClientID"] == DBNull.Value ? null : ClientID;
				case "ReferenceNumber":
				return base.Row["ReferenceNumber"] == DBNull.Value ? null : ReferenceNumber;
				case "EntryMethod":
				return base.Row["EntryMethod"] == DBNull.Value ? null : EntryMethod;
				case "AccountType":
				return base.Row["AccountType"] == DBNull.Value ? null : AccountType;
				case "AccountNumber":
				return base.Row["AccountNumber"] == DBNull.Value ? null : AccountNumber;
				case "AccountName":
				return base.Row["AccountName"] == DBNull.Value ? null : AccountName;
				case "Notes":
				return base.Row["Notes"] == DBNull.Value ? null : Notes;
				case "AdditionalXML":
				return base.Row["AdditionalXML"] == DBNull.Value ? null : AdditionalXML;
				case "CreatedDateTime":
				return base.Row["CreatedDateTime"] == DBNull.Value ? null : (object) CreatedDateTime;
				case "LastModifiedByUid":
				return LastModifiedByUid;
				case "LastModifiedDate":
				return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				// Relation names return the cached related object, not the Preferred load.
				case "HL7Partner":
				return HL7Partner;
				case "IntegrationPartner":
				return IntegrationPartner;
				case "Patient":
				return Patient;
				case "LastModifiedBy":
				return LastModifiedBy;
				case "Superbill":
				return Superbill;
				default:
				// Names not handled here are passed to the base class, unlike IsDBNullValue, which
				// returns false for them.
				return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets the value of the property with the given name.
		/// </summary>
		/// <param name="propName">The name of the property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		public override void SetProperty(string propName, object value) 
		{
			// Name-based write. Guid columns map null to Guid.Empty; other columns map null to
			// DBNull. Non-null values are converted with Convert.ChangeType and then assigned
			// through the typed property.
			switch (propName)
			{
				case "PatientPartnerTransactionUid":
				// Null becomes Guid.Empty, so a Guid column never gets DBNull through this method.
				// A value that is not already a Guid, for example its string form, makes
				// Convert.ChangeType throw InvalidCastException.
				PatientPartnerTransactionUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
				case "PatientUid":
				PatientUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
				case "HL7PartnerUid":
				HL7PartnerUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
				case "IntegrationPartnerUid":
				IntegrationPartnerUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
				case "SuperbillUid":
				SuperbillUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
				case "PlanID":
					if (value == null) 
					{
						// A null value writes DBNull directly under the table's write lock. The
						// generic object form is used because the lambda returns the result of the
						// assignment.
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["PlanID"] =  System.DBNull.Value;});
						// This break leaves the whole switch, so the typed assignment below is
						// skipped for null.
						break;
					}
					
				// Convert.ChangeType uses the current culture; a non-string value becomes its
				// ToString text.
				PlanID = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "TransactionUid":
				TransactionUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
				case "OriginalTransactionUid":
				OriginalTransactionUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
				case "Amount":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["Amount"] =  System.DBNull.Value;});
						break;
					}
					
				// Strings are parsed with the current culture, so "12.50" becomes 12.50m where the
				// decimal separator is a dot, and fails with FormatException where it is a comma.
				Amount = (decimal) Convert.ChangeType(value, typeof(decimal));
				break;
				case "PaymentMethod":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["PaymentMethod"] =  System.DBNull.Value;});
						break;
					}
					
				PaymentMethod = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "Action":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["Action"] =  System.DBNull.Value;});
						break;
					}
					
				Action = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "TransactionTimeStamp":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["TransactionTimeStamp"] =  System.DBNull.Value;});
						break;
					}
					
				// A non-null value goes through the property setter, so it is stored in UTC. A
				// null value written above bypasses that conversion.
				TransactionTimeStamp = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				break;
				case "TransactionType":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["TransactionType"] =  System.DBNull.Value;});
						break;
					}
					
				TransactionType = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "BranchID":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["BranchID"] =  System.DBNull.Value;});
						break;
					}
					
				BranchID = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "ClientID":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["ClientID"] =  System.DBNull.Value;});
						break;
					}
					
				ClientID = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "ReferenceNumber":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["ReferenceNumber"] =  System.DBNull.Value;});
						break;
					}
					
				ReferenceNumber = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "EntryMethod":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["EntryMethod"] =  System.DBNull.Value;});
						break;
					}
					
				EntryMethod = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "AccountType":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["AccountType"] =  System.DBNull.Value;});
						break;
					}
					
				AccountType = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "AccountNumber":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["AccountNumber"] =  System.DBNull.Value;});
						break;
					}
					
				AccountNumber = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "AccountName":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["AccountName"] =  System.DBNull.Value;});
						break;
					}
					
				AccountName = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "Notes":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["Notes"] =  System.DBNull.Value;});
						break;
					}
					
				Notes = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "AdditionalXML":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["AdditionalXML"] =  System.DBNull.Value;});
						break;
					}
					
				AdditionalXML = (string) Convert.ChangeType(value, typeof(string));
				break;
				case "CreatedDateTime":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["CreatedDateTime"] =  System.DBNull.Value;});
						break;
					}
					
				// Assigning through CreatedDateTime stores the value as UTC, with
				// DateTime.MinValue kept unchanged.
				CreatedDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				break;
				case "LastModifiedByUid":
				// LastModifiedByUid follows the Guid rule: null is stored as Guid.Empty, not as
				// DBNull.
				LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
				case "LastModifiedDate":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
				{
						return base.Row["LastModifiedDate"] =  System.DBNull.Value;});
						break;
					}
					
				// As with CreatedDateTime, the value is stored in UTC through the property; a
				// string is parsed with the current culture first.
				LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				break;
				default:
				// Unknown names, including the relation names, are passed to the base class
				// unchanged.
				base.SetProperty(propName, value);
				break;
			}
		}
		#endregion
    }
}

/*
 * Wraps one DataRow of account responsible party data as a typed entity built on EntityObject,
 * with the row as the single store that the typed accessors read and write. The constructor fills
 * defaults into a newly created row, then builds eleven collection relations held in readonly
 * fields and registers them, plus seven single-object relations, with the base class. Typed
 * properties go through GetRowValue and SetRowValue; the Null-suffixed wrappers and the name-based
 * IsDBNullValue, GetProperty and SetProperty map DBNull to null; the related properties turn
 * foreign key columns into objects. Most direct Row access runs inside Context.EntityObjectLock
 * read or write lambdas keyed by emap.TableName.
 */
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Passes AccountResponsibleParty as the type argument to EntityObject, and
    /// ExcludeFromCodeCoverage leaves every member here out of code coverage measurement.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AccountResponsiblePartyBase : EntityObject<AccountResponsibleParty>
    {
        #region -- Constructors / Init --
        
        /// <summary>
        /// The base constructor runs before any line here touches Row, Context or EntityMap. The
        /// order inside is fixed: defaults go into a new row first, and relations are created and
        /// registered afterwards, so every relation object is built against a row that already
        /// holds its AccountResponsiblePartyUid key.
        /// </summary>
        public AccountResponsiblePartyBase (DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true; otherwise the row is left exactly
            // as given, so a DBNull flag column on an existing row stays DBNull. Each default is
            // written only if the column is still DBNull, so a value already placed in aRow wins.
            // All fourteen checks run inside one write lock on emap.TableName. The twelve columns
            // that IsComplete requires are all among them, so a freshly created object passes
            // IsComplete at once. LastModifiedDate gets UTC now, which the LastModifiedDate getter
            // later converts to local time.
            if (IsCreated)
            {
                // New record -- set default values for the props that are not set in the table. 

				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => {
                        
					    // Set default value if not given (not null allowed)
					    if (Row["AccountResponsiblePartyUid"] == DBNull.Value) Row["AccountResponsiblePartyUid"] = Guid.NewGuid(); 
					
                        
					    // Set default value if not given (null allowed)
                        if (Row["SendStatement"] == DBNull.Value) Row["SendStatement"] = (Int16)0; 
					
					    // Set default value if not given (null allowed)
                        if (Row["SendPaperlessStatements"] == DBNull.Value) Row["SendPaperlessStatements"] = (Int16)0; 
					
					    // Set default value if not given (null allowed)
                        if (Row["CycleTrigger"] == DBNull.Value) Row["CycleTrigger"] = false; 
					
					    // Set default value if not given (null allowed)
                        if (Row["DunningOn"] == DBNull.Value) Row["DunningOn"] = false; 
					
					    // Set default value if not given (null allowed)
                        if (Row["DunningLevel"] == DBNull.Value) Row["DunningLevel"] = (short)0; 
					
                        
					    // Set default value if not given (null allowed)
                        if (Row["IsCollectionExpireDayOfMonth"] == DBNull.Value) Row["IsCollectionExpireDayOfMonth"] = false; 
					
					    // Set default value if not given (null allowed)
                        if (Row["OverrideSufficient"] == DBNull.Value) Row["OverrideSufficient"] = false; 
					
					    // Set default value if not given (null allowed)
                        if (Row["OverridePaymentAmount"] == DBNull.Value) Row["OverridePaymentAmount"] = 0; 
					
					    // Set default value if not given (null allowed)
                        if (Row["CalculatedPaymentAmount"] == DBNull.Value) Row["CalculatedPaymentAmount"] = 0; 
					
					    // Set default value if not given (null allowed)
                        if (Row["ExcludeFromAutomatedCollections"] == DBNull.Value) Row["ExcludeFromAutomatedCollections"] = false; 
					
					    // Set default value if not given (null allowed)
                        if (Row["ScheduledPaymentAllowed"] == DBNull.Value) Row["ScheduledPaymentAllowed"] = false; 
					
					    // Set default value if not given (null allowed)
                        if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false; 
					
					    // Set default value if not given (null allowed)
                        if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow; 
					
                });
            }
			
            // Create the relationship objects
            
                        
			_AccountAccountResponsibleParty = 
				new AccountRelation(this, "AccountAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            // Registers the relation under the same string used to fetch its metadata
			            // from EntityMap, and passes the field just built, so the registered
			            // relation and the AccountAccountResponsibleParty property hand out one
			            // and the same object. The name occurs four times in this step
			            // (constructor argument, AddRelation, GetRelationInfo, and the field
			            // pairing), and the four strings are identical.
			            AddRelation(
							"AccountAccountResponsibleParty", 
							EntityMap.GetRelationInfo("AccountAccountResponsibleParty"), 
							_AccountAccountResponsibleParty);
            			
                        
			// Unlike most collection relations here, this one passes System.Data.Rule.Cascade as
			// its second rule rather than None; in System.Data, Cascade means the action
			// propagates to related rows while None takes no action. This relation, the SF history
			// relation below and the GarvivexAccountResponsibleParty relation further down are the
			// three that use Cascade.
			_AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty = 
				new AccountResponsiblePartyCreditCardAuthorizationCacheRelation(this, "AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.Cascade);

			            // Registration ties the authorization cache relation name to its EntityMap
			            // metadata and to the field, so later lookups by this name reach the
			            // Cascade-configured object created just above.
			            AddRelation(
							"AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty", 
							EntityMap.GetRelationInfo("AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty"), 
							_AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty);
            			
                        
			// The ledger detail relation passes None for both rules, so it carries no cascading
			// action from this side.
			_AR_LedgerDetailAccountResponsibleParty = 
				new AR_LedgerDetailRelation(this, "AR_LedgerDetailAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            // Same name-metadata-object triple as the other registrations; renaming
			            // the relation means changing this string, the GetRelationInfo argument
			            // and the string in the constructor call together.
			            AddRelation(
							"AR_LedgerDetailAccountResponsibleParty", 
							EntityMap.GetRelationInfo("AR_LedgerDetailAccountResponsibleParty"), 
							_AR_LedgerDetailAccountResponsibleParty);
            			
                        
			// The second of the cascade relations: its second rule is Rule.Cascade, matching the
			// authorization cache relation rather than the None/None pattern that the rest follow.
			_GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty = 
				new GarvivexAccountResponsiblePartySFHistoryRelation(this, "GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.Cascade);

			            // Registers the SF history relation so the base class can find it by name
			            // alongside its metadata.
			            AddRelation(
							"GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty", 
							EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty"), 
							_GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty);
            			
                        
			// Collection history relation with None for both rules; the field it fills is
			// readonly, so this is the only place it can be assigned.
			_CollectionHistoryAccountResponsibleParty = 
				new CollectionHistoryRelation(this, "CollectionHistoryAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            AddRelation(
							"CollectionHistoryAccountResponsibleParty", 
							EntityMap.GetRelationInfo("CollectionHistoryAccountResponsibleParty"), 
							_CollectionHistoryAccountResponsibleParty);
            			
                        
			// Message collection relation, None for both rules.
			_MessageCollectionAccountResponsibleParty = 
				new MessageCollectionRelation(this, "MessageCollectionAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            AddRelation(
							"MessageCollectionAccountResponsibleParty", 
							EntityMap.GetRelationInfo("MessageCollectionAccountResponsibleParty"), 
							_MessageCollectionAccountResponsibleParty);
            			
                        
			// Instant message relation, None for both rules.
			_MessageInstantMessageAccountResponsibleParty = 
				new MessageInstantMessageRelation(this, "MessageInstantMessageAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            AddRelation(
							"MessageInstantMessageAccountResponsibleParty", 
							EntityMap.GetRelationInfo("MessageInstantMessageAccountResponsibleParty"), 
							_MessageInstantMessageAccountResponsibleParty);
            			
                        
			// Financial center link relation, None for both rules.
			_RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty = 
				new RelAccountResponsiblePartyFinancialCenterRelation(this, "RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            AddRelation(
							"RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty", 
							EntityMap.GetRelationInfo("RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty"), 
							_RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty);
            			
                        
			// Attachment group link relation, None for both rules.
			_RelAttachmentGroupAccountResponsibleParty = 
				new RelAttachmentGroupRelation(this, "RelAttachmentGroupAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            AddRelation(
							"RelAttachmentGroupAccountResponsibleParty", 
							EntityMap.GetRelationInfo("RelAttachmentGroupAccountResponsibleParty"), 
							_RelAttachmentGroupAccountResponsibleParty);
            			
                        
			// Statement batch detail relation, None for both rules.
			_StatementBatchDetailAccountResponsibleParty = 
				new StatementBatchDetailRelation(this, "StatementBatchDetailAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            AddRelation(
							"StatementBatchDetailAccountResponsibleParty", 
							EntityMap.GetRelationInfo("StatementBatchDetailAccountResponsibleParty"), 
							_StatementBatchDetailAccountResponsibleParty);
            			
                        
			// Last collection relation built with a dedicated class; ViewPayerCredit gets None for
			// both rules like most of the others.
			_ViewPayerCreditAccountResponsibleParty = 
				new ViewPayerCreditRelation(this, "ViewPayerCreditAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None);

			            // After this call all eleven readonly relation fields are assigned and
			            // registered, which is why their getters never need a null check.
			            AddRelation(
							"ViewPayerCreditAccountResponsibleParty", 
							EntityMap.GetRelationInfo("ViewPayerCreditAccountResponsibleParty"), 
							_ViewPayerCreditAccountResponsibleParty);
            			
                        
			// Load Relations 
			AddRelation("CollectionStatusLevel", EntityMap.GetRelationInfo("CollectionStatusLevel"));
			// This call and the CollectionStatusLevel call above it register single-object
			// relations with name and metadata only, without any relation object, unlike the
			// collection relations above. Each is backed by a foreign key column of this row:
			// CollectionStatusLevelUid, CorporationUid, CollectionStatusUid,
			// ScheduledPayCardTypeUid and PersonUid.
			AddRelation("Corporation", EntityMap.GetRelationInfo("Corporation"));
			AddRelation("CollectionStatus", EntityMap.GetRelationInfo("CollectionStatus"));
			AddRelation("ScheduledPayCardType", EntityMap.GetRelationInfo("ScheduledPayCardType"));
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
			            // The partner matched on this record's own AccountResponsiblePartyUid is
			            // registered with a plain ObjectRelationBase instead of a dedicated
			            // relation class, and it passes Rule.Cascade as its second rule. No field
			            // keeps this object, so it is reachable only through what AddRelation
			            // stores.
			            AddRelation(
							"GarvivexAccountResponsiblePartyAccountResponsibleParty", 
							EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartyAccountResponsibleParty"), 
							new ObjectRelationBase<GarvivexAccountResponsibleParty>(this, "GarvivexAccountResponsiblePartyAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.Cascade));
			            // The view partner is matched on AccountResponsiblePartyUid like the entry
			            // above but passes None for both rules; this is the last relation
			            // registered.
			            AddRelation(
							"ViewAccountResponsiblePartySendStatementAccountResponsibleParty", 
							EntityMap.GetRelationInfo("ViewAccountResponsiblePartySendStatementAccountResponsibleParty"), 
							new ObjectRelationBase<ViewAccountResponsiblePartySendStatement>(this, "ViewAccountResponsiblePartySendStatementAccountResponsibleParty", System.Data.Rule.None, System.Data.Rule.None));
			}

        #endregion

        #region -- Simple Property Accessors --
        
		    /// <summary>
		    /// Holds the key that the inverse getters and the collection relations match on, and a
		    /// new row gets a fresh Guid for it from the constructor. Its setter passes true as a
		    /// third argument to SetRowValue, as do the setters of the other IsComplete columns and
		    /// LastModifiedDate.
		    /// </summary>
		    public virtual Guid AccountResponsiblePartyUid
		    {
		        get { return GetRowValue<Guid>("AccountResponsiblePartyUid"); }
		        set { SetRowValue<Guid>("AccountResponsiblePartyUid", value, true); }
		    }
				
		    /// <summary>
		    /// Foreign key behind Person and PersonPreferred. Through SetProperty a null becomes
		    /// Guid.Empty rather than DBNull, so afterwards the Person getter no longer
		    /// short-circuits to null but looks up Guid.Empty.
		    /// </summary>
		    public virtual Guid PersonUid
		    {
		        get { return GetRowValue<Guid>("PersonUid"); }
		        set { SetRowValue<Guid>("PersonUid", value); }
		    }
				
		    /// <summary>
		    /// Foreign key behind Corporation and CorporationPreferred; like the other Guid columns
		    /// it has no Null wrapper, so only IsDBNullValue tells a DBNull cell apart.
		    /// </summary>
		    public virtual Guid CorporationUid
		    {
		        get { return GetRowValue<Guid>("CorporationUid"); }
		        set { SetRowValue<Guid>("CorporationUid", value); }
		    }
				
		    /// <summary>
		    /// The enum is stored as its short value, so setting Yes writes 1 and setting No writes
		    /// 2. The column is nullable and the constructor defaults it to 0 (System); use
		    /// SendStatementNull when the cell may be DBNull.
		    /// </summary>
		    public virtual SendStatements SendStatement
		    {
		        get { return GetRowValue<SendStatements>("SendStatement"); }
		        set { SetRowValue<SendStatements>("SendStatement", value); }
		    }
	
			/// <summary>
			/// Nullable view of SendStatement that turns a DBNull cell into null and back.
			/// </summary>
			public virtual SendStatements? SendStatementNull
			{
				get
				{
					object aUntypedValue;
					// The raw cell is read under the read lock and the typed SendStatement getter
					// is called from inside the same lambda only when the cell holds a value, so
					// on this path the enum getter is not asked to read DBNull.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
						() => {
							// The untyped value is kept in a local declared outside the lambda
							// only so the DBNull comparison can be made before any typed
							// conversion.
							aUntypedValue = Row["SendStatement"];
							if (aUntypedValue != DBNull.Value)
								return SendStatement;
							else
							    return (SendStatements?) null;
						});
				}
				// A null value writes DBNull directly; any other value goes through the
				// SendStatement setter, both inside this write lock. Example: setting Yes stores
				// 1, and setting null afterwards makes IsDBNullValue("SendStatement") true.
				set
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						() => {
						    if (value == null)
							    Row["SendStatement"] = DBNull.Value;
							else
							    SendStatement = value.Value;
					});
				}
			}
				
		    /// <summary>
		    /// Stored as the DateTime inside the NeoDate, and read back by GetRowValue as a
		    /// NeoDate. No default is set for new rows, so a new record starts with DBNull here.
		    /// </summary>
		    public virtual NeoDate LastStatementDate
		    {
		        get { return GetRowValue<NeoDate>("LastStatementDate"); }
		        set { SetRowValue<NeoDate>("LastStatementDate", value.DateTime); }
		    }
				
		    /// <summary>
		    /// Getter and setter pass true as the extra argument, as with every column IsComplete
		    /// requires. The double s in the enum name is part of the type name.
		    /// </summary>
		    public virtual SendPaperlessStatementss SendPaperlessStatements
		    {
		        get { return GetRowValue<SendPaperlessStatementss>("SendPaperlessStatements", true); }
		        set { SetRowValue<SendPaperlessStatementss>("SendPaperlessStatements", value, true); }
		    }
				
		    /// <summary>
		    /// Defaults to false for new rows and is one of the twelve columns IsComplete checks.
		    /// </summary>
		    public virtual bool CycleTrigger
		    {
		        get { return GetRowValue<bool>("CycleTrigger", true); }
		        set { SetRowValue<bool>("CycleTrigger", value, true); }
		    }
				
		    /// <summary>
		    /// Defaults to false for new rows. Through SetProperty, a bool or an integer converts
		    /// with Convert.ChangeType (1 becomes true), and a string converts only if Boolean
		    /// parsing accepts it.
		    /// </summary>
		    public virtual bool DunningOn
		    {
		        get { return GetRowValue<bool>("DunningOn", true); }
		        set { SetRowValue<bool>("DunningOn", value, true); }
		    }
				
		    /// <summary>
		    /// Stored as Int16 and defaulted to 0. SetProperty converts with Convert.ChangeType to
		    /// Int16, so 5 stores 5, while 40000 is outside Int16's range of -32768 to 32767 and
		    /// throws OverflowException.
		    /// </summary>
		    public virtual Int16 DunningLevel
		    {
		        get { return GetRowValue<Int16>("DunningLevel", true); }
		        set { SetRowValue<Int16>("DunningLevel", value, true); }
		    }
				
		    /// <summary>
		    /// Foreign key behind CollectionStatus and CollectionStatusPreferred, both of which
		    /// return ListCollectionStatus objects.
		    /// </summary>
		    public virtual Guid CollectionStatusUid
		    {
		        get { return GetRowValue<Guid>("CollectionStatusUid"); }
		        set { SetRowValue<Guid>("CollectionStatusUid", value); }
		    }
				
		    /// <summary>
		    /// Foreign key behind CollectionStatusLevel and CollectionStatusLevelPreferred; it has
		    /// no default, so a new row starts with DBNull and the related getters return null.
		    /// </summary>
		    public virtual Guid CollectionStatusLevelUid
		    {
		        get { return GetRowValue<Guid>("CollectionStatusLevelUid"); }
		        set { SetRowValue<Guid>("CollectionStatusLevelUid", value); }
		    }
				
		    /// <summary>
		    /// NeoDate column with no default; a cleared cell is only visible through IsDBNullValue
		    /// or GetProperty returning null.
		    /// </summary>
		    public virtual NeoDate CollectionStatusExpirationDate
		    {
		        get { return GetRowValue<NeoDate>("CollectionStatusExpirationDate"); }
		        set { SetRowValue<NeoDate>("CollectionStatusExpirationDate", value.DateTime); }
		    }
				
		    /// <summary>
		    /// Defaults to false for new rows and is required by IsComplete.
		    /// </summary>
		    public virtual bool IsCollectionExpireDayOfMonth
		    {
		        get { return GetRowValue<bool>("IsCollectionExpireDayOfMonth", true); }
		        set { SetRowValue<bool>("IsCollectionExpireDayOfMonth", value, true); }
		    }
				
		    /// <summary>
		    /// Defaults to false for new rows and is required by IsComplete.
		    /// </summary>
		    public virtual bool OverrideSufficient
		    {
		        get { return GetRowValue<bool>("OverrideSufficient", true); }
		        set { SetRowValue<bool>("OverrideSufficient", value, true); }
		    }
				
		    /// <summary>
		    /// The constructor writes the integer literal 0 into this decimal column. SetProperty
		    /// converts through Convert.ChangeType with the current culture, so 12.5 becomes 12.5m,
		    /// and a string must use the current culture's decimal separator.
		    /// </summary>
		    public virtual decimal OverridePaymentAmount
		    {
		        get { return GetRowValue<decimal>("OverridePaymentAmount", true); }
		        set { SetRowValue<decimal>("OverridePaymentAmount", value, true); }
		    }
				
		    /// <summary>
		    /// Defaulted to 0 and required by IsComplete, like OverridePaymentAmount; it takes the
		    /// same conversion path in SetProperty.
		    /// </summary>
		    public virtual decimal CalculatedPaymentAmount
		    {
		        get { return GetRowValue<decimal>("CalculatedPaymentAmount", true); }
		        set { SetRowValue<decimal>("CalculatedPaymentAmount", value, true); }
		    }
				
		    /// <summary>
		    /// NeoDate column with no default; SetProperty builds the NeoDate from whatever object
		    /// it receives and writes DBNull for null.
		    /// </summary>
		    public virtual NeoDate DateEnteredCollections
		    {
		        get { return GetRowValue<NeoDate>("DateEnteredCollections"); }
		        set { SetRowValue<NeoDate>("DateEnteredCollections", value.DateTime); }
		    }
				
		    /// <summary>
		    /// NeoDate column with no default, handled like DateEnteredCollections.
		    /// </summary>
		    public virtual NeoDate DateEnteredStatus
		    {
		        get { return GetRowValue<NeoDate>("DateEnteredStatus"); }
		        set { SetRowValue<NeoDate>("DateEnteredStatus", value.DateTime); }
		    }
				
		    /// <summary>
		    /// NeoDate column with no default, handled like DateEnteredCollections.
		    /// </summary>
		    public virtual NeoDate DateEnteredStatusLevel
		    {
		        get { return GetRowValue<NeoDate>("DateEnteredStatusLevel"); }
		        set { SetRowValue<NeoDate>("DateEnteredStatusLevel", value.DateTime); }
		    }
				
		    /// <summary>
		    /// Defaults to false for new rows and is required by IsComplete.
		    /// </summary>
		    public virtual bool ExcludeFromAutomatedCollections
		    {
		        get { return GetRowValue<bool>("ExcludeFromAutomatedCollections", true); }
		        set { SetRowValue<bool>("ExcludeFromAutomatedCollections", value, true); }
		    }
				
		    /// <summary>
		    /// NeoDate column with no default; a new record starts with DBNull here.
		    /// </summary>
		    public virtual NeoDate PaymentsLastProcessed
		    {
		        get { return GetRowValue<NeoDate>("PaymentsLastProcessed"); }
		        set { SetRowValue<NeoDate>("PaymentsLastProcessed", value.DateTime); }
		    }
				
		    /// <summary>
		    /// Defaults to false for new rows and is required by IsComplete.
		    /// </summary>
		    public virtual bool ScheduledPaymentAllowed
		    {
		        get { return GetRowValue<bool>("ScheduledPaymentAllowed", true); }
		        set { SetRowValue<bool>("ScheduledPaymentAllowed", value, true); }
		    }
				
		    /// <summary>
		    /// Plain string column: an empty string is stored as an empty string, and IsDBNullValue
		    /// reports true only after a null was written through SetProperty or the cell was
		    /// DBNull from the start.
		    /// </summary>
		    public virtual string ScheduledPayCardholderName
		    {
		        get { return GetRowValue<string>("ScheduledPayCardholderName"); }
		        set { SetRowValue<string>("ScheduledPayCardholderName", value); }
		    }
				
		    /// <summary>
		    /// Foreign key whose target key column is PaymentTypeUid, as the ScheduledPayCardType
		    /// setter shows.
		    /// </summary>
		    public virtual Guid ScheduledPayCardTypeUid
		    {
		        get { return GetRowValue<Guid>("ScheduledPayCardTypeUid"); }
		        set { SetRowValue<Guid>("ScheduledPayCardTypeUid", value); }
		    }
				
		    /// <summary>
		    /// Stored as Int32 with no range check here, so 13 is stored as 13. It has a Null
		    /// wrapper because the column is often DBNull: there is no default for new rows.
		    /// </summary>
		    public virtual Int32 ScheduledPayCardExpirationMonth
		    {
		        get { return GetRowValue<Int32>("ScheduledPayCardExpirationMonth"); }
		        set { SetRowValue<Int32>("ScheduledPayCardExpirationMonth", value); }
		    }
	
			/// <summary>
			/// Nullable view of the expiration month. Example: setting 7 goes through the typed
			/// setter and stores 7; setting null writes DBNull, after which IsDBNullValue returns
			/// true and GetProperty returns null for this column.
			/// </summary>
			public virtual Int32? ScheduledPayCardExpirationMonthNull
			{
				get
				{
					object aUntypedValue;
					// The value is read and, when present, typed inside one read lock, so the
					// check and the typed read see the same cell.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
						() => {
							aUntypedValue = Row["ScheduledPayCardExpirationMonth"];
							if (aUntypedValue != DBNull.Value)
								return ScheduledPayCardExpirationMonth;
							else
							    return (Int32?) null;
						});
				}
				set
				{
					// Null clears the cell; any other value is handed to the typed setter inside
					// the same write lock.
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						() => {
						    if (value == null)
							    Row["ScheduledPayCardExpirationMonth"] = DBNull.Value;
							else
							    ScheduledPayCardExpirationMonth = value.Value;
					});
				}
			}
				
		    /// <summary>
		    /// Int32 column with no default and no range check, paired with a Null wrapper like the
		    /// month.
		    /// </summary>
		    public virtual Int32 ScheduledPayCardExpirationYear
		    {
		        get { return GetRowValue<Int32>("ScheduledPayCardExpirationYear"); }
		        set { SetRowValue<Int32>("ScheduledPayCardExpirationYear", value); }
		    }
	
			/// <summary>
			/// Nullable view of the expiration year, with the same DBNull-to-null mapping as the
			/// month wrapper.
			/// </summary>
			public virtual Int32? ScheduledPayCardExpirationYearNull
			{
				get
				{
					object aUntypedValue;
					// The typed year getter runs only when the cell is not DBNull.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
						() => {
							aUntypedValue = Row["ScheduledPayCardExpirationYear"];
							if (aUntypedValue != DBNull.Value)
								return ScheduledPayCardExpirationYear;
							else
							    return (Int32?) null;
						});
				}
				set
				{
					// Null writes DBNull; any other value goes through
					// ScheduledPayCardExpirationYear inside the write lock.
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						() => {
						    if (value == null)
							    Row["ScheduledPayCardExpirationYear"] = DBNull.Value;
							else
							    ScheduledPayCardExpirationYear = value.Value;
					});
				}
			}
				
		    /// <summary>
		    /// No masking is applied here; the string is stored and returned exactly as supplied.
		    /// </summary>
		    public virtual string ScheduledPayCardNumberMasked
		    {
		        get { return GetRowValue<string>("ScheduledPayCardNumberMasked"); }
		        set { SetRowValue<string>("ScheduledPayCardNumberMasked", value); }
		    }
				
		    /// <summary>
		    /// String column with no default; SetProperty converts non-strings with
		    /// Convert.ChangeType, so the integer 5 is stored as "5".
		    /// </summary>
		    public virtual string ScheduledPayFieldOne
		    {
		        get { return GetRowValue<string>("ScheduledPayFieldOne"); }
		        set { SetRowValue<string>("ScheduledPayFieldOne", value); }
		    }
				
		    /// <summary>
		    /// String column handled the same way as ScheduledPayFieldOne.
		    /// </summary>
		    public virtual string ScheduledPayFieldTwo
		    {
		        get { return GetRowValue<string>("ScheduledPayFieldTwo"); }
		        set { SetRowValue<string>("ScheduledPayFieldTwo", value); }
		    }
				
		    /// <summary>
		    /// String column with no default; null through SetProperty writes DBNull rather than an
		    /// empty string.
		    /// </summary>
		    public virtual string ExternalID
		    {
		        get { return GetRowValue<string>("ExternalID"); }
		        set { SetRowValue<string>("ExternalID", value); }
		    }
				
		    /// <summary>
		    /// Defaults to false for new rows and is the last of the twelve columns IsComplete
		    /// requires.
		    /// </summary>
		    public virtual bool Inactive
		    {
		        get { return GetRowValue<bool>("Inactive", true); }
		        set { SetRowValue<bool>("Inactive", value, true); }
		    }
				
		    /// <summary>
		    /// Kept in the row as UTC and shown to callers in local time. DateTime.MinValue passes
		    /// through unchanged in both directions, so that value is not shifted by the offset.
		    /// </summary>
		    public virtual DateTime LastModifiedDate
		    {
		        // Example: on a machine at UTC+2, a stored 10:00 reads back as 12:00. The
		        // constructor's default of UTC now therefore reads as the local current time.
		        get { DateTime aValue = GetRowValue<DateTime>("LastModifiedDate", true); return (aValue != System.DateTime.MinValue ? aValue.ToLocalTime() : aValue); }
		        // Example: on a machine at UTC+2, setting 12:00 local stores 10:00. A value with
		        // Unspecified kind is treated as local by ToUniversalTime; the ChangeType call
		        // returns a DateTime unchanged.
		        set { DateTime aValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<DateTime>("LastModifiedDate", (aValue != System.DateTime.MinValue ? aValue.ToUniversalTime() : aValue), true); }
		    }
				
		    /// <summary>
		    /// Guid column with no default; SetProperty maps null to Guid.Empty here as well.
		    /// </summary>
		    public virtual Guid LastModifiedByUid
		    {
		        get { return GetRowValue<Guid>("LastModifiedByUid"); }
		        set { SetRowValue<Guid>("LastModifiedByUid", value); }
		    }
				#endregion

        #region -- Related Properties --

        /// <summary>
        /// Gets or sets the related CollectionStatusLevel for the 
        /// CollectionStatusLevelUid foreign key.
        /// </summary>
        public virtual CollectionStatusLevel CollectionStatusLevel
        {
            // The foreign key is read under the read lock, but the lookup runs after the lock is
            // released. A DBNull key returns null without any lookup, while Guid.Empty is not
            // DBNull and is passed on to GetRelatedObject.
            get
            {
                object aFKID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CollectionStatusLevelUid"]);
                return aFKID == DBNull.Value ? null : (CollectionStatusLevel) GetRelatedObject("CollectionStatusLevel", aFKID);
            }
            // Both column arguments are CollectionStatusLevelUid, naming the local column and the
            // column it refers to.
            set { SetRelatedObject(value, "CollectionStatusLevelUid", "CollectionStatusLevelUid"); }
        }


        /// <summary>
        /// Gets or sets the preferred (cached) CollectionStatusLevel for the 
        /// CollectionStatusLevelUid foreign key.
        /// </summary>
        public virtual CollectionStatusLevel CollectionStatusLevelPreferred
        {
            // Unlike the plain getter, both the key read and the lookup happen inside one read
            // lock. The lookup goes through Context.GetObjectFromTable with LoadRules.Preferred,
            // and the generic call returns the type directly, with no cast.
            get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object aFKID = Row["CollectionStatusLevelUid"];
						return aFKID == DBNull.Value ? null : Context.GetObjectFromTable<CollectionStatusLevel>(aFKID, ObjectContext.LoadRules.Preferred);
			                });
            }
            // The setter is identical to the non-preferred property's setter, so both properties
            // write the same foreign key column.
            set { SetRelatedObject(value, "CollectionStatusLevelUid", "CollectionStatusLevelUid"); }
        }


        /// <summary>
        /// Gets or sets the related Corporation for the 
        /// CorporationUid foreign key.
        /// </summary>
        public virtual Corporation Corporation
        {
            // Same shape as CollectionStatusLevel: a DBNull CorporationUid yields null, and
            // otherwise GetRelatedObject resolves the key outside the lock.
            get
            {
                object aFKID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CorporationUid"]);
                return aFKID == DBNull.Value ? null : (Corporation) GetRelatedObject("Corporation", aFKID);
            }
            // Writes through SetRelatedObject with CorporationUid as both the local and the
            // referenced column name.
            set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
        }


        /// <summary>
        /// Gets or sets the preferred (cached) Corporation for the 
        /// CorporationUid foreign key.
        /// </summary>
        public virtual Corporation CorporationPreferred
        {
            // Key read and preferred-rule lookup share one read lock, as in the other Preferred
            // getters.
            get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object aFKID = Row["CorporationUid"];
						return aFKID == DBNull.Value ? null : Context.GetObjectFromTable<Corporation>(aFKID, ObjectContext.LoadRules.Preferred);
			                });
            }
            set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
        }


        /// <summary>
        /// Gets or sets the related ListCollectionStatus for the 
        /// CollectionStatusUid foreign key.
        /// </summary>
        public virtual ListCollectionStatus CollectionStatus
        {
            // The property is named CollectionStatus, but the object type and the key passed to
            // GetRelatedObject are ListCollectionStatus.
            get
            {
                object aFKID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CollectionStatusUid"]);
                return aFKID == DBNull.Value ? null : (ListCollectionStatus) GetRelatedObject("ListCollectionStatus", aFKID);
            }
            // The local column and the referenced column are both CollectionStatusUid.
            set { SetRelatedObject(value, "CollectionStatusUid", "CollectionStatusUid"); }
        }


        /// <summary>
        /// Gets or sets the preferred (cached) ListCollectionStatus for the 
        /// CollectionStatusUid foreign key.
        /// </summary>
        public virtual ListCollectionStatus CollectionStatusPreferred
        {
            // Resolves ListCollectionStatus through GetObjectFromTable with the preferred load
            // rule, inside the read lock.
            get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object aFKID = Row["CollectionStatusUid"];
						return aFKID == DBNull.Value ? null : Context.GetObjectFromTable<ListCollectionStatus>(aFKID, ObjectContext.LoadRules.Preferred);
			                });
            }
            set { SetRelatedObject(value, "CollectionStatusUid", "CollectionStatusUid"); }
        }


        /// <summary>
        /// Gets or sets the related ListPaymentType for the 
        /// ScheduledPayCardTypeUid foreign key.
        /// </summary>
        public virtual ListPaymentType ScheduledPayCardType
        {
            // Reads ScheduledPayCardTypeUid and resolves it as a ListPaymentType; a DBNull key
            // returns null.
            get
            {
                object aFKID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ScheduledPayCardTypeUid"]);
                return aFKID == DBNull.Value ? null : (ListPaymentType) GetRelatedObject("ListPaymentType", aFKID);
            }
            // This is the only related property whose two column names differ: the local
            // ScheduledPayCardTypeUid points to PaymentTypeUid on the ListPaymentType side.
            set { SetRelatedObject(value, "ScheduledPayCardTypeUid", "PaymentTypeUid"); }
        }


        /// <summary>
        /// Gets or sets the preferred (cached) ListPaymentType for the 
        /// ScheduledPayCardTypeUid foreign key.
        /// </summary>
        public virtual ListPaymentType ScheduledPayCardTypePreferred
        {
            // Preferred lookup of the same ListPaymentType, done entirely under the read lock.
            get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object aFKID = Row["ScheduledPayCardTypeUid"];
						return aFKID == DBNull.Value ? null : Context.GetObjectFromTable<ListPaymentType>(aFKID, ObjectContext.LoadRules.Preferred);
			                });
            }
            // Same column pair as the plain setter, ScheduledPayCardTypeUid to PaymentTypeUid.
            set { SetRelatedObject(value, "ScheduledPayCardTypeUid", "PaymentTypeUid"); }
        }


        /// <summary>
        /// Gets or sets the related Person for the 
        /// PersonUid foreign key.
        /// </summary>
        public virtual Person Person
        {
            // Reads PersonUid and resolves it through GetRelatedObject with the key "Person"; a
            // DBNull key returns null.
            get
            {
                object aFKID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PersonUid"]);
                return aFKID == DBNull.Value ? null : (Person) GetRelatedObject("Person", aFKID);
            }
            // PersonUid serves as both the local and the referenced column name.
            set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
        }


        /// <summary>
        /// Gets or sets the preferred (cached) Person for the 
        /// PersonUid foreign key.
        /// </summary>
        public virtual Person PersonPreferred
        {
            // Preferred lookup of Person, with the key read and lookup under one read lock.
            get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object aFKID = Row["PersonUid"];
						return aFKID == DBNull.Value ? null : Context.GetObjectFromTable<Person>(aFKID, ObjectContext.LoadRules.Preferred);
			                });
            }
            set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
        }


        /// <summary>
        /// Gets or sets the related GarvivexAccountResponsibleParty for the 
        /// GarvivexAccountResponsiblePartyAccountResponsibleParty relationship.
        /// </summary>
        public virtual GarvivexAccountResponsibleParty GarvivexAccountResponsiblePartyAccountResponsibleParty
        {
            get
            {
                // This inverse lookup uses this record's own primary key. It returns the
                // GarvivexAccountResponsibleParty that shares the same AccountResponsiblePartyUid.
                object aFKID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountResponsiblePartyUid"]);
                // Uses GetInverseRelatedObject instead of GetRelatedObject, because the key comes
                // from this row's primary key rather than a foreign key column.
                return aFKID == DBNull.Value ? null : (GarvivexAccountResponsibleParty) GetInverseRelatedObject("GarvivexAccountResponsibleParty", aFKID);
            }
            // Both column arguments are AccountResponsiblePartyUid, the column the inverse lookup
            // reads.
            set { SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"); }
        }


        /// <summary>
        /// Gets or sets the preferred (cached) GarvivexAccountResponsibleParty for the 
        /// GarvivexAccountResponsiblePartyAccountResponsibleParty relationship.
        /// </summary>
        public virtual GarvivexAccountResponsibleParty GarvivexAccountResponsiblePartyAccountResponsiblePartyPreferred
        {
            // The preferred variant passes this row's own key to GetObjectFromTable, so it finds
            // the partner whose key equals AccountResponsiblePartyUid.
            get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object aFKID = Row["AccountResponsiblePartyUid"];
						return aFKID == DBNull.Value ? null : Context.GetObjectFromTable<GarvivexAccountResponsibleParty>(aFKID, ObjectContext.LoadRules.Preferred);
			                });
            }
            set { SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"); }
        }


        /// <summary>
        /// Gets or sets the related ViewAccountResponsiblePartySendStatement for the 
        /// ViewAccountResponsiblePartySendStatementAccountResponsibleParty relationship.
        /// </summary>
        public virtual ViewAccountResponsiblePartySendStatement ViewAccountResponsiblePartySendStatementAccountResponsibleParty
        {
            get
            {
                // This view is matched one-to-one on AccountResponsiblePartyUid in the same way as
                // GarvivexAccountResponsibleParty.
                object aFKID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountResponsiblePartyUid"]);
                // Inverse lookup by this row's own key; it returns null only when that key is
                // DBNull.
                return aFKID == DBNull.Value ? null : (ViewAccountResponsiblePartySendStatement) GetInverseRelatedObject("ViewAccountResponsiblePartySendStatement", aFKID);
            }
            // Uses the same AccountResponsiblePartyUid pair as the GarvivexAccountResponsibleParty
            // setter.
            set { SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"); }
        }


        /// <summary>
        /// Gets or sets the preferred (cached) ViewAccountResponsiblePartySendStatement for the 
        /// ViewAccountResponsiblePartySendStatementAccountResponsibleParty relationship.
        /// </summary>
        public virtual ViewAccountResponsiblePartySendStatement ViewAccountResponsiblePartySendStatementAccountResponsiblePartyPreferred
        {
            // Preferred lookup of the view row by this record's own key, with the key read and
            // lookup under the read lock.
            get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object aFKID = Row["AccountResponsiblePartyUid"];
						return aFKID == DBNull.Value ? null : Context.GetObjectFromTable<ViewAccountResponsiblePartySendStatement>(aFKID, ObjectContext.LoadRules.Preferred);
			                });
            }
            set { SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"); }
        }


        #endregion

        #region -- Related Objects/Collections --
                
			        /// <summary>
			        /// Readonly and assigned once in the constructor, so it always holds the same
			        /// object that was registered with AddRelation.
			        /// </summary>
			        private readonly AccountRelation _AccountAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of Account objects where 
			/// Account.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related Account objects.</value>
			public AccountRelation AccountAccountResponsibleParty
			{
				// Returns the constructor-built instance, never null, and the same object on every
				// call.
				get { return _AccountAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Built with Rule.Cascade as its second rule, one of the three cascading
			        /// relations.
			        /// </summary>
			        private readonly AccountResponsiblePartyCreditCardAuthorizationCacheRelation _AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of AccountResponsiblePartyCreditCardAuthorizationCache objects where 
			/// AccountResponsiblePartyCreditCardAuthorizationCache.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related AccountResponsiblePartyCreditCardAuthorizationCache objects.</value>
			public AccountResponsiblePartyCreditCardAuthorizationCacheRelation AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty
			{
				get { return _AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Built with None for both rules; assigned only in the constructor.
			        /// </summary>
			        private readonly AR_LedgerDetailRelation _AR_LedgerDetailAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of AR_LedgerDetail objects where 
			/// AR_LedgerDetail.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related AR_LedgerDetail objects.</value>
			public AR_LedgerDetailRelation AR_LedgerDetailAccountResponsibleParty
			{
				get { return _AR_LedgerDetailAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// The second cascading collection relation, built with Rule.Cascade as its
			        /// second rule.
			        /// </summary>
			        private readonly GarvivexAccountResponsiblePartySFHistoryRelation _GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of GarvivexAccountResponsiblePartySFHistory objects where 
			/// GarvivexAccountResponsiblePartySFHistory.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related GarvivexAccountResponsiblePartySFHistory objects.</value>
			public GarvivexAccountResponsiblePartySFHistoryRelation GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty
			{
				get { return _GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Readonly field set once in the constructor with None for both rules.
			        /// </summary>
			        private readonly CollectionHistoryRelation _CollectionHistoryAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of CollectionHistory objects where 
			/// CollectionHistory.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related CollectionHistory objects.</value>
			public CollectionHistoryRelation CollectionHistoryAccountResponsibleParty
			{
				get { return _CollectionHistoryAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Readonly field set once in the constructor with None for both rules.
			        /// </summary>
			        private readonly MessageCollectionRelation _MessageCollectionAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of MessageCollection objects where 
			/// MessageCollection.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related MessageCollection objects.</value>
			public MessageCollectionRelation MessageCollectionAccountResponsibleParty
			{
				get { return _MessageCollectionAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Readonly field set once in the constructor with None for both rules.
			        /// </summary>
			        private readonly MessageInstantMessageRelation _MessageInstantMessageAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of MessageInstantMessage objects where 
			/// MessageInstantMessage.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related MessageInstantMessage objects.</value>
			public MessageInstantMessageRelation MessageInstantMessageAccountResponsibleParty
			{
				get { return _MessageInstantMessageAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Readonly field set once in the constructor with None for both rules.
			        /// </summary>
			        private readonly RelAccountResponsiblePartyFinancialCenterRelation _RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of RelAccountResponsiblePartyFinancialCenter objects where 
			/// RelAccountResponsiblePartyFinancialCenter.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related RelAccountResponsiblePartyFinancialCenter objects.</value>
			public RelAccountResponsiblePartyFinancialCenterRelation RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty
			{
				get { return _RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Readonly field set once in the constructor with None for both rules.
			        /// </summary>
			        private readonly RelAttachmentGroupRelation _RelAttachmentGroupAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of RelAttachmentGroup objects where 
			/// RelAttachmentGroup.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related RelAttachmentGroup objects.</value>
			public RelAttachmentGroupRelation RelAttachmentGroupAccountResponsibleParty
			{
				get { return _RelAttachmentGroupAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Readonly field set once in the constructor with None for both rules.
			        /// </summary>
			        private readonly StatementBatchDetailRelation _StatementBatchDetailAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of StatementBatchDetail objects where 
			/// StatementBatchDetail.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related StatementBatchDetail objects.</value>
			public StatementBatchDetailRelation StatementBatchDetailAccountResponsibleParty
			{
				get { return _StatementBatchDetailAccountResponsibleParty; }
			}
            		            
			        /// <summary>
			        /// Readonly field set once in the constructor with None for both rules; it is
			        /// the last of the eleven.
			        /// </summary>
			        private readonly ViewPayerCreditRelation _ViewPayerCreditAccountResponsibleParty;

        	/// <summary>
			/// Gets a related collection of ViewPayerCredit objects where 
			/// ViewPayerCredit.AccountResponsiblePartyUid = AccountResponsibleParty.AccountResponsiblePartyUid.
			/// </summary>
			/// <value>The collection of related ViewPayerCredit objects.</value>
			public ViewPayerCreditRelation ViewPayerCreditAccountResponsibleParty
			{
				get { return _ViewPayerCreditAccountResponsibleParty; }
			}
            		        
        #endregion

        #region -- Extra base members --

        /// <summary>
        /// Returns <c>true</c> if the supplied property name is DBNull for 
        /// this <c>AccountResponsibleParty</c> object.
        /// </summary>
        /// <param name="propName">
        /// The name of the property to test.
        /// </param>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under one read lock on emap.TableName. Matching is exact and
            // case-sensitive, so "personuid" falls through to false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName) 
                {
			            
				    // Each case tests the cell itself rather than the typed property, so it also
				    // works for Guid and enum columns, whose typed getters cannot express DBNull.
				    case "AccountResponsiblePartyUid":           return (Row["AccountResponsiblePartyUid"] == DBNull.Value);
				    
			            
					    case "PersonUid":           return (Row["PersonUid"] == DBNull.Value);
				    
			            
					    case "CorporationUid":           return (Row["CorporationUid"] == DBNull.Value);
				    
			            
				    case "SendStatement":           return (Row["SendStatement"] == DBNull.Value);
				    
			            
				    case "LastStatementDate":           return (Row["LastStatementDate"] == DBNull.Value);
				    
			            
				    case "SendPaperlessStatements":           return (Row["SendPaperlessStatements"] == DBNull.Value);
				    
			            
				    case "CycleTrigger":           return (Row["CycleTrigger"] == DBNull.Value);
				    
			            
				    case "DunningOn":           return (Row["DunningOn"] == DBNull.Value);
				    
			            
				    case "DunningLevel":           return (Row["DunningLevel"] == DBNull.Value);
				    
			            
					    case "CollectionStatusUid":           return (Row["CollectionStatusUid"] == DBNull.Value);
				    
			            
					    case "CollectionStatusLevelUid":           return (Row["CollectionStatusLevelUid"] == DBNull.Value);
				    
			            
				    case "CollectionStatusExpirationDate":           return (Row["CollectionStatusExpirationDate"] == DBNull.Value);
				    
			            
				    case "IsCollectionExpireDayOfMonth":           return (Row["IsCollectionExpireDayOfMonth"] == DBNull.Value);
				    
			            
				    case "OverrideSufficient":           return (Row["OverrideSufficient"] == DBNull.Value);
				    
			            
				    case "OverridePaymentAmount":           return (Row["OverridePaymentAmount"] == DBNull.Value);
				    
			            
				    case "CalculatedPaymentAmount":           return (Row["CalculatedPaymentAmount"] == DBNull.Value);
				    
			            
				    case "DateEnteredCollections":           return (Row["DateEnteredCollections"] == DBNull.Value);
				    
			            
				    case "DateEnteredStatus":           return (Row["DateEnteredStatus"] == DBNull.Value);
				    
			            
				    case "DateEnteredStatusLevel":           return (Row["DateEnteredStatusLevel"] == DBNull.Value);
				    
			            
				    case "ExcludeFromAutomatedCollections":           return (Row["ExcludeFromAutomatedCollections"] == DBNull.Value);
				    
			            
				    case "PaymentsLastProcessed":           return (Row["PaymentsLastProcessed"] == DBNull.Value);
				    
			            
				    case "ScheduledPaymentAllowed":           return (Row["ScheduledPaymentAllowed"] == DBNull.Value);
				    
			            
				    case "ScheduledPayCardholderName":           return (Row["ScheduledPayCardholderName"] == DBNull.Value);
				    
			            
					    case "ScheduledPayCardTypeUid":           return (Row["ScheduledPayCardTypeUid"] == DBNull.Value);
				    
			            
				    case "ScheduledPayCardExpirationMonth":           return (Row["ScheduledPayCardExpirationMonth"] == DBNull.Value);
				    
			            
				    case "ScheduledPayCardExpirationYear":           return (Row["ScheduledPayCardExpirationYear"] == DBNull.Value);
				    
			            
				    case "ScheduledPayCardNumberMasked":           return (Row["ScheduledPayCardNumberMasked"] == DBNull.Value);
				    
			            
				    case "ScheduledPayFieldOne":           return (Row["ScheduledPayFieldOne"] == DBNull.Value);
				    
			            
				    case "ScheduledPayFieldTwo":           return (Row["ScheduledPayFieldTwo"] == DBNull.Value);
				    
			            
				    case "ExternalID":           return (Row["ExternalID"] == DBNull.Value);
				    
			            
				    case "Inactive":           return (Row["Inactive"] == DBNull.Value);
				    
			            
				    case "LastModifiedDate":           return (Row["LastModifiedDate"] == DBNull.Value);
				    
			            
					    case "LastModifiedByUid":           return (Row["LastModifiedByUid"] == DBNull.Value);
				    				}
                // Any name not in the switch, including relation names such as "Person" and
                // misspelled column names, returns false here rather than being passed to the base
                // class.
                return false;
            });
        }


        /// <summary>
        /// Gets a <c>Boolean</c> value indicating whether this 
        /// <c>AccountResponsibleParty</c> object is considered complete.
        /// </summary>
        public override bool IsComplete
        {
            // Requires twelve columns to be non-DBNull. Nullable columns such as SendStatement and
            // the dates are not checked, and LastModifiedDate is not required even though the
            // constructor defaults it. Example: SetProperty("DunningOn", null) writes DBNull and
            // turns this false.
            get 
            {
                return (Row["AccountResponsiblePartyUid"] != DBNull.Value
                    && Row["SendPaperlessStatements"] != DBNull.Value
                    && Row["CycleTrigger"] != DBNull.Value
                    && Row["DunningOn"] != DBNull.Value
                    && Row["DunningLevel"] != DBNull.Value
                    && Row["IsCollectionExpireDayOfMonth"] != DBNull.Value
                    && Row["OverrideSufficient"] != DBNull.Value
                    && Row["OverridePaymentAmount"] != DBNull.Value
                    && Row["CalculatedPaymentAmount"] != DBNull.Value
                    && Row["ExcludeFromAutomatedCollections"] != DBNull.Value
                    && Row["ScheduledPaymentAllowed"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
);
            }
        }
        
        /// <summary>
        /// Returns the value of a simple, collection, or related object property by
        /// its property name.
        /// </summary>
        /// <param name="propName">The name of the property whose value to return.</param>
        public override object GetProperty(string propName)
        {
            // Maps a property name to its current value. Most simple columns return null when the
            // cell is DBNull; the seven Guid columns return their typed value with no such check;
            // relation names return the related object.
            switch (propName) 
            {
			            
				    // Guid columns skip the DBNull test and go straight to the typed getter.
				    case "AccountResponsiblePartyUid": return AccountResponsiblePartyUid;
				    
			            
					    case "PersonUid": return PersonUid;
				    
			            
					    case "CorporationUid": return CorporationUid;
				    
			            
				    // The DBNull test reads the cell directly, and only a present value reaches
				    // the typed getter, which returns the enum boxed as SendStatements.
				    case "SendStatement": if (Row["SendStatement"] == DBNull.Value) return null;return SendStatement;
				    
			            
				    case "LastStatementDate": if (Row["LastStatementDate"] == DBNull.Value) return null;return LastStatementDate;
				    
			            
				    case "SendPaperlessStatements": if (Row["SendPaperlessStatements"] == DBNull.Value) return null;return SendPaperlessStatements;
				    
			            
				    case "CycleTrigger": if (Row["CycleTrigger"] == DBNull.Value) return null;return CycleTrigger;
				    
			            
				    case "DunningOn": if (Row["DunningOn"] == DBNull.Value) return null;return DunningOn;
				    
			            
				    case "DunningLevel": if (Row["DunningLevel"] == DBNull.Value) return null;return DunningLevel;
				    
			            
					    // Like the other Guid columns, CollectionStatusUid has no DBNull check in
					    // this switch.
					    case "CollectionStatusUid": return CollectionStatusUid;
				    
			            
					    case "CollectionStatusLevelUid": return CollectionStatusLevelUid;
				    
			            
				    case "CollectionStatusExpirationDate": if (Row["CollectionStatusExpirationDate"] == DBNull.Value) return null;return CollectionStatusExpirationDate;
				    
			            
				    case "IsCollectionExpireDayOfMonth": if (Row["IsCollectionExpireDayOfMonth"] == DBNull.Value) return null;return IsCollectionExpireDayOfMonth;
				    
			            
				    case "OverrideSufficient": if (Row["OverrideSufficient"] == DBNull.Value) return null;return OverrideSufficient;
				    
			            
				    case "OverridePaymentAmount": if (Row["OverridePaymentAmount"] == DBNull.Value) return null;return OverridePaymentAmount;
				    
			            
				    case "CalculatedPaymentAmount": if (Row["CalculatedPaymentAmount"] == DBNull.Value) return null;return CalculatedPaymentAmount;
				    
			            
				    case "DateEnteredCollections": if (Row["DateEnteredCollections"] == DBNull.Value) return null;return DateEnteredCollections;
				    
			            
				    case "DateEnteredStatus": if (Row["DateEnteredStatus"] == DBNull.Value) return null;return DateEnteredStatus;
				    
			            
				    case "DateEnteredStatusLevel": if (Row["DateEnteredStatusLevel"] == DBNull.Value) return null;return DateEnteredStatusLevel;
				    
			            
				    case "ExcludeFromAutomatedCollections": if (Row["ExcludeFromAutomatedCollections"] == DBNull.Value) return null;return ExcludeFromAutomatedCollections;
				    
			            
				    case "PaymentsLastProcessed": if (Row["PaymentsLastProcessed"] == DBNull.Value) return null;return PaymentsLastProcessed;
				    
			            
				    case "ScheduledPaymentAllowed": if (Row["ScheduledPaymentAllowed"] == DBNull.Value) return null;return ScheduledPaymentAllowed;
				    
			            
				    case "ScheduledPayCardholderName": if (Row["ScheduledPayCardholderName"] == DBNull.Value) return null;return ScheduledPayCardholderName;
				    
			            
					    case "ScheduledPayCardTypeUid": return ScheduledPayCardTypeUid;
				    
			            
				    // A cleared month gives null here, while a stored 7 gives a boxed Int32 7.
				    case "ScheduledPayCardExpirationMonth": if (Row["ScheduledPayCardExpirationMonth"] == DBNull.Value) return null;return ScheduledPayCardExpirationMonth;
				    
			            
				    case "ScheduledPayCardExpirationYear": if (Row["ScheduledPayCardExpirationYear"] == DBNull.Value) return null;return ScheduledPayCardExpirationYear;
				    
			            
				    case "ScheduledPayCardNumberMasked": if (Row["ScheduledPayCardNumberMasked"] == DBNull.Value) return null;return ScheduledPayCardNumberMasked;
				    
			            
				    case "ScheduledPayFieldOne": if (Row["ScheduledPayFieldOne"] == DBNull.Value) return null;return ScheduledPayFieldOne;
				    
			            
				    case "ScheduledPayFieldTwo": if (Row["ScheduledPayFieldTwo"] == DBNull.Value) return null;return ScheduledPayFieldTwo;
				    
			            
				    case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null;return ExternalID;
				    
			            
				    case "Inactive": if (Row["Inactive"] == DBNull.Value) return null;return Inactive;
				    
			            
				    // Returns the local-time value from the LastModifiedDate getter, not the UTC
				    // value held in the row.
				    case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null;return LastModifiedDate;
				    
			            
					    case "LastModifiedByUid": return LastModifiedByUid;
				    
                    
                    // The single-object relation names resolve through the non-preferred getters,
                    // so they use GetRelatedObject or GetInverseRelatedObject rather than the
                    // preferred load rule.
                    case "CollectionStatusLevel":
                        return CollectionStatusLevel;
                    
                    
                    case "Corporation":
                        return Corporation;
                    
                    
                    case "CollectionStatus":
                        return CollectionStatus;
                    
                    
                    case "ScheduledPayCardType":
                        return ScheduledPayCardType;
                    
                    
                    case "Person":
                        return Person;
                    
                    
                    case "GarvivexAccountResponsiblePartyAccountResponsibleParty":
                        return GarvivexAccountResponsiblePartyAccountResponsibleParty;
                    
                    
                    case "ViewAccountResponsiblePartySendStatementAccountResponsibleParty":
                        return ViewAccountResponsiblePartySendStatementAccountResponsibleParty;
                    
                    // Any name not handled above, including the eleven collection relation
                    // property names, goes to base.GetProperty.
                    default:
                        return base.GetProperty(propName);
            }
        }


        /// <summary>
        /// Sets the value of a simple or related object property by its name.
        /// </summary>
        /// <param name="propName">The name of the property to set.</param>
        /// <param name="value">The new property value.</param>
        public override void SetProperty(string propName, object value)
        {
			// Converts an untyped value to the column's type and assigns it through the typed
			// setter. For nullable columns a null writes DBNull under the write lock, while Guid
			// columns turn null into Guid.Empty.
			switch (propName) 
            { 
				    // A Guid value passes through unchanged, and null becomes Guid.Empty. A string
				    // is not parsed: Convert.ChangeType cannot convert a string to Guid and throws
				    // InvalidCastException.
				    case "AccountResponsiblePartyUid":  AccountResponsiblePartyUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			    
				    case "PersonUid":  PersonUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			    
				    case "CorporationUid":  CorporationUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			    
				    // The value is converted to Int16 and then cast to the enum with no range
				    // check. Example: "1" or 1 becomes Yes, while 5 becomes an enum value with no
				    // name.
				    case "SendStatement":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SendStatement"] = DBNull.Value);
		                else SendStatement = (SendStatements) Convert.ChangeType(value, typeof(Int16)); break;
			    
				    // A non-null value is wrapped in a new NeoDate built from the raw object; null
				    // writes DBNull instead.
				    case "LastStatementDate":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastStatementDate"] = DBNull.Value);
		                else LastStatementDate = new NeoDate(value); break;
			    
				    // Uses the same Int16-then-enum path as SendStatement, so 2 becomes No.
				    case "SendPaperlessStatements":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SendPaperlessStatements"] = DBNull.Value);
		                else SendPaperlessStatements = (SendPaperlessStatementss) Convert.ChangeType(value, typeof(Int16)); break;
			    
				    case "CycleTrigger":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CycleTrigger"] = DBNull.Value);
		                else CycleTrigger = (bool) Convert.ChangeType(value, typeof(System.Boolean)); break;
			    
				    case "DunningOn":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DunningOn"] = DBNull.Value);
		                else DunningOn = (bool) Convert.ChangeType(value, typeof(System.Boolean)); break;
			    
				    // Convert.ChangeType to Int16 throws OverflowException for values outside
				    // -32768 to 32767, so 40000 fails before anything is written.
				    case "DunningLevel":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DunningLevel"] = DBNull.Value);
		                else DunningLevel = (Int16) Convert.ChangeType(value, typeof(System.Int16)); break;
			    
				    // Null becomes Guid.Empty, so the CollectionStatus getter then looks up
				    // Guid.Empty instead of returning null.
				    case "CollectionStatusUid":  CollectionStatusUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			    
				    case "CollectionStatusLevelUid":  CollectionStatusLevelUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			    
				    case "CollectionStatusExpirationDate":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CollectionStatusExpirationDate"] = DBNull.Value);
		                else CollectionStatusExpirationDate = new NeoDate(value); break;
			    
				    case "IsCollectionExpireDayOfMonth":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsCollectionExpireDayOfMonth"] = DBNull.Value);
		                else IsCollectionExpireDayOfMonth = (bool) Convert.ChangeType(value, typeof(System.Boolean)); break;
			    
				    case "OverrideSufficient":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OverrideSufficient"] = DBNull.Value);
		                else OverrideSufficient = (bool) Convert.ChangeType(value, typeof(System.Boolean)); break;
			    
				    // Converts with the current culture, so 12.5 stores 12.5m; a non-numeric
				    // string throws FormatException.
				    case "OverridePaymentAmount":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OverridePaymentAmount"] = DBNull.Value);
		                else OverridePaymentAmount = (decimal) Convert.ChangeType(value, typeof(decimal)); break;
			    
				    case "CalculatedPaymentAmount":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CalculatedPaymentAmount"] = DBNull.Value);
		                else CalculatedPaymentAmount = (decimal) Convert.ChangeType(value, typeof(decimal)); break;
			    
				    case "DateEnteredCollections":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateEnteredCollections"] = DBNull.Value);
		                else DateEnteredCollections = new NeoDate(value); break;
			    
				    case "DateEnteredStatus":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateEnteredStatus"] = DBNull.Value);
		                else DateEnteredStatus = new NeoDate(value); break;
			    
				    case "DateEnteredStatusLevel":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateEnteredStatusLevel"] = DBNull.Value);
		                else DateEnteredStatusLevel = new NeoDate(value); break;
			    
				    case "ExcludeFromAutomatedCollections":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExcludeFromAutomatedCollections"] = DBNull.Value);
		                else ExcludeFromAutomatedCollections = (bool) Convert.ChangeType(value, typeof(System.Boolean)); break;
			    
				    case "PaymentsLastProcessed":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PaymentsLastProcessed"] = DBNull.Value);
		                else PaymentsLastProcessed = new NeoDate(value); break;
			    
				    case "ScheduledPaymentAllowed":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScheduledPaymentAllowed"] = DBNull.Value);
		                else ScheduledPaymentAllowed = (bool) Convert.ChangeType(value, typeof(System.Boolean)); break;
			    
				    // A non-string value is stored as its string form, so 42 is stored as "42".
				    case "ScheduledPayCardholderName":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScheduledPayCardholderName"] = DBNull.Value);
		                else ScheduledPayCardholderName = (string) Convert.ChangeType(value, typeof(System.String)); break;
			    
				    case "ScheduledPayCardTypeUid":  ScheduledPayCardTypeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			    
				    // A value that cannot convert to Int32 throws: "07" becomes 7, while "July"
				    // throws FormatException.
				    case "ScheduledPayCardExpirationMonth":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScheduledPayCardExpirationMonth"] = DBNull.Value);
		                else ScheduledPayCardExpirationMonth = (Int32) Convert.ChangeType(value, typeof(System.Int32)); break;
			    
				    case "ScheduledPayCardExpirationYear":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScheduledPayCardExpirationYear"] = DBNull.Value);
		                else ScheduledPayCardExpirationYear = (Int32) Convert.ChangeType(value, typeof(System.Int32)); break;
			    
				    case "ScheduledPayCardNumberMasked":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScheduledPayCardNumberMasked"] = DBNull.Value);
		                else ScheduledPayCardNumberMasked = (string) Convert.ChangeType(value, typeof(System.String)); break;
			    
				    case "ScheduledPayFieldOne":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScheduledPayFieldOne"] = DBNull.Value);
		                else ScheduledPayFieldOne = (string) Convert.ChangeType(value, typeof(System.String)); break;
			    
				    case "ScheduledPayFieldTwo":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScheduledPayFieldTwo"] = DBNull.Value);
		                else ScheduledPayFieldTwo = (string) Convert.ChangeType(value, typeof(System.String)); break;
			    
				    case "ExternalID":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
		                else ExternalID = (string) Convert.ChangeType(value, typeof(System.String)); break;
			    
				    case "Inactive":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
		                else Inactive = (bool) Convert.ChangeType(value, typeof(System.Boolean)); break;
			    
				    // A non-null value goes through the LastModifiedDate setter, so it is
				    // converted to UTC before storage.
				    case "LastModifiedDate":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
		                else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime)); break;
			    
				    // Null becomes Guid.Empty, as for the other Guid columns.
				    case "LastModifiedByUid":  LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			    
                default:
                    // Names not listed, including every relation name, are handed to
                    // base.SetProperty unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        
        #endregion

        #region -- Enumerations --

        /// <summary>
        /// Backed by short to match the Int16 values the constructor and SetProperty store in the
        /// column.
        /// </summary>
        public enum SendPaperlessStatementss : short
        {
            /// <summary>
            /// Zero is the value the constructor writes into a new row, so new records read back as
            /// System.
            /// </summary>
            System = 0,
            Yes = 1,
            No = 2,
        }

        /// <summary>
        /// Backed by short, with the same three values as SendPaperlessStatementss.
        /// </summary>
        public enum SendStatements : short
        {
            /// <summary>
            /// The constructor's Int16 zero default for SendStatement reads back as this member.
            /// </summary>
            System = 0,
            Yes = 1,
            No = 2,
        }

        #endregion

    }
}

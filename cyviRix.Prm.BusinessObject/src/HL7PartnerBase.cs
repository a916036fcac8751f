/*
 * Wraps one row of the HL7PARTNER table as an entity whose typed properties read and write its
 * columns through the base class's GetRowValue and SetRowValue. When a row is newly created, the
 * constructor fills thirteen columns with defaults under one table write lock, then attaches seven
 * relation objects that the read-only getters hand out. Six nullable wrappers, IsDBNullValue and
 * GetProperty let callers tell DBNull apart from a stored 0, false or empty value. GetProperty and
 * SetProperty give access by column name: each known column goes through its typed property, and
 * unknown names go to the base class. All members share the same Row and the table lock keyed by
 * emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Data.SqlTypes;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// 表HL7PARTNER的業務對象基類。欄位說明: 
    /// HL7PARTNERUID:系統編號 
    /// NAME:中文名 
    /// EXTERNALID:外部編號 
    /// NOTES:備註 
    /// INACTIVE:停用? 
    /// TESTMODE:測試模式? 
    /// SENDPORT:發送端口 
    /// SENDMESSAGEDIRECTORY:發送訊息路徑 
    /// RECEIVEPORT:接收端口 
    /// RECEIVEMESSAGEDIRECTORY:接收訊息路徑 
    /// IPADDRESS:IP 位址 
    /// QUEUELENGTH:伺服器起始Queue空列長度 
    /// SENDACK:傳送後需接收Ack? 
    /// RECEIVEACK:接收後需傳送Ack? 
    /// ACKMESSAGE:將收到的Ack訊息寫入資料庫註記 
    /// SEGMENTSEPARATOR:分段字元 
    /// BEGINMESSAGEPARTOFMESSAGE:前導字符為訊息文字一部份 
    /// BEGINMESSAGE:開始訊息 
    /// ENDMESSAGE:結束訊息 
    /// HL7XMLSTRUCTURE:HL7 XML結構 
    /// FINDTABLEMAPPINGXML:FIND TABLEMAPPING XML 
    /// KEEPALIVEINTERVAL:Keep alive空白心跳間隔 
    /// MESSAGETYPEMAPPING:標準訊息代碼轉換 
    /// INBOUNDFILEPREFIX:檔案匯入程式的檔案前置字 
    /// INBOUNDFILESUFFIX:檔案匯入程式的檔案後置字 
    /// OUTBOUNDFILEPREFIX:檔案傳送程式的檔案前置字 
    /// OUTBOUNDFILESUFFIX:檔案傳送程式的檔案後置字 
    /// FTPADDRESS:FTP 連線路徑 
    /// FTPUSER:FTP 用戶名稱 
    /// FTPPASSWORD:FTP 用戶密碼 
    /// TRANSLATORAQN:Translator AQN 
    /// TRANSMISSIONAQN:Transmission Adapter AQN 
    /// TRANSMISSIONSETTINGS:Transmission Adapter Settings 
    /// RESTTABXML:受測試項目 
    /// USERDEFINED:使用者自訂 
    /// LASTMODIFIEDDATE:最後修改日期 
    /// LASTMODIFIEDBYUID:LASTMODIFIEDBYUID 
    /// FTPDOWNLOADPATH:FTPDOWNLOADPATH 
    /// FTPINBOUNDFILEPREFIX:FTPINBOUNDFILEPREFIX 
    /// FTPINBOUNDFILESUFFIX:FTPINBOUNDFILESUFFIX 
    /// FTPSECURESERVER:FTPSECURESERVER 
    /// FTPPORT:FTPPORT 
    /// FTPPROTOCOL:FTPPROTOCOL 
    /// CONSENTSTATUS:病患同意書狀態 
    /// CONSENTREQUIRED:要求接收同意書決定 
    /// CONSENTSHARINGPROTECTION:已啟用同意書健保保護 
    /// USEICD10:使用 ICD10 碼 
    /// SENDERROR:傳送錯誤通知 
    /// ALERTUSERUID:通知使用者 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class HL7PartnerBase : EntityObject<HL7Partner> {
        
        /// <summary>
        /// Relation objects are created once in the constructor and never reassigned. Each getter
        /// returns the same instance for the lifetime of the entity.
        /// </summary>
        private readonly HL7IdMapRelation _HL7IdMapHL7Partner;

        /// <summary>
        /// Being readonly, this field and the others beside it can be assigned only in the
        /// constructor, so the set of relations an entity carries is fixed once construction ends.
        /// </summary>
        private readonly HL7PartnerMessageRelation _HL7PartnerMessageHL7Partner;

        private readonly ListLabBillCodeRelation _ListLabBillCodeHL7Partner;

        private readonly PatientPartnerTransactionRelation _PatientPartnerTransactionHL7Partner;

        private readonly RelHL7PartnerInsurancePlanRelation _RelHL7PartnerInsurancePlanHL7Partner;

        private readonly RelHL7PartnerPatientConsentRelation _RelHL7PartnerPatientConsentHL7Partner;

        /// <summary>
        /// Each relation field is assigned before the AddRelation call that registers it. The same
        /// reference is passed to AddRelation, so swapping the two lines would register null
        /// instead of the relation object.
        /// </summary>
        private readonly TransmissionDataRelation _TransmissionDataHL7Partner;
        
        /// <summary>
        /// Both arguments go to the base constructor first, so Row, Context, EntityMap and
        /// IsCreated used below already come from the base object. Loaded and created rows share
        /// this constructor, and only the IsCreated branch treats them differently.
        /// </summary>
        public HL7PartnerBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults are filled only for a newly created row. A row loaded with DBNull in these
            // columns keeps it, and IsComplete then reports false for it.
            if (IsCreated) {
                // All defaults are applied under one write lock on the table, so no reader sees a
                // half-initialised row. Each default is written only where the column is still
                // DBNull, so values the caller already placed in the row are kept.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            // Each test compares the cell with DBNull.Value by reference, which
                            // works because DBNull.Value is the single DBNull instance. A caller
                            // who put Guid.Empty into the row before construction keeps
                            // Guid.Empty, since that is a value and not DBNull.
                            if ((Row["HL7PartnerUid"] == System.DBNull.Value)) {
                                // A fresh Guid is generated only when no key was supplied, so each
                                // created partner gets a distinct HL7PartnerUid unless the caller
                                // set one.
                                Row["HL7PartnerUid"] = System.Guid.NewGuid();
                            }
                            // Flag defaults are false. Example: a new row where the caller set
                            // only Name leaves this block with Inactive, TestMode, SendAck,
                            // ReceiveAck and the other flags seeded here all false, so those
                            // columns already pass IsComplete.
                            if ((Row["Inactive"] == System.DBNull.Value)) {
                                Row["Inactive"] = false;
                            }
                            if ((Row["TestMode"] == System.DBNull.Value)) {
                                Row["TestMode"] = false;
                            }
                            if ((Row["SendAck"] == System.DBNull.Value)) {
                                Row["SendAck"] = false;
                            }
                            if ((Row["ReceiveAck"] == System.DBNull.Value)) {
                                Row["ReceiveAck"] = false;
                            }
                            if ((Row["BeginMessagePartOfMessage"] == System.DBNull.Value)) {
                                Row["BeginMessagePartOfMessage"] = false;
                            }
                            if ((Row["UserDefined"] == System.DBNull.Value)) {
                                // UserDefined defaults to 1, unlike the boolean flags, which
                                // default to false, and ConsentStatus, which defaults to 0.
                                Row["UserDefined"] = 1;
                            }
                            if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                                // The stored value is UTC. The LastModifiedDate getter returns it
                                // converted to local time.
                                Row["LastModifiedDate"] = System.DateTime.UtcNow;
                            }
                            if ((Row["ConsentStatus"] == System.DBNull.Value)) {
                                // ConsentStatus is a short with a default of 0. Any other value
                                // comes only from callers.
                                Row["ConsentStatus"] = 0;
                            }
                            // The consent columns are seeded together: ConsentStatus gets 0 just
                            // above, and ConsentRequired and ConsentSharingProtection get false
                            // here and in the next check.
                            if ((Row["ConsentRequired"] == System.DBNull.Value)) {
                                Row["ConsentRequired"] = false;
                            }
                            if ((Row["ConsentSharingProtection"] == System.DBNull.Value)) {
                                Row["ConsentSharingProtection"] = false;
                            }
                            if ((Row["UseICD10"] == System.DBNull.Value)) {
                                Row["UseICD10"] = false;
                            }
                            // Keep this list and IsComplete in step. A column added to IsComplete
                            // without a matching default here leaves every newly created row
                            // incomplete until a caller fills that column.
                            if ((Row["SendError"] == System.DBNull.Value)) {
                                Row["SendError"] = false;
                            }
                        });
            }
            // The relation objects are built after the defaults, so HL7PartnerUid already has a
            // value when they are attached. Each relation name must match an entry known to
            // EntityMap.GetRelationInfo.
            _HL7IdMapHL7Partner = new HL7IdMapRelation(this, "HL7IdMapHL7Partner", System.Data.Rule.None, System.Data.Rule.None);
            // The relation name appears three times across these two lines: as the relation
            // object's own name, as the lookup key for GetRelationInfo and as the key for
            // AddRelation. Changing one of them alone breaks the match between the object and its
            // registration.
            this.AddRelation("HL7IdMapHL7Partner", this.EntityMap.GetRelationInfo("HL7IdMapHL7Partner"), _HL7IdMapHL7Partner);
            // The message, lab bill code, insurance plan and consent relations pass Rule.Cascade
            // as their last rule argument. The id map, partner transaction and transmission data
            // relations pass Rule.None for both.
            _HL7PartnerMessageHL7Partner = new HL7PartnerMessageRelation(this, "HL7PartnerMessageHL7Partner", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation("HL7PartnerMessageHL7Partner", this.EntityMap.GetRelationInfo("HL7PartnerMessageHL7Partner"), _HL7PartnerMessageHL7Partner);
            _ListLabBillCodeHL7Partner = new ListLabBillCodeRelation(this, "ListLabBillCodeHL7Partner", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation("ListLabBillCodeHL7Partner", this.EntityMap.GetRelationInfo("ListLabBillCodeHL7Partner"), _ListLabBillCodeHL7Partner);
            _PatientPartnerTransactionHL7Partner = new PatientPartnerTransactionRelation(this, "PatientPartnerTransactionHL7Partner", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation("PatientPartnerTransactionHL7Partner", this.EntityMap.GetRelationInfo("PatientPartnerTransactionHL7Partner"), _PatientPartnerTransactionHL7Partner);
            _RelHL7PartnerInsurancePlanHL7Partner = new RelHL7PartnerInsurancePlanRelation(this, "RelHL7PartnerInsurancePlanHL7Partner", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation("RelHL7PartnerInsurancePlanHL7Partner", this.EntityMap.GetRelationInfo("RelHL7PartnerInsurancePlanHL7Partner"), _RelHL7PartnerInsurancePlanHL7Partner);
            _RelHL7PartnerPatientConsentHL7Partner = new RelHL7PartnerPatientConsentRelation(this, "RelHL7PartnerPatientConsentHL7Partner", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation("RelHL7PartnerPatientConsentHL7Partner", this.EntityMap.GetRelationInfo("RelHL7PartnerPatientConsentHL7Partner"), _RelHL7PartnerPatientConsentHL7Partner);
            // TransmissionDataHL7Partner passes Rule.None for both rules, like the id map and
            // partner transaction relations.
            _TransmissionDataHL7Partner = new TransmissionDataRelation(this, "TransmissionDataHL7Partner", System.Data.Rule.None, System.Data.Rule.None);
            // After this line the constructor has attached seven relations. Each one is stored in
            // a readonly field and registered once, and no other member of this class adds or
            // removes relations.
            this.AddRelation("TransmissionDataHL7Partner", this.EntityMap.GetRelationInfo("TransmissionDataHL7Partner"), _TransmissionDataHL7Partner);
        }
        
        /// <summary>
        /// 系統編號。
        /// </summary>
        public virtual System.Guid HL7PartnerUid {
            get {
                // Passes false for reads and true for writes, a combination no other column uses.
                return this.GetRowValue<System.Guid>("HL7PartnerUid", false);
            }
            set {
                // The key is written with true while its getter reads with false.
                this.SetRowValue<System.Guid>("HL7PartnerUid", value, true);
            }
        }
        
        /// <summary>
        /// 中文名。
        /// </summary>
        public virtual string Name {
            // Text columns return whatever GetRowValue yields for DBNull. To tell an unset Name
            // from an empty one, use IsDBNullValue("Name") or GetProperty("Name"), which returns
            // null for DBNull.
            get {
                return this.GetRowValue<string>("Name", false);
            }
            // No length or content check is made here. The string goes to SetRowValue as given,
            // with false, like the other optional text columns.
            set {
                this.SetRowValue<string>("Name", value, false);
            }
        }
        
        /// <summary>
        /// 外部編號。
        /// </summary>
        public virtual string ExternalId {
            // Optional like Name: the constructor does not default this column and IsComplete does
            // not check it, so a new partner can be saved in memory without an external id.
            get {
                return this.GetRowValue<string>("ExternalId", false);
            }
            set {
                this.SetRowValue<string>("ExternalId", value, false);
            }
        }
        
        /// <summary>
        /// 備註。
        /// </summary>
        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        /// <summary>
        /// 停用?
        /// </summary>
        public virtual bool Inactive {
            get {
                // Passes true as the second argument, like the other columns the constructor
                // defaults. Optional columns pass false.
                return this.GetRowValue<bool>("Inactive", true);
            }
            // A bool parameter cannot carry null, so this setter always stores true or false.
            // Clearing the column goes through SetProperty with a null value.
            set {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        /// <summary>
        /// 測試模式?
        /// </summary>
        public virtual bool TestMode {
            get {
                return this.GetRowValue<bool>("TestMode", true);
            }
            set {
                this.SetRowValue<bool>("TestMode", value, true);
            }
        }
        
        /// <summary>
        /// 發送端口。
        /// </summary>
        public virtual short SendPort {
            get {
                // Short column, so the usable range is -32768..32767.
                return this.GetRowValue<short>("SendPort", false);
            }
            // The parameter is a short, so a caller holding an int port must cast it. An unchecked
            // cast such as (short)50000 wraps to -15536 rather than failing, unlike the checked
            // conversion in SetProperty, which throws for the same number.
            set {
                this.SetRowValue<short>("SendPort", value, false);
            }
        }
        
        /// <summary>
        /// Maps DBNull to null so callers can tell an unset port from a stored 0. The plain
        /// SendPort getter cannot express this.
        /// </summary>
        public virtual short? SendPortNull {
            get {
                // The DBNull check and the typed read happen under the same read lock, so the
                // column cannot be cleared between them.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            // The raw cell is read into v once, so the null test looks at the
                            // stored object itself rather than at a typed value in which DBNull
                            // could not be told apart from 0.
                            object v = Row["SendPort"];
                            if ((v == System.DBNull.Value)) {
                                return ((short?)(null));
                            }
                            // A non-null cell is read through the SendPort getter and wrapped in
                            // short?, so numeric reads for this column take a single path whether
                            // they come from here or from SendPort directly.
                            return ((short?)(this.SendPort));
                        });
            }
            set {
                // Null writes DBNull directly. Any other value goes through the SendPort setter
                // while the write lock is still held.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            // A null short? is the only input that clears the column through this
                            // property. The plain SendPort setter can store numbers only.
                            if ((value == null)) {
                                Row["SendPort"] = System.DBNull.Value;
                                return;
                            }
                            SendPort = value.Value;
                        });
            }
        }
        
        /// <summary>
        /// 發送訊息路徑。
        /// </summary>
        public virtual string SendMessageDirectory {
            get {
                return this.GetRowValue<string>("SendMessageDirectory", false);
            }
            set {
                this.SetRowValue<string>("SendMessageDirectory", value, false);
            }
        }
        
        /// <summary>
        /// 接收端口。
        /// </summary>
        public virtual short ReceivePort {
            // Read with false, like SendPort. GetProperty and ReceivePortNull test the cell for
            // DBNull before they call this getter, so they never depend on what it returns for an
            // unset port.
            get {
                return this.GetRowValue<short>("ReceivePort", false);
            }
            set {
                this.SetRowValue<short>("ReceivePort", value, false);
            }
        }
        
        /// <summary>
        /// Same pattern as SendPortNull. DBNull becomes null, and the typed read runs inside the
        /// read lock.
        /// </summary>
        public virtual short? ReceivePortNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            // Example: a row loaded with DBNull in ReceivePort yields null here,
                            // while a row holding 0 yields 0. The plain ReceivePort getter alone
                            // cannot make that distinction.
                            object v = Row["ReceivePort"];
                            if ((v == System.DBNull.Value)) {
                                return ((short?)(null));
                            }
                            return ((short?)(this.ReceivePort));
                        });
            }
            // Null clears the column. A value is stored through ReceivePort inside this write
            // lock.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            // After setting null here, ReceivePortNull reads null,
                            // IsDBNullValue("ReceivePort") returns true and
                            // GetProperty("ReceivePort") returns null, because all three test the
                            // same cell.
                            if ((value == null)) {
                                Row["ReceivePort"] = System.DBNull.Value;
                                return;
                            }
                            ReceivePort = value.Value;
                        });
            }
        }
        
        /// <summary>
        /// 接收訊息路徑。
        /// </summary>
        public virtual string ReceiveMessageDirectory {
            get {
                return this.GetRowValue<string>("ReceiveMessageDirectory", false);
            }
            set {
                this.SetRowValue<string>("ReceiveMessageDirectory", value, false);
            }
        }
        
        /// <summary>
        /// IP 位址。
        /// </summary>
        public virtual string IpAddress {
            // Kept as free text. No parsing into an address happens here, so any string, including
            // an empty one, is passed to SetRowValue.
            get {
                return this.GetRowValue<string>("IpAddress", false);
            }
            set {
                this.SetRowValue<string>("IpAddress", value, false);
            }
        }
        
        /// <summary>
        /// 伺服器起始Queue空列長度。
        /// </summary>
        public virtual short QueueLength {
            // Short like the ports. QueueLengthNull and GetProperty give null for DBNull, while
            // what this getter returns for DBNull depends on GetRowValue.
            get {
                return this.GetRowValue<short>("QueueLength", false);
            }
            set {
                this.SetRowValue<short>("QueueLength", value, false);
            }
        }
        
        /// <summary>
        /// DBNull becomes null, so an unset queue length is distinct from 0.
        /// </summary>
        public virtual short? QueueLengthNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            object v = Row["QueueLength"];
                            if ((v == System.DBNull.Value)) {
                                return ((short?)(null));
                            }
                            return ((short?)(this.QueueLength));
                        });
            }
            // Null clears the column. A value goes through QueueLength inside the write lock.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            // Example: QueueLengthNull = 5 stores 5 through QueueLength.
                            // QueueLengthNull = null stores DBNull, after which
                            // GetProperty("QueueLength") returns null.
                            if ((value == null)) {
                                Row["QueueLength"] = System.DBNull.Value;
                                return;
                            }
                            QueueLength = value.Value;
                        });
            }
        }
        
        /// <summary>
        /// 傳送後需接收Ack?
        /// </summary>
        public virtual bool SendAck {
            // Seeded false by the constructor and checked by IsComplete. On a created row this
            // reads the stored false unless a caller has since set it or cleared it through
            // SetProperty.
            get {
                return this.GetRowValue<bool>("SendAck", true);
            }
            set {
                this.SetRowValue<bool>("SendAck", value, true);
            }
        }
        
        /// <summary>
        /// 接收後需傳送Ack?
        /// </summary>
        public virtual bool ReceiveAck {
            get {
                return this.GetRowValue<bool>("ReceiveAck", true);
            }
            set {
                this.SetRowValue<bool>("ReceiveAck", value, true);
            }
        }
        
        /// <summary>
        /// 將收到的Ack訊息寫入資料庫註記。
        /// </summary>
        public virtual string AckMessage {
            // Optional text: not defaulted by the constructor and not required by IsComplete.
            get {
                return this.GetRowValue<string>("AckMessage", false);
            }
            set {
                this.SetRowValue<string>("AckMessage", value, false);
            }
        }
        
        /// <summary>
        /// 分段字元。
        /// </summary>
        public virtual string SegmentSeparator {
            // Stored as a string, so a separator of any length is accepted. Nothing in this class
            // limits it to one character.
            get {
                return this.GetRowValue<string>("SegmentSeparator", false);
            }
            set {
                this.SetRowValue<string>("SegmentSeparator", value, false);
            }
        }
        
        /// <summary>
        /// 前導字符為訊息文字一部份。
        /// </summary>
        public virtual bool BeginMessagePartOfMessage {
            // Seeded false and required by IsComplete, like the other flags that are read and
            // written with true.
            get {
                return this.GetRowValue<bool>("BeginMessagePartOfMessage", true);
            }
            set {
                this.SetRowValue<bool>("BeginMessagePartOfMessage", value, true);
            }
        }
        
        /// <summary>
        /// 開始訊息。
        /// </summary>
        public virtual string BeginMessage {
            // Stored as a string with no restriction on length or characters. EndMessage below
            // follows the same pattern and is independent of this value.
            get {
                return this.GetRowValue<string>("BeginMessage", false);
            }
            set {
                this.SetRowValue<string>("BeginMessage", value, false);
            }
        }
        
        /// <summary>
        /// 結束訊息。
        /// </summary>
        public virtual string EndMessage {
            get {
                return this.GetRowValue<string>("EndMessage", false);
            }
            set {
                this.SetRowValue<string>("EndMessage", value, false);
            }
        }
        
        /// <summary>
        /// String column with no constructor default and no IsComplete check. It is read and
        /// written like the other optional text columns, and SetProperty with null clears it to
        /// DBNull.
        /// </summary>
        public virtual string HL7XmlStructure {
            get {
                return this.GetRowValue<string>("HL7XmlStructure", false);
            }
            set {
                this.SetRowValue<string>("HL7XmlStructure", value, false);
            }
        }
        
        /// <summary>
        /// Same handling as HL7XmlStructure: optional text that this class neither parses nor
        /// validates before it is stored.
        /// </summary>
        public virtual string FindTableMappingXml {
            get {
                return this.GetRowValue<string>("FindTableMappingXml", false);
            }
            set {
                this.SetRowValue<string>("FindTableMappingXml", value, false);
            }
        }
        
        /// <summary>
        /// Keep alive空白心跳間隔。
        /// </summary>
        public virtual int KeepAliveInterval {
            get {
                // Int column. Null handling is provided by KeepAliveIntervalNull.
                return this.GetRowValue<int>("KeepAliveInterval", false);
            }
            // Unlike the port setters this takes an int, so SetProperty accepts values up to
            // 2147483647 for this column before Convert.ChangeType overflows.
            set {
                this.SetRowValue<int>("KeepAliveInterval", value, false);
            }
        }
        
        /// <summary>
        /// Int counterpart of the short wrappers. DBNull is reported as null instead of 0.
        /// </summary>
        public virtual int? KeepAliveIntervalNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            // Example: a cell holding 30 gives 30, and a DBNull cell gives null
                            // instead of whatever the int getter would return for it.
                            object v = Row["KeepAliveInterval"];
                            if ((v == System.DBNull.Value)) {
                                return ((int?)(null));
                            }
                            return ((int?)(this.KeepAliveInterval));
                        });
            }
            // Null clears the column. A value is stored through KeepAliveInterval under the write
            // lock.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            // Null is tested first, so it never reaches KeepAliveInterval, whose
                            // int parameter could not carry it.
                            if ((value == null)) {
                                Row["KeepAliveInterval"] = System.DBNull.Value;
                                return;
                            }
                            KeepAliveInterval = value.Value;
                        });
            }
        }
        
        /// <summary>
        /// 標準訊息代碼轉換。
        /// </summary>
        public virtual string MessageTypeMapping {
            get {
                return this.GetRowValue<string>("MessageTypeMapping", false);
            }
            set {
                this.SetRowValue<string>("MessageTypeMapping", value, false);
            }
        }
        
        /// <summary>
        /// 檔案匯入程式的檔案前置字。
        /// </summary>
        public virtual string InboundFilePrefix {
            // The inbound and outbound prefix and suffix columns here and below are independent
            // optional strings. None is defaulted by the constructor or checked by IsComplete.
            get {
                return this.GetRowValue<string>("InboundFilePrefix", false);
            }
            set {
                this.SetRowValue<string>("InboundFilePrefix", value, false);
            }
        }
        
        /// <summary>
        /// 檔案匯入程式的檔案後置字。
        /// </summary>
        public virtual string InboundFileSuffix {
            get {
                return this.GetRowValue<string>("InboundFileSuffix", false);
            }
            set {
                this.SetRowValue<string>("InboundFileSuffix", value, false);
            }
        }
        
        /// <summary>
        /// 檔案傳送程式的檔案前置字。
        /// </summary>
        public virtual string OutboundFilePrefix {
            get {
                return this.GetRowValue<string>("OutboundFilePrefix", false);
            }
            set {
                this.SetRowValue<string>("OutboundFilePrefix", value, false);
            }
        }
        
        /// <summary>
        /// 檔案傳送程式的檔案後置字。
        /// </summary>
        public virtual string OutboundFileSuffix {
            get {
                return this.GetRowValue<string>("OutboundFileSuffix", false);
            }
            set {
                this.SetRowValue<string>("OutboundFileSuffix", value, false);
            }
        }
        
        /// <summary>
        /// FTP 連線路徑。
        /// </summary>
        public virtual string FTPAddress {
            // The FTP columns FTPAddress, FTPUser, FTPPassword, FTPDownloadPath,
            // FTPInboundFilePrefix, FTPInboundFileSuffix, FTPSecureServer, FTPPort and FTPProtocol
            // are all optional. None is seeded by the constructor or required by IsComplete.
            get {
                return this.GetRowValue<string>("FTPAddress", false);
            }
            set {
                this.SetRowValue<string>("FTPAddress", value, false);
            }
        }
        
        /// <summary>
        /// FTP 用戶名稱。
        /// </summary>
        public virtual string FTPUser {
            get {
                return this.GetRowValue<string>("FTPUser", false);
            }
            set {
                this.SetRowValue<string>("FTPUser", value, false);
            }
        }
        
        /// <summary>
        /// FTP 用戶密碼。
        /// </summary>
        public virtual string FTPPassword {
            get {
                return this.GetRowValue<string>("FTPPassword", false);
            }
            set {
                this.SetRowValue<string>("FTPPassword", value, false);
            }
        }
        
        /// <summary>
        /// Translator AQN。
        /// </summary>
        public virtual string TranslatorAQN {
            // Free text. Nothing in this class checks its format before storing it, and
            // TransmissionAQN below is handled the same way.
            get {
                return this.GetRowValue<string>("TranslatorAQN", false);
            }
            set {
                this.SetRowValue<string>("TranslatorAQN", value, false);
            }
        }
        
        /// <summary>
        /// Transmission Adapter AQN。
        /// </summary>
        public virtual string TransmissionAQN {
            get {
                return this.GetRowValue<string>("TransmissionAQN", false);
            }
            set {
                this.SetRowValue<string>("TransmissionAQN", value, false);
            }
        }
        
        /// <summary>
        /// Transmission Adapter Settings。
        /// </summary>
        public virtual string TransmissionSettings {
            get {
                return this.GetRowValue<string>("TransmissionSettings", false);
            }
            set {
                this.SetRowValue<string>("TransmissionSettings", value, false);
            }
        }
        
        /// <summary>
        /// 受測試項目。
        /// </summary>
        public virtual string RestTabXML {
            get {
                return this.GetRowValue<string>("RestTabXML", false);
            }
            set {
                this.SetRowValue<string>("RestTabXML", value, false);
            }
        }
        
        /// <summary>
        /// 使用者自訂。
        /// </summary>
        public virtual short UserDefined {
            get {
                // Passes true like the defaulted flags. The constructor seeds this column with 1.
                return this.GetRowValue<short>("UserDefined", true);
            }
            // Accepts any short, including 0 and negative values. The constructor's default of 1
            // is the only value this class writes by itself.
            set {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        /// <summary>
        /// 最後修改日期。
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                // The column holds UTC: the constructor seeds it with DateTime.UtcNow and the
                // setter converts to UTC. DateTime.MinValue is passed through without conversion
                // so it still compares equal to MinValue afterwards.
                System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // Example: east of UTC, say at UTC+8, ToLocalTime would move MinValue eight hours
                // later, and a caller testing the result against DateTime.MinValue would no longer
                // find it equal.
                if ((dt == System.DateTime.MinValue)) {
                    return dt;
                }
                // The UTC value is turned into the machine's local time on every read. A value
                // read here and written back through the setter therefore returns to the same UTC
                // instant.
                return dt.ToLocalTime();
            }
            // The value is already a DateTime, and Convert.ChangeType hands back a value of the
            // target type unchanged. The work that changes the stored value is the ToUniversalTime
            // branch below.
            set {
                // Convert.ChangeType throws InvalidCastException for an argument that is not
                // convertible to DateTime. Only DateTime.MinValue is stored untouched. Every other
                // value goes through ToUniversalTime, so a Local or Unspecified kind is treated as
                // local time and shifted.
                System.DateTime input = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                // Worked example at UTC+8: a Local value of 10:00 is stored as 02:00, and the
                // getter turns 02:00 back into 10:00. A value whose Kind is Utc is stored
                // unchanged by ToUniversalTime.
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((input == DateTime.MinValue) ? input : input.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// LASTMODIFIEDBYUID。
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                // Not defaulted by the constructor. Through SetProperty a null value becomes
                // Guid.Empty.
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            // Nothing in this class writes LastModifiedByUid by itself. LastModifiedDate gets a
            // default on creation, but this column is set only by callers.
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// FTPDOWNLOADPATH。
        /// </summary>
        public virtual string FTPDownloadPath {
            get {
                return this.GetRowValue<string>("FTPDownloadPath", false);
            }
            set {
                this.SetRowValue<string>("FTPDownloadPath", value, false);
            }
        }
        
        /// <summary>
        /// FTPINBOUNDFILEPREFIX。
        /// </summary>
        public virtual string FTPInboundFilePrefix {
            get {
                return this.GetRowValue<string>("FTPInboundFilePrefix", false);
            }
            set {
                this.SetRowValue<string>("FTPInboundFilePrefix", value, false);
            }
        }
        
        /// <summary>
        /// FTPINBOUNDFILESUFFIX。
        /// </summary>
        public virtual string FTPInboundFileSuffix {
            get {
                return this.GetRowValue<string>("FTPInboundFileSuffix", false);
            }
            set {
                this.SetRowValue<string>("FTPInboundFileSuffix", value, false);
            }
        }
        
        /// <summary>
        /// FTPSECURESERVER。
        /// </summary>
        public virtual bool FTPSecureServer {
            get {
                // Passes false, unlike the defaulted flags. The constructor never sets this
                // column, so it can remain DBNull.
                return this.GetRowValue<bool>("FTPSecureServer", false);
            }
            // A bool cannot express the unset state. Use FTPSecureServerNull or SetProperty with
            // null to clear the column back to DBNull.
            set {
                this.SetRowValue<bool>("FTPSecureServer", value, false);
            }
        }
        
        /// <summary>
        /// FTPSecureServer is a nullable boolean, unlike the other flags, which the constructor
        /// defaults. This wrapper reports DBNull as null rather than false.
        /// </summary>
        public virtual bool? FTPSecureServerNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            // The three states map as follows: DBNull becomes null, a stored true
                            // becomes true and a stored false becomes false.
                            object v = Row["FTPSecureServer"];
                            if ((v == System.DBNull.Value)) {
                                return ((bool?)(null));
                            }
                            return ((bool?)(this.FTPSecureServer));
                        });
            }
            // Null writes DBNull. true or false go through the FTPSecureServer setter inside the
            // write lock.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            // Null returns the flag to its unset state. IsComplete ignores that
                            // state because this column is not among the ones it checks.
                            if ((value == null)) {
                                Row["FTPSecureServer"] = System.DBNull.Value;
                                return;
                            }
                            FTPSecureServer = value.Value;
                        });
            }
        }
        
        /// <summary>
        /// FTPPORT。
        /// </summary>
        public virtual short FTPPort {
            get {
                // Short column, so the usable range is -32768..32767.
                return this.GetRowValue<short>("FTPPort", false);
            }
            // Takes a short, so an unchecked cast by a caller wraps, for example (short)65535
            // becomes -1. FTPPortNull and SetProperty pass non-null values through here.
            set {
                this.SetRowValue<short>("FTPPort", value, false);
            }
        }
        
        /// <summary>
        /// Distinguishes an unset FTP port (null) from a stored 0.
        /// </summary>
        public virtual short? FTPPortNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            object v = Row["FTPPort"];
                            if ((v == System.DBNull.Value)) {
                                return ((short?)(null));
                            }
                            return ((short?)(this.FTPPort));
                        });
            }
            // Null clears the column. A value is stored through FTPPort under the write lock.
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            // Example: FTPPortNull = 21 stores 21 through FTPPort, while
                            // FTPPortNull = null writes DBNull, which IsDBNullValue("FTPPort")
                            // then reports as true.
                            if ((value == null)) {
                                Row["FTPPort"] = System.DBNull.Value;
                                return;
                            }
                            FTPPort = value.Value;
                        });
            }
        }
        
        /// <summary>
        /// FTPPROTOCOL。
        /// </summary>
        public virtual System.Guid FTPProtocol {
            get {
                // A Guid column that the constructor does not default. SetProperty stores
                // Guid.Empty for null instead of DBNull.
                return this.GetRowValue<System.Guid>("FTPProtocol", false);
            }
            set {
                this.SetRowValue<System.Guid>("FTPProtocol", value, false);
            }
        }
        
        /// <summary>
        /// 病患同意書狀態。
        /// </summary>
        public virtual short ConsentStatus {
            get {
                // Passes true. The constructor seeds 0 for created rows.
                return this.GetRowValue<short>("ConsentStatus", true);
            }
            set {
                this.SetRowValue<short>("ConsentStatus", value, true);
            }
        }
        
        /// <summary>
        /// 要求接收同意書決定。
        /// </summary>
        public virtual bool ConsentRequired {
            get {
                return this.GetRowValue<bool>("ConsentRequired", true);
            }
            set {
                this.SetRowValue<bool>("ConsentRequired", value, true);
            }
        }
        
        /// <summary>
        /// 已啟用同意書健保保護。
        /// </summary>
        public virtual bool ConsentSharingProtection {
            get {
                return this.GetRowValue<bool>("ConsentSharingProtection", true);
            }
            set {
                this.SetRowValue<bool>("ConsentSharingProtection", value, true);
            }
        }
        
        /// <summary>
        /// 使用 ICD10 碼。
        /// </summary>
        public virtual bool UseICD10 {
            // Seeded false, read and written with true, and required by IsComplete, the same
            // treatment the consent flags above receive.
            get {
                return this.GetRowValue<bool>("UseICD10", true);
            }
            set {
                this.SetRowValue<bool>("UseICD10", value, true);
            }
        }
        
        /// <summary>
        /// 傳送錯誤通知。
        /// </summary>
        public virtual bool SendError {
            get {
                return this.GetRowValue<bool>("SendError", true);
            }
            set {
                this.SetRowValue<bool>("SendError", value, true);
            }
        }
        
        /// <summary>
        /// 通知使用者。
        /// </summary>
        public virtual string AlertUserUid {
            get {
                // Stored as a string column even though the name ends in Uid, unlike the
                // Guid-typed LastModifiedByUid.
                return this.GetRowValue<string>("AlertUserUid", false);
            }
            // Any string is stored as given. Nothing here checks that it parses as a Guid, so an
            // empty string and DBNull remain different states.
            set {
                this.SetRowValue<string>("AlertUserUid", value, false);
            }
        }
        
        /// <summary>
        /// 建構 HL7PARTNER 表的 HL7IdMap 關聯物件。
        /// </summary>
        public HL7IdMapRelation HL7IdMapHL7Partner {
            // Always the instance built in the constructor, never null after construction.
            get {
                return _HL7IdMapHL7Partner;
            }
        }
        
        /// <summary>
        /// 建構 HL7PARTNER 表的 HL7PartnerMessage 關聯物件。
        /// </summary>
        public HL7PartnerMessageRelation HL7PartnerMessageHL7Partner {
            get {
                // Same instance for the entity's lifetime. It was built with Rule.Cascade as its
                // last rule.
                return _HL7PartnerMessageHL7Partner;
            }
        }
        
        /// <summary>
        /// 建構 HL7PARTNER 表的 ListLabBillCode 關聯物件。
        /// </summary>
        public ListLabBillCodeRelation ListLabBillCodeHL7Partner {
            get {
                return _ListLabBillCodeHL7Partner;
            }
        }
        
        /// <summary>
        /// 建構 HL7PARTNER 表的 PatientPartnerTransaction 關聯物件。
        /// </summary>
        public PatientPartnerTransactionRelation PatientPartnerTransactionHL7Partner {
            get {
                return _PatientPartnerTransactionHL7Partner;
            }
        }
        
        /// <summary>
        /// 建構 HL7PARTNER 表的 RelHL7PartnerInsurancePlan 關聯物件。
        /// </summary>
        public RelHL7PartnerInsurancePlanRelation RelHL7PartnerInsurancePlanHL7Partner {
            get {
                return _RelHL7PartnerInsurancePlanHL7Partner;
            }
        }
        
        /// <summary>
        /// 建構 HL7PARTNER 表的 RelHL7PartnerPatientConsent 關聯物件。
        /// </summary>
        public RelHL7PartnerPatientConsentRelation RelHL7PartnerPatientConsentHL7Partner {
            get {
                return _RelHL7PartnerPatientConsentHL7Partner;
            }
        }
        
        /// <summary>
        /// 建構 HL7PARTNER 表的 TransmissionData 關聯物件。
        /// </summary>
        public TransmissionDataRelation TransmissionDataHL7Partner {
            get {
                // Built with Rule.None for both rules, unlike the cascading message and consent
                // relations.
                return _TransmissionDataHL7Partner;
            }
        }

        /// <summary>
        /// The whole lookup runs under one read lock, so the answer reflects a single consistent
        /// view of the row.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // Each branch compares one row cell with DBNull.Value. String == is ordinal and
            // case-sensitive, so IsDBNullValue("name") skips every branch and returns false even
            // when Name holds DBNull.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    {
                        // On a created row the constructor has already placed a Guid here, and
                        // SetProperty turns null into Guid.Empty, so neither path leaves this
                        // column DBNull.
                        if ((propName == "HL7PartnerUid")) {
                            return (Row["HL7PartnerUid"] == System.DBNull.Value);
                        }
                        if ((propName == "Name")) {
                            return (Row["Name"] == System.DBNull.Value);
                        }
                        if ((propName == "ExternalId")) {
                            return (Row["ExternalId"] == System.DBNull.Value);
                        }
                        if ((propName == "Notes")) {
                            return (Row["Notes"] == System.DBNull.Value);
                        }
                        if ((propName == "Inactive")) {
                            return (Row["Inactive"] == System.DBNull.Value);
                        }
                        if ((propName == "TestMode")) {
                            return (Row["TestMode"] == System.DBNull.Value);
                        }
                        // True in exactly the case where SendPortNull returns null and
                        // GetProperty("SendPort") returns null, since all three test the same cell
                        // against DBNull.
                        if ((propName == "SendPort")) {
                            return (Row["SendPort"] == System.DBNull.Value);
                        }
                        if ((propName == "SendMessageDirectory")) {
                            return (Row["SendMessageDirectory"] == System.DBNull.Value);
                        }
                        if ((propName == "ReceivePort")) {
                            return (Row["ReceivePort"] == System.DBNull.Value);
                        }
                        if ((propName == "ReceiveMessageDirectory")) {
                            return (Row["ReceiveMessageDirectory"] == System.DBNull.Value);
                        }
                        if ((propName == "IpAddress")) {
                            return (Row["IpAddress"] == System.DBNull.Value);
                        }
                        if ((propName == "QueueLength")) {
                            return (Row["QueueLength"] == System.DBNull.Value);
                        }
                        if ((propName == "SendAck")) {
                            return (Row["SendAck"] == System.DBNull.Value);
                        }
                        if ((propName == "ReceiveAck")) {
                            return (Row["ReceiveAck"] == System.DBNull.Value);
                        }
                        if ((propName == "AckMessage")) {
                            return (Row["AckMessage"] == System.DBNull.Value);
                        }
                        if ((propName == "SegmentSeparator")) {
                            return (Row["SegmentSeparator"] == System.DBNull.Value);
                        }
                        if ((propName == "BeginMessagePartOfMessage")) {
                            return (Row["BeginMessagePartOfMessage"] == System.DBNull.Value);
                        }
                        if ((propName == "BeginMessage")) {
                            return (Row["BeginMessage"] == System.DBNull.Value);
                        }
                        if ((propName == "EndMessage")) {
                            return (Row["EndMessage"] == System.DBNull.Value);
                        }
                        if ((propName == "HL7XmlStructure")) {
                            return (Row["HL7XmlStructure"] == System.DBNull.Value);
                        }
                        if ((propName == "FindTableMappingXml")) {
                            return (Row["FindTableMappingXml"] == System.DBNull.Value);
                        }
                        if ((propName == "KeepAliveInterval")) {
                            return (Row["KeepAliveInterval"] == System.DBNull.Value);
                        }
                        if ((propName == "MessageTypeMapping")) {
                            return (Row["MessageTypeMapping"] == System.DBNull.Value);
                        }
                        if ((propName == "InboundFilePrefix")) {
                            return (Row["InboundFilePrefix"] == System.DBNull.Value);
                        }
                        if ((propName == "InboundFileSuffix")) {
                            return (Row["InboundFileSuffix"] == System.DBNull.Value);
                        }
                        if ((propName == "OutboundFilePrefix")) {
                            return (Row["OutboundFilePrefix"] == System.DBNull.Value);
                        }
                        if ((propName == "OutboundFileSuffix")) {
                            return (Row["OutboundFileSuffix"] == System.DBNull.Value);
                        }
                        if ((propName == "FTPAddress")) {
                            return (Row["FTPAddress"] == System.DBNull.Value);
                        }
                        if ((propName == "FTPUser")) {
                            return (Row["FTPUser"] == System.DBNull.Value);
                        }
                        if ((propName == "FTPPassword")) {
                            return (Row["FTPPassword"] == System.DBNull.Value);
                        }
                        if ((propName == "TranslatorAQN")) {
                            return (Row["TranslatorAQN"] == System.DBNull.Value);
                        }
                        if ((propName == "TransmissionAQN")) {
                            return (Row["TransmissionAQN"] == System.DBNull.Value);
                        }
                        if ((propName == "TransmissionSettings")) {
                            return (Row["TransmissionSettings"] == System.DBNull.Value);
                        }
                        if ((propName == "RestTabXML")) {
                            return (Row["RestTabXML"] == System.DBNull.Value);
                        }
                        if ((propName == "UserDefined")) {
                            return (Row["UserDefined"] == System.DBNull.Value);
                        }
                        // On a created row this is false at first, because the constructor seeds
                        // the current UTC time. SetProperty("LastModifiedDate", null) makes it
                        // true, and IsComplete does not look at this column.
                        if ((propName == "LastModifiedDate")) {
                            return (Row["LastModifiedDate"] == System.DBNull.Value);
                        }
                        // The constructor gives this column no default, so on a created row this
                        // returns true until something writes the column.
                        if ((propName == "LastModifiedByUid")) {
                            return (Row["LastModifiedByUid"] == System.DBNull.Value);
                        }
                        if ((propName == "FTPDownloadPath")) {
                            return (Row["FTPDownloadPath"] == System.DBNull.Value);
                        }
                        if ((propName == "FTPInboundFilePrefix")) {
                            return (Row["FTPInboundFilePrefix"] == System.DBNull.Value);
                        }
                        if ((propName == "FTPInboundFileSuffix")) {
                            return (Row["FTPInboundFileSuffix"] == System.DBNull.Value);
                        }
                        // True in the same case where FTPSecureServerNull reports null and
                        // GetProperty returns null rather than a boxed false.
                        if ((propName == "FTPSecureServer")) {
                            return (Row["FTPSecureServer"] == System.DBNull.Value);
                        }
                        if ((propName == "FTPPort")) {
                            return (Row["FTPPort"] == System.DBNull.Value);
                        }
                        // Can be true for a loaded row even though GetProperty never returns null
                        // for this column, because GetProperty reads the Guid getter without a
                        // DBNull check.
                        if ((propName == "FTPProtocol")) {
                            return (Row["FTPProtocol"] == System.DBNull.Value);
                        }
                        if ((propName == "ConsentStatus")) {
                            return (Row["ConsentStatus"] == System.DBNull.Value);
                        }
                        if ((propName == "ConsentRequired")) {
                            return (Row["ConsentRequired"] == System.DBNull.Value);
                        }
                        if ((propName == "ConsentSharingProtection")) {
                            return (Row["ConsentSharingProtection"] == System.DBNull.Value);
                        }
                        if ((propName == "UseICD10")) {
                            return (Row["UseICD10"] == System.DBNull.Value);
                        }
                        if ((propName == "SendError")) {
                            return (Row["SendError"] == System.DBNull.Value);
                        }
                        if ((propName == "AlertUserUid")) {
                            return (Row["AlertUserUid"] == System.DBNull.Value);
                        }
                        // A name that matches no column returns false, not an exception. A typo
                        // therefore reads as "has a value".
                        return false;
                    });
        }
        
        /// <summary>
        /// Reads Row directly without taking the table lock, unlike IsDBNullValue.
        /// </summary>
        public override bool IsComplete {
            get {
                // The columns checked are the ones the constructor defaults, except
                // LastModifiedDate. A created row is complete immediately unless a caller clears
                // one of them.
                if ((Row["HL7PartnerUid"] == System.DBNull.Value)) {
                    // Checks run in a fixed order and stop at the first DBNull, so the result is
                    // false as soon as one required column is empty.
                    return false;
                }
                if ((Row["Inactive"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["TestMode"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["SendAck"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["ReceiveAck"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["BeginMessagePartOfMessage"] == System.DBNull.Value)) {
                    return false;
                }
                // UserDefined and ConsentStatus are required even though their types are short
                // rather than bool.
                if ((Row["UserDefined"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["ConsentStatus"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["ConsentRequired"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["ConsentSharingProtection"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["UseICD10"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["SendError"] == System.DBNull.Value)) {
                    return false;
                }
                // Reached only when all twelve checked columns hold a value. Optional columns such
                // as Name, the ports and LastModifiedDate have no effect on the result.
                return true;
            }
        }
        
        /// <summary>
        /// Values are boxed by type: short for ports and queue length, int for the keep-alive
        /// interval, bool for flags and DateTime in local time for LastModifiedDate.
        /// </summary>
        public override object GetProperty(string propName) {
            // A switch on a string compares ordinally and case-sensitively, so "sendport" matches
            // no case and is handed to base.GetProperty.
            switch (propName) {
                case "HL7PartnerUid":
                    // No DBNull check is made. The constructor assigns a Guid for created rows,
                    // and IsComplete treats a missing key as incomplete.
                    return this.HL7PartnerUid;
                case "Name":
                    // Each nullable column returns null rather than a default value when the row
                    // holds DBNull. Callers can therefore tell an unset port from 0 or an unset
                    // flag from false.
                    if ((Row["Name"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Name;
                case "ExternalId":
                    if ((Row["ExternalId"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ExternalId;
                case "Notes":
                    if ((Row["Notes"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Notes;
                case "Inactive":
                    if ((Row["Inactive"] == System.DBNull.Value)) {
                        return null;
                    }
                    // The flag is boxed, so callers receive a boxed true or false, or null for
                    // DBNull. Casting the result straight to bool throws NullReferenceException
                    // when the cell is DBNull.
                    return this.Inactive;
                case "TestMode":
                    if ((Row["TestMode"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.TestMode;
                case "SendPort":
                    if ((Row["SendPort"] == System.DBNull.Value)) {
                        return null;
                    }
                    // Boxed as short, not int. A caller writing (int)GetProperty("SendPort") gets
                    // InvalidCastException, because unboxing needs the exact type; (short) works.
                    return this.SendPort;
                case "SendMessageDirectory":
                    if ((Row["SendMessageDirectory"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.SendMessageDirectory;
                case "ReceivePort":
                    if ((Row["ReceivePort"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ReceivePort;
                case "ReceiveMessageDirectory":
                    if ((Row["ReceiveMessageDirectory"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ReceiveMessageDirectory;
                case "IpAddress":
                    if ((Row["IpAddress"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.IpAddress;
                case "QueueLength":
                    if ((Row["QueueLength"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.QueueLength;
                case "SendAck":
                    if ((Row["SendAck"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.SendAck;
                case "ReceiveAck":
                    if ((Row["ReceiveAck"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ReceiveAck;
                case "AckMessage":
                    if ((Row["AckMessage"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.AckMessage;
                case "SegmentSeparator":
                    if ((Row["SegmentSeparator"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.SegmentSeparator;
                case "BeginMessagePartOfMessage":
                    if ((Row["BeginMessagePartOfMessage"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.BeginMessagePartOfMessage;
                case "BeginMessage":
                    if ((Row["BeginMessage"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.BeginMessage;
                case "EndMessage":
                    if ((Row["EndMessage"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.EndMessage;
                case "HL7XmlStructure":
                    if ((Row["HL7XmlStructure"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.HL7XmlStructure;
                case "FindTableMappingXml":
                    if ((Row["FindTableMappingXml"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FindTableMappingXml;
                case "KeepAliveInterval":
                    if ((Row["KeepAliveInterval"] == System.DBNull.Value)) {
                        return null;
                    }
                    // Boxed as int, so (int) unboxing works here, while the ports and QueueLength
                    // need (short).
                    return this.KeepAliveInterval;
                case "MessageTypeMapping":
                    if ((Row["MessageTypeMapping"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.MessageTypeMapping;
                case "InboundFilePrefix":
                    if ((Row["InboundFilePrefix"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.InboundFilePrefix;
                case "InboundFileSuffix":
                    if ((Row["InboundFileSuffix"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.InboundFileSuffix;
                case "OutboundFilePrefix":
                    if ((Row["OutboundFilePrefix"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.OutboundFilePrefix;
                case "OutboundFileSuffix":
                    if ((Row["OutboundFileSuffix"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.OutboundFileSuffix;
                case "FTPAddress":
                    if ((Row["FTPAddress"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FTPAddress;
                case "FTPUser":
                    if ((Row["FTPUser"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FTPUser;
                case "FTPPassword":
                    if ((Row["FTPPassword"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FTPPassword;
                case "TranslatorAQN":
                    if ((Row["TranslatorAQN"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.TranslatorAQN;
                case "TransmissionAQN":
                    if ((Row["TransmissionAQN"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.TransmissionAQN;
                case "TransmissionSettings":
                    if ((Row["TransmissionSettings"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.TransmissionSettings;
                case "RestTabXML":
                    if ((Row["RestTabXML"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.RestTabXML;
                case "UserDefined":
                    if ((Row["UserDefined"] == System.DBNull.Value)) {
                        return null;
                    }
                    // Boxed as short, so a created row yields a boxed short 1 from the constructor
                    // default unless a caller changed it.
                    return this.UserDefined;
                case "LastModifiedDate":
                    if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    // Goes through the LastModifiedDate getter, so the boxed value is already in
                    // local time, except that MinValue is returned as stored.
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    // No DBNull check is made here, unlike the nullable columns. What the Guid
                    // getter returns for a DBNull column depends on GetRowValue.
                    return this.LastModifiedByUid;
                case "FTPDownloadPath":
                    if ((Row["FTPDownloadPath"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FTPDownloadPath;
                case "FTPInboundFilePrefix":
                    if ((Row["FTPInboundFilePrefix"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FTPInboundFilePrefix;
                case "FTPInboundFileSuffix":
                    if ((Row["FTPInboundFileSuffix"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FTPInboundFileSuffix;
                case "FTPSecureServer":
                    if ((Row["FTPSecureServer"] == System.DBNull.Value)) {
                        return null;
                    }
                    // A boxed bool or null. Callers that need the unset state should test for null
                    // before unboxing, because a DBNull cell gives null here rather than false.
                    return this.FTPSecureServer;
                case "FTPPort":
                    if ((Row["FTPPort"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FTPPort;
                case "FTPProtocol":
                    // Returned without a DBNull check, the same as HL7PartnerUid and
                    // LastModifiedByUid.
                    return this.FTPProtocol;
                case "ConsentStatus":
                    if ((Row["ConsentStatus"] == System.DBNull.Value)) {
                        return null;
                    }
                    // Boxed as short. A created row gives a boxed 0 from the constructor default,
                    // and a cleared column gives null.
                    return this.ConsentStatus;
                case "ConsentRequired":
                    if ((Row["ConsentRequired"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ConsentRequired;
                case "ConsentSharingProtection":
                    if ((Row["ConsentSharingProtection"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ConsentSharingProtection;
                case "UseICD10":
                    if ((Row["UseICD10"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.UseICD10;
                case "SendError":
                    if ((Row["SendError"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.SendError;
                case "AlertUserUid":
                    if ((Row["AlertUserUid"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.AlertUserUid;
                // Unknown names are passed to the base class, unlike IsDBNullValue, which answers
                // false for them.
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Writes one column by name from an untyped value. Null clears most columns to DBNull
        /// under the table's write lock, while the three Guid columns turn null into Guid.Empty.
        /// Any other value is converted with Convert.ChangeType to the property's type and stored
        /// through the typed setter, so LastModifiedDate still gets its UTC conversion.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "HL7PartnerUid":
                    // A null value becomes Guid.Empty rather than DBNull, so this column cannot be
                    // cleared through SetProperty. A value that is not a Guid makes
                    // Convert.ChangeType throw. A Guid string is not converted and also throws
                    // InvalidCastException.
                    this.HL7PartnerUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "Name":
                    // Null is written as DBNull directly rather than passed to the Name setter, so
                    // the column ends up DBNull no matter how SetRowValue would treat a null
                    // string.
                    if ((value == null)) {
                        // Passing null clears the column to DBNull under a write lock, instead of
                        // storing an empty string. GetProperty then returns null for it.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    // The lambda returns the assigned DBNull.Value, so it must
                                    // match a value-returning overload of PerformUsingWriteLock.
                                    // The returned value is discarded.
                                    return this.Row["Name"] = DBNull.Value;
                                });
                    }
                    else {
                        // Convert.ChangeType uses the current culture here. A double 1.5 becomes
                        // "1.5" or "1,5" depending on that culture before it is stored.
                        this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    // Each case returns right after its write, so no case falls through, and
                    // base.SetProperty runs only for names not listed.
                    return;
                case "ExternalId":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["ExternalId"] = DBNull.Value;
                                });
                    }
                    else {
                        this.ExternalId = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "Notes":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["Notes"] = DBNull.Value;
                                });
                    }
                    else {
                        this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "Inactive":
                    // Clearing a column that the constructor defaults makes IsComplete return
                    // false until a value is set again.
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["Inactive"] = DBNull.Value;
                                });
                    }
                    else {
                        // Convert.ChangeType accepts "True" or "false" strings and numeric values
                        // (nonzero becomes true). A string such as "1" throws FormatException.
                        this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "TestMode":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["TestMode"] = DBNull.Value;
                                });
                    }
                    else {
                        this.TestMode = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                // A double converts with rounding to even, so 80.5 becomes 80 and 81.5 becomes 82
                // rather than throwing. A string such as "80.5" throws FormatException instead.
                case "SendPort":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["SendPort"] = DBNull.Value;
                                });
                    }
                    else {
                        // Convert.ChangeType throws OverflowException outside -32768..32767. A
                        // port such as 50000 cannot be stored in this short column.
                        this.SendPort = ((short)(Convert.ChangeType(value, typeof(short))));
                    }
                    return;
                case "SendMessageDirectory":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["SendMessageDirectory"] = DBNull.Value;
                                });
                    }
                    else {
                        this.SendMessageDirectory = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "ReceivePort":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["ReceivePort"] = DBNull.Value;
                                });
                    }
                    else {
                        // Short range applies. A value such as 40000 overflows and throws instead
                        // of being truncated.
                        this.ReceivePort = ((short)(Convert.ChangeType(value, typeof(short))));
                    }
                    return;
                case "ReceiveMessageDirectory":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["ReceiveMessageDirectory"] = DBNull.Value;
                                });
                    }
                    else {
                        this.ReceiveMessageDirectory = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "IpAddress":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["IpAddress"] = DBNull.Value;
                                });
                    }
                    else {
                        this.IpAddress = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "QueueLength":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["QueueLength"] = DBNull.Value;
                                });
                    }
                    else {
                        // Short range applies. A string such as "10" converts, while "abc" throws
                        // FormatException.
                        this.QueueLength = ((short)(Convert.ChangeType(value, typeof(short))));
                    }
                    return;
                case "SendAck":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["SendAck"] = DBNull.Value;
                                });
                    }
                    else {
                        this.SendAck = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "ReceiveAck":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["ReceiveAck"] = DBNull.Value;
                                });
                    }
                    else {
                        this.ReceiveAck = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "AckMessage":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["AckMessage"] = DBNull.Value;
                                });
                    }
                    else {
                        this.AckMessage = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "SegmentSeparator":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["SegmentSeparator"] = DBNull.Value;
                                });
                    }
                    else {
                        this.SegmentSeparator = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "BeginMessagePartOfMessage":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["BeginMessagePartOfMessage"] = DBNull.Value;
                                });
                    }
                    else {
                        this.BeginMessagePartOfMessage = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "BeginMessage":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["BeginMessage"] = DBNull.Value;
                                });
                    }
                    else {
                        this.BeginMessage = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "EndMessage":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["EndMessage"] = DBNull.Value;
                                });
                    }
                    else {
                        this.EndMessage = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "HL7XmlStructure":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["HL7XmlStructure"] = DBNull.Value;
                                });
                    }
                    else {
                        this.HL7XmlStructure = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "FindTableMappingXml":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FindTableMappingXml"] = DBNull.Value;
                                });
                    }
                    else {
                        this.FindTableMappingXml = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                // A double 2.5 becomes 2 and 3.5 becomes 4, because Convert rounds half to even. A
                // string such as "2.5" throws FormatException instead of rounding.
                case "KeepAliveInterval":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["KeepAliveInterval"] = DBNull.Value;
                                });
                    }
                    else {
                        // Int range applies. A long above 2147483647 throws OverflowException.
                        this.KeepAliveInterval = ((int)(Convert.ChangeType(value, typeof(int))));
                    }
                    return;
                case "MessageTypeMapping":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["MessageTypeMapping"] = DBNull.Value;
                                });
                    }
                    else {
                        this.MessageTypeMapping = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "InboundFilePrefix":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["InboundFilePrefix"] = DBNull.Value;
                                });
                    }
                    else {
                        this.InboundFilePrefix = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "InboundFileSuffix":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["InboundFileSuffix"] = DBNull.Value;
                                });
                    }
                    else {
                        this.InboundFileSuffix = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "OutboundFilePrefix":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["OutboundFilePrefix"] = DBNull.Value;
                                });
                    }
                    else {
                        this.OutboundFilePrefix = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "OutboundFileSuffix":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["OutboundFileSuffix"] = DBNull.Value;
                                });
                    }
                    else {
                        this.OutboundFileSuffix = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "FTPAddress":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FTPAddress"] = DBNull.Value;
                                });
                    }
                    else {
                        this.FTPAddress = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "FTPUser":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FTPUser"] = DBNull.Value;
                                });
                    }
                    else {
                        this.FTPUser = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "FTPPassword":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FTPPassword"] = DBNull.Value;
                                });
                    }
                    else {
                        this.FTPPassword = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "TranslatorAQN":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["TranslatorAQN"] = DBNull.Value;
                                });
                    }
                    else {
                        this.TranslatorAQN = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "TransmissionAQN":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["TransmissionAQN"] = DBNull.Value;
                                });
                    }
                    else {
                        this.TransmissionAQN = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "TransmissionSettings":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["TransmissionSettings"] = DBNull.Value;
                                });
                    }
                    else {
                        this.TransmissionSettings = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "RestTabXML":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["RestTabXML"] = DBNull.Value;
                                });
                    }
                    else {
                        this.RestTabXML = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                // A bool converts too: true becomes 1, which matches the constructor default, and
                // false becomes 0, because Convert.ToInt16 maps them that way.
                case "UserDefined":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["UserDefined"] = DBNull.Value;
                                });
                    }
                    else {
                        // The constructor default is 1. Any convertible value within the short
                        // range is accepted without further checks.
                        this.UserDefined = ((short)(Convert.ChangeType(value, typeof(short))));
                    }
                    return;
                case "LastModifiedDate":
                    // Null clears the column directly, bypassing the UTC conversion in the
                    // property setter.
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["LastModifiedDate"] = DBNull.Value;
                                });
                    }
                    else {
                        // A string is parsed as a date in the current culture, usually with an
                        // Unspecified kind, and the LastModifiedDate setter treats it as local
                        // time. At UTC+8 the string for 10:00 is stored as 02:00.
                        this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    return;
                // A boxed Guid passes through Convert.ChangeType unchanged, so a value read with
                // GetProperty for this column can be passed straight back here.
                case "LastModifiedByUid":
                    // As with HL7PartnerUid, null is stored as Guid.Empty instead of DBNull.
                    this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "FTPDownloadPath":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FTPDownloadPath"] = DBNull.Value;
                                });
                    }
                    else {
                        this.FTPDownloadPath = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "FTPInboundFilePrefix":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FTPInboundFilePrefix"] = DBNull.Value;
                                });
                    }
                    else {
                        this.FTPInboundFilePrefix = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "FTPInboundFileSuffix":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FTPInboundFileSuffix"] = DBNull.Value;
                                });
                    }
                    else {
                        this.FTPInboundFileSuffix = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                case "FTPSecureServer":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FTPSecureServer"] = DBNull.Value;
                                });
                    }
                    else {
                        // Null here means unset, which FTPSecureServerNull and GetProperty report
                        // as null. Pass false to store an explicit false.
                        this.FTPSecureServer = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "FTPPort":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["FTPPort"] = DBNull.Value;
                                });
                    }
                    else {
                        // Short range applies, so an FTP port above 32767 throws OverflowException
                        // here.
                        this.FTPPort = ((short)(Convert.ChangeType(value, typeof(short))));
                    }
                    return;
                case "FTPProtocol":
                    // As with HL7PartnerUid, null is stored as Guid.Empty instead of DBNull.
                    this.FTPProtocol = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "ConsentStatus":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["ConsentStatus"] = DBNull.Value;
                                });
                    }
                    else {
                        // No range check is made beyond the short conversion. Values outside
                        // -32768..32767 throw.
                        this.ConsentStatus = ((short)(Convert.ChangeType(value, typeof(short))));
                    }
                    return;
                case "ConsentRequired":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["ConsentRequired"] = DBNull.Value;
                                });
                    }
                    else {
                        this.ConsentRequired = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "ConsentSharingProtection":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["ConsentSharingProtection"] = DBNull.Value;
                                });
                    }
                    else {
                        this.ConsentSharingProtection = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "UseICD10":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["UseICD10"] = DBNull.Value;
                                });
                    }
                    else {
                        this.UseICD10 = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "SendError":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["SendError"] = DBNull.Value;
                                });
                    }
                    else {
                        this.SendError = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    return;
                case "AlertUserUid":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                                {
                                    return this.Row["AlertUserUid"] = DBNull.Value;
                                });
                    }
                    else {
                        // Only IConvertible values convert to string here. A boxed Guid is not
                        // IConvertible, so passing one throws InvalidCastException, while its
                        // ToString() form is stored as given.
                        this.AlertUserUid = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    return;
                // Names not listed here go to the base class, so a misspelt column name is not
                // rejected in this method.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
    }
}

/*
 * Wraps one DataRow of statement line-item data as a typed entity, reading and writing each column
 * by name through the base class's GetRowValue and SetRowValue helpers. Six columns also get a
 * nullable "Null" companion property. It maps DBNull to null and back, and does so inside
 * Context.EntityObjectLock, keyed by emap.TableName. GetProperty and SetProperty give string-keyed
 * access over the same columns and hand unknown names to the base class. IsDBNullValue and
 * IsComplete inspect raw cells, and ItemDate is stored in UTC but exposed in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Data.SqlTypes;
	using Neo.Framework;
	using Neo.Core;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Row-backed line-item entity whose state lives entirely in the DataRow given to the
	/// constructor; none of the properties keep their own fields, so every read and write goes
	/// straight to a column of that row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementLineItemBase : EntityObject<ViewStatementLineItem>
	{
		/// <summary>
		/// Passes the row and context to the base class, which owns them; the members below reach
		/// them again through base.Row and this.Context.
		/// </summary>
		public ViewStatementLineItemBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// The value of IsCreated is discarded; only the act of reading it during construction
			// is kept.
			_ = IsCreated;
		}
		/// <summary>
		/// Plain Guid column accessor. SetProperty turns a null for this column into Guid.Empty
		/// rather than DBNull, so that path never clears it.
		/// </summary>
		public virtual Guid FinancialCenterUid
		{
			get { return (GetRowValue<Guid>("FinancialCenterUid", false));}
			set { SetRowValue<Guid>("FinancialCenterUid", (value), false);}
		}
		public virtual Guid ItemUid
		{
			get { return (GetRowValue<Guid>("ItemUid", false));}
			set { SetRowValue<Guid>("ItemUid", (value), false);}
		}
		public virtual Guid RPUid
		{
			get { return (GetRowValue<Guid>("RPUid", false));}
			set { SetRowValue<Guid>("RPUid", (value), true);}
		}
		/// <summary>
		/// String column accessor. Through SetProperty, a null clears the cell to DBNull, and a
		/// non-string value is first converted with Convert.ChangeType, so an int 5 is stored as
		/// "5".
		/// </summary>
		public virtual String Type
		{
			get { return (GetRowValue<String>("Type", true));}
			set { SetRowValue<String>("Type", (value), true);}
		}
		public virtual Int32 DisplayOrder
		{
			get { return (GetRowValue<Int32>("DisplayOrder", true));}
			set { SetRowValue<Int32>("DisplayOrder", (value), true);}
		}
		public virtual String PatientName
		{
			get { return (GetRowValue<String>("PatientName", false));}
			set { SetRowValue<String>("PatientName", (value), false);}
		}
		public virtual String RenderingProviderName
		{
			get { return (GetRowValue<String>("RenderingProviderName", false));}
			set { SetRowValue<String>("RenderingProviderName", (value), false);}
		}
		public virtual String AccountID
		{
			get { return (GetRowValue<String>("AccountID", false));}
			set { SetRowValue<String>("AccountID", (value), false);}
		}
		public virtual String SuperbillID
		{
			get { return (GetRowValue<String>("SuperbillID", false));}
			set { SetRowValue<String>("SuperbillID", (value), false);}
		}
		public virtual Guid SuperbillUid
		{
			get { return (GetRowValue<Guid>("SuperbillUid", false));}
			set { SetRowValue<Guid>("SuperbillUid", (value), true);}
		}
		public virtual String ReferralSourceName
		{
			get { return (GetRowValue<String>("ReferralSourceName", false));}
			set { SetRowValue<String>("ReferralSourceName", (value), false);}
		}
		/// <summary>
		/// The getter reads the column as a NeoDate, while the setter stores the NeoDate's DateTime
		/// value rather than the NeoDate object itself.
		/// </summary>
		public virtual NeoDate SuperbillDate
		{
			get { return (GetRowValue<NeoDate>("SuperbillDate", false));}
			set { SetRowValue<NeoDate>("SuperbillDate", (value.DateTime), true);}
		}
		/// <summary>
		/// Keeps the column in UTC and exposes it in local time, so the conversion happens once on
		/// each side of the row.
		/// </summary>
		public virtual DateTime ItemDate
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>("ItemDate", false);
				// DateTime.MinValue is returned unconverted, so a row holding MinValue reads back
				// as exactly MinValue in any time zone. Other values go through ToLocalTime: with
				// a local offset of UTC+2, a stored 08:00 reads back as 10:00.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType returns a DateTime argument unchanged, so this step only
				// normalises the value to the target type before the UTC conversion.
				DateTime dt = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
				// Mirror of the getter. MinValue is written as is, and anything else is shifted to
				// UTC: a local 10:00 at UTC+2 is stored as 08:00, and the getter turns it back
				// into 10:00.
				SetRowValue<DateTime>("ItemDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
			}
		}
		
		/// <summary>
		/// Nullable view of ItemDate. Null means the cell holds DBNull, and any other value passes
		/// through the ItemDate accessors and so gets the same UTC/local conversion.
		/// </summary>
		public virtual DateTime? ItemDateNull
		{
			get
			{
				// Runs inside a read lock keyed by emap.TableName, so the DBNull check and the
				// typed read happen in one locked step.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate() {
				// The raw cell is tested first because the typed ItemDate getter alone cannot show
				// whether the column is empty.
				return base.Row["ItemDate"] == DBNull.Value ? (DateTime?)null : this.ItemDate;}
				);
			}
			set
			{
				// The write lock covers both branches, so clearing the cell and writing a
				// converted date are done under the same lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					delegate() {
						// Null writes DBNull straight into the row and skips SetRowValue. A value
						// goes through the ItemDate setter, which converts it to UTC before
						// storing.
						if (value.HasValue == false)
							base.Row["ItemDate"] = DBNull.Value;
						else
				this.ItemDate = (DateTime)value;}
				);
			}
		}
		
		public virtual Guid CreditGroupUid
		{
			get { return (GetRowValue<Guid>("CreditGroupUid", false));}
			set { SetRowValue<Guid>("CreditGroupUid", (value), false);}
		}
		public virtual Int32 IsPayment
		{
			get { return (GetRowValue<Int32>("IsPayment", true));}
			set { SetRowValue<Int32>("IsPayment", (value), true);}
		}
		public virtual Guid CreditUid
		{
			get { return (GetRowValue<Guid>("CreditUid", false));}
			set { SetRowValue<Guid>("CreditUid", (value), false);}
		}
		public virtual Int32 CreditSubOrder
		{
			get { return (GetRowValue<Int32>("CreditSubOrder", true));}
			set { SetRowValue<Int32>("CreditSubOrder", (value), true);}
		}
		public virtual String WhoPaid
		{
			get { return (GetRowValue<String>("WhoPaid", false));}
			set { SetRowValue<String>("WhoPaid", (value), false);}
		}
		public virtual String Description
		{
			get { return (GetRowValue<String>("Description", false));}
			set { SetRowValue<String>("Description", (value), false);}
		}
		public virtual Decimal Charge
		{
			get { return (GetRowValue<Decimal>("Charge", false));}
			set { SetRowValue<Decimal>("Charge", (value), false);}
		}
		
		/// <summary>
		/// Same pattern as ItemDateNull: null means the Charge cell is DBNull, and a value reads or
		/// writes through the Charge property. This is how a caller can tell an empty charge from a
		/// stored 0.
		/// </summary>
		public virtual Decimal? ChargeNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate() {
				return base.Row["Charge"] == DBNull.Value ? (Decimal?)null : this.Charge;}
				);
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					delegate() {
						// Setting null is the only way this property empties the column; assigning
						// 0 stores the number zero.
						if (value.HasValue == false)
							base.Row["Charge"] = DBNull.Value;
						else
				this.Charge = (Decimal)value;}
				);
			}
		}
		
		public virtual Decimal Insurance
		{
			get { return (GetRowValue<Decimal>("Insurance", false));}
			set { SetRowValue<Decimal>("Insurance", (value), false);}
		}
		
		/// <summary>
		/// Nullable view of the Insurance column. It uses the same read-lock check on read and the
		/// same split on write: DBNull for null, the Insurance setter otherwise.
		/// </summary>
		public virtual Decimal? InsuranceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate() {
				return base.Row["Insurance"] == DBNull.Value ? (Decimal?)null : this.Insurance;}
				);
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					delegate() {
						if (value.HasValue == false)
							base.Row["Insurance"] = DBNull.Value;
						else
				this.Insurance = (Decimal)value;}
				);
			}
		}
		
		public virtual Decimal Patient
		{
			get { return (GetRowValue<Decimal>("Patient", false));}
			set { SetRowValue<Decimal>("Patient", (value), false);}
		}
		
		/// <summary>
		/// Nullable view of the Patient amount column, following the same locked DBNull-to-null
		/// mapping as ChargeNull and InsuranceNull.
		/// </summary>
		public virtual Decimal? PatientNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate() {
				return base.Row["Patient"] == DBNull.Value ? (Decimal?)null : this.Patient;}
				);
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					delegate() {
						if (value.HasValue == false)
							base.Row["Patient"] = DBNull.Value;
						else
				this.Patient = (Decimal)value;}
				);
			}
		}
		
		public virtual Int32 Amount
		{
			get { return (GetRowValue<Int32>("Amount", true));}
			set { SetRowValue<Int32>("Amount", (value), true);}
		}
		public virtual Int32 Age
		{
			get { return (GetRowValue<Int32>("Age", true));}
			set { SetRowValue<Int32>("Age", (value), true);}
		}
		public virtual Int32 SuperbillProcedureUid
		{
			get { return (GetRowValue<Int32>("SuperbillProcedureUid", false));}
			set { SetRowValue<Int32>("SuperbillProcedureUid", (value), false);}
		}
		
		/// <summary>
		/// Nullable view of the integer SuperbillProcedureUid column. Null maps to DBNull in both
		/// directions; any other value goes through the plain Int32 accessor.
		/// </summary>
		public virtual Int32? SuperbillProcedureUidNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate() {
				return base.Row["SuperbillProcedureUid"] == DBNull.Value ? (Int32?)null : this.SuperbillProcedureUid;}
				);
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					delegate() {
						if (value.HasValue == false)
							base.Row["SuperbillProcedureUid"] = DBNull.Value;
						else
				this.SuperbillProcedureUid = (Int32)value;}
				);
			}
		}
		public virtual Int32 TotalCharge
		{
			get { return (GetRowValue<Int32>("TotalCharge", true));}
			set { SetRowValue<Int32>("TotalCharge", (value), true);}
		}
		/// <summary>
		/// Read as a NeoDate and stored as its DateTime. Unlike ItemDate, no time-zone conversion
		/// is applied here.
		/// </summary>
		public virtual NeoDate LastFiledDate
		{
			get { return (GetRowValue<NeoDate>("LastFiledDate", false));}
			set { SetRowValue<NeoDate>("LastFiledDate", (value.DateTime), false);}
		}
		public virtual String ReferenceNumber
		{
			get { return (GetRowValue<String>("ReferenceNumber", true));}
			set { SetRowValue<String>("ReferenceNumber", (value), true);}
		}
		public virtual String ReferringProviderName
		{
			get { return (GetRowValue<String>("ReferringProviderName", true));}
			set { SetRowValue<String>("ReferringProviderName", (value), true);}
		}
		/// <summary>
		/// Column name used exactly as it stands; the property name, the IsDBNullValue branch,
		/// IsComplete, GetProperty and SetProperty all use this same spelling.
		/// </summary>
		public virtual String InsuranacePlan
		{
			get { return (GetRowValue<String>("InsuranacePlan", true));}
			set { SetRowValue<String>("InsuranacePlan", (value), true);}
		}
		public virtual Int32 IsSuperBilCompleteBatch
		{
			get { return (GetRowValue<Int32>("IsSuperBilCompleteBatch", true));}
			set { SetRowValue<Int32>("IsSuperBilCompleteBatch", (value), true);}
		}
		public virtual Int32 CompleteBatch
		{
			get { return (GetRowValue<Int32>("CompleteBatch", false));}
			set { SetRowValue<Int32>("CompleteBatch", (value), false);}
		}
		
		/// <summary>
		/// Nullable view of CompleteBatch. It is the last of the six locked null-mapping wrappers
		/// and follows the same read and write rules as the others.
		/// </summary>
		public virtual Int32? CompleteBatchNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate() {
				return base.Row["CompleteBatch"] == DBNull.Value ? (Int32?)null : this.CompleteBatch;}
				);
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					delegate() {
						if (value.HasValue == false)
							base.Row["CompleteBatch"] = DBNull.Value;
						else
				this.CompleteBatch = (Int32)value;}
				);
			}
		}
		public virtual Int32 DisplayOrder2
		{
			get { return (GetRowValue<Int32>("DisplayOrder2", true));}
			set { SetRowValue<Int32>("DisplayOrder2", (value), true);}
		}
		/// <summary>
		/// Answers whether the named column currently holds DBNull, under a read lock keyed by
		/// emap.TableName. Names are compared case-sensitively, one column at a time, in
		/// declaration order.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{ 
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
			delegate() { 
			if (propName == "FinancialCenterUid")
				return (base.Row["FinancialCenterUid"] == DBNull.Value ); 
			if (propName == "ItemUid")
				return (base.Row["ItemUid"] == DBNull.Value ); 
			if (propName == "RPUid")
				return (base.Row["RPUid"] == DBNull.Value ); 
			if (propName == "Type")
				return (base.Row["Type"] == DBNull.Value ); 
			if (propName == "DisplayOrder")
				return (base.Row["DisplayOrder"] == DBNull.Value ); 
			if (propName == "PatientName")
				return (base.Row["PatientName"] == DBNull.Value ); 
			if (propName == "RenderingProviderName")
				return (base.Row["RenderingProviderName"] == DBNull.Value ); 
			if (propName == "AccountID")
				return (base.Row["AccountID"] == DBNull.Value ); 
			if (propName == "SuperbillID")
				return (base.Row["SuperbillID"] == DBNull.Value ); 
			if (propName == "SuperbillUid")
				return (base.Row["SuperbillUid"] == DBNull.Value ); 
			if (propName == "ReferralSourceName")
				return (base.Row["ReferralSourceName"] == DBNull.Value ); 
			if (propName == "SuperbillDate")
				return (base.Row["SuperbillDate"] == DBNull.Value ); 
			if (propName == "ItemDate")
				return (base.Row["ItemDate"] == DBNull.Value ); 
			if (propName == "CreditGroupUid")
				return (base.Row["CreditGroupUid"] == DBNull.Value ); 
			if (propName == "IsPayment")
				return (base.Row["IsPayment"] == DBNull.Value ); 
			if (propName == "CreditUid")
				return (base.Row["CreditUid"] == DBNull.Value ); 
			if (propName == "CreditSubOrder")
				return (base.Row["CreditSubOrder"] == DBNull.Value ); 
			if (propName == "WhoPaid")
				return (base.Row["WhoPaid"] == DBNull.Value ); 
			if (propName == "Description")
				return (base.Row["Description"] == DBNull.Value ); 
			if (propName == "Charge")
				return (base.Row["Charge"] == DBNull.Value ); 
			if (propName == "Insurance")
				return (base.Row["Insurance"] == DBNull.Value ); 
			if (propName == "Patient")
				return (base.Row["Patient"] == DBNull.Value ); 
			if (propName == "Amount")
				return (base.Row["Amount"] == DBNull.Value ); 
			if (propName == "Age")
				return (base.Row["Age"] == DBNull.Value ); 
			if (propName == "SuperbillProcedureUid")
				return (base.Row["SuperbillProcedureUid"] == DBNull.Value ); 
			if (propName == "TotalCharge")
				return (base.Row["TotalCharge"] == DBNull.Value ); 
			if (propName == "LastFiledDate")
				return (base.Row["LastFiledDate"] == DBNull.Value ); 
			if (propName == "ReferenceNumber")
				return (base.Row["ReferenceNumber"] == DBNull.Value ); 
			if (propName == "ReferringProviderName")
				return (base.Row["ReferringProviderName"] == DBNull.Value ); 
			if (propName == "InsuranacePlan")
				return (base.Row["InsuranacePlan"] == DBNull.Value ); 
			if (propName == "IsSuperBilCompleteBatch")
				return (base.Row["IsSuperBilCompleteBatch"] == DBNull.Value ); 
			if (propName == "CompleteBatch")
				return (base.Row["CompleteBatch"] == DBNull.Value ); 
			if (propName == "DisplayOrder2")
				return (base.Row["DisplayOrder2"] == DBNull.Value ); 
				// A name that matches none of the columns above returns false, so a misspelled
				// name looks like a non-null column instead of raising an error.
				return false;}
		);
	}
		/// <summary>
		/// Checks fifteen columns for DBNull and returns false on the first empty one.
		/// FinancialCenterUid, ItemUid, PatientName, RenderingProviderName, AccountID, SuperbillID,
		/// ReferralSourceName, ItemDate, CreditGroupUid, CreditUid, WhoPaid, Description, Charge,
		/// Insurance, Patient, SuperbillProcedureUid, LastFiledDate and CompleteBatch are not
		/// checked and may be empty on a complete row.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			   // Unlike IsDBNullValue, these checks read base.Row directly without going through
			   // EntityObjectLock.
			   if (base.Row["RPUid"] == DBNull.Value)
			      return false;
			   if (base.Row["Type"] == DBNull.Value)
			      return false;
			   if (base.Row["DisplayOrder"] == DBNull.Value)
			      return false;
			   if (base.Row["SuperbillUid"] == DBNull.Value)
			      return false;
			   if (base.Row["SuperbillDate"] == DBNull.Value)
			      return false;
			   if (base.Row["IsPayment"] == DBNull.Value)
			      return false;
			   if (base.Row["CreditSubOrder"] == DBNull.Value)
			      return false;
			   if (base.Row["Amount"] == DBNull.Value)
			      return false;
			   if (base.Row["Age"] == DBNull.Value)
			      return false;
			   if (base.Row["TotalCharge"] == DBNull.Value)
			      return false;
			   if (base.Row["ReferenceNumber"] == DBNull.Value)
			      return false;
			   if (base.Row["ReferringProviderName"] == DBNull.Value)
			      return false;
			   if (base.Row["InsuranacePlan"] == DBNull.Value)
			      return false;
			   if (base.Row["IsSuperBilCompleteBatch"] == DBNull.Value)
			      return false;
			   if (base.Row["DisplayOrder2"] == DBNull.Value)
			      return false;
			   return true;
			}
		}
		/// <summary>
		/// String-keyed getter. For most columns a DBNull cell comes back as null, and a filled
		/// cell comes back as the boxed typed value, so an Int32 column yields a boxed int. Names
		/// not listed here go to base.GetProperty.
		/// </summary>
		public override Object GetProperty(String propName) 
		{
			switch(propName) 
			{ 
				// The six Guid columns (FinancialCenterUid, ItemUid, RPUid, SuperbillUid,
				// CreditGroupUid, CreditUid) skip the DBNull check and always return whatever the
				// typed getter gives.
				case "FinancialCenterUid": return FinancialCenterUid ; 
				case "ItemUid": return ItemUid ; 
				case "RPUid": return RPUid ; 
				case "Type": 
				   // The raw cell is checked before the typed getter is called, so an empty column
				   // is reported as null rather than as a typed value.
				   if (base.Row["Type"] == DBNull.Value)
				      return null;
					return Type ; 
				case "DisplayOrder": 
				   if (base.Row["DisplayOrder"] == DBNull.Value)
				      return null;
					return DisplayOrder ; 
				case "PatientName": 
				   if (base.Row["PatientName"] == DBNull.Value)
				      return null;
					return PatientName ; 
				case "RenderingProviderName": 
				   if (base.Row["RenderingProviderName"] == DBNull.Value)
				      return null;
					return RenderingProviderName ; 
				case "AccountID": 
				   if (base.Row["AccountID"] == DBNull.Value)
				      return null;
					return AccountID ; 
				case "SuperbillID": 
				   if (base.Row["SuperbillID"] == DBNull.Value)
				      return null;
					return SuperbillID ; 
				case "SuperbillUid": return SuperbillUid ; 
				case "ReferralSourceName": 
				   if (base.Row["ReferralSourceName"] == DBNull.Value)
				      return null;
					return ReferralSourceName ; 
				case "SuperbillDate": 
				   if (base.Row["SuperbillDate"] == DBNull.Value)
				      return null;
					return SuperbillDate ; 
				// Returns ItemDate through its getter, so a filled cell comes back converted to
				// local time.
				case "ItemDate": 
				   if (base.Row["ItemDate"] == DBNull.Value)
				      return null;
					return ItemDate ; 
				case "CreditGroupUid": return CreditGroupUid ; 
				case "IsPayment": 
				   if (base.Row["IsPayment"] == DBNull.Value)
				      return null;
					return IsPayment ; 
				case "CreditUid": return CreditUid ; 
				case "CreditSubOrder": 
				   if (base.Row["CreditSubOrder"] == DBNull.Value)
				      return null;
					return CreditSubOrder ; 
				case "WhoPaid": 
				   if (base.Row["WhoPaid"] == DBNull.Value)
				      return null;
					return WhoPaid ; 
				case "Description": 
				   if (base.Row["Description"] == DBNull.Value)
				      return null;
					return Description ; 
				case "Charge": 
				   if (base.Row["Charge"] == DBNull.Value)
				      return null;
					return Charge ; 
				case "Insurance": 
				   if (base.Row["Insurance"] == DBNull.Value)
				      return null;
					return Insurance ; 
				case "Patient": 
				   if (base.Row["Patient"] == DBNull.Value)
				      return null;
					return Patient; 
				case "Amount": 
				   if (base.Row["Amount"] == DBNull.Value)
				      return null;
					return Amount ; 
				case "Age": 
				   if (base.Row["Age"] == DBNull.Value)
				      return null;
					return Age ; 
				case "SuperbillProcedureUid": 
				   if (base.Row["SuperbillProcedureUid"] == DBNull.Value)
				      return null;
					return SuperbillProcedureUid ; 
				case "TotalCharge": 
				   if (base.Row["TotalCharge"] == DBNull.Value)
				      return null;
					return TotalCharge ; 
				case "LastFiledDate": 
				   if (base.Row["LastFiledDate"] == DBNull.Value)
				      return null;
					return LastFiledDate ; 
				case "ReferenceNumber": 
				   if (base.Row["ReferenceNumber"] == DBNull.Value)
				      return null;
					return ReferenceNumber ; 
				case "ReferringProviderName": 
				   if (base.Row["ReferringProviderName"] == DBNull.Value)
				      return null;
					return ReferringProviderName ; 
				case "InsuranacePlan": 
				   if (base.Row["InsuranacePlan"] == DBNull.Value)
				      return null;
					return InsuranacePlan ; 
				case "IsSuperBilCompleteBatch": 
				   if (base.Row["IsSuperBilCompleteBatch"] == DBNull.Value)
				      return null;
					return IsSuperBilCompleteBatch ; 
				case "CompleteBatch": 
				   if (base.Row["CompleteBatch"] == DBNull.Value)
				      return null;
					return CompleteBatch ; 
				case "DisplayOrder2": 
				   if (base.Row["DisplayOrder2"] == DBNull.Value)
				      return null;
					return DisplayOrder2 ; 
				// Unknown property names are delegated to the base class rather than rejected
				// here.
				default: 
					return base.GetProperty(propName); 
			} 
		} 
		/// <summary>
		/// String-keyed setter that mirrors GetProperty. Null clears the column for every non-Guid
		/// case, while other values are converted with Convert.ChangeType and assigned through the
		/// typed property. Unknown names go to base.SetProperty.
		/// </summary>
		public override void SetProperty(String propName, object value) 
		{
			switch(propName) 
			{ 
				// For the Guid columns, null is replaced by Guid.Empty, so this path stores
				// Guid.Empty instead of DBNull. Convert.ChangeType returns a value that is already
				// a Guid unchanged, and throws InvalidCastException for a type it cannot convert,
				// such as a string.
				case "FinancialCenterUid": FinancialCenterUid = (Guid)(Convert.ChangeType(value ?? Guid.Empty, typeof(Guid))); break; 
				case "ItemUid": ItemUid = (Guid)(Convert.ChangeType(value ?? Guid.Empty, typeof(Guid))); break; 
				case "RPUid": RPUid = (Guid)(Convert.ChangeType(value ?? Guid.Empty, typeof(Guid))); break; 
				case "Type":
				    // Only a real null clears the column. Passing DBNull.Value falls through to
				    // Convert.ChangeType, which cannot convert DBNull to String.
				    if (value == null)
				    {
					    // The clear is written under the write lock. The delegate returns the
					    // assigned DBNull.Value, which is what the lock helper receives.
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["Type"] = DBNull.Value; 
				        }
				        );
				        // Break right after clearing, so the conversion line below only runs for
				        // non-null values.
				        break;
				    }
					Type = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "DisplayOrder":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["DisplayOrder"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					// Convert.ChangeType parses and rounds: the string "7" becomes 7, and the
					// decimal 2.5 becomes 2 because Convert rounds to the nearest even integer.
					DisplayOrder = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "PatientName":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["PatientName"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					PatientName = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "RenderingProviderName":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["RenderingProviderName"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					RenderingProviderName = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "AccountID":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["AccountID"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					AccountID = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "SuperbillID":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["SuperbillID"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					SuperbillID = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "SuperbillUid": SuperbillUid = (Guid)(Convert.ChangeType(value ?? Guid.Empty, typeof(Guid))); break; 
				case "ReferralSourceName":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["ReferralSourceName"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					ReferralSourceName = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "SuperbillDate":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["SuperbillDate"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					// Dates are wrapped with the NeoDate constructor, not Convert.ChangeType,
					// before going through the SuperbillDate setter, which stores the DateTime
					// part.
					SuperbillDate = new NeoDate(value); break;
				case "ItemDate":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["ItemDate"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					// Goes through the ItemDate setter, so a non-MinValue date is converted to UTC
					// before it reaches the row.
					ItemDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break; 
				case "CreditGroupUid": CreditGroupUid = (Guid)(Convert.ChangeType(value ?? Guid.Empty, typeof(Guid))); break; 
				case "IsPayment":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["IsPayment"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					IsPayment = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "CreditUid": CreditUid = (Guid)(Convert.ChangeType(value ?? Guid.Empty, typeof(Guid))); break; 
				case "CreditSubOrder":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["CreditSubOrder"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					CreditSubOrder = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "WhoPaid":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["WhoPaid"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					WhoPaid = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "Description":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["Description"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					Description = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "Charge":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["Charge"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					// A numeric or numeric-string value is converted to Decimal: an int 12 becomes
					// 12m, and "12.50" parsed with the current culture becomes 12.50m.
					Charge = (Decimal)(Convert.ChangeType(value, typeof(Decimal))); break; 
				case "Insurance":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["Insurance"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					Insurance = (Decimal)(Convert.ChangeType(value, typeof(Decimal))); break; 
				case "Patient":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["Patient"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					Patient = (Decimal)(Convert.ChangeType(value, typeof(Decimal))); break; 
				case "Amount":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["Amount"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					// Same Int32 conversion and rounding as DisplayOrder. A value outside the
					// Int32 range makes Convert.ChangeType throw OverflowException, and the row is
					// left as it was.
					Amount = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "Age":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["Age"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					Age = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "SuperbillProcedureUid":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["SuperbillProcedureUid"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					SuperbillProcedureUid = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "TotalCharge":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["TotalCharge"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					TotalCharge = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "LastFiledDate":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["LastFiledDate"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					// LastFiledDate gets the same NeoDate wrapping as SuperbillDate, but with no
					// time-zone shift.
					LastFiledDate = new NeoDate(value); break;
				case "ReferenceNumber":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["ReferenceNumber"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					ReferenceNumber = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "ReferringProviderName":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["ReferringProviderName"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					ReferringProviderName = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "InsuranacePlan":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["InsuranacePlan"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					InsuranacePlan = (String)(Convert.ChangeType(value, typeof(String))); break; 
				case "IsSuperBilCompleteBatch":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["IsSuperBilCompleteBatch"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					IsSuperBilCompleteBatch = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "CompleteBatch":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["CompleteBatch"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					CompleteBatch = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				case "DisplayOrder2":
				    if (value == null)
				    {
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					    delegate() 
					    { 
					        return base.Row["DisplayOrder2"] = DBNull.Value; 
				        }
				        );
				        break;
				    }
					DisplayOrder2 = (Int32)(Convert.ChangeType(value, typeof(Int32))); break; 
				// Any name that no case above handles is passed on unchanged to the base class.
				default: 
					base.SetProperty(propName, value); 
					break; 
			} 
		} 

	}
}

/*
 * Exposes a block of fields from the UB04 claim's data row as typed read/write properties, grouped
 * by the FL number in each property name. Most properties hand a fixed column name to the
 * inherited GetRowValue and SetRowValue helpers. Each decimal column also gets a second property
 * ending in "Null" that can report or store an empty database value. That property does its work
 * under a read or write lock keyed by the entity map's table name, and delegates to the plain
 * decimal property of the same column. The a, b and c variants of each FL number are separate
 * columns that the code never links.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
public partial class UB04ClaimBase : EntityObject<UB04Claim>
	{
		/// <summary>
		/// Getter: under a read lock it checks the raw Row["ValueCodeAmount_FL40c"] cell, returns
		/// null if the cell is DBNull.Value, and only otherwise calls the plain
		/// ValueCodeAmount_FL40c getter, so GetRowValue&lt;decimal&gt; is never asked to read an
		/// empty cell. Setter: under a write lock, null writes DBNull.Value straight into the row,
		/// while any number is unboxed and assigned through ValueCodeAmount_FL40c. For example,
		/// assigning 0m stores zero, which reads back as 0, not null; only assigning null empties
		/// the cell.
		/// </summary>
		public virtual decimal? ValueCodeAmount_FL40cNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["ValueCodeAmount_FL40c"]; if (v == DBNull.Value) return null; return ValueCodeAmount_FL40c; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["ValueCodeAmount_FL40c"] = DBNull.Value; else ValueCodeAmount_FL40c = (decimal) value; }); } }
		
		/// <summary>
		/// A plain pass-through to the inherited row helpers. The string literal is the column name
		/// used for both read and write, so renaming the property leaves the stored column
		/// unchanged, but editing the literal points both directions at another column. Every plain
		/// accessor in this file passes false as the last argument.
		/// </summary>
		public virtual string ValueCode_FL40d { get { return GetRowValue<string>("ValueCode_FL40d", false); } set { SetRowValue<string>("ValueCode_FL40d", value, false); } }

		/// <summary>
		/// The plain decimal accessor has no DBNull check of its own. Code that must tell an empty
		/// column from a stored amount should read ValueCodeAmount_FL40dNull, which checks the raw
		/// cell before this getter runs.
		/// </summary>
		public virtual decimal ValueCodeAmount_FL40d { get { return GetRowValue<decimal>("ValueCodeAmount_FL40d", false); } set { SetRowValue<decimal>("ValueCodeAmount_FL40d", value, false); } }
		/// <summary>
		/// Worked trace: setting ValueCodeAmount_FL40dNull = 12.50m takes the write lock, casts to
		/// decimal and calls the setter above, which passes 12.50m to SetRowValue&lt;decimal&gt;.
		/// Reading back finds a non-DBNull cell and returns 12.50. Setting it to null instead
		/// leaves Row["ValueCodeAmount_FL40d"] as DBNull.Value, and the getter then returns null
		/// without calling the plain getter.
		/// </summary>
		public virtual decimal? ValueCodeAmount_FL40dNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["ValueCodeAmount_FL40d"]; if (v == DBNull.Value) return null; return ValueCodeAmount_FL40d; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["ValueCodeAmount_FL40d"] = DBNull.Value; else ValueCodeAmount_FL40d = (decimal) value; }); } }
		
		/// <summary>
		/// The FL41 block (a to d) repeats the FL40 layout: a string code, a decimal amount and a
		/// nullable twin. Each member names its own suffixed column, so the code and amount of one
		/// letter are paired only by sharing that suffix.
		/// </summary>
		public virtual string ValueCode_FL41a { get { return GetRowValue<string>("ValueCode_FL41a", false); } set { SetRowValue<string>("ValueCode_FL41a", value, false); } }

		/// <summary>
		/// Stored as decimal through GetRowValue&lt;decimal&gt;. The nullable twin below is the
		/// only member here that can write an empty value for this column.
		/// </summary>
		public virtual decimal ValueCodeAmount_FL41a { get { return GetRowValue<decimal>("ValueCodeAmount_FL41a", false); } set { SetRowValue<decimal>("ValueCodeAmount_FL41a", value, false); } }
		/// <summary>
		/// The null branch writes Row directly and skips SetRowValue, while the non-null branch
		/// goes through the plain setter. Any work SetRowValue does beyond storing the value
		/// therefore happens only when a number is assigned, not when the column is cleared.
		/// </summary>
		public virtual decimal? ValueCodeAmount_FL41aNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["ValueCodeAmount_FL41a"]; if (v == DBNull.Value) return null; return ValueCodeAmount_FL41a; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["ValueCodeAmount_FL41a"] = DBNull.Value; else ValueCodeAmount_FL41a = (decimal) value; }); } }
		
		public virtual string ValueCode_FL41b { get { return GetRowValue<string>("ValueCode_FL41b", false); } set { SetRowValue<string>("ValueCode_FL41b", value, false); } }

		public virtual decimal ValueCodeAmount_FL41b { get { return GetRowValue<decimal>("ValueCodeAmount_FL41b", false); } set { SetRowValue<decimal>("ValueCodeAmount_FL41b", value, false); } }
		/// <summary>
		/// Same pattern for the b column. The plain property's getter runs while the read lock is
		/// held, so nested locking on the same table key takes place on every non-null read.
		/// </summary>
		public virtual decimal? ValueCodeAmount_FL41bNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["ValueCodeAmount_FL41b"]; if (v == DBNull.Value) return null; return ValueCodeAmount_FL41b; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["ValueCodeAmount_FL41b"] = DBNull.Value; else ValueCodeAmount_FL41b = (decimal) value; }); } }
		
		public virtual string ValueCode_FL41c { get { return GetRowValue<string>("ValueCode_FL41c", false); } set { SetRowValue<string>("ValueCode_FL41c", value, false); } }

		public virtual decimal ValueCodeAmount_FL41c { get { return GetRowValue<decimal>("ValueCodeAmount_FL41c", false); } set { SetRowValue<decimal>("ValueCodeAmount_FL41c", value, false); } }
		/// <summary>
		/// The nullable getter reads the raw cell and then calls the plain getter, two separate row
		/// accesses, both made inside one read lock.
		/// </summary>
		public virtual decimal? ValueCodeAmount_FL41cNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["ValueCodeAmount_FL41c"]; if (v == DBNull.Value) return null; return ValueCodeAmount_FL41c; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["ValueCodeAmount_FL41c"] = DBNull.Value; else ValueCodeAmount_FL41c = (decimal) value; }); } }
		
		public virtual string ValueCode_FL41d { get { return GetRowValue<string>("ValueCode_FL41d", false); } set { SetRowValue<string>("ValueCode_FL41d", value, false); } }

		public virtual decimal ValueCodeAmount_FL41d { get { return GetRowValue<decimal>("ValueCodeAmount_FL41d", false); } set { SetRowValue<decimal>("ValueCodeAmount_FL41d", value, false); } }
		/// <summary>
		/// The lock key is emap.TableName, not the column. All nullable accessors on this entity's
		/// table therefore share one lock key, and a write to any of them is locked in the same way
		/// as a write to this one.
		/// </summary>
		public virtual decimal? ValueCodeAmount_FL41dNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["ValueCodeAmount_FL41d"]; if (v == DBNull.Value) return null; return ValueCodeAmount_FL41d; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["ValueCodeAmount_FL41d"] = DBNull.Value; else ValueCodeAmount_FL41d = (decimal) value; }); } }
		
		/// <summary>
		/// The payer fields come in three parallel rows (a, b, c), each with a name, plan type and
		/// plan name, all held as plain strings. Nothing in this class checks that a secondary or
		/// tertiary row is filled only when the primary one is.
		/// </summary>
		public virtual string PrimaryPayerName_FL50a { get { return GetRowValue<string>("PrimaryPayerName_FL50a", false); } set { SetRowValue<string>("PrimaryPayerName_FL50a", value, false); } }
		public virtual string PrimaryPayerPlanType_FL50a { get { return GetRowValue<string>("PrimaryPayerPlanType_FL50a", false); } set { SetRowValue<string>("PrimaryPayerPlanType_FL50a", value, false); } }
		
		public virtual string PrimaryPayerPlanName_FL50a { get { return GetRowValue<string>("PrimaryPayerPlanName_FL50a", false); } set { SetRowValue<string>("PrimaryPayerPlanName_FL50a", value, false); } }

		
		/// <summary>
		/// Second payer row. It has the same three columns as the primary row, and each accessor is
		/// independent, so clearing one column leaves the others unchanged.
		/// </summary>
		public virtual string SecondaryPayerName_FL50b { get { return GetRowValue<string>("SecondaryPayerName_FL50b", false); } set { SetRowValue<string>("SecondaryPayerName_FL50b", value, false); } }
		public virtual string SecondaryPayerPlanType_FL50b { get { return GetRowValue<string>("SecondaryPayerPlanType_FL50b", false); } set { SetRowValue<string>("SecondaryPayerPlanType_FL50b", value, false); } }
		
		public virtual string SecondaryPayerPlanName_FL50b { get { return GetRowValue<string>("SecondaryPayerPlanName_FL50b", false); } set { SetRowValue<string>("SecondaryPayerPlanName_FL50b", value, false); } }

		
		/// <summary>
		/// Third payer row. Its columns are reached only by these string accessors. There is no
		/// indexed or collection form of the a, b and c rows here.
		/// </summary>
		public virtual string TertiaryPayerName_FL50c { get { return GetRowValue<string>("TertiaryPayerName_FL50c", false); } set { SetRowValue<string>("TertiaryPayerName_FL50c", value, false); } }
		public virtual string TertiaryPayerPlanType_FL50c { get { return GetRowValue<string>("TertiaryPayerPlanType_FL50c", false); } set { SetRowValue<string>("TertiaryPayerPlanType_FL50c", value, false); } }
		
		public virtual string TertiaryPayerPlanName_FL50c { get { return GetRowValue<string>("TertiaryPayerPlanName_FL50c", false); } set { SetRowValue<string>("TertiaryPayerPlanName_FL50c", value, false); } }

		
		/// <summary>
		/// The three ID-type columns come before the ID columns in declaration order. That order
		/// does not affect access, because each accessor finds its column by name rather than by
		/// position.
		/// </summary>
		public virtual string PrimaryHealthPlanIDType_FL51a { get { return GetRowValue<string>("PrimaryHealthPlanIDType_FL51a", false); } set { SetRowValue<string>("PrimaryHealthPlanIDType_FL51a", value, false); } }
		
		public virtual string SecondaryHealthPlanIDType_FL51b { get { return GetRowValue<string>("SecondaryHealthPlanIDType_FL51b", false); } set { SetRowValue<string>("SecondaryHealthPlanIDType_FL51b", value, false); } }
		
		public virtual string TertiaryHealthPlanIDType_FL51c { get { return GetRowValue<string>("TertiaryHealthPlanIDType_FL51c", false); } set { SetRowValue<string>("TertiaryHealthPlanIDType_FL51c", value, false); } }
		
		/// <summary>
		/// The ID values are strings, so these accessors store and return the text as given and do
		/// no numeric conversion or formatting.
		/// </summary>
		public virtual string PrimaryHealthPlanID_FL51a { get { return GetRowValue<string>("PrimaryHealthPlanID_FL51a", false); } set { SetRowValue<string>("PrimaryHealthPlanID_FL51a", value, false); } }
		
		public virtual string SecondaryHealthPlanID_FL51b { get { return GetRowValue<string>("SecondaryHealthPlanID_FL51b", false); } set { SetRowValue<string>("SecondaryHealthPlanID_FL51b", value, false); } }
		
		public virtual string TertiaryHealthPlanID_FL51c { get { return GetRowValue<string>("TertiaryHealthPlanID_FL51c", false); } set { SetRowValue<string>("TertiaryHealthPlanID_FL51c", value, false); } }
		
		/// <summary>
		/// The release and assignment columns (FL52, FL53) are plain strings per payer row. Any
		/// allowed code values are not enforced by these accessors.
		/// </summary>
		public virtual string PrimaryPatReleaseInfo_FL52a { get { return GetRowValue<string>("PrimaryPatReleaseInfo_FL52a", false); } set { SetRowValue<string>("PrimaryPatReleaseInfo_FL52a", value, false); } }
		
		public virtual string SecondaryPatReleaseInfo_FL52b { get { return GetRowValue<string>("SecondaryPatReleaseInfo_FL52b", false); } set { SetRowValue<string>("SecondaryPatReleaseInfo_FL52b", value, false); } }
		
		public virtual string TertiaryPatReleaseInfo_FL52c { get { return GetRowValue<string>("TertiaryPatReleaseInfo_FL52c", false); } set { SetRowValue<string>("TertiaryPatReleaseInfo_FL52c", value, false); } }
		
		/// <summary>
		/// The same three-row a, b, c layout as above. Each value is read and written through the
		/// shared helpers, with no lock taken in this class itself.
		/// </summary>
		public virtual string PrimaryAssignBenefits_FL53a { get { return GetRowValue<string>("PrimaryAssignBenefits_FL53a", false); } set { SetRowValue<string>("PrimaryAssignBenefits_FL53a", value, false); } }
		
		public virtual string SecondaryAssignBenefits_FL53b { get { return GetRowValue<string>("SecondaryAssignBenefits_FL53b", false); } set { SetRowValue<string>("SecondaryAssignBenefits_FL53b", value, false); } }
		
		public virtual string TertiaryAssignBenefits_FL53c { get { return GetRowValue<string>("TertiaryAssignBenefits_FL53c", false); } set { SetRowValue<string>("TertiaryAssignBenefits_FL53c", value, false); } }

		/// <summary>
		/// Prior payment amounts have nullable twins, so an unrecorded payment (DBNull) can be told
		/// apart from a recorded payment of 0.
		/// </summary>
		public virtual decimal PrimaryPriorPmts_FL54a { get { return GetRowValue<decimal>("PrimaryPriorPmts_FL54a", false); } set { SetRowValue<decimal>("PrimaryPriorPmts_FL54a", value, false); } }
		public virtual decimal? PrimaryPriorPmts_FL54aNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["PrimaryPriorPmts_FL54a"]; if (v == DBNull.Value) return null; return PrimaryPriorPmts_FL54a; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["PrimaryPriorPmts_FL54a"] = DBNull.Value; else PrimaryPriorPmts_FL54a = (decimal) value; }); } }

		public virtual decimal SecondaryPriorPmts_FL54b { get { return GetRowValue<decimal>("SecondaryPriorPmts_FL54b", false); } set { SetRowValue<decimal>("SecondaryPriorPmts_FL54b", value, false); } }
		/// <summary>
		/// Same nullable pattern for the second payer's prior payment. Clearing it writes
		/// DBNull.Value directly into Row.
		/// </summary>
		public virtual decimal? SecondaryPriorPmts_FL54bNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["SecondaryPriorPmts_FL54b"]; if (v == DBNull.Value) return null; return SecondaryPriorPmts_FL54b; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["SecondaryPriorPmts_FL54b"] = DBNull.Value; else SecondaryPriorPmts_FL54b = (decimal) value; }); } }

		public virtual decimal TertiaryPriorPmts_FL54c { get { return GetRowValue<decimal>("TertiaryPriorPmts_FL54c", false); } set { SetRowValue<decimal>("TertiaryPriorPmts_FL54c", value, false); } }
		public virtual decimal? TertiaryPriorPmts_FL54cNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["TertiaryPriorPmts_FL54c"]; if (v == DBNull.Value) return null; return TertiaryPriorPmts_FL54c; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["TertiaryPriorPmts_FL54c"] = DBNull.Value; else TertiaryPriorPmts_FL54c = (decimal) value; }); } }

		/// <summary>
		/// Estimated amount due is stored on its own for each payer row. Nothing in these accessors
		/// derives it from prior payments or from any other amount.
		/// </summary>
		public virtual decimal PrimaryEstAmtDue_FL55a { get { return GetRowValue<decimal>("PrimaryEstAmtDue_FL55a", false); } set { SetRowValue<decimal>("PrimaryEstAmtDue_FL55a", value, false); } }
		public virtual decimal? PrimaryEstAmtDue_FL55aNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["PrimaryEstAmtDue_FL55a"]; if (v == DBNull.Value) return null; return PrimaryEstAmtDue_FL55a; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["PrimaryEstAmtDue_FL55a"] = DBNull.Value; else PrimaryEstAmtDue_FL55a = (decimal) value; }); } }

		public virtual decimal SecondaryEstAmtDue_FL55b { get { return GetRowValue<decimal>("SecondaryEstAmtDue_FL55b", false); } set { SetRowValue<decimal>("SecondaryEstAmtDue_FL55b", value, false); } }
		/// <summary>
		/// Writing 100m here goes through the plain SecondaryEstAmtDue_FL55b setter under the
		/// table's write lock. Writing null empties the cell instead.
		/// </summary>
		public virtual decimal? SecondaryEstAmtDue_FL55bNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["SecondaryEstAmtDue_FL55b"]; if (v == DBNull.Value) return null; return SecondaryEstAmtDue_FL55b; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["SecondaryEstAmtDue_FL55b"] = DBNull.Value; else SecondaryEstAmtDue_FL55b = (decimal) value; }); } }

		public virtual decimal TertiaryEstAmtDue_FL55c { get { return GetRowValue<decimal>("TertiaryEstAmtDue_FL55c", false); } set { SetRowValue<decimal>("TertiaryEstAmtDue_FL55c", value, false); } }
		/// <summary>
		/// The last nullable decimal in this file. Every amount column shown here has a matching
		/// "Null" twin built the same way.
		/// </summary>
		public virtual decimal? TertiaryEstAmtDue_FL55cNull {	get { return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var v=Row["TertiaryEstAmtDue_FL55c"]; if (v == DBNull.Value) return null; return TertiaryEstAmtDue_FL55c; }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["TertiaryEstAmtDue_FL55c"] = DBNull.Value; else TertiaryEstAmtDue_FL55c = (decimal) value; }); } }

		/// <summary>
		/// Held as a string, so leading zeros or any other characters pass through unchanged in
		/// both directions.
		/// </summary>
		public virtual string BillingProviderNPI_FL56 { get { return GetRowValue<string>("BillingProviderNPI_FL56", false); } set { SetRowValue<string>("BillingProviderNPI_FL56", value, false); } }
		
		/// <summary>
		/// Three columns share FL57 with no a, b or c suffix: ID, OtherID and ProviderID. They are
		/// told apart only by their column names.
		/// </summary>
		public virtual string ID_FL57 { get { return GetRowValue<string>("ID_FL57", false); } set { SetRowValue<string>("ID_FL57", value, false); } }
		
		public virtual string OtherID_FL57 { get { return GetRowValue<string>("OtherID_FL57", false); } set { SetRowValue<string>("OtherID_FL57", value, false); } }
		
		public virtual string ProviderID_FL57 { get { return GetRowValue<string>("ProviderID_FL57", false); } set { SetRowValue<string>("ProviderID_FL57", value, false); } }
		
		/// <summary>
		/// The insured-party fields for FL58 to FL62 repeat the primary, secondary and tertiary
		/// string layout. Each column is read and written alone, with no cross-row rules in this
		/// class.
		/// </summary>
		public virtual string PrimaryInsuredName_FL58a { get { return GetRowValue<string>("PrimaryInsuredName_FL58a", false); } set { SetRowValue<string>("PrimaryInsuredName_FL58a", value, false); } }
		
		public virtual string SecondaryInsuredName_FL58b { get { return GetRowValue<string>("SecondaryInsuredName_FL58b", false); } set { SetRowValue<string>("SecondaryInsuredName_FL58b", value, false); } }
		
		public virtual string TertiaryInsuredName_FL58c { get { return GetRowValue<string>("TertiaryInsuredName_FL58c", false); } set { SetRowValue<string>("TertiaryInsuredName_FL58c", value, false); } }
		
		/// <summary>
		/// The relationship columns are free strings here. Any code list they should follow is not
		/// checked by these accessors.
		/// </summary>
		public virtual string PrimaryPatRelationship_FL59a { get { return GetRowValue<string>("PrimaryPatRelationship_FL59a", false); } set { SetRowValue<string>("PrimaryPatRelationship_FL59a", value, false); } }
		
		public virtual string SecondaryPatRelationship_FL59b { get { return GetRowValue<string>("SecondaryPatRelationship_FL59b", false); } set { SetRowValue<string>("SecondaryPatRelationship_FL59b", value, false); } }
		
		public virtual string TertiaryPatRelationship_FL59c { get { return GetRowValue<string>("TertiaryPatRelationship_FL59c", false); } set { SetRowValue<string>("TertiaryPatRelationship_FL59c", value, false); } }
		
		public virtual string PrimaryInsuredPlanID_FL60a { get { return GetRowValue<string>("PrimaryInsuredPlanID_FL60a", false); } set { SetRowValue<string>("PrimaryInsuredPlanID_FL60a", value, false); } }
		
		public virtual string SecondaryInsuredPlanID_FL60b { get { return GetRowValue<string>("SecondaryInsuredPlanID_FL60b", false); } set { SetRowValue<string>("SecondaryInsuredPlanID_FL60b", value, false); } }
		
		public virtual string TertiaryInsuredPlanID_FL60c { get { return GetRowValue<string>("TertiaryInsuredPlanID_FL60c", false); } set { SetRowValue<string>("TertiaryInsuredPlanID_FL60c", value, false); } }
		
		public virtual string PrimaryPlanGroupName_FL61a { get { return GetRowValue<string>("PrimaryPlanGroupName_FL61a", false); } set { SetRowValue<string>("PrimaryPlanGroupName_FL61a", value, false); } }
		
		public virtual string SecondaryPlanGroupName_FL61b { get { return GetRowValue<string>("SecondaryPlanGroupName_FL61b", false); } set { SetRowValue<string>("SecondaryPlanGroupName_FL61b", value, false); } }
		
		public virtual string TertiaryPlanGroupName_FL61c { get { return GetRowValue<string>("TertiaryPlanGroupName_FL61c", false); } set { SetRowValue<string>("TertiaryPlanGroupName_FL61c", value, false); } }
		
		public virtual string PrimaryPlanGroupID_FL62a { get { return GetRowValue<string>("PrimaryPlanGroupID_FL62a", false); } set { SetRowValue<string>("PrimaryPlanGroupID_FL62a", value, false); } }
		
		public virtual string SecondaryPlanGroupID_FL62b { get { return GetRowValue<string>("SecondaryPlanGroupID_FL62b", false); } set { SetRowValue<string>("SecondaryPlanGroupID_FL62b", value, false); } }
		
		public virtual string TertiaryPlanGroupID_FL62c { get { return GetRowValue<string>("TertiaryPlanGroupID_FL62c", false); } set { SetRowValue<string>("TertiaryPlanGroupID_FL62c", value, false); } }
		
		/// <summary>
		/// The treatment authorization columns, one for each payer row, are stored as strings
		/// exactly as set.
		/// </summary>
		public virtual string PrimaryTreatmentAuth_FL63a { get { return GetRowValue<string>("PrimaryTreatmentAuth_FL63a", false); } set { SetRowValue<string>("PrimaryTreatmentAuth_FL63a", value, false); } }
		
		public virtual string SecondaryTreatmentAuth_FL63b { get { return GetRowValue<string>("SecondaryTreatmentAuth_FL63b", false); } set { SetRowValue<string>("SecondaryTreatmentAuth_FL63b", value, false); } }
		
		public virtual string TertiaryTreatmentAuth_FL63c { get { return GetRowValue<string>("TertiaryTreatmentAuth_FL63c", false); } set { SetRowValue<string>("TertiaryTreatmentAuth_FL63c", value, false); } }
		
		/// <summary>
		/// The document control number columns drop the Primary, Secondary and Tertiary prefix and
		/// differ only by the a, b or c suffix. Keep that suffix in step with the payer rows used
		/// above.
		/// </summary>
		public virtual string DocControlNo_FL64a { get { return GetRowValue<string>("DocControlNo_FL64a", false); } set { SetRowValue<string>("DocControlNo_FL64a", value, false); } }
		
		public virtual string DocControlNo_FL64b { get { return GetRowValue<string>("DocControlNo_FL64b", false); } set { SetRowValue<string>("DocControlNo_FL64b", value, false); } }
		
		public virtual string DocControlNo_FL64c { get { return GetRowValue<string>("DocControlNo_FL64c", false); } set { SetRowValue<string>("DocControlNo_FL64c", value, false); } }
		
		/// <summary>
		/// The employer name columns follow the same per-row layout, with plain string access and
		/// no validation.
		/// </summary>
		public virtual string PrimaryEmployerName_FL65a { get { return GetRowValue<string>("PrimaryEmployerName_FL65a", false); } set { SetRowValue<string>("PrimaryEmployerName_FL65a", value, false); } }
		
		public virtual string SecondaryEmployerName_FL65b { get { return GetRowValue<string>("SecondaryEmployerName_FL65b", false); } set { SetRowValue<string>("SecondaryEmployerName_FL65b", value, false); } }
		
		public virtual string TertiaryEmployerName_FL65c { get { return GetRowValue<string>("TertiaryEmployerName_FL65c", false); } set { SetRowValue<string>("TertiaryEmployerName_FL65c", value, false); } }
		
		/// <summary>
		/// The diagnosis version is a separate string column. These accessors never check it
		/// against the Diagnosis_FL67 values that follow.
		/// </summary>
		public virtual string DiagnosisVersion_FL66 { get { return GetRowValue<string>("DiagnosisVersion_FL66", false); } set { SetRowValue<string>("DiagnosisVersion_FL66", value, false); } }
		
		/// <summary>
		/// Eight diagnosis columns follow: an unsuffixed one, then suffixes a to g. Each is a
		/// separate string column, so filling or clearing one has no effect on the others.
		/// </summary>
		public virtual string Diagnosis_FL67 { get { return GetRowValue<string>("Diagnosis_FL67", false); } set { SetRowValue<string>("Diagnosis_FL67", value, false); } }
		
		public virtual string Diagnosis_FL67a { get { return GetRowValue<string>("Diagnosis_FL67a", false); } set { SetRowValue<string>("Diagnosis_FL67a", value, false); } }
		
		public virtual string Diagnosis_FL67b { get { return GetRowValue<string>("Diagnosis_FL67b", false); } set { SetRowValue<string>("Diagnosis_FL67b", value, false); } }
		
		public virtual string Diagnosis_FL67c { get { return GetRowValue<string>("Diagnosis_FL67c", false); } set { SetRowValue<string>("Diagnosis_FL67c", value, false); } }
		
		public virtual string Diagnosis_FL67d { get { return GetRowValue<string>("Diagnosis_FL67d", false); } set { SetRowValue<string>("Diagnosis_FL67d", value, false); } }
		
		public virtual string Diagnosis_FL67e { get { return GetRowValue<string>("Diagnosis_FL67e", false); } set { SetRowValue<string>("Diagnosis_FL67e", value, false); } }
		
		public virtual string Diagnosis_FL67f { get { return GetRowValue<string>("Diagnosis_FL67f", false); } set { SetRowValue<string>("Diagnosis_FL67f", value, false); } }
		
		/// <summary>
		/// The last diagnosis slot in this block. Like the rest, it passes its column name and
		/// false to the shared row helpers.
		/// </summary>
		public virtual string Diagnosis_FL67g { get { return GetRowValue<string>("Diagnosis_FL67g", false); } set { SetRowValue<string>("Diagnosis_FL67g", value, false); } }
	}
}

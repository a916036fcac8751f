/*
 * Wraps rows of the View_SearchDrugsAndSigs view as read-only entity objects. Each getter pulls
 * one column from the wrapped DataRow through GetRowValue, and each Int32 column also has a
 * nullable twin that checks for DBNull under the context's table read lock. IsDBNullValue and
 * GetProperty let generic framework code ask about a column by its string name. IsComplete reports
 * whether five specific columns hold values. The relation class turns a relation's members into
 * new lists that are read-only or sorted. The factory looks objects up by a two-part Guid and
 * Int32 key, by qualifier, by stored procedure, or loads them all.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Framework;

#region ViewSearchDrugsAndSigsBase
    ///<summary>
    /// A strongly-typed object for managing data in the [View_SearchDrugsAndSigs] table. 
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class ViewSearchDrugsAndSigsBase : EntityObject<ViewSearchDrugsAndSigs>
    {

        #region Constructors
        /// <summary>
        /// Hands the source row and its owning context to the EntityObject base. The class keeps no
        /// fields of its own, so every later read goes back to that row through the base members
        /// Row, Context and emap.
        /// </summary>
        public ViewSearchDrugsAndSigsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Synchronize Creation Status
            if (this.IsCreated) {}
        }
        #endregion
        
        #region Public Properties

        /// <summary>Gets PKUid</summary>
        public virtual Guid PKUid {
            // Guid columns have no nullable twin. They are read only through GetRowValue, and
            // GetProperty returns them without checking for DBNull first.
            get { return GetRowValue<Guid>("PKUid"); }
        }
        
        /// <summary>Gets DispensableUid</summary>
        public virtual Guid DispensableUid {
            get { return GetRowValue<Guid>("DispensableUid"); }
        }
        
        /// <summary>Gets MedId</summary>
        public virtual Int32 MedId {
            get { return GetRowValue<Int32>("MedId"); }
        }

        /// <summary>Gets MedId</summary>
        public virtual Nullable<Int32> MedIdNull {
            // Inside the context's read lock, keyed by the table name from emap, this first tests
            // the raw column against DBNull. Only when a value is present does it call MedId. For
            // example, a row with MedId = DBNull gives null, and a row with 42 gives 42. Callers
            // that must tell a missing id apart from a stored number should use this property
            // instead of MedId.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["MedId"] == DBNull.Value ? (Nullable<Int32>)null : MedId); }
        }        
        
        /// <summary>Gets MnId</summary>
        public virtual Int32 MnId {
            get { return GetRowValue<Int32>("MnId"); }
        }

        /// <summary>Gets MnId</summary>
        public virtual Nullable<Int32> MnIdNull {
            // Works the same way as MedIdNull. It gives null when the MnId column holds DBNull,
            // and otherwise gives the Int32 value read through MnId.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["MnId"] == DBNull.Value ? (Nullable<Int32>)null : MnId); }
        }        
        
        /// <summary>Gets RmId</summary>
        public virtual Int32 RmId {
            get { return GetRowValue<Int32>("RmId"); }
        }

        /// <summary>Gets RmId</summary>
        public virtual Nullable<Int32> RmIdNull {
            // Works the same way as MedIdNull. It gives null for a DBNull RmId column, and
            // otherwise gives the Int32 value read through RmId.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["RmId"] == DBNull.Value ? (Nullable<Int32>)null : RmId); }
        }        
        
        /// <summary>Gets DescDisplay</summary>
        public virtual String DescDisplay {
            get { return GetRowValue<String>("DescDisplay"); }
        }
        
        /// <summary>Gets DescSearch</summary>
        public virtual String DescSearch {
            get { return GetRowValue<String>("DescSearch"); }
        }
        
        /// <summary>Gets DrugName</summary>
        public virtual String DrugName {
            get { return GetRowValue<String>("DrugName"); }
        }
        
        /// <summary>Gets Strength</summary>
        public virtual String Strength {
            get { return GetRowValue<String>("Strength"); }
        }
        
        /// <summary>Gets StrengthUnits</summary>
        public virtual String StrengthUnits {
            get { return GetRowValue<String>("StrengthUnits"); }
        }
        
        /// <summary>Gets StrengthUnitOfMeasure</summary>
        public virtual String StrengthUnitOfMeasure {
            get { return GetRowValue<String>("StrengthUnitOfMeasure"); }
        }
        
        /// <summary>Gets VolumeUnitOfMeasure</summary>
        public virtual String VolumeUnitOfMeasure {
            get { return GetRowValue<String>("VolumeUnitOfMeasure"); }
        }
        
        /// <summary>Gets DosingSuggestionDoseForm</summary>
        public virtual String DosingSuggestionDoseForm {
            get { return GetRowValue<String>("DosingSuggestionDoseForm"); }
        }
        
        /// <summary>Gets DoseForm</summary>
        public virtual String DoseForm {
            get { return GetRowValue<String>("DoseForm"); }
        }
        
        /// <summary>Gets Route</summary>
        public virtual String Route {
            get { return GetRowValue<String>("Route"); }
        }
        
        /// <summary>Gets GCNSeqNo</summary>
        public virtual Int32 GCNSeqNo {
            get { return GetRowValue<Int32>("GCNSeqNo"); }
        }

        /// <summary>Gets GCNSeqNo</summary>
        public virtual Nullable<Int32> GCNSeqNoNull {
            // Works the same way as MedIdNull, applied to the GCNSeqNo column.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["GCNSeqNo"] == DBNull.Value ? (Nullable<Int32>)null : GCNSeqNo); }
        }        
        
        /// <summary>Gets FederalDEAClassCode</summary>
        public virtual String FederalDEAClassCode {
            get { return GetRowValue<String>("FederalDEAClassCode"); }
        }
        
        /// <summary>Gets ClassUid</summary>
        public virtual Guid ClassUid {
            get { return GetRowValue<Guid>("ClassUid"); }
        }
        
        /// <summary>Gets ClassID</summary>
        public virtual Int32 ClassID {
            get { return GetRowValue<Int32>("ClassID"); }
        }

        /// <summary>Gets ClassID</summary>
        public virtual Nullable<Int32> ClassIDNull {
            // Works the same way as MedIdNull, applied to the ClassID column.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["ClassID"] == DBNull.Value ? (Nullable<Int32>)null : ClassID); }
        }        
        
        /// <summary>Gets ClassDescription</summary>
        public virtual String ClassDescription {
            get { return GetRowValue<String>("ClassDescription"); }
        }
        
        /// <summary>Gets UserDefined</summary>
        public virtual Int16 UserDefined {
            // This is one of four getters that pass true as the second argument to GetRowValue.
            // The others are SourceType, StatusCode and Inactive. These four columns, together
            // with PKUid, are exactly the ones IsComplete requires to be non-null.
            get { return GetRowValue<Int16>("UserDefined", true); }
        }
        
        /// <summary>Gets Hicl</summary>
        public virtual Int32 Hicl {
            get { return GetRowValue<Int32>("Hicl"); }
        }

        /// <summary>Gets Hicl</summary>
        public virtual Nullable<Int32> HiclNull {
            // Works the same way as MedIdNull, applied to the Hicl column.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["Hicl"] == DBNull.Value ? (Nullable<Int32>)null : Hicl); }
        }        
        
        /// <summary>Gets Ndc</summary>
        public virtual String Ndc {
            get { return GetRowValue<String>("Ndc"); }
        }
        
        /// <summary>Gets RxNormCode</summary>
        public virtual String RxNormCode {
            get { return GetRowValue<String>("RxNormCode"); }
        }
        
        /// <summary>Gets RxNormQualifier</summary>
        public virtual String RxNormQualifier {
            get { return GetRowValue<String>("RxNormQualifier"); }
        }
        
        /// <summary>Gets DrugTypeDesc</summary>
        public virtual String DrugTypeDesc {
            get { return GetRowValue<String>("DrugTypeDesc"); }
        }
        
        /// <summary>Gets SourceType</summary>
        public virtual Int32 SourceType {
            // Passes true to GetRowValue, like UserDefined, StatusCode and Inactive. SourceType is
            // one of the columns IsComplete checks.
            get { return GetRowValue<Int32>("SourceType", true); }
        }
        
        /// <summary>Gets ProviderDefaultSIGName</summary>
        public virtual String ProviderDefaultSIGName {
            get { return GetRowValue<String>("ProviderDefaultSIGName"); }
        }
        
        /// <summary>Gets SigId</summary>
        public virtual Guid SigId {
            get { return GetRowValue<Guid>("SigId"); }
        }
        
        /// <summary>Gets SigText</summary>
        public virtual String SigText {
            get { return GetRowValue<String>("SigText"); }
        }
        
        /// <summary>Gets StartDate</summary>
        public virtual NeoDate StartDate {
            // Reads the column as the library's NeoDate type, not as DateTime. GetProperty hands
            // that NeoDate back boxed. StopDate below is read the same way.
            get { return GetRowValue<NeoDate>("StartDate"); }
        }
        
        /// <summary>Gets StopDate</summary>
        public virtual NeoDate StopDate {
            get { return GetRowValue<NeoDate>("StopDate"); }
        }
        
        /// <summary>Gets RelPatientMedicationUid</summary>
        public virtual Guid RelPatientMedicationUid {
            get { return GetRowValue<Guid>("RelPatientMedicationUid"); }
        }
        
        /// <summary>Gets ERxStatusUid</summary>
        public virtual Guid ERxStatusUid {
            get { return GetRowValue<Guid>("ERxStatusUid"); }
        }
        
        /// <summary>Gets SigQuantityUnitOfMeasureUid</summary>
        public virtual Guid SigQuantityUnitOfMeasureUid {
            get { return GetRowValue<Guid>("SigQuantityUnitOfMeasureUid"); }
        }
        
        /// <summary>Gets NameTypeCode</summary>
        public virtual String NameTypeCode {
            get { return GetRowValue<String>("NameTypeCode"); }
        }
        
        /// <summary>Gets StatusCode</summary>
        public virtual String StatusCode {
            // This is the only String getter that passes true to GetRowValue. StatusCode is also
            // one of the columns IsComplete requires.
            get { return GetRowValue<String>("StatusCode", true); }
        }
        
        /// <summary>Gets ObsoleteDate</summary>
        public virtual String ObsoleteDate {
            get { return GetRowValue<String>("ObsoleteDate"); }
        }
        
        /// <summary>Gets ExternalID</summary>
        public virtual String ExternalID {
            get { return GetRowValue<String>("ExternalID"); }
        }
        
        /// <summary>Gets Inactive</summary>
        public virtual Boolean Inactive {
            // Passes true to GetRowValue. A row with DBNull here makes IsComplete false, and
            // GetProperty("Inactive") return null.
            get { return GetRowValue<Boolean>("Inactive", true); }
        }
        
        /// <summary>Gets GenericDispensableUid</summary>
        public virtual Guid GenericDispensableUid {
            get { return GetRowValue<Guid>("GenericDispensableUid"); }
        }
        
        /// <summary>Gets GenericId</summary>
        public virtual Int32 GenericId {
            get { return GetRowValue<Int32>("GenericId"); }
        }

        /// <summary>Gets GenericId</summary>
        public virtual Nullable<Int32> GenericIdNull {
            // Works the same way as MedIdNull, applied to the GenericId column.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["GenericId"] == DBNull.Value ? (Nullable<Int32>)null : GenericId); }
        }        
        
        /// <summary>Gets GenericDescDisplay</summary>
        public virtual String GenericDescDisplay {
            get { return GetRowValue<String>("GenericDescDisplay"); }
        }
        
        /// <summary>Gets GenericMnId</summary>
        public virtual Int32 GenericMnId {
            get { return GetRowValue<Int32>("GenericMnId"); }
        }

        /// <summary>Gets GenericMnId</summary>
        public virtual Nullable<Int32> GenericMnIdNull {
            // Works the same way as MedIdNull, applied to the GenericMnId column.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["GenericMnId"] == DBNull.Value ? (Nullable<Int32>)null : GenericMnId); }
        }        
        
        /// <summary>Gets GenericRmId</summary>
        public virtual Int32 GenericRmId {
            get { return GetRowValue<Int32>("GenericRmId"); }
        }

        /// <summary>Gets GenericRmId</summary>
        public virtual Nullable<Int32> GenericRmIdNull {
            // Works the same way as MedIdNull, applied to the GenericRmId column.
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () => Row["GenericRmId"] == DBNull.Value ? (Nullable<Int32>)null : GenericRmId); }
        }        
        
        /// <summary>Gets GenericDrugName</summary>
        public virtual String GenericDrugName {
            get { return GetRowValue<String>("GenericDrugName"); }
        }
        
        /// <summary>Gets GenericNdc</summary>
        public virtual String GenericNdc {
            get { return GetRowValue<String>("GenericNdc"); }
        }
        
        /// <summary>Gets GenericRxNormCode</summary>
        public virtual String GenericRxNormCode {
            get { return GetRowValue<String>("GenericRxNormCode"); }
        }
        
        /// <summary>Gets GenericRxNormQualifier</summary>
        public virtual String GenericRxNormQualifier {
            get { return GetRowValue<String>("GenericRxNormQualifier"); }
        }
        
        /// <summary>Gets DefaultSigQtyUomUid</summary>
        public virtual Guid DefaultSigQtyUomUid {
            get { return GetRowValue<Guid>("DefaultSigQtyUomUid"); }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Answers whether a named column holds DBNull. Each known property name is matched in turn
        /// by a nested chain of conditionals, and a match tests that same column in Row. A name
        /// matching none of the 50 columns reaches the last branch. There, propName ==
        /// "DefaultSigQtyUomUid" is false, so the method returns false and does not defer to the
        /// base class. For example, "Ndc" on a row with no NDC gives true, and "Unknown" gives
        /// false. Adding a column to the view means adding a branch here as well.
        /// </summary>
        public override bool IsDBNullValue( String propName )
        {
            // The whole name match and row read run inside the context's read lock for this table.
            // This keeps the same locking as the nullable getters.
            return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName, () =>
                !(propName == "PKUid") ? !(propName == "DispensableUid") ? !(propName == "MedId") ? !(propName == "MnId") ? !(propName == "RmId") ? !(propName == "DescDisplay") ? !(propName == "DescSearch") ? !(propName == "DrugName") ? !(propName == "Strength") ? !(propName == "StrengthUnits") ? !(propName == "StrengthUnitOfMeasure") ? !(propName == "VolumeUnitOfMeasure") ? !(propName == "DosingSuggestionDoseForm") ? !(propName == "DoseForm") ? !(propName == "Route") ? !(propName == "GCNSeqNo") ? !(propName == "FederalDEAClassCode") ? !(propName == "ClassUid") ? !(propName == "ClassID") ? !(propName == "ClassDescription") ? !(propName == "UserDefined") ? !(propName == "Hicl") ? !(propName == "Ndc") ? !(propName == "RxNormCode") ? !(propName == "RxNormQualifier") ? !(propName == "DrugTypeDesc") ? !(propName == "SourceType") ? !(propName == "ProviderDefaultSIGName") ? !(propName == "SigId") ? !(propName == "SigText") ? !(propName == "StartDate") ? !(propName == "StopDate") ? !(propName == "RelPatientMedicationUid") ? !(propName == "ERxStatusUid") ? !(propName == "SigQuantityUnitOfMeasureUid") ? !(propName == "NameTypeCode") ? !(propName == "StatusCode") ? !(propName == "ObsoleteDate") ? !(propName == "ExternalID") ? !(propName == "Inactive") ? !(propName == "GenericDispensableUid") ? !(propName == "GenericId") ? !(propName == "GenericDescDisplay") ? !(propName == "GenericMnId") ? !(propName == "GenericRmId") ? !(propName == "GenericDrugName") ? !(propName == "GenericNdc") ? !(propName == "GenericRxNormCode") ? !(propName == "GenericRxNormQualifier") ? propName == "DefaultSigQtyUomUid" && Row["DefaultSigQtyUomUid"] == System.DBNull.Value : Row["GenericRxNormQualifier"] == System.DBNull.Value : Row["GenericRxNormCode"] == System.DBNull.Value : Row["GenericNdc"] == System.DBNull.Value : Row["GenericDrugName"] == System.DBNull.Value : Row["GenericRmId"] == System.DBNull.Value : Row["GenericMnId"] == System.DBNull.Value : Row["GenericDescDisplay"] == System.DBNull.Value : Row["GenericId"] == System.DBNull.Value : Row["GenericDispensableUid"] == System.DBNull.Value : Row["Inactive"] == System.DBNull.Value : Row["ExternalID"] == System.DBNull.Value : Row["ObsoleteDate"] == System.DBNull.Value : Row["StatusCode"] == System.DBNull.Value : Row["NameTypeCode"] == System.DBNull.Value : Row["SigQuantityUnitOfMeasureUid"] == System.DBNull.Value : Row["ERxStatusUid"] == System.DBNull.Value : Row["RelPatientMedicationUid"] == System.DBNull.Value : Row["StopDate"] == System.DBNull.Value : Row["StartDate"] == System.DBNull.Value : Row["SigText"] == System.DBNull.Value : Row["SigId"] == System.DBNull.Value : Row["ProviderDefaultSIGName"] == System.DBNull.Value : Row["SourceType"] == System.DBNull.Value : Row["DrugTypeDesc"] == System.DBNull.Value : Row["RxNormQualifier"] == System.DBNull.Value : Row["RxNormCode"] == System.DBNull.Value : Row["Ndc"] == System.DBNull.Value : Row["Hicl"] == System.DBNull.Value : Row["UserDefined"] == System.DBNull.Value : Row["ClassDescription"] == System.DBNull.Value : Row["ClassID"] == System.DBNull.Value : Row["ClassUid"] == System.DBNull.Value : Row["FederalDEAClassCode"] == System.DBNull.Value : Row["GCNSeqNo"] == System.DBNull.Value : Row["Route"] == System.DBNull.Value : Row["DoseForm"] == System.DBNull.Value : Row["DosingSuggestionDoseForm"] == System.DBNull.Value : Row["VolumeUnitOfMeasure"] == System.DBNull.Value : Row["StrengthUnitOfMeasure"] == System.DBNull.Value : Row["StrengthUnits"] == System.DBNull.Value : Row["Strength"] == System.DBNull.Value : Row["DrugName"] == System.DBNull.Value : Row["DescSearch"] == System.DBNull.Value : Row["DescDisplay"] == System.DBNull.Value : Row["RmId"] == System.DBNull.Value : Row["MnId"] == System.DBNull.Value : Row["MedId"] == System.DBNull.Value : Row["DispensableUid"] == System.DBNull.Value : Row["PKUid"] == System.DBNull.Value );
        }

		/// <summary>
		/// True only when PKUid, UserDefined, SourceType, StatusCode and Inactive all hold values.
		/// Any single DBNull among them makes it false. This getter reads Row directly rather than
		/// through PerformUsingReadLock.
		/// </summary>
		public override bool IsComplete {
			get { return Row["PKUid"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value && Row["SourceType"] != System.DBNull.Value && Row["StatusCode"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value; }
		}
        
        /// <summary>
        /// Returns a column's value boxed as object, looked up by property name. Framework code
        /// such as the relation's sort-by-name methods can use this without knowing the concrete
        /// type. Most columns return null when the row holds DBNull, and otherwise return the typed
        /// getter's value. All nine Guid columns skip that check and go straight to their getters.
        /// Names that match no case go to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch( propName )
            {
				// This is one of the Guid cases that return the typed getter's value without first
				// checking the row for DBNull.
				case "PKUid":
					return PKUid;
                    
				case "DispensableUid":
					return DispensableUid;
                    
				case "MedId":
                    // Checking the raw column first means a missing id comes back as null rather
                    // than through MedId. A stored 42 comes back as a boxed Int32 42.
                    if (Row["MedId"] == DBNull.Value)
                        return null;
                    else
						return MedId;
                    
				case "MnId":
                    if (Row["MnId"] == DBNull.Value)
                        return null;
                    else
						return MnId;
                    
				case "RmId":
                    if (Row["RmId"] == DBNull.Value)
                        return null;
                    else
						return RmId;
                    
				case "DescDisplay":
                    if (Row["DescDisplay"] == DBNull.Value)
                        return null;
                    else
						return DescDisplay;
                    
				case "DescSearch":
                    if (Row["DescSearch"] == DBNull.Value)
                        return null;
                    else
						return DescSearch;
                    
				case "DrugName":
                    if (Row["DrugName"] == DBNull.Value)
                        return null;
                    else
						return DrugName;
                    
				case "Strength":
                    if (Row["Strength"] == DBNull.Value)
                        return null;
                    else
						return Strength;
                    
				case "StrengthUnits":
                    if (Row["StrengthUnits"] == DBNull.Value)
                        return null;
                    else
						return StrengthUnits;
                    
				case "StrengthUnitOfMeasure":
                    if (Row["StrengthUnitOfMeasure"] == DBNull.Value)
                        return null;
                    else
						return StrengthUnitOfMeasure;
                    
				case "VolumeUnitOfMeasure":
                    if (Row["VolumeUnitOfMeasure"] == DBNull.Value)
                        return null;
                    else
						return VolumeUnitOfMeasure;
                    
				case "DosingSuggestionDoseForm":
                    if (Row["DosingSuggestionDoseForm"] == DBNull.Value)
                        return null;
                    else
						return DosingSuggestionDoseForm;
                    
				case "DoseForm":
                    if (Row["DoseForm"] == DBNull.Value)
                        return null;
                    else
						return DoseForm;
                    
				case "Route":
                    if (Row["Route"] == DBNull.Value)
                        return null;
                    else
						return Route;
                    
				case "GCNSeqNo":
                    if (Row["GCNSeqNo"] == DBNull.Value)
                        return null;
                    else
						return GCNSeqNo;
                    
				case "FederalDEAClassCode":
                    if (Row["FederalDEAClassCode"] == DBNull.Value)
                        return null;
                    else
						return FederalDEAClassCode;
                    
				// Like the other Guid cases, there is no DBNull check before calling ClassUid.
				case "ClassUid":
					return ClassUid;
                    
				case "ClassID":
                    if (Row["ClassID"] == DBNull.Value)
                        return null;
                    else
						return ClassID;
                    
				case "ClassDescription":
                    if (Row["ClassDescription"] == DBNull.Value)
                        return null;
                    else
						return ClassDescription;
                    
				// Returns a boxed Int16, not an Int32. Code that unboxes the result must cast to
				// short.
				case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    else
						return UserDefined;
                    
				case "Hicl":
                    if (Row["Hicl"] == DBNull.Value)
                        return null;
                    else
						return Hicl;
                    
				case "Ndc":
                    if (Row["Ndc"] == DBNull.Value)
                        return null;
                    else
						return Ndc;
                    
				case "RxNormCode":
                    if (Row["RxNormCode"] == DBNull.Value)
                        return null;
                    else
						return RxNormCode;
                    
				case "RxNormQualifier":
                    if (Row["RxNormQualifier"] == DBNull.Value)
                        return null;
                    else
						return RxNormQualifier;
                    
				case "DrugTypeDesc":
                    if (Row["DrugTypeDesc"] == DBNull.Value)
                        return null;
                    else
						return DrugTypeDesc;
                    
				// Returns a boxed Int32 when a value is present. A DBNull here also makes
				// IsComplete false.
				case "SourceType":
                    if (Row["SourceType"] == DBNull.Value)
                        return null;
                    else
						return SourceType;
                    
				case "ProviderDefaultSIGName":
                    if (Row["ProviderDefaultSIGName"] == DBNull.Value)
                        return null;
                    else
						return ProviderDefaultSIGName;
                    
				// Like the other Guid cases, SigId is returned through its getter without a DBNull
				// check.
				case "SigId":
					return SigId;
                    
				case "SigText":
                    if (Row["SigText"] == DBNull.Value)
                        return null;
                    else
						return SigText;
                    
				// Returns null for DBNull, and otherwise returns the NeoDate from StartDate,
				// boxed.
				case "StartDate":
                    if (Row["StartDate"] == DBNull.Value)
                        return null;
                    else
						return StartDate;
                    
				case "StopDate":
                    if (Row["StopDate"] == DBNull.Value)
                        return null;
                    else
						return StopDate;
                    
				// RelPatientMedicationUid, ERxStatusUid and SigQuantityUnitOfMeasureUid all follow
				// the Guid pattern, with no null check.
				case "RelPatientMedicationUid":
					return RelPatientMedicationUid;
                    
				case "ERxStatusUid":
					return ERxStatusUid;
                    
				case "SigQuantityUnitOfMeasureUid":
					return SigQuantityUnitOfMeasureUid;
                    
				case "NameTypeCode":
                    if (Row["NameTypeCode"] == DBNull.Value)
                        return null;
                    else
						return NameTypeCode;
                    
				case "StatusCode":
                    if (Row["StatusCode"] == DBNull.Value)
                        return null;
                    else
						return StatusCode;
                    
				case "ObsoleteDate":
                    if (Row["ObsoleteDate"] == DBNull.Value)
                        return null;
                    else
						return ObsoleteDate;
                    
				case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value)
                        return null;
                    else
						return ExternalID;
                    
				// Returns a boxed Boolean when the column holds a value, and null when it holds
				// DBNull.
				case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    else
						return Inactive;
                    
				case "GenericDispensableUid":
					return GenericDispensableUid;
                    
				case "GenericId":
                    if (Row["GenericId"] == DBNull.Value)
                        return null;
                    else
						return GenericId;
                    
				case "GenericDescDisplay":
                    if (Row["GenericDescDisplay"] == DBNull.Value)
                        return null;
                    else
						return GenericDescDisplay;
                    
				case "GenericMnId":
                    if (Row["GenericMnId"] == DBNull.Value)
                        return null;
                    else
						return GenericMnId;
                    
				case "GenericRmId":
                    if (Row["GenericRmId"] == DBNull.Value)
                        return null;
                    else
						return GenericRmId;
                    
				case "GenericDrugName":
                    if (Row["GenericDrugName"] == DBNull.Value)
                        return null;
                    else
						return GenericDrugName;
                    
				case "GenericNdc":
                    if (Row["GenericNdc"] == DBNull.Value)
                        return null;
                    else
						return GenericNdc;
                    
				case "GenericRxNormCode":
                    if (Row["GenericRxNormCode"] == DBNull.Value)
                        return null;
                    else
						return GenericRxNormCode;
                    
				case "GenericRxNormQualifier":
                    if (Row["GenericRxNormQualifier"] == DBNull.Value)
                        return null;
                    else
						return GenericRxNormQualifier;
                    
				// This is the last named case. It is a Guid column, so it is returned without a
				// DBNull check.
				case "DefaultSigQtyUomUid":
					return DefaultSigQtyUomUid;
                    
                // Any name not listed above, including misspellings, is resolved by EntityObject's
                // own GetProperty.
                default:
                    return base.GetProperty(propName);
            }
        }
        #endregion
    }
#endregion

#region ViewSearchDrugsAndSigsRelation
    /// <summary>
    /// Exposes the members of a named relation on an entity as ViewSearchDrugsAndSigs lists. Every
    /// list-returning method builds a new list from the factory and has the base class fill it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSearchDrugsAndSigsRelation : ObjectRelationBase<ViewSearchDrugsAndSigs>
    {
        /// <summary>
        /// Binds the relation by name to the owning entity object, using whatever update and delete
        /// rules the base class applies by default.
        /// </summary>
        public ViewSearchDrugsAndSigsRelation( IEntityObject eo, string aRelation ) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Same as the two-argument constructor, but passes explicit update and delete rules
        /// through to the base.
        /// </summary>
        public ViewSearchDrugsAndSigsRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Each call creates a new empty typed list from the context's EntityMapFactory. The base
        /// class then copies the relation's members into it and marks it read-only. Callers get a
        /// separate list on every call rather than a shared view.
        /// </summary>
        public IEntityObjectList<ViewSearchDrugsAndSigs> GetReadOnlyList()
        {
            IEntityObjectList<ViewSearchDrugsAndSigs> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSearchDrugsAndSigs>();
            base.CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Builds a new list as GetReadOnlyList does. The base class copies the members in and
        /// orders them by the one named property in the given direction.
        /// </summary>
        public IEntityObjectList<ViewSearchDrugsAndSigs> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewSearchDrugsAndSigs> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSearchDrugsAndSigs>();
            base.CopyToListAndSort(aList, propName, dir);
            return aList;
        }
        
        /// <summary>
        /// Same as the single-name overload, but the base sorts on several property names together
        /// in one direction. The order of propertyNames is passed through unchanged.
        /// </summary>
        public IEntityObjectList<ViewSearchDrugsAndSigs> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ViewSearchDrugsAndSigs> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSearchDrugsAndSigs>();
            base.CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Sorting is left entirely to the caller's non-generic IComparer, which is passed to the
        /// base class as is.
        /// </summary>
        public IEntityObjectList<ViewSearchDrugsAndSigs> GetSortedList( IComparer comparer )
        {
            IEntityObjectList<ViewSearchDrugsAndSigs> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSearchDrugsAndSigs>();
            base.CopyToListAndSort(aList, comparer);
            return aList;
        }
        /// <summary>
        /// Hides the base Find with new, so it runs only when called through this type. The base
        /// result is cast to the typed list interface. Unlike the factory's Find, the format string
        /// and parameters go to the base unformatted.
        /// </summary>
        public new IEntityObjectList<ViewSearchDrugsAndSigs> Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<ViewSearchDrugsAndSigs>) base.Find( qualifierFormat, parameters );
        }
    }
#endregion

#region ViewSearchDrugsAndSigsFactory
    ///<summary>
    /// A factory for ViewSearchDrugsAndSigs objects
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class ViewSearchDrugsAndSigsFactory : ObjectFactoryUDFView<ViewSearchDrugsAndSigs>
    {
        /// <summary>
        /// Binds the factory to the context whose cache and connection its lookups use.
        /// </summary>
        public ViewSearchDrugsAndSigsFactory( ObjectContext context ) : base( context )
        {
        }
        
        
        ///<summary>
        /// Replace the cached ViewSearchDrugsAndSigs object based on its key
        ///</summary>
        public ViewSearchDrugsAndSigs ReplaceObject(object[] eMapArgs, Guid arg0, Int32 arg1)
        {
            // Packs the two key parts into an array, Guid first and Int32 second, and passes it
            // with the separate entity map arguments to ReloadObject. The base method then reloads
            // the cached object for that key. Swapping the order of the key parts would look up a
            // different key.
            return base.ReloadObject(eMapArgs, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Find a ViewSearchDrugsAndSigs object by its primary key
        /// </summary>
        /// <returns>ViewSearchDrugsAndSigs object</returns>
        public ViewSearchDrugsAndSigs FindObject(Guid arg0, Int32 arg1)
        {
            // Looks the object up by its two-part key, passed as an object array in Guid then
            // Int32 order. What the base FindObject returns when nothing matches is decided there.
            return base.FindObject(new object[] {arg0, arg1});
        }

        /// <summary>
        /// Hides the base Find with new, and only narrows its result to the typed list interface.
        /// </summary>
        public new IEntityObjectList<ViewSearchDrugsAndSigs> Find( Qualifier q )
        {
            return (IEntityObjectList<ViewSearchDrugsAndSigs>) base.Find(q);
        }
        
        public new IEntityObjectList<ViewSearchDrugsAndSigs> Find( string qualifierFormat, params object[] parameters )
        {
            // Turns the format string and its parameters into a Qualifier here, before querying.
            // The relation's Find instead passes the unformatted string on to its base.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewSearchDrugsAndSigs>) base.Find(qualifier);
        }
        
        public IEntityObjectList<ViewSearchDrugsAndSigs> FetchEntityList( string sSPName, params object[] args )
        {
            // Runs the named stored procedure with the given arguments through the base class. The
            // rows it returns become the typed list.
            return (IEntityObjectList<ViewSearchDrugsAndSigs>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ViewSearchDrugsAndSigs> FindAllObjects()
        {
            // Loads every row of the view through the base class, so the result can be large.
            return (IEntityObjectList<ViewSearchDrugsAndSigs>) base.FindAllObjects();
        }
        
        public IEntityObjectList<ViewSearchDrugsAndSigs> ReplaceEntityList( string sSPName, params object[] args )
        {
            // Goes through the context rather than the factory base class. The named stored
            // procedure's results are used to replace the entity list the context holds, and that
            // list is returned typed.
            return (IEntityObjectList<ViewSearchDrugsAndSigs>) Context.ReplaceEntityList(sSPName, args);
        }
    }
#endregion
}

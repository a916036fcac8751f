/*
 * Wraps one DataRow of a visit-complexity table as a typed entity whose properties read and write
 * that row's columns. Plain properties go through GetRowValue and SetRowValue. Each Null-suffixed
 * companion checks the raw cell for DBNull inside a lock taken on the context's EntityObjectLock
 * under emap.TableName, then defers to its plain property. The constructor fills defaults into
 * created rows and registers the Visit relation that the Visit getter looks up by name.
 * IsDBNullValue, GetProperty and SetProperty map a property-name string onto the same columns;
 * GetProperty and SetProperty hand unknown names to the base class, while IsDBNullValue answers
 * false.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The attribute removes the whole class from code-coverage measurement. The class derives from
	/// EntityObject&lt;VisitComplexity&gt;, so the base's generic argument is VisitComplexity
	/// rather than this class. Every member below is either virtual or an override.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VisitComplexityBase : EntityObject<VisitComplexity>
	{
		/// <summary>
		/// Passes the row and context straight to the base constructor, then runs two steps in
		/// order. First it fills defaults, and only for a created row. Second it registers the
		/// Visit relation, which runs for every instance whether or not the row is new.
		/// </summary>
		public VisitComplexityBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        {
            // A row that is not flagged IsCreated keeps whatever DBNull cells it arrived with.
            // Such loaded rows can therefore read null from the Null wrappers and from
            // GetProperty, even for columns the constructor would default. For a created row,
            // every column IsComplete checks except VisitUid gets a value here. The object stays
            // incomplete until its visit key is set.
            if(this.IsCreated)
            {
                // All defaults are written inside one write-lock callback keyed by emap.TableName.
                // IsDBNullValue, every Null wrapper and the null branches of SetProperty lock on
                // the same key.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    
				    // Each check writes only into a DBNull cell, so a value already in the row is
				    // kept: a created row arriving with InsuranceChanged true still reads true
				    // afterwards. Every column named here must exist in the row's table, because
				    // DataRow's string indexer throws ArgumentException for an unknown column
				    // name, and that would abort construction of a created row.
				    if (base.Row["InsuranceChanged"] == DBNull.Value)
					    base.Row["InsuranceChanged"] = false;

				    // AddressChanged is handled independently of InsuranceChanged. A row with one
				    // flag set and the other DBNull gets only the missing one filled.
				    if (base.Row["AddressChanged"] == DBNull.Value)
					    base.Row["AddressChanged"] = false;

				    // The three reviewed flags start false. Together with the two changed flags
				    // above, they make up the bool columns that IsComplete requires.
				    if (base.Row["PmhReviewed"] == DBNull.Value)
					    base.Row["PmhReviewed"] = false;

				    if (base.Row["FhReviewed"] == DBNull.Value)
					    base.Row["FhReviewed"] = false;

				    if (base.Row["ShReviewed"] == DBNull.Value)
					    base.Row["ShReviewed"] = false;

				    // The enum columns are stored as short values. TypeOfServices.None and
				    // PlaceOfServiceDetails.None are both 0, which matches the short underlying
				    // type the nested enums declare and the Int16 conversion SetProperty uses for
				    // them.
				    if (base.Row["TypeOfService"] == DBNull.Value)
					    base.Row["TypeOfService"] = (short)TypeOfServices.None;

				    // Seeded with a short 0 although the CalculatedLevelOfService property is
				    // typed int. A new row therefore reads 0 through the property and a boxed int
				    // 0 through GetProperty, never null.
				    if (base.Row["CalculatedLevelOfService"] == DBNull.Value)
					    base.Row["CalculatedLevelOfService"] = (short)0;

				    // PlaceOfServiceDetail is defaulted here although IsComplete does not require
				    // it. After construction it reads None, not null, through both its plain and
				    // its Null accessor.
				    if (base.Row["PlaceOfServiceDetail"] == DBNull.Value)
					    base.Row["PlaceOfServiceDetail"] = (short)PlaceOfServiceDetails.None;

				    // From here on the Checked columns all start at short 0. Their Int16
				    // properties read 0 and their Null wrappers return 0 rather than null for a
				    // created row.
				    if (base.Row["MedicalChecked"] == DBNull.Value)
					    base.Row["MedicalChecked"] = (short)0;

				    if (base.Row["InfectionChecked"] == DBNull.Value)
					    base.Row["InfectionChecked"] = (short)0;

				    if (base.Row["SurgeryChecked"] == DBNull.Value)
					    base.Row["SurgeryChecked"] = (short)0;

				    if (base.Row["FamilyChecked"] == DBNull.Value)
					    base.Row["FamilyChecked"] = (short)0;

				    if (base.Row["GeneticChecked"] == DBNull.Value)
					    base.Row["GeneticChecked"] = (short)0;

				    if (base.Row["SocialChecked"] == DBNull.Value)
					    base.Row["SocialChecked"] = (short)0;

				    if (base.Row["MedicationChecked"] == DBNull.Value)
					    base.Row["MedicationChecked"] = (short)0;

				    if (base.Row["FoodAllergyChecked"] == DBNull.Value)
					    base.Row["FoodAllergyChecked"] = (short)0;

				    if (base.Row["DrugAllergyChecked"] == DBNull.Value)
					    base.Row["DrugAllergyChecked"] = (short)0;

				    if (base.Row["EnvtAllergyChecked"] == DBNull.Value)
					    base.Row["EnvtAllergyChecked"] = (short)0;

				    if (base.Row["ImmunizationChecked"] == DBNull.Value)
					    base.Row["ImmunizationChecked"] = (short)0;

				    if (base.Row["SpecialtyQAChecked"] == DBNull.Value)
					    base.Row["SpecialtyQAChecked"] = (short)0;

				    if (base.Row["MenstrualChecked"] == DBNull.Value)
					    base.Row["MenstrualChecked"] = (short)0;

				    if (base.Row["PregnancyChecked"] == DBNull.Value)
					    base.Row["PregnancyChecked"] = (short)0;

				    if (base.Row["ProblemDiagnosisChecked"] == DBNull.Value)
					    base.Row["ProblemDiagnosisChecked"] =(short) 0;

				    if (base.Row["VitalsChecked"] == DBNull.Value)
					    base.Row["VitalsChecked"] = (short)0;

				    // Of the two bool columns outside IsComplete, only TransitionOfCare gets a
				    // default. IsNewNote has none, so on a fresh row IsNewNoteNull returns null
				    // while TransitionOfCareNull returns false.
				    if (base.Row["TransitionOfCare"] == DBNull.Value)
					    base.Row["TransitionOfCare"] = false;

				    // DateTime.UtcNow records the creation moment in UTC. The LastModifiedDate
				    // getter converts stored values back to local time, so a fresh row reads its
				    // own creation time in the machine's zone.
				    if (base.Row["LastModifiedDate"] == DBNull.Value)
					    base.Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            
			// Registered after the defaults under the name Visit, using the entity map's relation
			// info of the same name. The Visit getter asks GetRelatedObject for the related object
			// by this same name. Rule.None and Rule.Cascade are passed as the last two arguments,
			// in that order.
			AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"), new ObjectRelationBase<Visit>(this, "Visit", Rule.None, Rule.Cascade));
		}
		
		/// <summary>
		/// Key of the owning visit. The Visit and VisitPreferred getters read this column to find
		/// the related object, and IsComplete requires it. The constructor gives it no default and
		/// it has no Null wrapper, so a created row must have it assigned before IsComplete can be
		/// true.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				// Read with the false overload although the setter passes true. VisitUid is the
				// only column with that mix; the other true-flag columns also read through the
				// single-argument GetRowValue.
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid", value, true);
			}
		}
		
		/// <summary>
		/// Defaulted to false for created rows and required by IsComplete. The bool property cannot
		/// store DBNull, but SetProperty("InsuranceChanged", null) writes DBNull directly. After
		/// that, IsComplete is false and GetProperty returns null for this name.
		/// </summary>
		public virtual System.Boolean InsuranceChanged
		{
			get
			{
				return GetRowValue<System.Boolean>("InsuranceChanged");
			}
			set
			{
				SetRowValue<System.Boolean>("InsuranceChanged", value, true);
			}
		}
		
		/// <summary>
		/// Like the other bools that IsComplete checks, this has no Null wrapper. The only way in
		/// this class to clear it back to DBNull is SetProperty with a null value.
		/// </summary>
		public virtual System.Boolean AddressChanged
		{
			get
			{
				return GetRowValue<System.Boolean>("AddressChanged");
			}
			set
			{
				SetRowValue<System.Boolean>("AddressChanged", value, true);
			}
		}
		
		/// <summary>
		/// String column with no Null wrapper. SetProperty maps a null argument to DBNull itself
		/// under the write lock, whereas a null given to this setter is handed to SetRowValue as it
		/// is.
		/// </summary>
		public virtual System.String OtherInfo
		{
			get
			{
				return GetRowValue<System.String>("OtherInfo", false);
			}
			set
			{
				SetRowValue<System.String>("OtherInfo", value, false);
			}
		}
		
		/// <summary>
		/// PmhReviewed, FhReviewed and ShReviewed share one pattern. Created rows default them to
		/// false, IsComplete requires each of them, and GetProperty returns them boxed as bool, or
		/// null when the cell is DBNull.
		/// </summary>
		public virtual System.Boolean PmhReviewed
		{
			get
			{
				return GetRowValue<System.Boolean>("PmhReviewed");
			}
			set
			{
				SetRowValue<System.Boolean>("PmhReviewed", value, true);
			}
		}
		
		/// <summary>
		/// The single-argument GetRowValue overload is used only by the IsComplete columns other
		/// than VisitUid, and by LastModifiedDate. Those same columns plus VisitUid are the only
		/// ones written with a true SetRowValue flag; every other column here passes false on both
		/// read and write.
		/// </summary>
		public virtual System.Boolean FhReviewed
		{
			get
			{
				return GetRowValue<System.Boolean>("FhReviewed");
			}
			set
			{
				SetRowValue<System.Boolean>("FhReviewed", value, true);
			}
		}
		
		/// <summary>
		/// ShReviewed is the last bool that IsComplete checks. The remaining bools,
		/// TransitionOfCare and IsNewNote, are not required and each has a Null wrapper.
		/// </summary>
		public virtual System.Boolean ShReviewed
		{
			get
			{
				return GetRowValue<System.Boolean>("ShReviewed");
			}
			set
			{
				SetRowValue<System.Boolean>("ShReviewed", value, true);
			}
		}
		
		/// <summary>
		/// Free-form string column. Nothing in this class links it to the PlaceOfServiceDetail enum
		/// column, and the two are set and cleared independently.
		/// </summary>
		public virtual System.String PlaceCode
		{
			get
			{
				return GetRowValue<System.String>("PlaceCode", false);
			}
			set
			{
				SetRowValue<System.String>("PlaceCode", value, false);
			}
		}
		
		/// <summary>
		/// Plain int view of a nullable column. What it returns for a DBNull cell is left to
		/// GetRowValue. Code that must tell an empty cell from a stored value should read
		/// VisitTypeIDNull or call IsDBNullValue("VisitTypeID").
		/// </summary>
		public virtual System.Int32 VisitTypeID
		{
			get
			{
				return GetRowValue<System.Int32>("VisitTypeID", false);
			}
			set
			{
				SetRowValue<System.Int32>("VisitTypeID", value, false);
			}
		}
		
		/// <summary>
		/// Checks the raw cell and calls the VisitTypeID getter only when the cell holds a value,
		/// both inside one read-lock callback. A DBNull cell gives null; a cell holding 7 gives 7.
		/// </summary>
		public virtual System.Nullable<System.Int32> VisitTypeIDNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["VisitTypeID"];
				    // The nested VisitTypeID call reads the cell again through GetRowValue. The
				    // check on o only decides between returning null and returning that typed
				    // read.
				    return o == DBNull.Value ? null : new Nullable<Int32>(VisitTypeID);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    // A null value bypasses the typed setter and stores DBNull directly. A value
				    // such as 7 is unwrapped and sent to the VisitTypeID setter, so it reaches the
				    // row through SetRowValue while this write-lock callback is still running.
				    if (!value.HasValue)
					    base.Row["VisitTypeID"] = DBNull.Value;
				    else
					    VisitTypeID = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Same shape as VisitTypeID: no constructor default and not part of IsComplete. DBNull can
		/// only be written through CategoryTypeIDNull or through SetProperty with null.
		/// </summary>
		public virtual System.Int32 CategoryTypeID
		{
			get
			{
				return GetRowValue<System.Int32>("CategoryTypeID", false);
			}
			set
			{
				SetRowValue<System.Int32>("CategoryTypeID", value, false);
			}
		}
		
		/// <summary>
		/// Round trip: setting 3 stores 3 and reads back 3. Setting null stores DBNull, after which
		/// this returns null and IsDBNullValue("CategoryTypeID") returns true.
		/// </summary>
		public virtual System.Nullable<System.Int32> CategoryTypeIDNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["CategoryTypeID"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(CategoryTypeID);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["CategoryTypeID"] = DBNull.Value;
				    else
					    CategoryTypeID = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Defaulted to TypeOfServices.None for created rows and required by IsComplete. The cell
		/// holds the enum's short value, so a stored 17 reads back as
		/// TypeOfServices.HospitalERVisit, and GetProperty boxes that enum member rather than a
		/// short.
		/// </summary>
		public virtual TypeOfServices TypeOfService
		{
			get
			{
				return GetRowValue<TypeOfServices>("TypeOfService");
			}
			set
			{
				SetRowValue<TypeOfServices>("TypeOfService", value, true);
			}
		}
		
		/// <summary>
		/// Separate from CalculatedLevelOfService. LevelOfCare has no default and may be DBNull,
		/// while CalculatedLevelOfService starts at 0 on a created row and is required by
		/// IsComplete.
		/// </summary>
		public virtual System.Int32 LevelOfCare
		{
			get
			{
				return GetRowValue<System.Int32>("LevelOfCare", false);
			}
			set
			{
				SetRowValue<System.Int32>("LevelOfCare", value, false);
			}
		}
		
		/// <summary>
		/// Returns null only for a DBNull cell. A stored 0 comes back as 0, so zero and empty stay
		/// distinct for callers.
		/// </summary>
		public virtual System.Nullable<System.Int32> LevelOfCareNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["LevelOfCare"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(LevelOfCare);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["LevelOfCare"] = DBNull.Value;
				    else
					    LevelOfCare = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Typed int, but the constructor seeds it with a short 0. It has no Null wrapper, so apart
		/// from SetProperty with null, nothing here can make it DBNull.
		/// </summary>
		public virtual int CalculatedLevelOfService
		{
			get
			{
				return GetRowValue<int>("CalculatedLevelOfService");
			}
			set
			{
				SetRowValue<int>("CalculatedLevelOfService", value, true);
			}
		}
		
		/// <summary>
		/// Enum column with no constructor default. BasedOnTypeIDs names only 0, 2, 3, 4 and 5, so
		/// a stored 1 or any other unnamed short reads back as a bare enum value with no member
		/// name.
		/// </summary>
		public virtual BasedOnTypeIDs BasedOnTypeID
		{
			get
			{
				return GetRowValue<BasedOnTypeIDs>("BasedOnTypeID", false);
			}
			set
			{
				SetRowValue<BasedOnTypeIDs>("BasedOnTypeID", value, false);
			}
		}
		
		/// <summary>
		/// This column gets no default, so it can be DBNull even on a created row. This wrapper
		/// then returns null instead of a BasedOnTypeIDs value.
		/// </summary>
		public virtual System.Nullable<BasedOnTypeIDs> BasedOnTypeIDNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<BasedOnTypeIDs>>(emap.TableName, () => 
                {
				    Object o = base.Row["BasedOnTypeID"];
				    // The enum conversion of the stored short is done by
				    // GetRowValue<BasedOnTypeIDs> inside the BasedOnTypeID getter, not by this
				    // wrapper.
				    return o == DBNull.Value ? null : new Nullable<BasedOnTypeIDs>(BasedOnTypeID);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["BasedOnTypeID"] = DBNull.Value;
				    else
					    BasedOnTypeID = (BasedOnTypeIDs)value;
                });
			}
		}
		
		/// <summary>
		/// Int column with no default. FaceToFaceTime and CounselingTime are stored independently,
		/// and nothing in this class checks one against the other or against any range.
		/// </summary>
		public virtual System.Int32 FaceToFaceTime
		{
			get
			{
				return GetRowValue<System.Int32>("FaceToFaceTime", false);
			}
			set
			{
				SetRowValue<System.Int32>("FaceToFaceTime", value, false);
			}
		}
		
		/// <summary>
		/// Example: a row loaded with FaceToFaceTime DBNull returns null here. Setting 25
		/// afterwards writes 25 through the FaceToFaceTime setter, and this then returns 25.
		/// </summary>
		public virtual System.Nullable<System.Int32> FaceToFaceTimeNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["FaceToFaceTime"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(FaceToFaceTime);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["FaceToFaceTime"] = DBNull.Value;
				    else
					    FaceToFaceTime = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 CounselingTime
		{
			get
			{
				return GetRowValue<System.Int32>("CounselingTime", false);
			}
			set
			{
				SetRowValue<System.Int32>("CounselingTime", value, false);
			}
		}
		
		/// <summary>
		/// Clearing with null writes DBNull under the write lock. A later
		/// GetProperty("CounselingTime") then returns null rather than a boxed int.
		/// </summary>
		public virtual System.Nullable<System.Int32> CounselingTimeNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["CounselingTime"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(CounselingTime);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["CounselingTime"] = DBNull.Value;
				    else
					    CounselingTime = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Defaulted to PlaceOfServiceDetails.None like TypeOfService, yet it uses the false-flag
		/// overloads and IsComplete does not check it. Clearing it to DBNull therefore leaves a
		/// complete object complete.
		/// </summary>
		public virtual PlaceOfServiceDetails PlaceOfServiceDetail
		{
			get
			{
				return GetRowValue<PlaceOfServiceDetails>("PlaceOfServiceDetail", false);
			}
			set
			{
				SetRowValue<PlaceOfServiceDetails>("PlaceOfServiceDetail", value, false);
			}
		}
		
		/// <summary>
		/// A DBNull cell gives null, and a stored 2 gives PlaceOfServiceDetails.ALF. A created row
		/// gives None, not null, because of the constructor default.
		/// </summary>
		public virtual System.Nullable<PlaceOfServiceDetails> PlaceOfServiceDetailNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<PlaceOfServiceDetails>>(emap.TableName, () => 
                {
				    Object o = base.Row["PlaceOfServiceDetail"];
				    return o == DBNull.Value ? null : new Nullable<PlaceOfServiceDetails>(PlaceOfServiceDetail);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["PlaceOfServiceDetail"] = DBNull.Value;
				    else
					    PlaceOfServiceDetail = (PlaceOfServiceDetails)value;
                });
			}
		}
		
		/// <summary>
		/// Plain-text column stored separately from CounselingDescriptionHTML. The two setters
		/// write different columns, and nothing here keeps them in step.
		/// </summary>
		public virtual System.String CounselingDescription
		{
			get
			{
				return GetRowValue<System.String>("CounselingDescription", false);
			}
			set
			{
				SetRowValue<System.String>("CounselingDescription", value, false);
			}
		}
		
		/// <summary>
		/// Distinct from DocumenConfirmLevel further down. Both are ints that may be DBNull, with
		/// no default and separate Null wrappers.
		/// </summary>
		public virtual System.Int32 ConfirmTimeLevel
		{
			get
			{
				return GetRowValue<System.Int32>("ConfirmTimeLevel", false);
			}
			set
			{
				SetRowValue<System.Int32>("ConfirmTimeLevel", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> ConfirmTimeLevelNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["ConfirmTimeLevel"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(ConfirmTimeLevel);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["ConfirmTimeLevel"] = DBNull.Value;
				    else
					    ConfirmTimeLevel = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// First of five numbered int columns, DocumentMdmDx1 to DocumentMdmDx5, each with its own
		/// Null wrapper. Nothing in this class relates them to one another or bounds their values.
		/// </summary>
		public virtual System.Int32 DocumentMdmDx1
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmDx1", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmDx1", value, false);
			}
		}
		
		/// <summary>
		/// Setting null clears only DocumentMdmDx1; the other numbered columns keep their values.
		/// </summary>
		public virtual System.Nullable<System.Int32> DocumentMdmDx1Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmDx1"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmDx1);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmDx1"] = DBNull.Value;
				    else
					    DocumentMdmDx1 = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 DocumentMdmDx2
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmDx2", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmDx2", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmDx2Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmDx2"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmDx2);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmDx2"] = DBNull.Value;
				    else
					    DocumentMdmDx2 = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 DocumentMdmDx3
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmDx3", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmDx3", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmDx3Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmDx3"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmDx3);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmDx3"] = DBNull.Value;
				    else
					    DocumentMdmDx3 = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 DocumentMdmDx4
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmDx4", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmDx4", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmDx4Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmDx4"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmDx4);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmDx4"] = DBNull.Value;
				    else
					    DocumentMdmDx4 = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// DocumentMdmDx5 ends the numbered Dx set. Name-based access does not enumerate columns,
		/// so another numbered column would need its own property pair plus matching cases in
		/// IsDBNullValue, GetProperty and SetProperty.
		/// </summary>
		public virtual System.Int32 DocumentMdmDx5
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmDx5", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmDx5", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmDx5Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmDx5"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmDx5);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmDx5"] = DBNull.Value;
				    else
					    DocumentMdmDx5 = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// First of seven numbered int columns, DocumentMdmData1 to DocumentMdmData7. They follow
		/// the same plain-plus-Null pattern as the Dx set, with no defaults and no range checks.
		/// </summary>
		public virtual System.Int32 DocumentMdmData1
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmData1", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmData1", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmData1Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmData1"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmData1);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmData1"] = DBNull.Value;
				    else
					    DocumentMdmData1 = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 DocumentMdmData2
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmData2", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmData2", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmData2Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmData2"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmData2);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmData2"] = DBNull.Value;
				    else
					    DocumentMdmData2 = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 DocumentMdmData3
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmData3", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmData3", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmData3Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmData3"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmData3);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmData3"] = DBNull.Value;
				    else
					    DocumentMdmData3 = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 DocumentMdmData4
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmData4", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmData4", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmData4Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmData4"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmData4);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmData4"] = DBNull.Value;
				    else
					    DocumentMdmData4 = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 DocumentMdmData5
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmData5", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmData5", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmData5Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmData5"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmData5);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmData5"] = DBNull.Value;
				    else
					    DocumentMdmData5 = (Int32)value;
                });
			}
		}
		
		public virtual System.Int32 DocumentMdmData6
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmData6", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmData6", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmData6Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmData6"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmData6);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmData6"] = DBNull.Value;
				    else
					    DocumentMdmData6 = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Last of the numbered Data columns. IsDBNullValue, GetProperty and SetProperty each list
		/// Data1 to Data7 by name rather than deriving them.
		/// </summary>
		public virtual System.Int32 DocumentMdmData7
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmData7", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmData7", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmData7Null
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmData7"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmData7);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmData7"] = DBNull.Value;
				    else
					    DocumentMdmData7 = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Int column that may be DBNull, with no default. The value is stored as given, and no
		/// range is enforced here.
		/// </summary>
		public virtual System.Int32 DocumentMdmRisk
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmRisk", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmRisk", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmRiskNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmRisk"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmRisk);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmRisk"] = DBNull.Value;
				    else
					    DocumentMdmRisk = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Plain int column rather than an enum, with no default and its own Null wrapper.
		/// </summary>
		public virtual System.Int32 DocumentMdmSelect
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmSelect", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmSelect", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmSelectNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmSelect"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmSelect);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmSelect"] = DBNull.Value;
				    else
					    DocumentMdmSelect = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Enum column backed by DocumentMdmBasedOns, whose values run from 0 to 2. It has no
		/// default, so a created row leaves it DBNull and DocumentMdmBasedOnNull returns null.
		/// </summary>
		public virtual DocumentMdmBasedOns DocumentMdmBasedOn
		{
			get
			{
				return GetRowValue<DocumentMdmBasedOns>("DocumentMdmBasedOn", false);
			}
			set
			{
				SetRowValue<DocumentMdmBasedOns>("DocumentMdmBasedOn", value, false);
			}
		}
		
		/// <summary>
		/// A stored 1 reads as DocumentMdmBasedOns.Guideline, a stored 2 as Selected, and DBNull as
		/// null.
		/// </summary>
		public virtual System.Nullable<DocumentMdmBasedOns> DocumentMdmBasedOnNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<DocumentMdmBasedOns>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmBasedOn"];
				    return o == DBNull.Value ? null : new Nullable<DocumentMdmBasedOns>(DocumentMdmBasedOn);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmBasedOn"] = DBNull.Value;
				    else
					    DocumentMdmBasedOn = (DocumentMdmBasedOns)value;
                });
			}
		}
		
		/// <summary>
		/// The property and the row key share the spelling DocumenConfirmLevel. IsDBNullValue,
		/// GetProperty and SetProperty match that exact string, so a caller passing any other
		/// spelling falls to their default branches.
		/// </summary>
		public virtual System.Int32 DocumenConfirmLevel
		{
			get
			{
				return GetRowValue<System.Int32>("DocumenConfirmLevel", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumenConfirmLevel", value, false);
			}
		}
		
		/// <summary>
		/// Both accessors index the row with "DocumenConfirmLevel". The table must carry a column
		/// of exactly that name, or DataRow's indexer throws ArgumentException.
		/// </summary>
		public virtual System.Nullable<System.Int32> DocumenConfirmLevelNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumenConfirmLevel"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumenConfirmLevel);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumenConfirmLevel"] = DBNull.Value;
				    else
					    DocumenConfirmLevel = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Int column that may be DBNull, with no default, read and written like the Dx and Data
		/// columns.
		/// </summary>
		public virtual System.Int32 DocumentMdmPeComprehensive
		{
			get
			{
				return GetRowValue<System.Int32>("DocumentMdmPeComprehensive", false);
			}
			set
			{
				SetRowValue<System.Int32>("DocumentMdmPeComprehensive", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> DocumentMdmPeComprehensiveNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["DocumentMdmPeComprehensive"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(DocumentMdmPeComprehensive);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DocumentMdmPeComprehensive"] = DBNull.Value;
				    else
					    DocumentMdmPeComprehensive = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// Stored like the other int columns. Nothing here keeps it non-negative or derives it from
		/// other columns.
		/// </summary>
		public virtual System.Int32 HpiCount
		{
			get
			{
				return GetRowValue<System.Int32>("HpiCount", false);
			}
			set
			{
				SetRowValue<System.Int32>("HpiCount", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int32> HpiCountNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => 
                {
				    Object o = base.Row["HpiCount"];
				    return o == DBNull.Value ? null : new Nullable<Int32>(HpiCount);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["HpiCount"] = DBNull.Value;
				    else
					    HpiCount = (Int32)value;
                });
			}
		}
		
		/// <summary>
		/// First of the Int16 Checked columns, each defaulted to 0 on a created row. Values passed
		/// through SetProperty are converted to Int16 by Convert.ChangeType, so 40000 throws
		/// OverflowException and 2.6 rounds to 3.
		/// </summary>
		public virtual System.Int16 MedicalChecked
		{
			get
			{
				return GetRowValue<System.Int16>("MedicalChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("MedicalChecked", value, false);
			}
		}
		
		/// <summary>
		/// Created rows default this column to 0, so a null here means either a loaded row whose
		/// cell was DBNull or an explicit clear through this wrapper or SetProperty.
		/// </summary>
		public virtual System.Nullable<System.Int16> MedicalCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["MedicalChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(MedicalChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["MedicalChecked"] = DBNull.Value;
				    else
					    MedicalChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 InfectionChecked
		{
			get
			{
				return GetRowValue<System.Int16>("InfectionChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("InfectionChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> InfectionCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["InfectionChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(InfectionChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["InfectionChecked"] = DBNull.Value;
				    else
					    InfectionChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 SurgeryChecked
		{
			get
			{
				return GetRowValue<System.Int16>("SurgeryChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("SurgeryChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> SurgeryCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["SurgeryChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(SurgeryChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["SurgeryChecked"] = DBNull.Value;
				    else
					    SurgeryChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 FamilyChecked
		{
			get
			{
				return GetRowValue<System.Int16>("FamilyChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("FamilyChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> FamilyCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["FamilyChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(FamilyChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["FamilyChecked"] = DBNull.Value;
				    else
					    FamilyChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 GeneticChecked
		{
			get
			{
				return GetRowValue<System.Int16>("GeneticChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("GeneticChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> GeneticCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["GeneticChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(GeneticChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["GeneticChecked"] = DBNull.Value;
				    else
					    GeneticChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 SocialChecked
		{
			get
			{
				return GetRowValue<System.Int16>("SocialChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("SocialChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> SocialCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["SocialChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(SocialChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["SocialChecked"] = DBNull.Value;
				    else
					    SocialChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 MedicationChecked
		{
			get
			{
				return GetRowValue<System.Int16>("MedicationChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("MedicationChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> MedicationCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["MedicationChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(MedicationChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["MedicationChecked"] = DBNull.Value;
				    else
					    MedicationChecked = (Int16)value;
                });
			}
		}
		
		/// <summary>
		/// FoodAllergyChecked, DrugAllergyChecked and EnvtAllergyChecked are three separate Int16
		/// columns. Setting or clearing one never touches the others.
		/// </summary>
		public virtual System.Int16 FoodAllergyChecked
		{
			get
			{
				return GetRowValue<System.Int16>("FoodAllergyChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("FoodAllergyChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> FoodAllergyCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["FoodAllergyChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(FoodAllergyChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["FoodAllergyChecked"] = DBNull.Value;
				    else
					    FoodAllergyChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 DrugAllergyChecked
		{
			get
			{
				return GetRowValue<System.Int16>("DrugAllergyChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("DrugAllergyChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> DrugAllergyCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["DrugAllergyChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(DrugAllergyChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["DrugAllergyChecked"] = DBNull.Value;
				    else
					    DrugAllergyChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 EnvtAllergyChecked
		{
			get
			{
				return GetRowValue<System.Int16>("EnvtAllergyChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("EnvtAllergyChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> EnvtAllergyCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["EnvtAllergyChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(EnvtAllergyChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["EnvtAllergyChecked"] = DBNull.Value;
				    else
					    EnvtAllergyChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 ImmunizationChecked
		{
			get
			{
				return GetRowValue<System.Int16>("ImmunizationChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("ImmunizationChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> ImmunizationCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["ImmunizationChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(ImmunizationChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["ImmunizationChecked"] = DBNull.Value;
				    else
					    ImmunizationChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 SpecialtyQAChecked
		{
			get
			{
				return GetRowValue<System.Int16>("SpecialtyQAChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("SpecialtyQAChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> SpecialtyQACheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["SpecialtyQAChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(SpecialtyQAChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["SpecialtyQAChecked"] = DBNull.Value;
				    else
					    SpecialtyQAChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 MenstrualChecked
		{
			get
			{
				return GetRowValue<System.Int16>("MenstrualChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("MenstrualChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> MenstrualCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["MenstrualChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(MenstrualChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["MenstrualChecked"] = DBNull.Value;
				    else
					    MenstrualChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 PregnancyChecked
		{
			get
			{
				return GetRowValue<System.Int16>("PregnancyChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("PregnancyChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> PregnancyCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["PregnancyChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(PregnancyChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["PregnancyChecked"] = DBNull.Value;
				    else
					    PregnancyChecked = (Int16)value;
                });
			}
		}
		
		public virtual System.Int16 ProblemDiagnosisChecked
		{
			get
			{
				return GetRowValue<System.Int16>("ProblemDiagnosisChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("ProblemDiagnosisChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> ProblemDiagnosisCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["ProblemDiagnosisChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(ProblemDiagnosisChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["ProblemDiagnosisChecked"] = DBNull.Value;
				    else
					    ProblemDiagnosisChecked = (Int16)value;
                });
			}
		}
		
		/// <summary>
		/// VitalsChecked is the last Int16 column the constructor defaults. HistoryManualLevel and
		/// PEManualLevel below share its type but get no default.
		/// </summary>
		public virtual System.Int16 VitalsChecked
		{
			get
			{
				return GetRowValue<System.Int16>("VitalsChecked", false);
			}
			set
			{
				SetRowValue<System.Int16>("VitalsChecked", value, false);
			}
		}
		
		public virtual System.Nullable<System.Int16> VitalsCheckedNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["VitalsChecked"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(VitalsChecked);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["VitalsChecked"] = DBNull.Value;
				    else
					    VitalsChecked = (Int16)value;
                });
			}
		}
		
		/// <summary>
		/// Defaulted to false on created rows, but it uses the false-flag overloads and IsComplete
		/// does not check it. DBNull here does not make the object incomplete.
		/// </summary>
		public virtual System.Boolean TransitionOfCare
		{
			get
			{
				return GetRowValue<System.Boolean>("TransitionOfCare", false);
			}
			set
			{
				SetRowValue<System.Boolean>("TransitionOfCare", value, false);
			}
		}
		
		/// <summary>
		/// For a loaded row with a DBNull cell this returns null, even though a created row would
		/// read false.
		/// </summary>
		public virtual System.Nullable<System.Boolean> TransitionOfCareNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, () => 
                {
				    Object o = base.Row["TransitionOfCare"];
				    return o == DBNull.Value ? null : new Nullable<Boolean>(TransitionOfCare);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["TransitionOfCare"] = DBNull.Value;
				    else
					    TransitionOfCare = (Boolean)value;
                });
			}
		}

		/// <summary>
		/// Int16 column with no constructor default. On a created row, HistoryManualLevelNull
		/// returns null until a value is set, while the Checked columns above already read 0.
		/// </summary>
		public virtual System.Int16 HistoryManualLevel
        {
			get
			{
				return GetRowValue<System.Int16>("HistoryManualLevel", false);
			}
			set
			{
				SetRowValue<System.Int16>("HistoryManualLevel", value, false);
			}
		}

		public virtual System.Nullable<System.Int16> HistoryManualLevelNull
        {
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["HistoryManualLevel"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(HistoryManualLevel);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["HistoryManualLevel"] = DBNull.Value;
				    else
					    HistoryManualLevel = (Int16)value;
                });
			}
		}

		/// <summary>
		/// Mirrors HistoryManualLevel: an Int16 column that may be DBNull and has no default. The
		/// two are independent columns.
		/// </summary>
		public virtual System.Int16 PEManualLevel
        {
			get
			{
				return GetRowValue<System.Int16>("PEManualLevel", false);
			}
			set
			{
				SetRowValue<System.Int16>("PEManualLevel", value, false);
			}
		}

		public virtual System.Nullable<System.Int16> PEManualLevelNull
        {
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () => 
                {
				    Object o = base.Row["PEManualLevel"];
				    return o == DBNull.Value ? null : new Nullable<Int16>(PEManualLevel);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["PEManualLevel"] = DBNull.Value;
				    else
					    PEManualLevel = (Int16)value;
                });
			}
		}

		/// <summary>
		/// Guid column without a Null wrapper. SetProperty turns null into Guid.Empty rather than
		/// DBNull. GetProperty returns the typed getter's value with no DBNull check, so name-based
		/// callers never receive null for this column.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime date = GetRowValue<System.DateTime>("LastModifiedDate");
				// DateTime.MinValue is returned untouched, so the sentinel is not shifted by the
				// zone offset. Any other value is converted to local time: when its Kind is Utc or
				// Unspecified, 10:00 stored becomes 12:00 on a machine at UTC+2.
				return (date == DateTime.MinValue) ? date : date.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType to DateTime returns a DateTime argument as it is. The
				// conversion that matters is the UTC step on the next line.
				DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Mirrors the getter: MinValue is stored unchanged, and anything else goes through
				// ToUniversalTime, so a local 12:00 at UTC+2 is stored as 10:00. ToUniversalTime
				// leaves a value whose Kind is Utc as it is and treats an Unspecified one as local
				// time.
				SetRowValue<System.DateTime>("LastModifiedDate", (date == DateTime.MinValue) ? date : date.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// Although its name ends in Checked, this is a string column, unlike the Int16 Checked
		/// columns above. It has no default and no Null wrapper.
		/// </summary>
		public virtual System.String CustomHistoryChecked
        {
			get
			{
				return GetRowValue<System.String>("CustomHistoryChecked", false);
			}
			set
			{
				SetRowValue<System.String>("CustomHistoryChecked", value, false);
			}
		}
		
		/// <summary>
		/// Bool column with no default. A created row leaves it DBNull, so IsNewNoteNull and
		/// GetProperty return null until it is set.
		/// </summary>
		public virtual System.Boolean IsNewNote
		{
			get
			{
				return GetRowValue<System.Boolean>("IsNewNote", false);
			}
			set
			{
				SetRowValue<System.Boolean>("IsNewNote", value, false);
			}
		}
		
		public virtual System.Nullable<System.Boolean> IsNewNoteNull
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, () => 
                {
				    Object o = base.Row["IsNewNote"];
				    return o == DBNull.Value ? null : new Nullable<Boolean>(IsNewNote);
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
				    if (!value.HasValue)
					    base.Row["IsNewNote"] = DBNull.Value;
				    else
					    IsNewNote = (Boolean)value;
                });
			}
		}
		
		/// <summary>
		/// HTML column kept apart from CounselingDescription. Clearing one through SetProperty with
		/// null leaves the other as it was.
		/// </summary>
		public virtual System.String CounselingDescriptionHTML
		{
			get
			{
				return GetRowValue<System.String>("CounselingDescriptionHTML", false);
			}
			set
			{
				SetRowValue<System.String>("CounselingDescriptionHTML", value, false);
			}
		}

        /// <summary>
        /// Resolves the owning visit from the VisitUid cell. DBNull gives null without any lookup;
        /// otherwise the raw key is passed to GetRelatedObject under the relation name the
        /// constructor registered. GetProperty("Visit") returns this same result.
        /// </summary>
        public virtual Visit Visit
        {
            get
            {
                // Only the raw key read happens inside the read lock. The lock callback returns
                // before GetRelatedObject runs.
                Object o = this.Context.EntityObjectLock.PerformUsingReadLock<Object>(emap.TableName, () => 
                {
					return base.Row["VisitUid"];
                });
                // The key used is the value captured inside the lock. A VisitUid change made after
                // that read does not affect this lookup.
                return o == DBNull.Value ? null : (Visit)base.GetRelatedObject("Visit", o);
            }
            
            set
            {
                // Calls SetRelatedObject with VisitUid for both key arguments. VisitPreferred's
                // setter makes the identical call, so the two properties differ only in how they
                // read.
                base.SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        /// <summary>
        /// Alternative accessor that fetches the visit by key from the context with LoadRules.Preferred
        /// instead of going through the registered relation.
        /// </summary>
        public virtual Visit VisitPreferred
        {
            // Unlike Visit, the whole lookup, including GetObjectFromTable, runs inside the
            // read-lock callback. It does not go through the relation the constructor registered.
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, () => 
                {
                    Object o = base.Row["VisitUid"];
                    // DBNull still short-circuits to null. Otherwise the raw cell value is passed
                    // as the key.
                    return o == DBNull.Value ? null : this.Context.GetObjectFromTable<Visit>(o, ObjectContext.LoadRules.Preferred);
                });
            }

            set
            {
                base.SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
		
		/// <summary>
		/// Answers whether the named property's column holds DBNull, under a read lock on the
		/// table. Names are matched exactly and case-sensitively, and in this class each property
		/// name equals its column name.
		/// </summary>
		public override bool IsDBNullValue(System.String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, () => 
			{
				// Each case compares the raw cell with DBNull.Value and nothing else. A stored 0
				// or false counts as a value and gives false.
				switch (propName)
				{
					//Neo.Framework.FieldType: guid_not_null
					case "VisitUid":
						// VisitUid is never defaulted, so this returns true for a created row
						// until the key is assigned.
						return base.Row["VisitUid"] == DBNull.Value;

					//Neo.Framework.FieldType: bool_not_null
					case "InsuranceChanged":
						return base.Row["InsuranceChanged"] == DBNull.Value;

					//Neo.Framework.FieldType: bool_not_null
					case "AddressChanged":
						return base.Row["AddressChanged"] == DBNull.Value;

					//Neo.Framework.FieldType: string
					case "OtherInfo":
						return base.Row["OtherInfo"] == DBNull.Value;

					//Neo.Framework.FieldType: bool_not_null
					case "PmhReviewed":
						return base.Row["PmhReviewed"] == DBNull.Value;

					//Neo.Framework.FieldType: bool_not_null
					case "FhReviewed":
						return base.Row["FhReviewed"] == DBNull.Value;

					//Neo.Framework.FieldType: bool_not_null
					case "ShReviewed":
						return base.Row["ShReviewed"] == DBNull.Value;

					//Neo.Framework.FieldType: string
					case "PlaceCode":
						return base.Row["PlaceCode"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "VisitTypeID":
						return base.Row["VisitTypeID"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "CategoryTypeID":
						return base.Row["CategoryTypeID"] == DBNull.Value;

					//Neo.Framework.FieldType: int_enum_not_null
					case "TypeOfService":
						return base.Row["TypeOfService"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "LevelOfCare":
						return base.Row["LevelOfCare"] == DBNull.Value;

					//Neo.Framework.FieldType: int_not_null
					case "CalculatedLevelOfService":
						// This is true only for a loaded row with a DBNull cell, or after
						// SetProperty wrote DBNull, because the constructor seeds 0 and the int
						// property cannot store DBNull.
						return base.Row["CalculatedLevelOfService"] == DBNull.Value;

					//Neo.Framework.FieldType: int_enum
					case "BasedOnTypeID":
						return base.Row["BasedOnTypeID"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "FaceToFaceTime":
						return base.Row["FaceToFaceTime"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "CounselingTime":
						return base.Row["CounselingTime"] == DBNull.Value;

					//Neo.Framework.FieldType: int_enum
					case "PlaceOfServiceDetail":
						return base.Row["PlaceOfServiceDetail"] == DBNull.Value;

					//Neo.Framework.FieldType: string
					case "CounselingDescription":
						return base.Row["CounselingDescription"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "ConfirmTimeLevel":
						return base.Row["ConfirmTimeLevel"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmDx1":
						return base.Row["DocumentMdmDx1"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmDx2":
						return base.Row["DocumentMdmDx2"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmDx3":
						return base.Row["DocumentMdmDx3"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmDx4":
						return base.Row["DocumentMdmDx4"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmDx5":
						return base.Row["DocumentMdmDx5"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmData1":
						return base.Row["DocumentMdmData1"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmData2":
						return base.Row["DocumentMdmData2"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmData3":
						return base.Row["DocumentMdmData3"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmData4":
						return base.Row["DocumentMdmData4"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmData5":
						return base.Row["DocumentMdmData5"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmData6":
						return base.Row["DocumentMdmData6"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmData7":
						return base.Row["DocumentMdmData7"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmRisk":
						return base.Row["DocumentMdmRisk"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmSelect":
						return base.Row["DocumentMdmSelect"] == DBNull.Value;

					//Neo.Framework.FieldType: int_enum
					case "DocumentMdmBasedOn":
						return base.Row["DocumentMdmBasedOn"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumenConfirmLevel":
						return base.Row["DocumenConfirmLevel"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "DocumentMdmPeComprehensive":
						return base.Row["DocumentMdmPeComprehensive"] == DBNull.Value;

					//Neo.Framework.FieldType: int
					case "HpiCount":
						return base.Row["HpiCount"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "MedicalChecked":
						// The Int16 Checked columns answer false on a created row, because the
						// constructor seeds each with 0.
						return base.Row["MedicalChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "InfectionChecked":
						return base.Row["InfectionChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "SurgeryChecked":
						return base.Row["SurgeryChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "FamilyChecked":
						return base.Row["FamilyChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "GeneticChecked":
						return base.Row["GeneticChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "SocialChecked":
						return base.Row["SocialChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "MedicationChecked":
						return base.Row["MedicationChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "FoodAllergyChecked":
						return base.Row["FoodAllergyChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "DrugAllergyChecked":
						return base.Row["DrugAllergyChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "EnvtAllergyChecked":
						return base.Row["EnvtAllergyChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "ImmunizationChecked":
						return base.Row["ImmunizationChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "SpecialtyQAChecked":
						return base.Row["SpecialtyQAChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "MenstrualChecked":
						return base.Row["MenstrualChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "PregnancyChecked":
						return base.Row["PregnancyChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "ProblemDiagnosisChecked":
						return base.Row["ProblemDiagnosisChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "VitalsChecked":
						return base.Row["VitalsChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: bool
					case "TransitionOfCare":
						// True for a loaded row with a DBNull TransitionOfCare cell. For a created
						// row it is true only after TransitionOfCareNull or SetProperty cleared
						// the cell.
						return base.Row["TransitionOfCare"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "HistoryManualLevel":
						return base.Row["HistoryManualLevel"] == DBNull.Value;

					//Neo.Framework.FieldType: short
					case "PEManualLevel":
						return base.Row["PEManualLevel"] == DBNull.Value;

					//Neo.Framework.FieldType: guid
					case "LastModifiedByUid":
						// A loaded row can hold DBNull here even though SetProperty never writes
						// DBNull to this column. This check is how name-based callers can detect
						// that, since GetProperty does no DBNull check for it.
						return base.Row["LastModifiedByUid"] == DBNull.Value;

					//Neo.Framework.FieldType: date
					case "LastModifiedDate":
						// Checks the raw cell, not the converted local time. A stored
						// DateTime.MinValue counts as a value, not as DBNull.
						return base.Row["LastModifiedDate"] == DBNull.Value;

					//Neo.Framework.FieldType: string
					case "CustomHistoryChecked":
						return base.Row["CustomHistoryChecked"] == DBNull.Value;

					//Neo.Framework.FieldType: bool
					case "IsNewNote":
						return base.Row["IsNewNote"] == DBNull.Value;

					//Neo.Framework.FieldType: string
					case "CounselingDescriptionHTML":
						return base.Row["CounselingDescriptionHTML"] == DBNull.Value;

					// Unknown names, and also Visit and VisitPreferred, return false here instead
					// of reaching the base class. A misspelled name therefore looks like a column
					// that holds a value.
					default: return false;
				}
			});
		}
		
		/// <summary>
		/// True only when all eight listed cells hold values. The constructor defaults seven of
		/// them, so a created row becomes complete once VisitUid is set. The cells are read
		/// directly, with no lock call around them.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The && chain stops at the first DBNull cell. For a created row with no visit
				// key, only VisitUid is read.
				return
					base.Row["VisitUid"] != DBNull.Value &&
					base.Row["InsuranceChanged"] != DBNull.Value &&
					base.Row["AddressChanged"] != DBNull.Value &&
					base.Row["PmhReviewed"] != DBNull.Value &&
					base.Row["FhReviewed"] != DBNull.Value &&
					base.Row["ShReviewed"] != DBNull.Value &&
					base.Row["TypeOfService"] != DBNull.Value &&
					base.Row["CalculatedLevelOfService"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Get the property by the column name or the property name.
		/// </summary>
		public override Object GetProperty(System.String propName)
		{
			// Maps each name to its typed getter and returns null for a DBNull cell, so callers
			// see missing values as null. Enum columns come back boxed as their enum type, and
			// LastModifiedDate comes back in local time. The DBNull checks here read the row
			// without a lock call.
			switch (propName)
			{
				//Neo.Framework.FieldType: guid_not_null
				case "VisitUid":
					// No DBNull check for VisitUid; whatever the typed getter yields for an empty
					// cell is returned.
					return this.VisitUid;

				//Neo.Framework.FieldType: bool_not_null
				case "InsuranceChanged":
					// The DBNull check runs before the getter. A cleared InsuranceChanged
					// therefore gives null rather than whatever GetRowValue returns for an empty
					// bool cell.
					return (base.Row["InsuranceChanged"] == DBNull.Value) ? null : (Object)this.InsuranceChanged;

				//Neo.Framework.FieldType: bool_not_null
				case "AddressChanged":
					return (base.Row["AddressChanged"] == DBNull.Value) ? null : (Object)this.AddressChanged;

				//Neo.Framework.FieldType: string
				case "OtherInfo":
					return (base.Row["OtherInfo"] == DBNull.Value) ? null : (Object)this.OtherInfo;

				//Neo.Framework.FieldType: bool_not_null
				case "PmhReviewed":
					return (base.Row["PmhReviewed"] == DBNull.Value) ? null : (Object)this.PmhReviewed;

				//Neo.Framework.FieldType: bool_not_null
				case "FhReviewed":
					return (base.Row["FhReviewed"] == DBNull.Value) ? null : (Object)this.FhReviewed;

				//Neo.Framework.FieldType: bool_not_null
				case "ShReviewed":
					return (base.Row["ShReviewed"] == DBNull.Value) ? null : (Object)this.ShReviewed;

				//Neo.Framework.FieldType: string
				case "PlaceCode":
					return (base.Row["PlaceCode"] == DBNull.Value) ? null : (Object)this.PlaceCode;

				//Neo.Framework.FieldType: int
				case "VisitTypeID":
					// For ints this gives the same answer as VisitTypeIDNull, but boxed: a stored
					// 7 comes back as an object holding int 7.
					return (base.Row["VisitTypeID"] == DBNull.Value) ? null : (Object)this.VisitTypeID;

				//Neo.Framework.FieldType: int
				case "CategoryTypeID":
					return (base.Row["CategoryTypeID"] == DBNull.Value) ? null : (Object)this.CategoryTypeID;

				//Neo.Framework.FieldType: int_enum_not_null, Type: cyviRix.Prm.BusinessObject.VisitComplexityBase+TypeOfServices
				case "TypeOfService":
					// Boxes the TypeOfServices member, so a stored 3 comes back as
					// TypeOfServices.OfficeConsult rather than a short.
					return (base.Row["TypeOfService"] == DBNull.Value) ? null : (Object)this.TypeOfService;

				//Neo.Framework.FieldType: int
				case "LevelOfCare":
					return (base.Row["LevelOfCare"] == DBNull.Value) ? null : (Object)this.LevelOfCare;

				//Neo.Framework.FieldType: int_not_null
				case "CalculatedLevelOfService":
					return (base.Row["CalculatedLevelOfService"] == DBNull.Value) ? null : (Object)this.CalculatedLevelOfService;

				//Neo.Framework.FieldType: int_enum, Type: cyviRix.Prm.BusinessObject.VisitComplexityBase+BasedOnTypeIDs
				case "BasedOnTypeID":
					return (base.Row["BasedOnTypeID"] == DBNull.Value) ? null : (Object)this.BasedOnTypeID;

				//Neo.Framework.FieldType: int
				case "FaceToFaceTime":
					return (base.Row["FaceToFaceTime"] == DBNull.Value) ? null : (Object)this.FaceToFaceTime;

				//Neo.Framework.FieldType: int
				case "CounselingTime":
					return (base.Row["CounselingTime"] == DBNull.Value) ? null : (Object)this.CounselingTime;

				//Neo.Framework.FieldType: int_enum, Type: cyviRix.Prm.BusinessObject.VisitComplexityBase+PlaceOfServiceDetails
				case "PlaceOfServiceDetail":
					return (base.Row["PlaceOfServiceDetail"] == DBNull.Value) ? null : (Object)this.PlaceOfServiceDetail;

				//Neo.Framework.FieldType: string
				case "CounselingDescription":
					return (base.Row["CounselingDescription"] == DBNull.Value) ? null : (Object)this.CounselingDescription;

				//Neo.Framework.FieldType: int
				case "ConfirmTimeLevel":
					return (base.Row["ConfirmTimeLevel"] == DBNull.Value) ? null : (Object)this.ConfirmTimeLevel;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx1":
					return (base.Row["DocumentMdmDx1"] == DBNull.Value) ? null : (Object)this.DocumentMdmDx1;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx2":
					return (base.Row["DocumentMdmDx2"] == DBNull.Value) ? null : (Object)this.DocumentMdmDx2;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx3":
					return (base.Row["DocumentMdmDx3"] == DBNull.Value) ? null : (Object)this.DocumentMdmDx3;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx4":
					return (base.Row["DocumentMdmDx4"] == DBNull.Value) ? null : (Object)this.DocumentMdmDx4;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx5":
					return (base.Row["DocumentMdmDx5"] == DBNull.Value) ? null : (Object)this.DocumentMdmDx5;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData1":
					return (base.Row["DocumentMdmData1"] == DBNull.Value) ? null : (Object)this.DocumentMdmData1;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData2":
					return (base.Row["DocumentMdmData2"] == DBNull.Value) ? null : (Object)this.DocumentMdmData2;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData3":
					return (base.Row["DocumentMdmData3"] == DBNull.Value) ? null : (Object)this.DocumentMdmData3;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData4":
					return (base.Row["DocumentMdmData4"] == DBNull.Value) ? null : (Object)this.DocumentMdmData4;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData5":
					return (base.Row["DocumentMdmData5"] == DBNull.Value) ? null : (Object)this.DocumentMdmData5;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData6":
					return (base.Row["DocumentMdmData6"] == DBNull.Value) ? null : (Object)this.DocumentMdmData6;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData7":
					return (base.Row["DocumentMdmData7"] == DBNull.Value) ? null : (Object)this.DocumentMdmData7;

				//Neo.Framework.FieldType: int
				case "DocumentMdmRisk":
					return (base.Row["DocumentMdmRisk"] == DBNull.Value) ? null : (Object)this.DocumentMdmRisk;

				//Neo.Framework.FieldType: int
				case "DocumentMdmSelect":
					return (base.Row["DocumentMdmSelect"] == DBNull.Value) ? null : (Object)this.DocumentMdmSelect;

				//Neo.Framework.FieldType: int_enum, Type: cyviRix.Prm.BusinessObject.VisitComplexityBase+DocumentMdmBasedOns
				case "DocumentMdmBasedOn":
					return (base.Row["DocumentMdmBasedOn"] == DBNull.Value) ? null : (Object)this.DocumentMdmBasedOn;

				//Neo.Framework.FieldType: int
				case "DocumenConfirmLevel":
					return (base.Row["DocumenConfirmLevel"] == DBNull.Value) ? null : (Object)this.DocumenConfirmLevel;

				//Neo.Framework.FieldType: int
				case "DocumentMdmPeComprehensive":
					return (base.Row["DocumentMdmPeComprehensive"] == DBNull.Value) ? null : (Object)this.DocumentMdmPeComprehensive;

				//Neo.Framework.FieldType: int
				case "HpiCount":
					return (base.Row["HpiCount"] == DBNull.Value) ? null : (Object)this.HpiCount;

				//Neo.Framework.FieldType: short
				case "MedicalChecked":
					// Short columns come back boxed as Int16. A caller unboxing straight to int
					// gets InvalidCastException, because an unboxing cast must name the exact
					// boxed type.
					return (base.Row["MedicalChecked"] == DBNull.Value) ? null : (Object)this.MedicalChecked;

				//Neo.Framework.FieldType: short
				case "InfectionChecked":
					return (base.Row["InfectionChecked"] == DBNull.Value) ? null : (Object)this.InfectionChecked;

				//Neo.Framework.FieldType: short
				case "SurgeryChecked":
					return (base.Row["SurgeryChecked"] == DBNull.Value) ? null : (Object)this.SurgeryChecked;

				//Neo.Framework.FieldType: short
				case "FamilyChecked":
					return (base.Row["FamilyChecked"] == DBNull.Value) ? null : (Object)this.FamilyChecked;

				//Neo.Framework.FieldType: short
				case "GeneticChecked":
					return (base.Row["GeneticChecked"] == DBNull.Value) ? null : (Object)this.GeneticChecked;

				//Neo.Framework.FieldType: short
				case "SocialChecked":
					return (base.Row["SocialChecked"] == DBNull.Value) ? null : (Object)this.SocialChecked;

				//Neo.Framework.FieldType: short
				case "MedicationChecked":
					return (base.Row["MedicationChecked"] == DBNull.Value) ? null : (Object)this.MedicationChecked;

				//Neo.Framework.FieldType: short
				case "FoodAllergyChecked":
					return (base.Row["FoodAllergyChecked"] == DBNull.Value) ? null : (Object)this.FoodAllergyChecked;

				//Neo.Framework.FieldType: short
				case "DrugAllergyChecked":
					return (base.Row["DrugAllergyChecked"] == DBNull.Value) ? null : (Object)this.DrugAllergyChecked;

				//Neo.Framework.FieldType: short
				case "EnvtAllergyChecked":
					return (base.Row["EnvtAllergyChecked"] == DBNull.Value) ? null : (Object)this.EnvtAllergyChecked;

				//Neo.Framework.FieldType: short
				case "ImmunizationChecked":
					return (base.Row["ImmunizationChecked"] == DBNull.Value) ? null : (Object)this.ImmunizationChecked;

				//Neo.Framework.FieldType: short
				case "SpecialtyQAChecked":
					return (base.Row["SpecialtyQAChecked"] == DBNull.Value) ? null : (Object)this.SpecialtyQAChecked;

				//Neo.Framework.FieldType: short
				case "MenstrualChecked":
					return (base.Row["MenstrualChecked"] == DBNull.Value) ? null : (Object)this.MenstrualChecked;

				//Neo.Framework.FieldType: short
				case "PregnancyChecked":
					return (base.Row["PregnancyChecked"] == DBNull.Value) ? null : (Object)this.PregnancyChecked;

				//Neo.Framework.FieldType: short
				case "ProblemDiagnosisChecked":
					return (base.Row["ProblemDiagnosisChecked"] == DBNull.Value) ? null : (Object)this.ProblemDiagnosisChecked;

				//Neo.Framework.FieldType: short
				case "VitalsChecked":
					return (base.Row["VitalsChecked"] == DBNull.Value) ? null : (Object)this.VitalsChecked;

				//Neo.Framework.FieldType: bool
				case "TransitionOfCare":
					return (base.Row["TransitionOfCare"] == DBNull.Value) ? null : (Object)this.TransitionOfCare;

				//Neo.Framework.FieldType: short
				case "HistoryManualLevel":
					return (base.Row["HistoryManualLevel"] == DBNull.Value) ? null : (Object)this.HistoryManualLevel;

				//Neo.Framework.FieldType: short
				case "PEManualLevel":
					return (base.Row["PEManualLevel"] == DBNull.Value) ? null : (Object)this.PEManualLevel;

				//Neo.Framework.FieldType: guid
				case "LastModifiedByUid":
					// Like VisitUid, this is returned without a DBNull check.
					return this.LastModifiedByUid;

				//Neo.Framework.FieldType: date
				case "LastModifiedDate":
					// The value returned is the getter's local-time conversion, not the UTC value
					// held in the row.
					return (base.Row["LastModifiedDate"] == DBNull.Value) ? null : (Object)this.LastModifiedDate;

				//Neo.Framework.FieldType: string
				case "CustomHistoryChecked":
					return (base.Row["CustomHistoryChecked"] == DBNull.Value) ? null : (Object)this.CustomHistoryChecked;

				//Neo.Framework.FieldType: bool
				case "IsNewNote":
					return (base.Row["IsNewNote"] == DBNull.Value) ? null : (Object)this.IsNewNote;

				//Neo.Framework.FieldType: string
				case "CounselingDescriptionHTML":
					return (base.Row["CounselingDescriptionHTML"] == DBNull.Value) ? null : (Object)this.CounselingDescriptionHTML;

				case "Visit":
					// Returns the related Visit through the Visit getter, so a DBNull key gives
					// null.
					return this.Visit;

				default: 
					// Any other name, including VisitPreferred, goes to the base class's
					// GetProperty.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Converts an untyped value to the column's type with Convert.ChangeType, which uses the
		/// current culture, and assigns it through the typed setter. A null value instead stores
		/// DBNull directly under the write lock, except for the two Guid columns. DBNull.Value
		/// itself is not treated as null: for numeric and bool columns it reaches
		/// Convert.ChangeType, which throws InvalidCastException.
		/// </summary>
		public override void SetProperty(System.String propName, Object value)
		{
			switch (propName)
			{
				//Neo.Framework.FieldType: guid_not_null
				case "VisitUid":
					// Null becomes Guid.Empty, not DBNull, so VisitUid cannot be cleared this way.
					// Guid does not implement IConvertible, so the value must already be a Guid. A
					// string holding a Guid's text makes Convert.ChangeType throw
					// InvalidCastException.
					this.VisitUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;

				//Neo.Framework.FieldType: bool_not_null
				case "InsuranceChanged":
					// A null argument writes DBNull even though IsComplete requires this column,
					// so the object becomes incomplete. The text true in any letter case converts
					// to true, the integers 1 and 0 convert to true and false, and the string "1"
					// throws FormatException.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["InsuranceChanged"] = DBNull.Value);
					else
						this.InsuranceChanged = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				//Neo.Framework.FieldType: bool_not_null
				case "AddressChanged":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["AddressChanged"] = DBNull.Value);
					else
						this.AddressChanged = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				//Neo.Framework.FieldType: string
				case "OtherInfo":
					// Any IConvertible value is turned into text with the current culture. For
					// example, 1.5 becomes "1,5" under a culture that uses a comma as its decimal
					// separator.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["OtherInfo"] = DBNull.Value);
					else
						this.OtherInfo = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				//Neo.Framework.FieldType: bool_not_null
				case "PmhReviewed":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PmhReviewed"] = DBNull.Value);
					else
						this.PmhReviewed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				//Neo.Framework.FieldType: bool_not_null
				case "FhReviewed":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["FhReviewed"] = DBNull.Value);
					else
						this.FhReviewed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				//Neo.Framework.FieldType: bool_not_null
				case "ShReviewed":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ShReviewed"] = DBNull.Value);
					else
						this.ShReviewed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				//Neo.Framework.FieldType: string
				case "PlaceCode":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PlaceCode"] = DBNull.Value);
					else
						this.PlaceCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				//Neo.Framework.FieldType: int
				case "VisitTypeID":
					// Doubles round to the nearest integer with ties to even, so 2.5 becomes 2 and
					// 3.5 becomes 4. Strings are parsed, so "12" becomes 12 and "abc" throws
					// FormatException before the setter runs.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["VisitTypeID"] = DBNull.Value);
					else
						this.VisitTypeID = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "CategoryTypeID":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CategoryTypeID"] = DBNull.Value);
					else
						this.CategoryTypeID = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int_enum_not_null, Type: cyviRix.Prm.BusinessObject.VisitComplexityBase+TypeOfServices
				case "TypeOfService":
					// Enum columns convert through Int16 and then cast. An input of 3, "3" or a
					// boxed TypeOfServices.OfficeConsult all store OfficeConsult, while a name
					// string such as "OfficeConsult" throws FormatException. A number like 99 that
					// fits a short becomes an enum value with no member name.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["TypeOfService"] = DBNull.Value);
					else
						this.TypeOfService = (TypeOfServices)Convert.ChangeType(value, typeof(Int16));
					break;

				//Neo.Framework.FieldType: int
				case "LevelOfCare":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LevelOfCare"] = DBNull.Value);
					else
						this.LevelOfCare = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int_not_null
				case "CalculatedLevelOfService":
					// Null is accepted here and writes DBNull even though IsComplete requires this
					// column, so IsComplete returns false afterwards.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CalculatedLevelOfService"] = DBNull.Value);
					else
						this.CalculatedLevelOfService = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int_enum, Type: cyviRix.Prm.BusinessObject.VisitComplexityBase+BasedOnTypeIDs
				case "BasedOnTypeID":
					// Same Int16 route as TypeOfService: 5 or "5" stores BasedOnTypeIDs.Time2021,
					// and 1 stores a value with no member name, because the enum skips it.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["BasedOnTypeID"] = DBNull.Value);
					else
						this.BasedOnTypeID = (BasedOnTypeIDs)Convert.ChangeType(value, typeof(Int16));
					break;

				//Neo.Framework.FieldType: int
				case "FaceToFaceTime":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["FaceToFaceTime"] = DBNull.Value);
					else
						this.FaceToFaceTime = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "CounselingTime":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CounselingTime"] = DBNull.Value);
					else
						this.CounselingTime = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int_enum, Type: cyviRix.Prm.BusinessObject.VisitComplexityBase+PlaceOfServiceDetails
				case "PlaceOfServiceDetail":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PlaceOfServiceDetail"] = DBNull.Value);
					else
						this.PlaceOfServiceDetail = (PlaceOfServiceDetails)Convert.ChangeType(value, typeof(Int16));
					break;

				//Neo.Framework.FieldType: string
				case "CounselingDescription":
					// A string passes through Convert.ChangeType unchanged, so the same object
					// reaches the CounselingDescription setter.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CounselingDescription"] = DBNull.Value);
					else
						this.CounselingDescription = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				//Neo.Framework.FieldType: int
				case "ConfirmTimeLevel":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ConfirmTimeLevel"] = DBNull.Value);
					else
						this.ConfirmTimeLevel = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx1":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmDx1"] = DBNull.Value);
					else
						this.DocumentMdmDx1 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx2":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmDx2"] = DBNull.Value);
					else
						this.DocumentMdmDx2 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx3":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmDx3"] = DBNull.Value);
					else
						this.DocumentMdmDx3 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx4":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmDx4"] = DBNull.Value);
					else
						this.DocumentMdmDx4 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmDx5":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmDx5"] = DBNull.Value);
					else
						this.DocumentMdmDx5 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData1":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmData1"] = DBNull.Value);
					else
						this.DocumentMdmData1 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData2":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmData2"] = DBNull.Value);
					else
						this.DocumentMdmData2 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData3":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmData3"] = DBNull.Value);
					else
						this.DocumentMdmData3 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData4":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmData4"] = DBNull.Value);
					else
						this.DocumentMdmData4 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData5":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmData5"] = DBNull.Value);
					else
						this.DocumentMdmData5 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData6":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmData6"] = DBNull.Value);
					else
						this.DocumentMdmData6 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmData7":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmData7"] = DBNull.Value);
					else
						this.DocumentMdmData7 = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmRisk":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmRisk"] = DBNull.Value);
					else
						this.DocumentMdmRisk = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmSelect":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmSelect"] = DBNull.Value);
					else
						this.DocumentMdmSelect = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int_enum, Type: cyviRix.Prm.BusinessObject.VisitComplexityBase+DocumentMdmBasedOns
				case "DocumentMdmBasedOn":
					// DocumentMdmBasedOn has named members only for 0 to 2; an input of 2 or "2"
					// stores DocumentMdmBasedOns.Selected.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmBasedOn"] = DBNull.Value);
					else
						this.DocumentMdmBasedOn = (DocumentMdmBasedOns)Convert.ChangeType(value, typeof(Int16));
					break;

				//Neo.Framework.FieldType: int
				case "DocumenConfirmLevel":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumenConfirmLevel"] = DBNull.Value);
					else
						this.DocumenConfirmLevel = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "DocumentMdmPeComprehensive":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DocumentMdmPeComprehensive"] = DBNull.Value);
					else
						this.DocumentMdmPeComprehensive = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: int
				case "HpiCount":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["HpiCount"] = DBNull.Value);
					else
						this.HpiCount = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				//Neo.Framework.FieldType: short
				case "MedicalChecked":
					// Values outside the Int16 range, such as 40000, make Convert.ChangeType throw
					// OverflowException before the setter runs, so the row is left unchanged.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["MedicalChecked"] = DBNull.Value);
					else
						this.MedicalChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "InfectionChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["InfectionChecked"] = DBNull.Value);
					else
						this.InfectionChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "SurgeryChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["SurgeryChecked"] = DBNull.Value);
					else
						this.SurgeryChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "FamilyChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["FamilyChecked"] = DBNull.Value);
					else
						this.FamilyChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "GeneticChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["GeneticChecked"] = DBNull.Value);
					else
						this.GeneticChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "SocialChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["SocialChecked"] = DBNull.Value);
					else
						this.SocialChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "MedicationChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["MedicationChecked"] = DBNull.Value);
					else
						this.MedicationChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "FoodAllergyChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["FoodAllergyChecked"] = DBNull.Value);
					else
						this.FoodAllergyChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "DrugAllergyChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DrugAllergyChecked"] = DBNull.Value);
					else
						this.DrugAllergyChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "EnvtAllergyChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["EnvtAllergyChecked"] = DBNull.Value);
					else
						this.EnvtAllergyChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "ImmunizationChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ImmunizationChecked"] = DBNull.Value);
					else
						this.ImmunizationChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "SpecialtyQAChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["SpecialtyQAChecked"] = DBNull.Value);
					else
						this.SpecialtyQAChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "MenstrualChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["MenstrualChecked"] = DBNull.Value);
					else
						this.MenstrualChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "PregnancyChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PregnancyChecked"] = DBNull.Value);
					else
						this.PregnancyChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "ProblemDiagnosisChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ProblemDiagnosisChecked"] = DBNull.Value);
					else
						this.ProblemDiagnosisChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "VitalsChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["VitalsChecked"] = DBNull.Value);
					else
						this.VitalsChecked = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: bool
				case "TransitionOfCare":
					// Accepts the same inputs as the required bools. Writing null here does not
					// affect IsComplete, since that check ignores this column.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["TransitionOfCare"] = DBNull.Value);
					else
						this.TransitionOfCare = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				//Neo.Framework.FieldType: short
				case "HistoryManualLevel":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["HistoryManualLevel"] = DBNull.Value);
					else
						this.HistoryManualLevel = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: short
				case "PEManualLevel":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PEManualLevel"] = DBNull.Value);
					else
						this.PEManualLevel = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				//Neo.Framework.FieldType: guid
				case "LastModifiedByUid":
					// Same Guid handling as VisitUid: null stores Guid.Empty, and any value that
					// is not already a Guid throws InvalidCastException.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;

				//Neo.Framework.FieldType: date
				case "LastModifiedDate":
					// A string is parsed with the current culture. The result then passes through
					// the LastModifiedDate setter, which converts it to UTC unless it is
					// DateTime.MinValue.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;

				//Neo.Framework.FieldType: string
				case "CustomHistoryChecked":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CustomHistoryChecked"] = DBNull.Value);
					else
						this.CustomHistoryChecked = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				//Neo.Framework.FieldType: bool
				case "IsNewNote":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["IsNewNote"] = DBNull.Value);
					else
						this.IsNewNote = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				//Neo.Framework.FieldType: string
				case "CounselingDescriptionHTML":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CounselingDescriptionHTML"] = DBNull.Value);
					else
						this.CounselingDescriptionHTML = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				default:
					// Names not handled above, including Visit and VisitPreferred, are left to the
					// base class's SetProperty.
					base.SetProperty(propName, value);
					break;
			}
		}
		
		#region Enums
		/// <summary>
		/// Nested enums backed by short, the type assumed by the constructor's casts and by
		/// SetProperty's Int16 conversion. BasedOnTypeIDs has no member for 1, so its values are
		/// not contiguous, and a stored 1 reads as a value with no member name.
		/// </summary>
		public enum BasedOnTypeIDs : short
		{
			None = (short)0,
			Time = (short)2,
			Documentation = (short)3,
			DecisionMaking2021 = (short)4,
			Time2021 = (short)5,
		}
		
		/// <summary>
		/// Three members with values 0 to 2. DocumentMdmBasedOn gets no default, so None is read
		/// only when 0 has been stored explicitly.
		/// </summary>
		public enum DocumentMdmBasedOns : short
		{
			None = (short)0,
			Guideline = (short)1,
			Selected = (short)2,
		}
		
		/// <summary>
		/// None, value 0, is what the constructor stores into PlaceOfServiceDetail for a created
		/// row.
		/// </summary>
		public enum PlaceOfServiceDetails : short
		{
			None = (short)0,
			DOM = (short)1,
			ALF = (short)2,
			AFC = (short)3,
		}
		
		/// <summary>
		/// Values run without gaps from 0 to 32. The constructor stores None, 0, for created rows,
		/// and IsComplete only needs the cell to hold a value, so None counts as complete.
		/// </summary>
		public enum TypeOfServices : short
		{
			None = (short)0,
			OfficeNewPatient = (short)1,
			OfficeEstablishedPatient = (short)2,
			OfficeConsult = (short)3,
			NursingFaclityInitial = (short)4,
			NursingFaclitySubsequent = (short)5,
			HospitalObervationInitial = (short)6,
			HospitalObervationDischarge = (short)7,
			HospitalObervationInpatient = (short)8,
			HospitalInpatientInitial = (short)9,
			HospitalInpatientSubsequent = (short)10,
			HospitalInpatientDischarge = (short)11,
			HospitalInpatientInpatient = (short)12,
			HospitalInpatientConsultation = (short)13,
			HospitalCriticalCareAdult = (short)14,
			HospitalCriticalCarePediatric = (short)15,
			HospitalCriticalCareNeonatal = (short)16,
			HospitalERVisit = (short)17,
			HospitalERAdvancedLifeSupport = (short)18,
			HomeServicesNewPatient = (short)19,
			HomeServicesEstablishedPatient = (short)20,
			RestHomeNewPatient = (short)21,
			RestHomeEstablishedPatient = (short)22,
			NursingFaclityDischarge = (short)23,
			TelehealthNewFaceToFace = (short)24,
			TelehealthEstablishedFaceToFace = (short)25,
			TelehealthNewNonFaceToFace = (short)26,
			TelehealthEstablishedNonFaceToFace = (short)27,
			HospitalObervationInpatientInitial = (short)28,
			HospitalObervationInpatientSubsequent = (short)29,
			HospitalObervationOrInpatient = (short)30,
			HospitalObervationInpatientDischarge = (short)31,      
			HospitalObervationInpatientConsultation = (short)32,
		}
		#endregion
	}
}

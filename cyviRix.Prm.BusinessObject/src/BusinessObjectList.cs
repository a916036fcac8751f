/*
 * Defines one typed collection class per entity type, each a thin subclass of the generic
 * EntityObjectList that declares no fields of its own. Every class has the same three members: a
 * parameterless constructor, a constructor that passes an untyped IList to the inherited AddRange,
 * and a Find method. Find creates an empty list of its own class, hands it with the qualifier
 * format and arguments to an inherited Find overload, and returns that list. Because Find makes
 * its result with the parameterless constructor, that constructor has to stay in each class.
 */
using System.Collections.Generic;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over EntityObjectList&lt;GarvivexViewPatientHomelessHistory&gt;. Every class
	/// below repeats these members with only the type names changed, so a change to the pattern has
	/// to be made in each class to keep them alike.
	/// </summary>
	public class GarvivexViewPatientHomelessHistoryList : EntityObjectList<GarvivexViewPatientHomelessHistory>
	{
		/// <summary>
		/// The body is empty, but the compiler still inserts a call to the base parameterless
		/// constructor.
		/// </summary>
		public GarvivexViewPatientHomelessHistoryList()
		{
		}
		
		/// <summary>
		/// Accepts the non-generic IList, so an array, an ArrayList or a List&lt;T&gt; can be
		/// passed; new GarvivexViewPatientHomelessHistoryList(new[] { a, b }) hands the two-element
		/// array to AddRange. What happens with a null argument, or with elements of another type,
		/// is decided by AddRange, not here.
		/// </summary>
		public GarvivexViewPatientHomelessHistoryList(System.Collections.IList list)
		{
			// Runs only after the implicit base() call has finished, so the base part of the
			// object is constructed before any element is added.
			AddRange(list);
		}
		
		/// <summary>
		/// Returns the concrete list type rather than the base type, so callers need no cast.
		/// Because of params, Find(fmt, 7, "x") packs a two-element array, while Find(fmt,
		/// someObjectArray) passes that array itself without wrapping it.
		/// </summary>
		public GarvivexViewPatientHomelessHistoryList Find(string qualifierFormat, params object[] parameters)
		{
			// A new instance on every call: two calls never return the same object, and the result
			// is never this list.
			GarvivexViewPatientHomelessHistoryList list = new GarvivexViewPatientHomelessHistoryList();
			// The first argument is a list, not a string, so this call cannot bind back to the
			// method it sits in; it resolves to an inherited overload that takes the target list
			// first.
			Find(list, qualifierFormat, parameters);
			// The method itself never returns null: it returns the instance created above,
			// whatever the inherited call did to it, unless that call throws.
			return list;
		}
	}
	
	public class GarvivexViewRelApprovalSettingList : EntityObjectList<GarvivexViewRelApprovalSetting>
	{
		/// <summary>
		/// The IList constructor below does not chain to this one with : this(), so code added to
		/// this body would not run when a list is built from an IList.
		/// </summary>
		public GarvivexViewRelApprovalSettingList()
		{
		}
		
		public GarvivexViewRelApprovalSettingList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// A lone null, as in Find(fmt, null), sets parameters itself to null rather than to a
		/// one-element array, because null converts to object[]; Find(fmt, (object)null) instead
		/// packs an array holding one null.
		/// </summary>
		public GarvivexViewRelApprovalSettingList Find(string qualifierFormat, params object[] parameters)
		{
			GarvivexViewRelApprovalSettingList list = new GarvivexViewRelApprovalSettingList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	/// <summary>
	/// The class is not sealed, but a subclass calling the Find below would still get a
	/// GarvivexViewSFInsuranceCarrierList, since the result is created with this exact type.
	/// </summary>
	public class GarvivexViewSFInsuranceCarrierList : EntityObjectList<GarvivexViewSFInsuranceCarrier>
	{
		public GarvivexViewSFInsuranceCarrierList()
		{
		}
		
		public GarvivexViewSFInsuranceCarrierList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public GarvivexViewSFInsuranceCarrierList Find(string qualifierFormat, params object[] parameters)
		{
			GarvivexViewSFInsuranceCarrierList list = new GarvivexViewSFInsuranceCarrierList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	/// <summary>
	/// Any static field declared in EntityObjectList&lt;T&gt; exists separately for
	/// EntityObjectList&lt;CheckDuplicatePerson&gt;, since each closed generic type has its own
	/// statics.
	/// </summary>
	public class CheckDuplicatePersonList : EntityObjectList<CheckDuplicatePerson>
	{
		public CheckDuplicatePersonList()
		{
		}
		
		public CheckDuplicatePersonList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, new int[] { 1, 2 }) does not spread the ints: an int[] is not an object[], so
		/// parameters becomes a one-element array whose only item is the int[].
		/// </summary>
		public CheckDuplicatePersonList Find(string qualifierFormat, params object[] parameters)
		{
			CheckDuplicatePersonList list = new CheckDuplicatePersonList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class ClaimBatchList : EntityObjectList<ClaimBatch>
	{
		public ClaimBatchList()
		{
		}
		
		public ClaimBatchList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, new string[] { "a", "b" }) uses the string array itself as parameters, Length
		/// 2, because array covariance lets string[] convert to object[].
		/// </summary>
		public ClaimBatchList Find(string qualifierFormat, params object[] parameters)
		{
			ClaimBatchList list = new ClaimBatchList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class ClaimBatchDetailList : EntityObjectList<ClaimBatchDetail>
	{
		public ClaimBatchDetailList()
		{
		}
		
		public ClaimBatchDetailList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Nothing here checks qualifierFormat; an empty or null format goes straight to the
		/// inherited Find, which decides how to treat it.
		/// </summary>
		public ClaimBatchDetailList Find(string qualifierFormat, params object[] parameters)
		{
			ClaimBatchDetailList list = new ClaimBatchDetailList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class ClaimFormatOptionList : EntityObjectList<ClaimFormatOption>
	{
		public ClaimFormatOptionList()
		{
		}
		
		/// <summary>
		/// This class keeps no reference of its own to the argument; whatever survives the
		/// constructor is what AddRange stored in the inherited collection.
		/// </summary>
		public ClaimFormatOptionList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public ClaimFormatOptionList Find(string qualifierFormat, params object[] parameters)
		{
			ClaimFormatOptionList list = new ClaimFormatOptionList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class ClaimFormatValueList : EntityObjectList<ClaimFormatValue>
	{
		public ClaimFormatValueList()
		{
		}
		
		public ClaimFormatValueList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Being an instance method, this Find has to be called on an existing ClaimFormatValueList
		/// even though its result is a separate new list; the instance is reached only through the
		/// inherited call.
		/// </summary>
		public ClaimFormatValueList Find(string qualifierFormat, params object[] parameters)
		{
			ClaimFormatValueList list = new ClaimFormatValueList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class ClinicalDecisionSupportResultsList : EntityObjectList<ClinicalDecisionSupportResults>
	{
		public ClinicalDecisionSupportResultsList()
		{
		}
		
		public ClinicalDecisionSupportResultsList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public ClinicalDecisionSupportResultsList Find(string qualifierFormat, params object[] parameters)
		{
			// Adding to or removing from the returned list does not change the list a later call
			// returns, since each call allocates its own.
			ClinicalDecisionSupportResultsList list = new ClinicalDecisionSupportResultsList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

    public class ClinicCenterAttachmentList : EntityObjectList<ClinicCenterAttachment>
    {
        public ClinicCenterAttachmentList()
        {
        }
        
        /// <summary>
        /// The element type is not checked here, so whether an item that is not a
        /// ClinicCenterAttachment is accepted depends on AddRange alone.
        /// </summary>
        public ClinicCenterAttachmentList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        public ClinicCenterAttachmentList Find(string qualifierFormat, params object[] parameters)
        {
            ClinicCenterAttachmentList list = new ClinicCenterAttachmentList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
    
    public class ClinicCenterChargeTicketDiagnosisList : EntityObjectList<ClinicCenterChargeTicketDiagnosis>
    {
        public ClinicCenterChargeTicketDiagnosisList()
        {
        }
        
        public ClinicCenterChargeTicketDiagnosisList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        /// <summary>
        /// The arguments are forwarded unchanged and in the caller's order; this method neither
        /// counts nor inspects them.
        /// </summary>
        public ClinicCenterChargeTicketDiagnosisList Find(string qualifierFormat, params object[] parameters)
        {
            ClinicCenterChargeTicketDiagnosisList list = new ClinicCenterChargeTicketDiagnosisList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
    
    public class ClinicCenterChargeTicketSOList : EntityObjectList<ClinicCenterChargeTicketSO>
    {
        public ClinicCenterChargeTicketSOList()
        {
        }
        
        public ClinicCenterChargeTicketSOList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        /// <summary>
        /// There is no exception handling here: an exception from the inherited Find reaches the
        /// caller, and the list created above is lost with it.
        /// </summary>
        public ClinicCenterChargeTicketSOList Find(string qualifierFormat, params object[] parameters)
        {
            ClinicCenterChargeTicketSOList list = new ClinicCenterChargeTicketSOList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
    
    public class ClinicCenterChargeTicketSPList : EntityObjectList<ClinicCenterChargeTicketSP>
    {
        public ClinicCenterChargeTicketSPList()
        {
        }
        
        /// <summary>
        /// Overload resolution picks this constructor for any argument whose type implements IList,
        /// and the parameterless one when no argument is given.
        /// </summary>
        public ClinicCenterChargeTicketSPList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        public ClinicCenterChargeTicketSPList Find(string qualifierFormat, params object[] parameters)
        {
            ClinicCenterChargeTicketSPList list = new ClinicCenterChargeTicketSPList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
    
    public class ClinicCenterCppList : EntityObjectList<ClinicCenterCpp>
    {
        public ClinicCenterCppList()
        {
        }
        
        public ClinicCenterCppList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        public ClinicCenterCppList Find(string qualifierFormat, params object[] parameters)
        {
            // Built with the parameterless constructor, so nothing is copied in here before the
            // inherited Find runs.
            ClinicCenterCppList list = new ClinicCenterCppList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
    
    public class ClinicCenterObservationItemList : EntityObjectList<ClinicCenterObservationItem>
    {
        public ClinicCenterObservationItemList()
        {
        }
        
        public ClinicCenterObservationItemList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        /// <summary>
        /// Find(fmt, 1, 2, 3) builds parameters = { 1, 2, 3 }, Length 3, with each int boxed as an
        /// object.
        /// </summary>
        public ClinicCenterObservationItemList Find(string qualifierFormat, params object[] parameters)
        {
            ClinicCenterObservationItemList list = new ClinicCenterObservationItemList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
    
    public class ClinicCenterObservationItemQualifierList : EntityObjectList<ClinicCenterObservationItemQualifier>
    {
        public ClinicCenterObservationItemQualifierList()
        {
        }
        
        public ClinicCenterObservationItemQualifierList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        public ClinicCenterObservationItemQualifierList Find(string qualifierFormat, params object[] parameters)
        {
            // Declared with the concrete type rather than the base type, so the return statement
            // needs no cast.
            ClinicCenterObservationItemQualifierList list = new ClinicCenterObservationItemQualifierList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
    
    public class ClinicCenterProcedureModifierList : EntityObjectList<ClinicCenterProcedureModifier>
    {
        public ClinicCenterProcedureModifierList()
        {
        }
        
        /// <summary>
        /// A null literal argument still compiles, since null converts to IList; the outcome is
        /// left to AddRange.
        /// </summary>
        public ClinicCenterProcedureModifierList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        public ClinicCenterProcedureModifierList Find(string qualifierFormat, params object[] parameters)
        {
            ClinicCenterProcedureModifierList list = new ClinicCenterProcedureModifierList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
    
    public class ClinicCenterSettingsList : EntityObjectList<ClinicCenterSettings>
    {
        public ClinicCenterSettingsList()
        {
        }
        
        public ClinicCenterSettingsList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        /// <summary>
        /// An object[] supplied directly by the caller is passed by reference, so any change the
        /// inherited Find makes to its elements is visible to the caller afterwards.
        /// </summary>
        public ClinicCenterSettingsList Find(string qualifierFormat, params object[] parameters)
        {
            ClinicCenterSettingsList list = new ClinicCenterSettingsList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }
	
	public class COBClaimAdjustmentsList : EntityObjectList<COBClaimAdjustments>
	{
		public COBClaimAdjustmentsList()
		{
		}
		
		public COBClaimAdjustmentsList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, (object)new object[] { 1, 2 }) keeps the inner array intact: the cast makes it
		/// a single argument, so parameters has Length 1.
		/// </summary>
		public COBClaimAdjustmentsList Find(string qualifierFormat, params object[] parameters)
		{
			COBClaimAdjustmentsList list = new COBClaimAdjustmentsList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class COBClaimDetailList : EntityObjectList<COBClaimDetail>
	{
		public COBClaimDetailList()
		{
		}
		
		/// <summary>
		/// Passing the same IList to two constructors gives two separate COBClaimDetailList
		/// objects, each filled by its own AddRange call.
		/// </summary>
		public COBClaimDetailList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public COBClaimDetailList Find(string qualifierFormat, params object[] parameters)
		{
			COBClaimDetailList list = new COBClaimDetailList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class COBLineAdjustmentsList : EntityObjectList<COBLineAdjustments>
	{
		public COBLineAdjustmentsList()
		{
		}
		
		public COBLineAdjustmentsList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, 2.5m, true) boxes the decimal and the bool into a two-element object[]; the
		/// boxed runtime types, not converted ones, reach the inherited call.
		/// </summary>
		public COBLineAdjustmentsList Find(string qualifierFormat, params object[] parameters)
		{
			COBLineAdjustmentsList list = new COBLineAdjustmentsList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CollectionHistoryList : EntityObjectList<CollectionHistory>
	{
		public CollectionHistoryList()
		{
		}
		
		public CollectionHistoryList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// No field holds past results, so a returned CollectionHistoryList lives only as long as
		/// the caller keeps a reference to it.
		/// </summary>
		public CollectionHistoryList Find(string qualifierFormat, params object[] parameters)
		{
			CollectionHistoryList list = new CollectionHistoryList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CollectionLetterList : EntityObjectList<CollectionLetter>
	{
		public CollectionLetterList()
		{
		}
		
		public CollectionLetterList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// A call with no extra arguments, Find(fmt), gives the inherited overload a zero-length
		/// array, not null.
		/// </summary>
		public CollectionLetterList Find(string qualifierFormat, params object[] parameters)
		{
			CollectionLetterList list = new CollectionLetterList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CollectionLetterPrintQueueList : EntityObjectList<CollectionLetterPrintQueue>
	{
		public CollectionLetterPrintQueueList()
		{
		}
		
		public CollectionLetterPrintQueueList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CollectionLetterPrintQueueList Find(string qualifierFormat, params object[] parameters)
		{
			// While Find runs, only this method and the inherited call hold a reference to the new
			// list; no other caller can see it until it is returned.
			CollectionLetterPrintQueueList list = new CollectionLetterPrintQueueList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CollectionMessageList : EntityObjectList<CollectionMessage>
	{
		public CollectionMessageList()
		{
		}
		
		public CollectionMessageList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// This Find is declared in the derived class, so a variable typed as
		/// EntityObjectList&lt;CollectionMessage&gt; does not reach it without a cast to
		/// CollectionMessageList.
		/// </summary>
		public CollectionMessageList Find(string qualifierFormat, params object[] parameters)
		{
			CollectionMessageList list = new CollectionMessageList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CollectionStatusGlobalList : EntityObjectList<CollectionStatusGlobal>
	{
		public CollectionStatusGlobalList()
		{
		}
		
		/// <summary>
		/// Constructors are not inherited in C#, so each class declares its own IList constructor
		/// even though the body only forwards to AddRange.
		/// </summary>
		public CollectionStatusGlobalList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CollectionStatusGlobalList Find(string qualifierFormat, params object[] parameters)
		{
			CollectionStatusGlobalList list = new CollectionStatusGlobalList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CollectionStatusLevelList : EntityObjectList<CollectionStatusLevel>
	{
		public CollectionStatusLevelList()
		{
		}
		
		public CollectionStatusLevelList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find is not virtual; a subclass declaring the same signature would hide it, and which
		/// one runs would depend on the variable's static type.
		/// </summary>
		public CollectionStatusLevelList Find(string qualifierFormat, params object[] parameters)
		{
			CollectionStatusLevelList list = new CollectionStatusLevelList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CorporationList : EntityObjectList<Corporation>
	{
		public CorporationList()
		{
		}
		
		/// <summary>
		/// A HashSet&lt;Corporation&gt; or a bare IEnumerable&lt;Corporation&gt; is not accepted,
		/// since neither is an IList; converting with ToList() gives a List&lt;Corporation&gt;,
		/// which is.
		/// </summary>
		public CorporationList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CorporationList Find(string qualifierFormat, params object[] parameters)
		{
			CorporationList list = new CorporationList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CppCCList : EntityObjectList<CppCC>
	{
		public CppCCList()
		{
		}
		
		public CppCCList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, "x") wraps the string, because a string is not an object[]: parameters = { "x"
		/// }, Length 1.
		/// </summary>
		public CppCCList Find(string qualifierFormat, params object[] parameters)
		{
			CppCCList list = new CppCCList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CppDiagnosisList : EntityObjectList<CppDiagnosis>
	{
		public CppDiagnosisList()
		{
		}
		
		public CppDiagnosisList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Braces or other format markers in qualifierFormat are forwarded untouched; this method
		/// does not combine the format with the parameters itself.
		/// </summary>
		public CppDiagnosisList Find(string qualifierFormat, params object[] parameters)
		{
			CppDiagnosisList list = new CppDiagnosisList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppDietList : EntityObjectList<CppDiet>
	{
		public CppDietList()
		{
		}
		
		/// <summary>
		/// A ReadOnlyCollection&lt;CppDiet&gt; is accepted as well, because it implements the
		/// non-generic IList.
		/// </summary>
		public CppDietList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CppDietList Find(string qualifierFormat, params object[] parameters)
		{
			CppDietList list = new CppDietList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppEduFormList : EntityObjectList<CppEduForm>
	{
		public CppEduFormList()
		{
		}
		
		public CppEduFormList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, new object[] { }) and Find(fmt) both give parameters of Length 0, but only the
		/// first leaves the caller holding a reference to that array.
		/// </summary>
		public CppEduFormList Find(string qualifierFormat, params object[] parameters)
		{
			CppEduFormList list = new CppEduFormList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppExerciseList : EntityObjectList<CppExercise>
	{
		public CppExerciseList()
		{
		}
		
		public CppExerciseList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// As a CppExerciseList is an EntityObjectList&lt;CppExercise&gt;, the local can be passed
		/// where the inherited overload takes that base type, with no cast.
		/// </summary>
		public CppExerciseList Find(string qualifierFormat, params object[] parameters)
		{
			CppExerciseList list = new CppExerciseList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppHpiList : EntityObjectList<CppHpi>
	{
		public CppHpiList()
		{
		}
		
		/// <summary>
		/// new CppHpiList(arrayList) passes the ArrayList as it is; its items are typed object
		/// here, so any conversion to CppHpi is left to AddRange.
		/// </summary>
		public CppHpiList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CppHpiList Find(string qualifierFormat, params object[] parameters)
		{
			CppHpiList list = new CppHpiList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppMedicationList : EntityObjectList<CppMedication>
	{
		public CppMedicationList()
		{
		}
		
		/// <summary>
		/// There is no constructor taking object or IEnumerable, so a value whose static type is
		/// one of those needs a cast to IList first.
		/// </summary>
		public CppMedicationList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CppMedicationList Find(string qualifierFormat, params object[] parameters)
		{
			CppMedicationList list = new CppMedicationList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppPatientInstructionList : EntityObjectList<CppPatientInstruction>
	{
		public CppPatientInstructionList()
		{
		}
		
		public CppPatientInstructionList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, 10, 20) gives parameters = { 10, 20 }, Length 2; Find(fmt, new object[] { 10,
		/// 20 }) gives the same contents in an array the caller built.
		/// </summary>
		public CppPatientInstructionList Find(string qualifierFormat, params object[] parameters)
		{
			CppPatientInstructionList list = new CppPatientInstructionList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppPEList : EntityObjectList<CppPE>
	{
		public CppPEList()
		{
		}
		
		/// <summary>
		/// new CppPEList(new CppPE[0]) passes an empty array, so AddRange is offered zero elements.
		/// </summary>
		public CppPEList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CppPEList Find(string qualifierFormat, params object[] parameters)
		{
			CppPEList list = new CppPEList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppPEDescriptionList : EntityObjectList<CppPEDescription>
	{
		public CppPEDescriptionList()
		{
		}
		
		public CppPEDescriptionList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// qualifierFormat is a string, which is immutable, so the inherited call cannot change the
		/// caller's value.
		/// </summary>
		public CppPEDescriptionList Find(string qualifierFormat, params object[] parameters)
		{
			CppPEDescriptionList list = new CppPEDescriptionList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class CppRosList : EntityObjectList<CppRos>
	{
		public CppRosList()
		{
		}
		
		public CppRosList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, someList) with a List&lt;object&gt; does not spread it: only an array
		/// convertible to object[] is used as the parameters array, so parameters = { someList },
		/// Length 1.
		/// </summary>
		public CppRosList Find(string qualifierFormat, params object[] parameters)
		{
			CppRosList list = new CppRosList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

    public class CppSOList : EntityObjectList<CppSO>
    {
        public CppSOList()
        {
        }
        
        /// <summary>
        /// A List&lt;CppSO&gt; is accepted because List&lt;T&gt; also implements the non-generic
        /// IList.
        /// </summary>
        public CppSOList(System.Collections.IList list)
        {
            AddRange(list);
        }
        
        public CppSOList Find(string qualifierFormat, params object[] parameters)
        {
            CppSOList list = new CppSOList();
            Find(list, qualifierFormat, parameters);
            return list;
        }
    }

	public class CppSPList : EntityObjectList<CppSP>
	{
		public CppSPList()
		{
		}
		
		public CppSPList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Which inherited overload runs is fixed at compile time from the static types CppSPList,
		/// string and object[].
		/// </summary>
		public CppSPList Find(string qualifierFormat, params object[] parameters)
		{
			CppSPList list = new CppSPList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CreditList : EntityObjectList<Credit>
	{
		public CreditList()
		{
		}
		
		public CreditList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Nothing is cached between calls: the same format and parameters passed twice lead to two
		/// inherited calls and two distinct CreditList objects.
		/// </summary>
		public CreditList Find(string qualifierFormat, params object[] parameters)
		{
			CreditList list = new CreditList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CreditGroupList : EntityObjectList<CreditGroup>
	{
		public CreditGroupList()
		{
		}
		
		/// <summary>
		/// A value whose static type is only IEnumerable does not convert implicitly to IList; it
		/// has to be cast or copied first.
		/// </summary>
		public CreditGroupList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CreditGroupList Find(string qualifierFormat, params object[] parameters)
		{
			CreditGroupList list = new CreditGroupList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CreditGroupPostBatchList : EntityObjectList<CreditGroupPostBatch>
	{
		public CreditGroupPostBatchList()
		{
		}
		
		public CreditGroupPostBatchList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, 'a', 1L) boxes a char and a long, so parameters = { 'a', 1L }, Length 2, each
		/// keeping its own runtime type.
		/// </summary>
		public CreditGroupPostBatchList Find(string qualifierFormat, params object[] parameters)
		{
			CreditGroupPostBatchList list = new CreditGroupPostBatchList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CreditGroupPostQueueList : EntityObjectList<CreditGroupPostQueue>
	{
		public CreditGroupPostQueueList()
		{
		}
		
		public CreditGroupPostQueueList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CreditGroupPostQueueList Find(string qualifierFormat, params object[] parameters)
		{
			// Because the result is created here rather than by clearing and refilling this
			// instance, this method's own code leaves the CreditGroupPostQueueList it was called
			// on unchanged.
			CreditGroupPostQueueList list = new CreditGroupPostQueueList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class CustomizeLinkList : EntityObjectList<CustomizeLink>
	{
		public CustomizeLinkList()
		{
		}
		
		/// <summary>
		/// The parameter is typed IList rather than IList&lt;CustomizeLink&gt;, so the compiler
		/// accepts lists of any element type here.
		/// </summary>
		public CustomizeLinkList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public CustomizeLinkList Find(string qualifierFormat, params object[] parameters)
		{
			CustomizeLinkList list = new CustomizeLinkList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DefaultMedicationUnitList : EntityObjectList<DefaultMedicationUnit>
	{
		public DefaultMedicationUnitList()
		{
		}
		
		public DefaultMedicationUnitList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, null, null) is not the lone-null case: two arguments force the expanded form,
		/// so parameters = { null, null }, Length 2.
		/// </summary>
		public DefaultMedicationUnitList Find(string qualifierFormat, params object[] parameters)
		{
			DefaultMedicationUnitList list = new DefaultMedicationUnitList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DepositList : EntityObjectList<Deposit>
	{
		public DepositList()
		{
		}
		
		public DepositList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// There are no optional parameters, so qualifierFormat has to be supplied even when no
		/// parameters follow it.
		/// </summary>
		public DepositList Find(string qualifierFormat, params object[] parameters)
		{
			DepositList list = new DepositList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DepositSuperbill_09List : EntityObjectList<DepositSuperbill_09>
	{
		public DepositSuperbill_09List()
		{
		}
		
		/// <summary>
		/// The IList may hold the same DepositSuperbill_09 object twice; this constructor does no
		/// de-duplication and leaves that to AddRange.
		/// </summary>
		public DepositSuperbill_09List(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public DepositSuperbill_09List Find(string qualifierFormat, params object[] parameters)
		{
			DepositSuperbill_09List list = new DepositSuperbill_09List();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DocumentBatchList : EntityObjectList<DocumentBatch>
	{
		public DocumentBatchList()
		{
		}
		
		public DocumentBatchList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// The concrete DepositList result can be passed to code expecting
		/// EntityObjectList&lt;DocumentBatch&gt;... through an implicit reference conversion; here,
		/// a DocumentBatchList converts to EntityObjectList&lt;DocumentBatch&gt; the same way.
		/// </summary>
		public DocumentBatchList Find(string qualifierFormat, params object[] parameters)
		{
			DocumentBatchList list = new DocumentBatchList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DocumentBatchPatientList : EntityObjectList<DocumentBatchPatient>
	{
		public DocumentBatchPatientList()
		{
		}
		
		public DocumentBatchPatientList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// No field of this class is read or written, so concurrent calls share nothing declared in
		/// this class; any shared state would sit in inherited code.
		/// </summary>
		public DocumentBatchPatientList Find(string qualifierFormat, params object[] parameters)
		{
			DocumentBatchPatientList list = new DocumentBatchPatientList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DocumentBatchPatientMeasureList : EntityObjectList<DocumentBatchPatientMeasure>
	{
		public DocumentBatchPatientMeasureList()
		{
		}
		
		public DocumentBatchPatientMeasureList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, new object[] { 1, 2 }, 3) uses the expanded form because of the trailing 3:
		/// parameters = { object[] { 1, 2 }, 3 }, Length 2.
		/// </summary>
		public DocumentBatchPatientMeasureList Find(string qualifierFormat, params object[] parameters)
		{
			DocumentBatchPatientMeasureList list = new DocumentBatchPatientMeasureList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DocumentLinkingDesktopList : EntityObjectList<DocumentLinkingDesktop>
	{
		public DocumentLinkingDesktopList()
		{
		}
		
		public DocumentLinkingDesktopList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public DocumentLinkingDesktopList Find(string qualifierFormat, params object[] parameters)
		{
			DocumentLinkingDesktopList list = new DocumentLinkingDesktopList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	/// <summary>
	/// C# type names are case-sensitive, so callers have to write downloadedFilesList with this
	/// exact casing.
	/// </summary>
	public class downloadedFilesList : EntityObjectList<downloadedFiles>
	{
		public downloadedFilesList()
		{
		}
		
		public downloadedFilesList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public downloadedFilesList Find(string qualifierFormat, params object[] parameters)
		{
			downloadedFilesList list = new downloadedFilesList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DunningMessageList : EntityObjectList<DunningMessage>
	{
		public DunningMessageList()
		{
		}
		
		public DunningMessageList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// A caller that passes its own list as the first argument binds to the inherited overload
		/// directly and skips this method, so it does not get a fresh list.
		/// </summary>
		public DunningMessageList Find(string qualifierFormat, params object[] parameters)
		{
			DunningMessageList list = new DunningMessageList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class DunningMsgsList : EntityObjectList<DunningMsgs>
	{
		public DunningMsgsList()
		{
		}
		
		public DunningMsgsList(System.Collections.IList list)
		{
			// If AddRange throws, the new expression throws too, and no DunningMsgsList reference
			// reaches the caller.
			AddRange(list);
		}
		
		public DunningMsgsList Find(string qualifierFormat, params object[] parameters)
		{
			DunningMsgsList list = new DunningMsgsList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class eClaimEventsList : EntityObjectList<eClaimEvents>
	{
		public eClaimEventsList()
		{
		}
		
		public eClaimEventsList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Find(fmt, default(int)) passes a boxed 0, Length 1, while Find(fmt, default(object[]))
		/// passes a null parameters array.
		/// </summary>
		public eClaimEventsList Find(string qualifierFormat, params object[] parameters)
		{
			eClaimEventsList list = new eClaimEventsList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class eClaimFileList : EntityObjectList<eClaimFile>
	{
		public eClaimFileList()
		{
		}
		
		/// <summary>
		/// A string does not implement IList, so new eClaimFileList("abc") does not compile.
		/// </summary>
		public eClaimFileList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public eClaimFileList Find(string qualifierFormat, params object[] parameters)
		{
			eClaimFileList list = new eClaimFileList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class eClaimFileDetailsList : EntityObjectList<eClaimFileDetails>
	{
		public eClaimFileDetailsList()
		{
		}
		
		public eClaimFileDetailsList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Parameters may mix types freely: Find(fmt, 3, "x", null) gives { 3, "x", null }, Length
		/// 3.
		/// </summary>
		public eClaimFileDetailsList Find(string qualifierFormat, params object[] parameters)
		{
			eClaimFileDetailsList list = new eClaimFileDetailsList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class eDemographicsOutboundList : EntityObjectList<eDemographicsOutbound>
	{
		public eDemographicsOutboundList()
		{
		}
		
		/// <summary>
		/// Elements are handed over at construction time; later changes to the source IList are not
		/// tracked by anything declared in this class.
		/// </summary>
		public eDemographicsOutboundList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public eDemographicsOutboundList Find(string qualifierFormat, params object[] parameters)
		{
			eDemographicsOutboundList list = new eDemographicsOutboundList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class eEnrollmentsOutboundList : EntityObjectList<eEnrollmentsOutbound>
	{
		public eEnrollmentsOutboundList()
		{
		}
		
		public eEnrollmentsOutboundList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// The shown body does not depend on which constructor created the instance that Find is
		/// called on.
		/// </summary>
		public eEnrollmentsOutboundList Find(string qualifierFormat, params object[] parameters)
		{
			eEnrollmentsOutboundList list = new eEnrollmentsOutboundList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}

	public class EligibilityRequestList : EntityObjectList<EligibilityRequest>
	{
		public EligibilityRequestList()
		{
		}
		
		public EligibilityRequestList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public EligibilityRequestList Find(string qualifierFormat, params object[] parameters)
		{
			// This method does not sort or reorder its result; any order comes from the inherited
			// Find.
			EligibilityRequestList list = new EligibilityRequestList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class EmployerList : EntityObjectList<Employer>
	{
		public EmployerList()
		{
		}
		
		/// <summary>
		/// Because the parameter type is the interface IList, a struct that implements IList is
		/// boxed when passed here.
		/// </summary>
		public EmployerList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public EmployerList Find(string qualifierFormat, params object[] parameters)
		{
			EmployerList list = new EmployerList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class ERAClaimAdjustmentList : EntityObjectList<ERAClaimAdjustment>
	{
		public ERAClaimAdjustmentList()
		{
		}
		
		public ERAClaimAdjustmentList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		/// <summary>
		/// Arguments are evaluated left to right before the call, so Find(fmt, a(), b()) runs a()
		/// and then b() and stores their results in that order.
		/// </summary>
		public ERAClaimAdjustmentList Find(string qualifierFormat, params object[] parameters)
		{
			ERAClaimAdjustmentList list = new ERAClaimAdjustmentList();
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
	
	public class ERAClaimAmountList : EntityObjectList<ERAClaimAmount>
	{
		public ERAClaimAmountList()
		{
		}
		
		public ERAClaimAmountList(System.Collections.IList list)
		{
			AddRange(list);
		}
		
		public ERAClaimAmountList Find(string qualifierFormat, params object[] parameters)
		{
			ERAClaimAmountList list = new ERAClaimAmountList();
			// The object given to the inherited call is the very one returned next, so everything
			// that call added is what the caller receives.
			Find(list, qualifierFormat, parameters);
			return list;
		}
	}
}

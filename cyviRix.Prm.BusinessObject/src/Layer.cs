/*
 * Defines typed collection classes over EntityObjectList<T>, one for each entity type, all built
 * the same way. Each class has three members: an empty constructor, a constructor that fills the
 * list from a non-generic IList through the base AddRange, and a Find method. Find creates a fresh
 * list of its own type, passes it with the qualifier format and argument array to the base Find,
 * and returns it. The classes share no state with one another, and each instance holds only what
 * the base class keeps. Because callers get results typed as the concrete list class, they never
 * need to cast from the base type.
 */
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed list of HL7MappedSegment. Beyond the three members below, all of its behavior comes
	/// from EntityObjectList&lt;HL7MappedSegment&gt;.
	/// </summary>
	public class HL7MappedSegmentList : EntityObjectList<HL7MappedSegment>
	{
		/// <summary>
		/// Leaves the list empty. The compiler inserts a call to the parameterless base
		/// constructor, so EntityObjectList must keep one accessible or every class here stops
		/// compiling.
		/// </summary>
		public HL7MappedSegmentList()
		{
		}

		/// <summary>
		/// Takes a non-generic IList, so the element type is not checked at compile time. The base
		/// AddRange alone decides what happens with mismatched or null input.
		/// </summary>
		public HL7MappedSegmentList( System.Collections.IList list )
		{
			// Runs after the implicit base constructor, so the base list is set up before any
			// items are added.
			base.AddRange( list );
		}

		/// <summary>
		/// Because parameters is a params array, Find(fmt) passes an empty array of length 0.
		/// Find(fmt, 7, "x") passes a new array of length 2 with the 7 boxed. An explicit object[]
		/// argument is passed as the array itself rather than wrapped.
		/// </summary>
		public HL7MappedSegmentList Find( string qualifierFormat, params object[] parameters )
		{
			// A new list is created on every call, so two calls return separate instances, and
			// adding to one result leaves the other unchanged.
			HL7MappedSegmentList list = new HL7MappedSegmentList();
			// The new list goes in as the first argument, and the format and arguments are
			// forwarded unchanged to this instance's base Find. The caller then receives that same
			// list object.
			base.Find( list, qualifierFormat, parameters );
			// Returned as HL7MappedSegmentList, so the result can go straight into another Find
			// call or the IList constructor without a cast.
			return list;
		}
	}

	/// <summary>
	/// List of HL7Message built on the same three-member pattern as every class in this file. A
	/// change to the pattern usually has to be repeated in each class.
	/// </summary>
	public class HL7MessageList : EntityObjectList<HL7Message>
	{
		public HL7MessageList()
		{
		}

		/// <summary>
		/// Lets items gathered in an untyped IList be wrapped as an HL7MessageList. The items are
		/// added once, at construction time.
		/// </summary>
		public HL7MessageList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// Find returns HL7MessageList, so chained calls such as x.Find(a).Find(b) compile, and the
		/// second call is made on the first result.
		/// </summary>
		public HL7MessageList Find( string qualifierFormat, params object[] parameters )
		{
			HL7MessageList list = new HL7MessageList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7MessageError. It declares no fields, so the whole state of an instance is
	/// whatever the base class holds.
	/// </summary>
	public class HL7MessageErrorList : EntityObjectList<HL7MessageError>
	{
		public HL7MessageErrorList()
		{
		}

		public HL7MessageErrorList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// Calling Find(fmt, null) sets parameters to null itself, not to an array holding one
		/// null. Find(fmt, (object)null) instead passes a one-element array.
		/// </summary>
		public HL7MessageErrorList Find( string qualifierFormat, params object[] parameters )
		{
			// Created before the base call, so the base Find always has a non-null destination
			// list.
			HL7MessageErrorList list = new HL7MessageErrorList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7MessagesView. It follows the same constructor and Find pattern as the other
	/// classes.
	/// </summary>
	public class HL7MessagesViewList : EntityObjectList<HL7MessagesView>
	{
		public HL7MessagesViewList()
		{
		}

		public HL7MessagesViewList( System.Collections.IList list )
		{
			// The base list is empty when AddRange runs, so the new instance holds exactly the
			// items the base AddRange accepts from the argument.
			base.AddRange( list );
		}

		/// <summary>
		/// A string[] argument converts to object[], so Find(fmt, new string[] { "a", "b" }) passes
		/// a two-element array in normal form rather than one element holding the string array.
		/// </summary>
		public HL7MessagesViewList Find( string qualifierFormat, params object[] parameters )
		{
			HL7MessagesViewList list = new HL7MessagesViewList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7MessageTracking. It adds no behavior beyond typing the result of Find.
	/// </summary>
	public class HL7MessageTrackingList : EntityObjectList<HL7MessageTracking>
	{
		public HL7MessageTrackingList()
		{
		}

		public HL7MessageTrackingList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public HL7MessageTrackingList Find( string qualifierFormat, params object[] parameters )
		{
			HL7MessageTrackingList list = new HL7MessageTrackingList();
			// Nothing between creating the list and returning it inspects the result, so an empty
			// list comes back unchanged when the base Find adds nothing.
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7Partner. It uses the shared pattern of an empty constructor, an IList constructor
	/// and a typed Find.
	/// </summary>
	public class HL7PartnerList : EntityObjectList<HL7Partner>
	{
		public HL7PartnerList()
		{
		}

		public HL7PartnerList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// qualifierFormat is not checked here, so a null or empty format reaches the base Find as
		/// given.
		/// </summary>
		public HL7PartnerList Find( string qualifierFormat, params object[] parameters )
		{
			HL7PartnerList list = new HL7PartnerList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7PartnerMessage. Its Find wraps the base Find so that callers get this concrete
	/// type back.
	/// </summary>
	public class HL7PartnerMessageList : EntityObjectList<HL7PartnerMessage>
	{
		public HL7PartnerMessageList()
		{
		}

		/// <summary>
		/// Copies the given items into the list through AddRange at construction. Later changes to
		/// the source IList are not made through this constructor.
		/// </summary>
		public HL7PartnerMessageList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public HL7PartnerMessageList Find( string qualifierFormat, params object[] parameters )
		{
			// Each call allocates a separate list, so a result can be kept while Find is called
			// again without the two sharing storage.
			HL7PartnerMessageList list = new HL7PartnerMessageList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7PartnerMessageView. It has the same three members as the other list classes.
	/// </summary>
	public class HL7PartnerMessageViewList : EntityObjectList<HL7PartnerMessageView>
	{
		public HL7PartnerMessageViewList()
		{
		}

		public HL7PartnerMessageViewList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// Find(fmt, 5) boxes the int into a new one-element object array before the base Find sees
		/// it.
		/// </summary>
		public HL7PartnerMessageViewList Find( string qualifierFormat, params object[] parameters )
		{
			HL7PartnerMessageViewList list = new HL7PartnerMessageViewList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7_GetDFTView. The name is used as it stands, and the class follows the common
	/// pattern.
	/// </summary>
	public class HL7_GetDFTViewList : EntityObjectList<HL7_GetDFTView>
	{
		public HL7_GetDFTViewList()
		{
		}

		public HL7_GetDFTViewList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// Returns the list that the base Find received, so the caller and the base Find act on the
		/// same instance.
		/// </summary>
		public HL7_GetDFTViewList Find( string qualifierFormat, params object[] parameters )
		{
			HL7_GetDFTViewList list = new HL7_GetDFTViewList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7_GetORMPartnersView. It adds nothing beyond the typed constructors and Find.
	/// </summary>
	public class HL7_GetORMPartnersViewList : EntityObjectList<HL7_GetORMPartnersView>
	{
		public HL7_GetORMPartnersViewList()
		{
		}

		public HL7_GetORMPartnersViewList( System.Collections.IList list )
		{
			// The constructor stores no reference to the argument itself, only whatever the base
			// AddRange keeps from it.
			base.AddRange( list );
		}

		public HL7_GetORMPartnersViewList Find( string qualifierFormat, params object[] parameters )
		{
			HL7_GetORMPartnersViewList list = new HL7_GetORMPartnersViewList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HL7_GetORMView. It has the same constructor and Find pattern as its neighbours.
	/// </summary>
	public class HL7_GetORMViewList : EntityObjectList<HL7_GetORMView>
	{
		public HL7_GetORMViewList()
		{
		}

		public HL7_GetORMViewList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// The qualifier format and parameter array are forwarded as they are; this method performs
		/// no formatting or validation itself.
		/// </summary>
		public HL7_GetORMViewList Find( string qualifierFormat, params object[] parameters )
		{
			HL7_GetORMViewList list = new HL7_GetORMViewList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HMRuleObservationTest. It is typed so that callers get HMRuleObservationTest items
	/// without casting.
	/// </summary>
	public class HMRuleObservationTestList : EntityObjectList<HMRuleObservationTest>
	{
		public HMRuleObservationTestList()
		{
		}

		public HMRuleObservationTestList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public HMRuleObservationTestList Find( string qualifierFormat, params object[] parameters )
		{
			// A fresh HMRuleObservationTestList is the destination, so nothing already held by
			// this instance is copied into the result here.
			HMRuleObservationTestList list = new HMRuleObservationTestList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HmUserStatus. The name is used as it stands, and the class follows the shared
	/// three-member pattern.
	/// </summary>
	public class HmUserStatusList : EntityObjectList<HmUserStatus>
	{
		public HmUserStatusList()
		{
		}

		public HmUserStatusList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// With no arguments after the format, parameters is an empty array, never null, so the
		/// base Find can take its length safely.
		/// </summary>
		public HmUserStatusList Find( string qualifierFormat, params object[] parameters )
		{
			HmUserStatusList list = new HmUserStatusList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of HospitalRound. Its only work is typing the base list and its search results.
	/// </summary>
	public class HospitalRoundList : EntityObjectList<HospitalRound>
	{
		public HospitalRoundList()
		{
		}

		/// <summary>
		/// Accepts any IList, including one built from an earlier Find call, and adds its items at
		/// construction.
		/// </summary>
		public HospitalRoundList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public HospitalRoundList Find( string qualifierFormat, params object[] parameters )
		{
			HospitalRoundList list = new HospitalRoundList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ImmunizationHistory. It has the same constructors and Find as the other classes.
	/// </summary>
	public class ImmunizationHistoryList : EntityObjectList<ImmunizationHistory>
	{
		public ImmunizationHistoryList()
		{
		}

		public ImmunizationHistoryList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ImmunizationHistoryList Find( string qualifierFormat, params object[] parameters )
		{
			// The result is a new instance on every call, so two results can be compared by
			// reference to see that they differ.
			ImmunizationHistoryList list = new ImmunizationHistoryList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ImmzCPII. The name is used as it stands, and the class follows the common pattern.
	/// </summary>
	public class ImmzCPIIList : EntityObjectList<ImmzCPII>
	{
		public ImmzCPIIList()
		{
		}

		public ImmzCPIIList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// The only state Find touches beyond its local list is whatever the base Find uses on this
		/// instance.
		/// </summary>
		public ImmzCPIIList Find( string qualifierFormat, params object[] parameters )
		{
			ImmzCPIIList list = new ImmzCPIIList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of IMO_ICD_VIEW. It follows the common pattern, with the name used as it stands.
	/// </summary>
	public class IMO_ICD_VIEWList : EntityObjectList<IMO_ICD_VIEW>
	{
		public IMO_ICD_VIEWList()
		{
		}

		public IMO_ICD_VIEWList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// Passing an object[] variable whose value is null sends null through as parameters, just
		/// as a literal null argument does.
		/// </summary>
		public IMO_ICD_VIEWList Find( string qualifierFormat, params object[] parameters )
		{
			IMO_ICD_VIEWList list = new IMO_ICD_VIEWList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of IMO_ICD_VIEW_CODE10_MODIFIER. It has the same three members as every class here.
	/// </summary>
	public class IMO_ICD_VIEW_CODE10_MODIFIERList : EntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER>
	{
		public IMO_ICD_VIEW_CODE10_MODIFIERList()
		{
		}

		public IMO_ICD_VIEW_CODE10_MODIFIERList( System.Collections.IList list )
		{
			// The AddRange call is the constructor's only step, so any exception it throws
			// propagates and no instance is returned.
			base.AddRange( list );
		}

		public IMO_ICD_VIEW_CODE10_MODIFIERList Find( string qualifierFormat, params object[] parameters )
		{
			IMO_ICD_VIEW_CODE10_MODIFIERList list = new IMO_ICD_VIEW_CODE10_MODIFIERList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of IMO_ICD_VIEW_MODIFIER. It declares no fields and no logic beyond the shared pattern.
	/// </summary>
	public class IMO_ICD_VIEW_MODIFIERList : EntityObjectList<IMO_ICD_VIEW_MODIFIER>
	{
		public IMO_ICD_VIEW_MODIFIERList()
		{
		}

		public IMO_ICD_VIEW_MODIFIERList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// Find(fmt, a, b, c) passes a three-element array in argument order, so the format's
		/// placeholders line up with the order the caller writes.
		/// </summary>
		public IMO_ICD_VIEW_MODIFIERList Find( string qualifierFormat, params object[] parameters )
		{
			IMO_ICD_VIEW_MODIFIERList list = new IMO_ICD_VIEW_MODIFIERList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of IMO_ICD_VIEW_MODIFIER_MAP. It follows the common typed-list pattern.
	/// </summary>
	public class IMO_ICD_VIEW_MODIFIER_MAPList : EntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP>
	{
		public IMO_ICD_VIEW_MODIFIER_MAPList()
		{
		}

		public IMO_ICD_VIEW_MODIFIER_MAPList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public IMO_ICD_VIEW_MODIFIER_MAPList Find( string qualifierFormat, params object[] parameters )
		{
			IMO_ICD_VIEW_MODIFIER_MAPList list = new IMO_ICD_VIEW_MODIFIER_MAPList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of InstantMessage. Its members mirror those of every other class in this file.
	/// </summary>
	public class InstantMessageList : EntityObjectList<InstantMessage>
	{
		public InstantMessageList()
		{
		}

		public InstantMessageList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public InstantMessageList Find( string qualifierFormat, params object[] parameters )
		{
			// The destination list starts empty, so any items in the result come from the base
			// Find during this call.
			InstantMessageList list = new InstantMessageList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of InsuranceCarrier. It uses the shared constructor pair and the typed Find.
	/// </summary>
	public class InsuranceCarrierList : EntityObjectList<InsuranceCarrier>
	{
		public InsuranceCarrierList()
		{
		}

		public InsuranceCarrierList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// The return type is InsuranceCarrierList rather than the base generic list, so members
		/// declared only on this class remain reachable on the result.
		/// </summary>
		public InsuranceCarrierList Find( string qualifierFormat, params object[] parameters )
		{
			InsuranceCarrierList list = new InsuranceCarrierList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of InsurancePayerContact. It has the same three members as the other classes.
	/// </summary>
	public class InsurancePayerContactList : EntityObjectList<InsurancePayerContact>
	{
		public InsurancePayerContactList()
		{
		}

		public InsurancePayerContactList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public InsurancePayerContactList Find( string qualifierFormat, params object[] parameters )
		{
			InsurancePayerContactList list = new InsurancePayerContactList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of InsurancePayerPromise. It adds nothing beyond the shared pattern.
	/// </summary>
	public class InsurancePayerPromiseList : EntityObjectList<InsurancePayerPromise>
	{
		public InsurancePayerPromiseList()
		{
		}

		public InsurancePayerPromiseList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public InsurancePayerPromiseList Find( string qualifierFormat, params object[] parameters )
		{
			InsurancePayerPromiseList list = new InsurancePayerPromiseList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of InsurancePayerPromiseSuperbill. It is distinct from InsurancePayerPromiseList, and
	/// each holds its own entity type.
	/// </summary>
	public class InsurancePayerPromiseSuperbillList : EntityObjectList<InsurancePayerPromiseSuperbill>
	{
		public InsurancePayerPromiseSuperbillList()
		{
		}

		public InsurancePayerPromiseSuperbillList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public InsurancePayerPromiseSuperbillList Find( string qualifierFormat, params object[] parameters )
		{
			// Like every Find here, it creates the destination with the empty constructor, never
			// the IList one, so the result starts with no items.
			InsurancePayerPromiseSuperbillList list = new InsurancePayerPromiseSuperbillList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of InsurancePlan. It follows the same pattern as its neighbours.
	/// </summary>
	public class InsurancePlanList : EntityObjectList<InsurancePlan>
	{
		public InsurancePlanList()
		{
		}

		public InsurancePlanList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public InsurancePlanList Find( string qualifierFormat, params object[] parameters )
		{
			InsurancePlanList list = new InsurancePlanList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of InterfaceDataMapping. It uses the same constructors and Find as the rest of the
	/// file.
	/// </summary>
	public class InterfaceDataMappingList : EntityObjectList<InterfaceDataMapping>
	{
		public InterfaceDataMappingList()
		{
		}

		public InterfaceDataMappingList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public InterfaceDataMappingList Find( string qualifierFormat, params object[] parameters )
		{
			InterfaceDataMappingList list = new InterfaceDataMappingList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of InterfaceMessageStructure. It is typed over the base list with no extra state.
	/// </summary>
	public class InterfaceMessageStructureList : EntityObjectList<InterfaceMessageStructure>
	{
		public InterfaceMessageStructureList()
		{
		}

		public InterfaceMessageStructureList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		/// <summary>
		/// An exception from the base Find propagates out of this method, and the partly filled
		/// local list is not returned.
		/// </summary>
		public InterfaceMessageStructureList Find( string qualifierFormat, params object[] parameters )
		{
			InterfaceMessageStructureList list = new InterfaceMessageStructureList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of JobHistory. It has the shared three members.
	/// </summary>
	public class JobHistoryList : EntityObjectList<JobHistory>
	{
		public JobHistoryList()
		{
		}

		public JobHistoryList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public JobHistoryList Find( string qualifierFormat, params object[] parameters )
		{
			JobHistoryList list = new JobHistoryList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of JobNotification. It follows the common pattern.
	/// </summary>
	public class JobNotificationList : EntityObjectList<JobNotification>
	{
		public JobNotificationList()
		{
		}

		public JobNotificationList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public JobNotificationList Find( string qualifierFormat, params object[] parameters )
		{
			JobNotificationList list = new JobNotificationList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of JobSchedule. Its only added behavior is returning search results typed as
	/// JobScheduleList.
	/// </summary>
	public class JobScheduleList : EntityObjectList<JobSchedule>
	{
		public JobScheduleList()
		{
		}

		public JobScheduleList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public JobScheduleList Find( string qualifierFormat, params object[] parameters )
		{
			JobScheduleList list = new JobScheduleList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of LaboratoryLocation. It follows the same constructor and Find pattern.
	/// </summary>
	public class LaboratoryLocationList : EntityObjectList<LaboratoryLocation>
	{
		public LaboratoryLocationList()
		{
		}

		public LaboratoryLocationList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public LaboratoryLocationList Find( string qualifierFormat, params object[] parameters )
		{
			LaboratoryLocationList list = new LaboratoryLocationList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAccountType. The name is used as it stands, and the class follows the shared
	/// pattern.
	/// </summary>
	public class ListAccountTypeList : EntityObjectList<ListAccountType>
	{
		public ListAccountTypeList()
		{
		}

		public ListAccountTypeList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAccountTypeList Find( string qualifierFormat, params object[] parameters )
		{
			ListAccountTypeList list = new ListAccountTypeList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAddIn, kept separate from ListAddInTypeList just below, which holds a different
	/// entity type.
	/// </summary>
	public class ListAddInList : EntityObjectList<ListAddIn>
	{
		public ListAddInList()
		{
		}

		public ListAddInList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAddInList Find( string qualifierFormat, params object[] parameters )
		{
			ListAddInList list = new ListAddInList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAddInType. It has the same three members as the other classes.
	/// </summary>
	public class ListAddInTypeList : EntityObjectList<ListAddInType>
	{
		public ListAddInTypeList()
		{
		}

		public ListAddInTypeList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAddInTypeList Find( string qualifierFormat, params object[] parameters )
		{
			ListAddInTypeList list = new ListAddInTypeList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAdminDrugFundingSource. It follows the common typed-list pattern.
	/// </summary>
	public class ListAdminDrugFundingSourceList : EntityObjectList<ListAdminDrugFundingSource>
	{
		public ListAdminDrugFundingSourceList()
		{
		}

		public ListAdminDrugFundingSourceList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAdminDrugFundingSourceList Find( string qualifierFormat, params object[] parameters )
		{
			ListAdminDrugFundingSourceList list = new ListAdminDrugFundingSourceList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAdminDrugMfr. The name is used as it stands, and the class follows the shared
	/// pattern.
	/// </summary>
	public class ListAdminDrugMfrList : EntityObjectList<ListAdminDrugMfr>
	{
		public ListAdminDrugMfrList()
		{
		}

		public ListAdminDrugMfrList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAdminDrugMfrList Find( string qualifierFormat, params object[] parameters )
		{
			ListAdminDrugMfrList list = new ListAdminDrugMfrList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAdminDrugSite. It has the same constructors and Find.
	/// </summary>
	public class ListAdminDrugSiteList : EntityObjectList<ListAdminDrugSite>
	{
		public ListAdminDrugSiteList()
		{
		}

		public ListAdminDrugSiteList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAdminDrugSiteList Find( string qualifierFormat, params object[] parameters )
		{
			ListAdminDrugSiteList list = new ListAdminDrugSiteList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAdmissionSource. It follows the common pattern.
	/// </summary>
	public class ListAdmissionSourceList : EntityObjectList<ListAdmissionSource>
	{
		public ListAdmissionSourceList()
		{
		}

		public ListAdmissionSourceList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAdmissionSourceList Find( string qualifierFormat, params object[] parameters )
		{
			ListAdmissionSourceList list = new ListAdmissionSourceList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAdmissionType. It has the shared three members.
	/// </summary>
	public class ListAdmissionTypeList : EntityObjectList<ListAdmissionType>
	{
		public ListAdmissionTypeList()
		{
		}

		public ListAdmissionTypeList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAdmissionTypeList Find( string qualifierFormat, params object[] parameters )
		{
			ListAdmissionTypeList list = new ListAdmissionTypeList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAgeGroup. It follows the same pattern as its neighbours.
	/// </summary>
	public class ListAgeGroupList : EntityObjectList<ListAgeGroup>
	{
		public ListAgeGroupList()
		{
		}

		public ListAgeGroupList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAgeGroupList Find( string qualifierFormat, params object[] parameters )
		{
			ListAgeGroupList list = new ListAgeGroupList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAmendmentSource. It is typed over the base list with no added fields.
	/// </summary>
	public class ListAmendmentSourceList : EntityObjectList<ListAmendmentSource>
	{
		public ListAmendmentSourceList()
		{
		}

		public ListAmendmentSourceList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAmendmentSourceList Find( string qualifierFormat, params object[] parameters )
		{
			ListAmendmentSourceList list = new ListAmendmentSourceList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAnswer, kept separate from ListAnswerGroupList below.
	/// </summary>
	public class ListAnswerList : EntityObjectList<ListAnswer>
	{
		public ListAnswerList()
		{
		}

		public ListAnswerList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAnswerList Find( string qualifierFormat, params object[] parameters )
		{
			ListAnswerList list = new ListAnswerList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAnswerGroup. It follows the common pattern.
	/// </summary>
	public class ListAnswerGroupList : EntityObjectList<ListAnswerGroup>
	{
		public ListAnswerGroupList()
		{
		}

		public ListAnswerGroupList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAnswerGroupList Find( string qualifierFormat, params object[] parameters )
		{
			ListAnswerGroupList list = new ListAnswerGroupList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAppointmentStatus. It has the same three members.
	/// </summary>
	public class ListAppointmentStatusList : EntityObjectList<ListAppointmentStatus>
	{
		public ListAppointmentStatusList()
		{
		}

		public ListAppointmentStatusList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAppointmentStatusList Find( string qualifierFormat, params object[] parameters )
		{
			ListAppointmentStatusList list = new ListAppointmentStatusList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAppointmentStatusType. It follows the shared pattern.
	/// </summary>
	public class ListAppointmentStatusTypeList : EntityObjectList<ListAppointmentStatusType>
	{
		public ListAppointmentStatusTypeList()
		{
		}

		public ListAppointmentStatusTypeList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAppointmentStatusTypeList Find( string qualifierFormat, params object[] parameters )
		{
			ListAppointmentStatusTypeList list = new ListAppointmentStatusTypeList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAppointmentType. It has the same constructors and Find as the rest.
	/// </summary>
	public class ListAppointmentTypeList : EntityObjectList<ListAppointmentType>
	{
		public ListAppointmentTypeList()
		{
		}

		public ListAppointmentTypeList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAppointmentTypeList Find( string qualifierFormat, params object[] parameters )
		{
			ListAppointmentTypeList list = new ListAppointmentTypeList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAppServer. It follows the common pattern.
	/// </summary>
	public class ListAppServerList : EntityObjectList<ListAppServer>
	{
		public ListAppServerList()
		{
		}

		public ListAppServerList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAppServerList Find( string qualifierFormat, params object[] parameters )
		{
			ListAppServerList list = new ListAppServerList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListARRAReports. The name is used as it stands, and the class follows the shared
	/// pattern.
	/// </summary>
	public class ListARRAReportsList : EntityObjectList<ListARRAReports>
	{
		public ListARRAReportsList()
		{
		}

		public ListARRAReportsList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListARRAReportsList Find( string qualifierFormat, params object[] parameters )
		{
			ListARRAReportsList list = new ListARRAReportsList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAssignmentOfBenefits. It has the shared three members.
	/// </summary>
	public class ListAssignmentOfBenefitsList : EntityObjectList<ListAssignmentOfBenefits>
	{
		public ListAssignmentOfBenefitsList()
		{
		}

		public ListAssignmentOfBenefitsList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAssignmentOfBenefitsList Find( string qualifierFormat, params object[] parameters )
		{
			ListAssignmentOfBenefitsList list = new ListAssignmentOfBenefitsList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAttachmentHandler. It follows the same pattern.
	/// </summary>
	public class ListAttachmentHandlerList : EntityObjectList<ListAttachmentHandler>
	{
		public ListAttachmentHandlerList()
		{
		}

		public ListAttachmentHandlerList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAttachmentHandlerList Find( string qualifierFormat, params object[] parameters )
		{
			ListAttachmentHandlerList list = new ListAttachmentHandlerList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAttachmentType. It is typed over the base list with no extra state.
	/// </summary>
	public class ListAttachmentTypeList : EntityObjectList<ListAttachmentType>
	{
		public ListAttachmentTypeList()
		{
		}

		public ListAttachmentTypeList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAttachmentTypeList Find( string qualifierFormat, params object[] parameters )
		{
			ListAttachmentTypeList list = new ListAttachmentTypeList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListAuditEventConfiguration. It follows the common pattern.
	/// </summary>
	public class ListAuditEventConfigurationList : EntityObjectList<ListAuditEventConfiguration>
	{
		public ListAuditEventConfigurationList()
		{
		}

		public ListAuditEventConfigurationList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListAuditEventConfigurationList Find( string qualifierFormat, params object[] parameters )
		{
			ListAuditEventConfigurationList list = new ListAuditEventConfigurationList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListBillTimeRule. It has the same three members.
	/// </summary>
	public class ListBillTimeRuleList : EntityObjectList<ListBillTimeRule>
	{
		public ListBillTimeRuleList()
		{
		}

		public ListBillTimeRuleList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListBillTimeRuleList Find( string qualifierFormat, params object[] parameters )
		{
			ListBillTimeRuleList list = new ListBillTimeRuleList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListBloodPressureMethods. It follows the shared pattern.
	/// </summary>
	public class ListBloodPressureMethodsList : EntityObjectList<ListBloodPressureMethods>
	{
		public ListBloodPressureMethodsList()
		{
		}

		public ListBloodPressureMethodsList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListBloodPressureMethodsList Find( string qualifierFormat, params object[] parameters )
		{
			ListBloodPressureMethodsList list = new ListBloodPressureMethodsList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListCacheMachine. It has the same constructors and Find.
	/// </summary>
	public class ListCacheMachineList : EntityObjectList<ListCacheMachine>
	{
		public ListCacheMachineList()
		{
		}

		public ListCacheMachineList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListCacheMachineList Find( string qualifierFormat, params object[] parameters )
		{
			ListCacheMachineList list = new ListCacheMachineList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListCalendar. The calendar template classes below each hold their own entity type.
	/// </summary>
	public class ListCalendarList : EntityObjectList<ListCalendar>
	{
		public ListCalendarList()
		{
		}

		public ListCalendarList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListCalendarList Find( string qualifierFormat, params object[] parameters )
		{
			ListCalendarList list = new ListCalendarList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListCalendarTemplateDay. It follows the common pattern.
	/// </summary>
	public class ListCalendarTemplateDayList : EntityObjectList<ListCalendarTemplateDay>
	{
		public ListCalendarTemplateDayList()
		{
		}

		public ListCalendarTemplateDayList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListCalendarTemplateDayList Find( string qualifierFormat, params object[] parameters )
		{
			ListCalendarTemplateDayList list = new ListCalendarTemplateDayList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListCalendarTemplateDaySlot. It has the shared three members.
	/// </summary>
	public class ListCalendarTemplateDaySlotList : EntityObjectList<ListCalendarTemplateDaySlot>
	{
		public ListCalendarTemplateDaySlotList()
		{
		}

		public ListCalendarTemplateDaySlotList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListCalendarTemplateDaySlotList Find( string qualifierFormat, params object[] parameters )
		{
			ListCalendarTemplateDaySlotList list = new ListCalendarTemplateDaySlotList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListCalendarTemplateHead. It follows the same pattern.
	/// </summary>
	public class ListCalendarTemplateHeadList : EntityObjectList<ListCalendarTemplateHead>
	{
		public ListCalendarTemplateHeadList()
		{
		}

		public ListCalendarTemplateHeadList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListCalendarTemplateHeadList Find( string qualifierFormat, params object[] parameters )
		{
			ListCalendarTemplateHeadList list = new ListCalendarTemplateHeadList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListCaseAuthorizationCodeSet. It is typed over the base list with no added fields.
	/// </summary>
	public class ListCaseAuthorizationCodeSetList : EntityObjectList<ListCaseAuthorizationCodeSet>
	{
		public ListCaseAuthorizationCodeSetList()
		{
		}

		public ListCaseAuthorizationCodeSetList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListCaseAuthorizationCodeSetList Find( string qualifierFormat, params object[] parameters )
		{
			ListCaseAuthorizationCodeSetList list = new ListCaseAuthorizationCodeSetList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListCaseModule. It follows the common pattern.
	/// </summary>
	public class ListCaseModuleList : EntityObjectList<ListCaseModule>
	{
		public ListCaseModuleList()
		{
		}

		public ListCaseModuleList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListCaseModuleList Find( string qualifierFormat, params object[] parameters )
		{
			ListCaseModuleList list = new ListCaseModuleList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}

	/// <summary>
	/// List of ListCasePhase, the last class here, built on the same three-member pattern.
	/// </summary>
	public class ListCasePhaseList : EntityObjectList<ListCasePhase>
	{
		public ListCasePhaseList()
		{
		}

		public ListCasePhaseList( System.Collections.IList list )
		{
			base.AddRange( list );
		}

		public ListCasePhaseList Find( string qualifierFormat, params object[] parameters )
		{
			// As in every class in this file, the returned list is the one created here and filled
			// by the base Find.
			ListCasePhaseList list = new ListCasePhaseList();
			base.Find( list, qualifierFormat, parameters );
			return list;
		}
	}
}

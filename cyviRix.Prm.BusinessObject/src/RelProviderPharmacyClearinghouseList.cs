/*
 * Defines one typed list class per entity type, each deriving from
 * Neo.Framework.EntityObjectList<T> with T set to that entity. Every class has the same three
 * members and adds no fields, so all storage and matching logic lives in the inherited base. Data
 * enters through a constructor that passes a non-generic IList to the inherited AddRange. Find
 * creates a fresh empty list of the same class, passes it with the qualifier format and arguments
 * to the inherited three-argument Find to be filled, and returns it. Because Find returns the
 * derived class, results can be filtered again in a chain.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Business entity RelProviderPharmacyClearinghouseList.
    /// </summary>	
    public class RelProviderPharmacyClearinghouseList : Neo.Framework.EntityObjectList<RelProviderPharmacyClearinghouse>
    {
        /// <summary>
        /// Keeps parameterless construction available: declaring the IList constructor below
        /// removes the implicit default constructor, and Find needs this one to create its empty
        /// result. Both constructors chain implicitly to the base class's parameterless
        /// constructor, since neither names a base call.
        /// </summary>
        public RelProviderPharmacyClearinghouseList()
        {
        }
        /// <summary>
        /// Accepts any non-generic System.Collections.IList, which includes arrays, ArrayList and
        /// List&lt;T&gt;, and hands the whole list to the inherited AddRange. For example, a
        /// four-element array arrives as one IList argument, and AddRange alone decides what this
        /// list ends up holding.
        /// </summary>
        public RelProviderPharmacyClearinghouseList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Returns the derived list type rather than the base type, so a result can be filtered
        /// again, as in list.Find(first, a).Find(second, b), with each call producing its own new
        /// list.
        /// </summary>
        public RelProviderPharmacyClearinghouseList Find(string qualifierFormat, params Object[] parameters)
        {
            // Starts empty on purpose: whatever the result holds comes only from the inherited
            // Find, so a query that matches nothing yields an empty list rather than null.
            RelProviderPharmacyClearinghouseList matches = new RelProviderPharmacyClearinghouseList();
            // Binds to the inherited overload and not back to this method, because its first
            // argument is a list that cannot convert to string. The format and arguments pass
            // through unchanged.
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelProviderPharmacyClearinghouseList
    /// <summary>
    /// Business entity RelProviderSupervisorList.
    /// </summary>	
    public class RelProviderSupervisorList : Neo.Framework.EntityObjectList<RelProviderSupervisor>
    {
        /// <summary>
        /// Required because the IList overload would otherwise leave this class without a
        /// parameterless constructor, and Find below calls new RelProviderSupervisorList().
        /// </summary>
        public RelProviderSupervisorList()
        {
        }
        public RelProviderSupervisorList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The params rule fills parameters: Find(fmt) passes an empty array, Find(fmt, 7, "B")
        /// passes a two-element array, and an object[] passed directly is used as the array itself
        /// instead of being wrapped.
        /// </summary>
        public RelProviderSupervisorList Find(string qualifierFormat, params Object[] parameters)
        {
            // Created before the search because the inherited overload takes the list to fill as
            // an argument rather than returning one.
            RelProviderSupervisorList matches = new RelProviderSupervisorList();
            Find(matches, qualifierFormat, parameters);
            // The returned object is a different list instance from this one.
            return matches;
        }
    } // class RelProviderSupervisorList
    /// <summary>
    /// Business entity RelQuestionAnswerSnomedList.
    /// </summary>	
    public class RelQuestionAnswerSnomedList : Neo.Framework.EntityObjectList<RelQuestionAnswerSnomed>
    {
        public RelQuestionAnswerSnomedList()
        {
        }
        /// <summary>
        /// The body does nothing beyond the AddRange call, so the contents after construction are
        /// exactly what AddRange produces from the argument.
        /// </summary>
        public RelQuestionAnswerSnomedList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Passing a lone null as the second argument makes parameters itself null rather than a
        /// one-element array holding null; writing (object)null gives the one-element form.
        /// </summary>
        public RelQuestionAnswerSnomedList Find(string qualifierFormat, params Object[] parameters)
        {
            RelQuestionAnswerSnomedList matches = new RelQuestionAnswerSnomedList();
            // The three-argument form is the inherited worker; this method only supplies the
            // target list and forwards the caller's two values.
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelQuestionAnswerSnomedList
    /// <summary>
    /// Business entity RelRecurringAppointmentAppointmentList.
    /// </summary>	
    public class RelRecurringAppointmentAppointmentList : Neo.Framework.EntityObjectList<RelRecurringAppointmentAppointment>
    {
        public RelRecurringAppointmentAppointmentList()
        {
        }
        /// <summary>
        /// Because the parameter type is the non-generic IList, a
        /// List&lt;RelRecurringAppointmentAppointment&gt; can be passed directly, as can an array
        /// of that type.
        /// </summary>
        public RelRecurringAppointmentAppointmentList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Each call allocates a new RelRecurringAppointmentAppointmentList, so calling Find twice
        /// with the same format gives two separate list objects.
        /// </summary>
        public RelRecurringAppointmentAppointmentList Find(string qualifierFormat, params Object[] parameters)
        {
            RelRecurringAppointmentAppointmentList matches = new RelRecurringAppointmentAppointmentList();
            Find(matches, qualifierFormat, parameters);
            // Returned even when the inherited Find adds nothing, so callers can read Count
            // without a null check.
            return matches;
        }
    } // class RelRecurringAppointmentAppointmentList
    /// <summary>
    /// Business entity RelReimbursementRuleDiagnosisList.
    /// </summary>	
    public class RelReimbursementRuleDiagnosisList : Neo.Framework.EntityObjectList<RelReimbursementRuleDiagnosis>
    {
        /// <summary>
        /// Chains implicitly to the parameterless base constructor of
        /// EntityObjectList&lt;RelReimbursementRuleDiagnosis&gt;.
        /// </summary>
        public RelReimbursementRuleDiagnosisList()
        {
        }
        public RelReimbursementRuleDiagnosisList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Forwards the format string unchanged; this class neither parses nor checks
        /// qualifierFormat, so any rule on its syntax belongs to the inherited overload.
        /// </summary>
        public RelReimbursementRuleDiagnosisList Find(string qualifierFormat, params Object[] parameters)
        {
            RelReimbursementRuleDiagnosisList matches = new RelReimbursementRuleDiagnosisList();
            // The first argument is the empty list created above; the search results go into it,
            // not into this list.
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelReimbursementRuleDiagnosisList
    /// <summary>
    /// Business entity RelReimbursementRuleEnforcedList.
    /// </summary>	
    public class RelReimbursementRuleEnforcedList : Neo.Framework.EntityObjectList<RelReimbursementRuleEnforced>
    {
        public RelReimbursementRuleEnforcedList()
        {
        }
        /// <summary>
        /// Passing an empty IList calls AddRange with zero elements; passing the instance being
        /// built is not possible because it does not yet exist outside this constructor.
        /// </summary>
        public RelReimbursementRuleEnforcedList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Hides nothing of its own state: the class declares no fields, so the only state Find
        /// touches is what the base holds.
        /// </summary>
        public RelReimbursementRuleEnforcedList Find(string qualifierFormat, params Object[] parameters)
        {
            RelReimbursementRuleEnforcedList matches = new RelReimbursementRuleEnforcedList();
            // If the inherited Find throws, the half-filled matches list is never returned and the
            // exception reaches the caller.
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelReimbursementRuleEnforcedList
    /// <summary>
    /// Business entity RelReimbursementRuleLetterModelList.
    /// </summary>	
    public class RelReimbursementRuleLetterModelList : Neo.Framework.EntityObjectList<RelReimbursementRuleLetterModel>
    {
        public RelReimbursementRuleLetterModelList()
        {
        }
        /// <summary>
        /// Takes the source as an IList, so an array of two RelReimbursementRuleLetterModel objects
        /// arrives as one argument whose Count is 2.
        /// </summary>
        public RelReimbursementRuleLetterModelList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Find(fmt, 1, 2, 3) makes parameters an array of length 3 whose elements are boxed
        /// integers, since the element type is Object.
        /// </summary>
        public RelReimbursementRuleLetterModelList Find(string qualifierFormat, params Object[] parameters)
        {
            // Built with the parameterless constructor, not the IList one, so the result holds
            // nothing before the search.
            RelReimbursementRuleLetterModelList matches = new RelReimbursementRuleLetterModelList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelReimbursementRuleLetterModelList
    /// <summary>
    /// Business entity RelReimbursementRuleProcedureList.
    /// </summary>	
    public class RelReimbursementRuleProcedureList : Neo.Framework.EntityObjectList<RelReimbursementRuleProcedure>
    {
        public RelReimbursementRuleProcedureList()
        {
        }
        /// <summary>
        /// All element handling is delegated to AddRange; this constructor adds no filtering or
        /// type check of its own.
        /// </summary>
        public RelReimbursementRuleProcedureList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// A result of this method is itself a RelReimbursementRuleProcedureList, so its own Find
        /// can narrow it in a second step.
        /// </summary>
        public RelReimbursementRuleProcedureList Find(string qualifierFormat, params Object[] parameters)
        {
            RelReimbursementRuleProcedureList matches = new RelReimbursementRuleProcedureList();
            Find(matches, qualifierFormat, parameters);
            // The caller owns the returned list; this list keeps no reference to it.
            return matches;
        }
    } // class RelReimbursementRuleProcedureList
    /// <summary>
    /// Business entity RelReportContextReportTypeList.
    /// </summary>	
    public class RelReportContextReportTypeList : Neo.Framework.EntityObjectList<RelReportContextReportType>
    {
        /// <summary>
        /// Needed for Find and for callers that build the list up with later additions, since
        /// declaring the IList constructor removes the compiler-supplied default.
        /// </summary>
        public RelReportContextReportTypeList()
        {
        }
        public RelReportContextReportTypeList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Forwards parameters as an array reference, so the inherited overload receives the same
        /// array the caller's params call produced.
        /// </summary>
        public RelReportContextReportTypeList Find(string qualifierFormat, params Object[] parameters)
        {
            RelReportContextReportTypeList matches = new RelReportContextReportTypeList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelReportContextReportTypeList
    /// <summary>
    /// Business entity RelRosSystemSymptomList.
    /// </summary>	
    public class RelRosSystemSymptomList : Neo.Framework.EntityObjectList<RelRosSystemSymptom>
    {
        /// <summary>
        /// Has an empty body; construction work is limited to the implicit base constructor call.
        /// </summary>
        public RelRosSystemSymptomList()
        {
        }
        public RelRosSystemSymptomList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Two calls with different formats on the same list produce two independent result lists;
        /// neither call changes which list the other returns.
        /// </summary>
        public RelRosSystemSymptomList Find(string qualifierFormat, params Object[] parameters)
        {
            RelRosSystemSymptomList matches = new RelRosSystemSymptomList();
            // Overload resolution picks the inherited method here because no string parameter can
            // accept a RelRosSystemSymptomList as its first argument.
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelRosSystemSymptomList
    /// <summary>
    /// Business entity RelRPNOptionsUserPRMList.
    /// </summary>	
    public class RelRPNOptionsUserPRMList : Neo.Framework.EntityObjectList<RelRPNOptionsUserPRM>
    {
        public RelRPNOptionsUserPRMList()
        {
        }
        /// <summary>
        /// Because arrays implement IList, new RelRPNOptionsUserPRMList(array) works without first
        /// copying the array into a collection.
        /// </summary>
        public RelRPNOptionsUserPRMList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The return type lets chained calls stay typed; using the base Find directly would
        /// require the caller to supply the target list.
        /// </summary>
        public RelRPNOptionsUserPRMList Find(string qualifierFormat, params Object[] parameters)
        {
            RelRPNOptionsUserPRMList matches = new RelRPNOptionsUserPRMList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelRPNOptionsUserPRMList
    /// <summary>
    /// Business entity RelScheduledEduFormList.
    /// </summary>	
    public class RelScheduledEduFormList : Neo.Framework.EntityObjectList<RelScheduledEduForm>
    {
        /// <summary>
        /// Parameterless entry point, also used by Find to create its result.
        /// </summary>
        public RelScheduledEduFormList()
        {
        }
        public RelScheduledEduFormList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The params modifier means the caller writes the arguments inline after the format, as
        /// Find(fmt, a, b), instead of building an array.
        /// </summary>
        public RelScheduledEduFormList Find(string qualifierFormat, params Object[] parameters)
        {
            RelScheduledEduFormList matches = new RelScheduledEduFormList();
            Find(matches, qualifierFormat, parameters);
            // Returns the list passed to the inherited Find, so its contents are whatever that
            // call added.
            return matches;
        }
    } // class RelScheduledEduFormList
    /// <summary>
    /// Business entity RelScrubItemScrubProfileList.
    /// </summary>	
    public class RelScrubItemScrubProfileList : Neo.Framework.EntityObjectList<RelScrubItemScrubProfile>
    {
        public RelScrubItemScrubProfileList()
        {
        }
        /// <summary>
        /// Passing null as list still reaches AddRange, because this body performs no null check
        /// before the call.
        /// </summary>
        public RelScrubItemScrubProfileList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Creates and returns a new RelScrubItemScrubProfileList on every call, even when the
        /// format and arguments repeat a previous call.
        /// </summary>
        public RelScrubItemScrubProfileList Find(string qualifierFormat, params Object[] parameters)
        {
            RelScrubItemScrubProfileList matches = new RelScrubItemScrubProfileList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelScrubItemScrubProfileList
    /// <summary>
    /// Business entity RelSenderDirectAddressList.
    /// </summary>	
    public class RelSenderDirectAddressList : Neo.Framework.EntityObjectList<RelSenderDirectAddress>
    {
        /// <summary>
        /// Without this constructor, expressions such as new RelSenderDirectAddressList() in Find
        /// would not compile, because the class declares another constructor.
        /// </summary>
        public RelSenderDirectAddressList()
        {
        }
        public RelSenderDirectAddressList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The format and argument array arrive here and go on to the inherited Find without
        /// change; only the target list is added.
        /// </summary>
        public RelSenderDirectAddressList Find(string qualifierFormat, params Object[] parameters)
        {
            RelSenderDirectAddressList matches = new RelSenderDirectAddressList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelSenderDirectAddressList
    /// <summary>
    /// Business entity RelServiceSiteFaxCoverSheetGroupList.
    /// </summary>	
    public class RelServiceSiteFaxCoverSheetGroupList : Neo.Framework.EntityObjectList<RelServiceSiteFaxCoverSheetGroup>
    {
        public RelServiceSiteFaxCoverSheetGroupList()
        {
        }
        /// <summary>
        /// The source is read through the non-generic interface, so its elements reach AddRange
        /// typed as object.
        /// </summary>
        public RelServiceSiteFaxCoverSheetGroupList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Calling Find on a list that is itself a Find result works the same way, because the
        /// result is this same class.
        /// </summary>
        public RelServiceSiteFaxCoverSheetGroupList Find(string qualifierFormat, params Object[] parameters)
        {
            RelServiceSiteFaxCoverSheetGroupList matches = new RelServiceSiteFaxCoverSheetGroupList();
            // The call fills matches in place; its own return value, if any, is not used here.
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelServiceSiteFaxCoverSheetGroupList
    /// <summary>
    /// Business entity RelIntegrationPartnerServiceSiteList.
    /// </summary>	
    public class RelIntegrationPartnerServiceSiteList : Neo.Framework.EntityObjectList<RelIntegrationPartnerServiceSite>
    {
        public RelIntegrationPartnerServiceSiteList()
        {
        }
        /// <summary>
        /// Fills this new instance from the IList in a single AddRange call; a source with 0
        /// elements makes that call with an empty list.
        /// </summary>
        public RelIntegrationPartnerServiceSiteList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// With no arguments after the format, parameters is a zero-length array rather than null.
        /// </summary>
        public RelIntegrationPartnerServiceSiteList Find(string qualifierFormat, params Object[] parameters)
        {
            // Fresh list per call, so adding to or removing from the result does not change this
            // list's own membership through this method.
            RelIntegrationPartnerServiceSiteList matches = new RelIntegrationPartnerServiceSiteList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelIntegrationPartnerServiceSiteList
    /// <summary>
    /// Business entity RelServiceSiteLaboratoryList.
    /// </summary>	
    public class RelServiceSiteLaboratoryList : Neo.Framework.EntityObjectList<RelServiceSiteLaboratory>
    {
        /// <summary>
        /// Chains to the base constructor before the empty body runs.
        /// </summary>
        public RelServiceSiteLaboratoryList()
        {
        }
        public RelServiceSiteLaboratoryList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// This method owns no search logic; it adapts the inherited fill-a-target overload into
        /// one that returns a typed list.
        /// </summary>
        public RelServiceSiteLaboratoryList Find(string qualifierFormat, params Object[] parameters)
        {
            RelServiceSiteLaboratoryList matches = new RelServiceSiteLaboratoryList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelServiceSiteLaboratoryList
    /// <summary>
    /// Business entity RelServiceSiteTaxRateList.
    /// </summary>	
    public class RelServiceSiteTaxRateList : Neo.Framework.EntityObjectList<RelServiceSiteTaxRate>
    {
        /// <summary>
        /// Kept beside the IList constructor so the class still supports new
        /// RelServiceSiteTaxRateList() with no source list.
        /// </summary>
        public RelServiceSiteTaxRateList()
        {
        }
        public RelServiceSiteTaxRateList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Find(fmt, someObjectArray) passes that array as parameters directly, whereas Find(fmt,
        /// someObjectArray, 1) wraps both values in a new two-element array.
        /// </summary>
        public RelServiceSiteTaxRateList Find(string qualifierFormat, params Object[] parameters)
        {
            RelServiceSiteTaxRateList matches = new RelServiceSiteTaxRateList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelServiceSiteTaxRateList
    /// <summary>
    /// Business entity RelServiceSiteTypeofVaccineDefaultList.
    /// </summary>	
    public class RelServiceSiteTypeofVaccineDefaultList : Neo.Framework.EntityObjectList<RelServiceSiteTypeofVaccineDefault>
    {
        public RelServiceSiteTypeofVaccineDefaultList()
        {
        }
        /// <summary>
        /// An IList holding three RelServiceSiteTypeofVaccineDefault objects is passed to AddRange
        /// as a single collection, not element by element from this code.
        /// </summary>
        public RelServiceSiteTypeofVaccineDefaultList(System.Collections.IList list) { AddRange(list); }
        public RelServiceSiteTypeofVaccineDefaultList Find(string qualifierFormat, params Object[] parameters)
        {
            // Allocated on each call; the result never aliases this list.
            RelServiceSiteTypeofVaccineDefaultList matches = new RelServiceSiteTypeofVaccineDefaultList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelServiceSiteTypeofVaccineDefaultList
    /// <summary>
    /// Business entity RelSuperbillCombinedServicesList.
    /// </summary>	
    public class RelSuperbillCombinedServicesList : Neo.Framework.EntityObjectList<RelSuperbillCombinedServices>
    {
        public RelSuperbillCombinedServicesList()
        {
        }
        /// <summary>
        /// Exists alongside the empty constructor so a list can be built from an existing
        /// collection in one step.
        /// </summary>
        public RelSuperbillCombinedServicesList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Returning RelSuperbillCombinedServicesList lets a caller pass the result wherever this
        /// class is expected without a cast.
        /// </summary>
        public RelSuperbillCombinedServicesList Find(string qualifierFormat, params Object[] parameters)
        {
            RelSuperbillCombinedServicesList matches = new RelSuperbillCombinedServicesList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelSuperbillCombinedServicesList
    /// <summary>
    /// Business entity RelSurveyAnswerGroupSurveyAnswerList.
    /// </summary>	
    public class RelSurveyAnswerGroupSurveyAnswerList : Neo.Framework.EntityObjectList<RelSurveyAnswerGroupSurveyAnswer>
    {
        /// <summary>
        /// Parameterless form; the base class supplies all initial state.
        /// </summary>
        public RelSurveyAnswerGroupSurveyAnswerList()
        {
        }
        public RelSurveyAnswerGroupSurveyAnswerList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Passes three values onward in a fixed order: the target list first, then the format,
        /// then the argument array.
        /// </summary>
        public RelSurveyAnswerGroupSurveyAnswerList Find(string qualifierFormat, params Object[] parameters)
        {
            RelSurveyAnswerGroupSurveyAnswerList matches = new RelSurveyAnswerGroupSurveyAnswerList();
            // Works on matches rather than on this list, so the search cannot add entries to the
            // list being searched through this call.
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelSurveyAnswerGroupSurveyAnswerList
    /// <summary>
    /// Business entity RelSurveyAnswerGroupSurveyQuestionList.
    /// </summary>	
    public class RelSurveyAnswerGroupSurveyQuestionList : Neo.Framework.EntityObjectList<RelSurveyAnswerGroupSurveyQuestion>
    {
        public RelSurveyAnswerGroupSurveyQuestionList()
        {
        }
        /// <summary>
        /// Any List&lt;RelSurveyAnswerGroupSurveyQuestion&gt; qualifies as the argument, since
        /// List&lt;T&gt; implements the non-generic IList.
        /// </summary>
        public RelSurveyAnswerGroupSurveyQuestionList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Find(fmt, null, null) gives a two-element array of nulls, unlike Find(fmt, null), which
        /// passes a null array.
        /// </summary>
        public RelSurveyAnswerGroupSurveyQuestionList Find(string qualifierFormat, params Object[] parameters)
        {
            RelSurveyAnswerGroupSurveyQuestionList matches = new RelSurveyAnswerGroupSurveyQuestionList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelSurveyAnswerGroupSurveyQuestionList
    /// <summary>
    /// Business entity RelSurveyPatientList.
    /// </summary>	
    public class RelSurveyPatientList : Neo.Framework.EntityObjectList<RelSurveyPatient>
    {
        /// <summary>
        /// Required so Find can start from an empty RelSurveyPatientList.
        /// </summary>
        public RelSurveyPatientList()
        {
        }
        public RelSurveyPatientList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Two chained calls such as list.Find(f1).Find(f2) allocate two lists: one for the first
        /// result and one for the narrowed second result.
        /// </summary>
        public RelSurveyPatientList Find(string qualifierFormat, params Object[] parameters)
        {
            RelSurveyPatientList matches = new RelSurveyPatientList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelSurveyPatientList
    /// <summary>
    /// Business entity RelSurveySectionSurveyQuestionList.
    /// </summary>	
    public class RelSurveySectionSurveyQuestionList : Neo.Framework.EntityObjectList<RelSurveySectionSurveyQuestion>
    {
        public RelSurveySectionSurveyQuestionList()
        {
        }
        /// <summary>
        /// The body is a single AddRange call; ordering and duplicate handling of the incoming
        /// elements are left to AddRange.
        /// </summary>
        public RelSurveySectionSurveyQuestionList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Each overload in this file follows the same pattern, so a change to how results are
        /// built has to be made per class.
        /// </summary>
        public RelSurveySectionSurveyQuestionList Find(string qualifierFormat, params Object[] parameters)
        {
            RelSurveySectionSurveyQuestionList matches = new RelSurveySectionSurveyQuestionList();
            Find(matches, qualifierFormat, parameters);
            // The caller receives the list after the inherited Find has finished filling it.
            return matches;
        }
    } // class RelSurveySectionSurveyQuestionList
    /// <summary>
    /// Business entity RelSurveySurveySectionList.
    /// </summary>	
    public class RelSurveySurveySectionList : Neo.Framework.EntityObjectList<RelSurveySurveySection>
    {
        /// <summary>
        /// Implicit base() call only; no fields of this class need setting up.
        /// </summary>
        public RelSurveySurveySectionList()
        {
        }
        public RelSurveySurveySectionList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Returns a new RelSurveySurveySectionList even when called on an empty list.
        /// </summary>
        public RelSurveySurveySectionList Find(string qualifierFormat, params Object[] parameters)
        {
            RelSurveySurveySectionList matches = new RelSurveySurveySectionList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelSurveySurveySectionList
    /// <summary>
    /// Business entity RelTypeofVaccineServiceSiteList.
    /// </summary>	
    public class RelTypeofVaccineServiceSiteList : Neo.Framework.EntityObjectList<RelTypeofVaccineServiceSite>
    {
        public RelTypeofVaccineServiceSiteList()
        {
        }
        /// <summary>
        /// Accepts the interface, not a concrete collection type, so the caller's collection type
        /// does not matter as long as it implements IList.
        /// </summary>
        public RelTypeofVaccineServiceSiteList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Arguments passed after the format are boxed if they are value types, because the array
        /// element type is Object.
        /// </summary>
        public RelTypeofVaccineServiceSiteList Find(string qualifierFormat, params Object[] parameters)
        {
            RelTypeofVaccineServiceSiteList matches = new RelTypeofVaccineServiceSiteList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelTypeofVaccineServiceSiteList
    /// <summary>
    /// Business entity RelTypeofVaccineServiceSiteInfoList.
    /// </summary>	
    public class RelTypeofVaccineServiceSiteInfoList : Neo.Framework.EntityObjectList<RelTypeofVaccineServiceSiteInfo>
    {
        /// <summary>
        /// Kept so the class can be created empty and then filled, which Find relies on.
        /// </summary>
        public RelTypeofVaccineServiceSiteInfoList()
        {
        }
        public RelTypeofVaccineServiceSiteInfoList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Forwards everything it receives; nothing about the format or arguments is changed before
        /// the inherited call.
        /// </summary>
        public RelTypeofVaccineServiceSiteInfoList Find(string qualifierFormat, params Object[] parameters)
        {
            RelTypeofVaccineServiceSiteInfoList matches = new RelTypeofVaccineServiceSiteInfoList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelTypeofVaccineServiceSiteInfoList
    /// <summary>
    /// Business entity RelTypeofVaccineTypeofVaccineElementList.
    /// </summary>	
    public class RelTypeofVaccineTypeofVaccineElementList : Neo.Framework.EntityObjectList<RelTypeofVaccineTypeofVaccineElement>
    {
        public RelTypeofVaccineTypeofVaccineElementList()
        {
        }
        /// <summary>
        /// Whatever AddRange throws for an unsuitable argument propagates out of this constructor,
        /// because there is no handler here.
        /// </summary>
        public RelTypeofVaccineTypeofVaccineElementList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Chaining works because this return type declares this same Find method.
        /// </summary>
        public RelTypeofVaccineTypeofVaccineElementList Find(string qualifierFormat, params Object[] parameters)
        {
            RelTypeofVaccineTypeofVaccineElementList matches = new RelTypeofVaccineTypeofVaccineElementList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelTypeofVaccineTypeofVaccineElementList
    /// <summary>
    /// Business entity RelUserPatientCenterList.
    /// </summary>	
    public class RelUserPatientCenterList : Neo.Framework.EntityObjectList<RelUserPatientCenter>
    {
        /// <summary>
        /// Parameterless form used by Find below.
        /// </summary>
        public RelUserPatientCenterList()
        {
        }
        public RelUserPatientCenterList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// A call with 0 extra arguments, Find(fmt), still forwards a valid empty array to the
        /// inherited overload.
        /// </summary>
        public RelUserPatientCenterList Find(string qualifierFormat, params Object[] parameters)
        {
            RelUserPatientCenterList matches = new RelUserPatientCenterList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelUserPatientCenterList
    /// <summary>
    /// Business entity RelUserPRMDesktopControlList.
    /// </summary>	
    public class RelUserPRMDesktopControlList : Neo.Framework.EntityObjectList<RelUserPRMDesktopControl>
    {
        public RelUserPRMDesktopControlList()
        {
        }
        /// <summary>
        /// Builds the list from an existing collection in one AddRange call rather than adding
        /// elements one at a time in this code.
        /// </summary>
        public RelUserPRMDesktopControlList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Search results come back in a new list, leaving this list available for further calls
        /// with other formats.
        /// </summary>
        public RelUserPRMDesktopControlList Find(string qualifierFormat, params Object[] parameters)
        {
            RelUserPRMDesktopControlList matches = new RelUserPRMDesktopControlList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelUserPRMDesktopControlList
    /// <summary>
    /// Business entity RelVaccineAdminClinicCenterList.
    /// </summary>	
    public class RelVaccineAdminClinicCenterList : Neo.Framework.EntityObjectList<RelVaccineAdminClinicCenter>
    {
        /// <summary>
        /// Implicit base constructor call; this class adds no initialization.
        /// </summary>
        public RelVaccineAdminClinicCenterList()
        {
        }
        public RelVaccineAdminClinicCenterList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Packs the trailing arguments into parameters, so Find(fmt, id) produces a one-element
        /// array holding id.
        /// </summary>
        public RelVaccineAdminClinicCenterList Find(string qualifierFormat, params Object[] parameters)
        {
            RelVaccineAdminClinicCenterList matches = new RelVaccineAdminClinicCenterList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelVaccineAdminClinicCenterList
    /// <summary>
    /// Business entity RelVaccineDisplayColsList.
    /// </summary>	
    public class RelVaccineDisplayColsList : Neo.Framework.EntityObjectList<RelVaccineDisplayCols>
    {
        public RelVaccineDisplayColsList()
        {
        }
        /// <summary>
        /// The argument is not kept by this class after the constructor returns; only what AddRange
        /// stores remains.
        /// </summary>
        public RelVaccineDisplayColsList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Result type matches this class, so code holding a RelVaccineDisplayColsList keeps that
        /// type after filtering.
        /// </summary>
        public RelVaccineDisplayColsList Find(string qualifierFormat, params Object[] parameters)
        {
            RelVaccineDisplayColsList matches = new RelVaccineDisplayColsList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelVaccineDisplayColsList
    /// <summary>
    /// Business entity RelVaccinePrintColsList.
    /// </summary>	
    public class RelVaccinePrintColsList : Neo.Framework.EntityObjectList<RelVaccinePrintCols>
    {
        public RelVaccinePrintColsList()
        {
        }
        /// <summary>
        /// Source elements go to the inherited AddRange unchanged by this code.
        /// </summary>
        public RelVaccinePrintColsList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Each call's result is independent of earlier results from the same list.
        /// </summary>
        public RelVaccinePrintColsList Find(string qualifierFormat, params Object[] parameters)
        {
            RelVaccinePrintColsList matches = new RelVaccinePrintColsList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelVaccinePrintColsList
    /// <summary>
    /// Business entity RelVaccineTypeofVaccineList.
    /// </summary>	
    public class RelVaccineTypeofVaccineList : Neo.Framework.EntityObjectList<RelVaccineTypeofVaccine>
    {
        /// <summary>
        /// Needed for new RelVaccineTypeofVaccineList() in Find, since the IList constructor
        /// suppresses the default one.
        /// </summary>
        public RelVaccineTypeofVaccineList()
        {
        }
        public RelVaccineTypeofVaccineList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The inherited three-argument overload does the matching; this method only creates,
        /// passes and returns the target.
        /// </summary>
        public RelVaccineTypeofVaccineList Find(string qualifierFormat, params Object[] parameters)
        {
            RelVaccineTypeofVaccineList matches = new RelVaccineTypeofVaccineList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelVaccineTypeofVaccineList
    /// <summary>
    /// Business entity RelVisitConfidentialNoteAccessList.
    /// </summary>	
    public class RelVisitConfidentialNoteAccessList : Neo.Framework.EntityObjectList<RelVisitConfidentialNoteAccess>
    {
        public RelVisitConfidentialNoteAccessList()
        {
        }
        /// <summary>
        /// List&lt;RelVisitConfidentialNoteAccess&gt;, an array of that type and ArrayList all
        /// satisfy the IList parameter.
        /// </summary>
        public RelVisitConfidentialNoteAccessList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Find(fmt, new object[] { a, b }) and Find(fmt, a, b) give parameters the same two
        /// elements; only the first reuses the caller's array.
        /// </summary>
        public RelVisitConfidentialNoteAccessList Find(string qualifierFormat, params Object[] parameters)
        {
            RelVisitConfidentialNoteAccessList matches = new RelVisitConfidentialNoteAccessList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelVisitConfidentialNoteAccessList
    /// <summary>
    /// Business entity RelVisitMedicationList.
    /// </summary>	
    public class RelVisitMedicationList : Neo.Framework.EntityObjectList<RelVisitMedication>
    {
        /// <summary>
        /// Empty body; the base constructor provides the initial state.
        /// </summary>
        public RelVisitMedicationList()
        {
        }
        public RelVisitMedicationList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Always allocates before searching, so no shared result list persists between calls.
        /// </summary>
        public RelVisitMedicationList Find(string qualifierFormat, params Object[] parameters)
        {
            RelVisitMedicationList matches = new RelVisitMedicationList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelVisitMedicationList
    /// <summary>
    /// Business entity RelVisitSuperbillGenerationList.
    /// </summary>	
    public class RelVisitSuperbillGenerationList : Neo.Framework.EntityObjectList<RelVisitSuperbillGeneration>
    {
        public RelVisitSuperbillGenerationList()
        {
        }
        /// <summary>
        /// Delegates to AddRange once with the whole source list.
        /// </summary>
        public RelVisitSuperbillGenerationList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The new RelVisitSuperbillGenerationList is returned after the inherited call returns,
        /// never before.
        /// </summary>
        public RelVisitSuperbillGenerationList Find(string qualifierFormat, params Object[] parameters)
        {
            RelVisitSuperbillGenerationList matches = new RelVisitSuperbillGenerationList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelVisitSuperbillGenerationList
    /// <summary>
    /// Business entity RelWaitingListWaitingListDetailList.
    /// </summary>	
    public class RelWaitingListWaitingListDetailList : Neo.Framework.EntityObjectList<RelWaitingListWaitingListDetail>
    {
        /// <summary>
        /// Chains implicitly to the parameterless base constructor.
        /// </summary>
        public RelWaitingListWaitingListDetailList()
        {
        }
        public RelWaitingListWaitingListDetailList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Returning the concrete type lets results be filtered again without casting back from the
        /// base list type.
        /// </summary>
        public RelWaitingListWaitingListDetailList Find(string qualifierFormat, params Object[] parameters)
        {
            RelWaitingListWaitingListDetailList matches = new RelWaitingListWaitingListDetailList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RelWaitingListWaitingListDetailList
    /// <summary>
    /// Business entity RemarkList.
    /// </summary>	
    public class RemarkList : Neo.Framework.EntityObjectList<Remark>
    {
        public RemarkList()
        {
        }
        /// <summary>
        /// For an IList of five Remark objects, AddRange receives that single list, and the result
        /// depends only on AddRange.
        /// </summary>
        public RemarkList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// parameters is null only when the caller passes a bare null as the single trailing
        /// argument; Find(fmt) gives an empty array.
        /// </summary>
        public RemarkList Find(string qualifierFormat, params Object[] parameters)
        {
            // Empty before the inherited call, so the result contains only added matches.
            RemarkList matches = new RemarkList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RemarkList
    /// <summary>
    /// Business entity RemarkCategoryList.
    /// </summary>	
    public class RemarkCategoryList : Neo.Framework.EntityObjectList<RemarkCategory>
    {
        public RemarkCategoryList()
        {
        }
        /// <summary>
        /// Takes any object implementing IList, so its element count and contents are whatever the
        /// caller supplies.
        /// </summary>
        public RemarkCategoryList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Each call yields a separate RemarkCategoryList that the caller owns.
        /// </summary>
        public RemarkCategoryList Find(string qualifierFormat, params Object[] parameters)
        {
            RemarkCategoryList matches = new RemarkCategoryList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RemarkCategoryList
    /// <summary>
    /// Business entity RemarkTypeList.
    /// </summary>	
    public class RemarkTypeList : Neo.Framework.EntityObjectList<RemarkType>
    {
        public RemarkTypeList()
        {
        }
        /// <summary>
        /// The constructor body adds no checks, so an argument whose elements are not RemarkType
        /// reaches AddRange unchanged.
        /// </summary>
        public RemarkTypeList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Chained filtering works: remarkTypes.Find(f1).Find(f2) runs the inherited search twice,
        /// each time into a new list.
        /// </summary>
        public RemarkTypeList Find(string qualifierFormat, params Object[] parameters)
        {
            RemarkTypeList matches = new RemarkTypeList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RemarkTypeList
    /// <summary>
    /// Business entity ReplicationConflictMessageList.
    /// </summary>	
    public class ReplicationConflictMessageList : Neo.Framework.EntityObjectList<ReplicationConflictMessage>
    {
        /// <summary>
        /// Default constructor kept because Find creates an empty ReplicationConflictMessageList
        /// with it.
        /// </summary>
        public ReplicationConflictMessageList()
        {
        }
        public ReplicationConflictMessageList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The format travels as given; substituting the arguments into it, if that happens, is
        /// left to the inherited overload.
        /// </summary>
        public ReplicationConflictMessageList Find(string qualifierFormat, params Object[] parameters)
        {
            ReplicationConflictMessageList matches = new ReplicationConflictMessageList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ReplicationConflictMessageList
    /// <summary>
    /// Business entity ReplicationFilterList.
    /// </summary>	
    public class ReplicationFilterList : Neo.Framework.EntityObjectList<ReplicationFilter>
    {
        public ReplicationFilterList()
        {
        }
        /// <summary>
        /// One AddRange call copies the source into this list as that method defines.
        /// </summary>
        public ReplicationFilterList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Find(fmt, "x") passes an array of length 1 containing "x".
        /// </summary>
        public ReplicationFilterList Find(string qualifierFormat, params Object[] parameters)
        {
            ReplicationFilterList matches = new ReplicationFilterList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ReplicationFilterList
    /// <summary>
    /// Business entity ReplicationHistoryList.
    /// </summary>	
    public class ReplicationHistoryList : Neo.Framework.EntityObjectList<ReplicationHistory>
    {
        /// <summary>
        /// Needed in addition to the IList form for empty construction.
        /// </summary>
        public ReplicationHistoryList()
        {
        }
        public ReplicationHistoryList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Repeated calls do not reuse earlier results; each returns a new ReplicationHistoryList.
        /// </summary>
        public ReplicationHistoryList Find(string qualifierFormat, params Object[] parameters)
        {
            ReplicationHistoryList matches = new ReplicationHistoryList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ReplicationHistoryList
    /// <summary>
    /// Business entity ReplicationQueueList.
    /// </summary>	
    public class ReplicationQueueList : Neo.Framework.EntityObjectList<ReplicationQueue>
    {
        public ReplicationQueueList()
        {
        }
        /// <summary>
        /// An array of ReplicationQueue works here because arrays implement IList.
        /// </summary>
        public ReplicationQueueList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The result's class matches this class, so its Find can narrow the result further.
        /// </summary>
        public ReplicationQueueList Find(string qualifierFormat, params Object[] parameters)
        {
            ReplicationQueueList matches = new ReplicationQueueList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ReplicationQueueList
    /// <summary>
    /// Business entity ReplicationSettingsList.
    /// </summary>	
    public class ReplicationSettingsList : Neo.Framework.EntityObjectList<ReplicationSettings>
    {
        /// <summary>
        /// Implicit base() call; there is no other setup.
        /// </summary>
        public ReplicationSettingsList()
        {
        }
        public ReplicationSettingsList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Forwards to the inherited overload with a new target list, so this list is never the one
        /// being filled.
        /// </summary>
        public ReplicationSettingsList Find(string qualifierFormat, params Object[] parameters)
        {
            ReplicationSettingsList matches = new ReplicationSettingsList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ReplicationSettingsList
    /// <summary>
    /// Business entity ReplicationStatusList.
    /// </summary>	
    public class ReplicationStatusList : Neo.Framework.EntityObjectList<ReplicationStatus>
    {
        public ReplicationStatusList()
        {
        }
        /// <summary>
        /// Leaves AddRange to handle any empty or null argument; this code does not branch on
        /// either case.
        /// </summary>
        public ReplicationStatusList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// If nothing matches, the caller gets back the empty ReplicationStatusList created inside
        /// this method.
        /// </summary>
        public ReplicationStatusList Find(string qualifierFormat, params Object[] parameters)
        {
            ReplicationStatusList matches = new ReplicationStatusList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ReplicationStatusList
    /// <summary>
    /// Business entity RosSystemList.
    /// </summary>	
    public class RosSystemList : Neo.Framework.EntityObjectList<RosSystem>
    {
        /// <summary>
        /// Required for Find's new RosSystemList().
        /// </summary>
        public RosSystemList()
        {
        }
        public RosSystemList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The trailing values become parameters in call order; Find(fmt, a, b) gives parameters[0]
        /// = a and parameters[1] = b.
        /// </summary>
        public RosSystemList Find(string qualifierFormat, params Object[] parameters)
        {
            RosSystemList matches = new RosSystemList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RosSystemList
    /// <summary>
    /// Business entity RuleMeasureDescriptionList.
    /// </summary>	
    public class RuleMeasureDescriptionList : Neo.Framework.EntityObjectList<RuleMeasureDescription>
    {
        public RuleMeasureDescriptionList()
        {
        }
        /// <summary>
        /// Builds from a collection in one step instead of an empty list followed by separate
        /// additions.
        /// </summary>
        public RuleMeasureDescriptionList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Works as a typed wrapper: it builds the target list, calls the inherited overload and
        /// returns the result as RuleMeasureDescriptionList.
        /// </summary>
        public RuleMeasureDescriptionList Find(string qualifierFormat, params Object[] parameters)
        {
            RuleMeasureDescriptionList matches = new RuleMeasureDescriptionList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RuleMeasureDescriptionList
    /// <summary>
    /// Business entity RVUScheduleList.
    /// </summary>	
    public class RVUScheduleList : Neo.Framework.EntityObjectList<RVUSchedule>
    {
        /// <summary>
        /// Chains to the base parameterless constructor; the body adds nothing.
        /// </summary>
        public RVUScheduleList()
        {
        }
        public RVUScheduleList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Calling Find on a RVUScheduleList that came from Find is allowed, because that result is
        /// itself a RVUScheduleList.
        /// </summary>
        public RVUScheduleList Find(string qualifierFormat, params Object[] parameters)
        {
            RVUScheduleList matches = new RVUScheduleList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RVUScheduleList
    /// <summary>
    /// Business entity RVUScheduleValueList.
    /// </summary>	
    public class RVUScheduleValueList : Neo.Framework.EntityObjectList<RVUScheduleValue>
    {
        public RVUScheduleValueList()
        {
        }
        /// <summary>
        /// A List&lt;RVUScheduleValue&gt; can be passed straight in, since it implements the
        /// non-generic IList.
        /// </summary>
        public RVUScheduleValueList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Find(fmt, 2.5) boxes the double into a one-element Object array.
        /// </summary>
        public RVUScheduleValueList Find(string qualifierFormat, params Object[] parameters)
        {
            RVUScheduleValueList matches = new RVUScheduleValueList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class RVUScheduleValueList
    /// <summary>
    /// Business entity ScantronDemographicsSurveyList.
    /// </summary>	
    public class ScantronDemographicsSurveyList : Neo.Framework.EntityObjectList<ScantronDemographicsSurvey>
    {
        /// <summary>
        /// Parameterless form used by Find below.
        /// </summary>
        public ScantronDemographicsSurveyList()
        {
        }
        public ScantronDemographicsSurveyList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The new result list is independent of any earlier result from this list.
        /// </summary>
        public ScantronDemographicsSurveyList Find(string qualifierFormat, params Object[] parameters)
        {
            ScantronDemographicsSurveyList matches = new ScantronDemographicsSurveyList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ScantronDemographicsSurveyList
    /// <summary>
    /// Business entity ScheduledEduFormList.
    /// </summary>	
    public class ScheduledEduFormList : Neo.Framework.EntityObjectList<ScheduledEduForm>
    {
        public ScheduledEduFormList()
        {
        }
        /// <summary>
        /// Contents after construction are exactly what AddRange makes of the argument.
        /// </summary>
        public ScheduledEduFormList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Find(fmt, (object)null) gives a one-element array holding null, while Find(fmt, null)
        /// passes null as the whole array.
        /// </summary>
        public ScheduledEduFormList Find(string qualifierFormat, params Object[] parameters)
        {
            ScheduledEduFormList matches = new ScheduledEduFormList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ScheduledEduFormList
    /// <summary>
    /// Business entity ScheduledPQRIUpdateList.
    /// </summary>	
    public class ScheduledPQRIUpdateList : Neo.Framework.EntityObjectList<ScheduledPQRIUpdate>
    {
        /// <summary>
        /// Kept so an empty ScheduledPQRIUpdateList can be built, including the one Find creates.
        /// </summary>
        public ScheduledPQRIUpdateList()
        {
        }
        public ScheduledPQRIUpdateList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Forwarding keeps the argument order and the array reference exactly as the caller
        /// produced them.
        /// </summary>
        public ScheduledPQRIUpdateList Find(string qualifierFormat, params Object[] parameters)
        {
            ScheduledPQRIUpdateList matches = new ScheduledPQRIUpdateList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class ScheduledPQRIUpdateList
    /// <summary>
    /// Business entity SecurityUserGroupList.
    /// </summary>	
    public class SecurityUserGroupList : Neo.Framework.EntityObjectList<SecurityUserGroup>
    {
        public SecurityUserGroupList()
        {
        }
        /// <summary>
        /// Takes the non-generic interface, so its elements are handed to AddRange as object.
        /// </summary>
        public SecurityUserGroupList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The returned SecurityUserGroupList is new on every call and is never the list Find was
        /// called on.
        /// </summary>
        public SecurityUserGroupList Find(string qualifierFormat, params Object[] parameters)
        {
            SecurityUserGroupList matches = new SecurityUserGroupList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class SecurityUserGroupList
    /// <summary>
    /// Business entity SIGDetailList.
    /// </summary>	
    public class SIGDetailList : Neo.Framework.EntityObjectList<SIGDetail>
    {
        /// <summary>
        /// Empty body; state comes from the base class.
        /// </summary>
        public SIGDetailList()
        {
        }
        public SIGDetailList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Result list is filled by the inherited overload and returned with its concrete type.
        /// </summary>
        public SIGDetailList Find(string qualifierFormat, params Object[] parameters)
        {
            SIGDetailList matches = new SIGDetailList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class SIGDetailList
    /// <summary>
    /// Business entity SpecialtyCppList.
    /// </summary>	
    public class SpecialtyCppList : Neo.Framework.EntityObjectList<SpecialtyCpp>
    {
        public SpecialtyCppList()
        {
        }
        /// <summary>
        /// Passing a three-element array fills this list through one AddRange call on that array.
        /// </summary>
        public SpecialtyCppList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// The format and arguments go on to the inherited overload; this method does not read
        /// them.
        /// </summary>
        public SpecialtyCppList Find(string qualifierFormat, params Object[] parameters)
        {
            SpecialtyCppList matches = new SpecialtyCppList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class SpecialtyCppList
    /// <summary>
    /// Business entity StatementActionList.
    /// </summary>	
    public class StatementActionList : Neo.Framework.EntityObjectList<StatementAction>
    {
        /// <summary>
        /// Needed because declaring the IList constructor removes the implicit parameterless one.
        /// </summary>
        public StatementActionList()
        {
        }
        public StatementActionList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Each call returns a fresh StatementActionList, so narrowing in steps creates one list
        /// per step.
        /// </summary>
        public StatementActionList Find(string qualifierFormat, params Object[] parameters)
        {
            StatementActionList matches = new StatementActionList();
            Find(matches, qualifierFormat, parameters);
            return matches;
        }
    } // class StatementActionList
    /// <summary>
    /// Business entity StatementBatchList.
    /// </summary>	
    public class StatementBatchList : Neo.Framework.EntityObjectList<StatementBatch>
    {
        public StatementBatchList()
        {
        }
        /// <summary>
        /// Delegates all element handling to AddRange and keeps no reference to the argument in
        /// this class.
        /// </summary>
        public StatementBatchList(System.Collections.IList list) { AddRange(list); }
        /// <summary>
        /// Find(fmt) with no extra values forwards a zero-length parameters array.
        /// </summary>
        public StatementBatchList Find(string qualifierFormat, params Object[] parameters)
        {
            StatementBatchList matches = new StatementBatchList();
            Find(matches, qualifierFormat, parameters);
            // The caller owns the returned StatementBatchList; it is not stored anywhere in this
            // class.
            return matches;
        }
    } // class StatementBatchList
} // namespace cyviRix.Prm.BusinessObject

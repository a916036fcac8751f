/*
 * Answers FHIR read and search requests by querying the application database and mapping the
 * returned entity lists into FHIR resources and bundles. It uses two query styles. The
 * request-model methods for allergy, medication statement, condition and observation build a
 * dynamic qualifier into a FetchSpecification with a capped fetch limit. The search-parameter
 * methods fill a fixed dictionary of stored-procedure arguments from named search parameters and
 * flatten it into name/value pairs. Each query runs inside an ObjectContext taken from the
 * injected provider and is mapped inside that using block. GetBundle routes each batch entry to a
 * request-model list method, and the combined observation search picks a smoking-status query, a
 * laboratory/vital query, or both.
 */
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.Fhir.Structures;
using AppService.Core.Repositories;
using AppService.DataAccessLayer.Fhir.Mappers;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AppService.DataAccessLayer.Fhir
{

    /// <summary>
    /// Implements IFhirRepository. Apart from the context provider and constants, it keeps no state
    /// between calls. The combined observation search is the only method shown that writes back
    /// into an argument passed to it, the search parameter list.
    /// </summary>
    public class FhirRepository : IFhirRepository
    {
        /// <summary>
        /// Supplies a new default ObjectContext for every query. Each method requests it under this
        /// class's full type name and disposes it through a using block before returning.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Upper bound on entries in the combined observation bundle.
        /// </summary>
        private const int BundleMax = 20;
        private const int PatientMax = 1;
        /// <summary>
        /// The two-letter FHIR date comparison prefixes that GetDateArguments turns into SQL
        /// operators. Other FHIR prefixes such as "eq" or "ne" are not listed and fall through as
        /// part of a plain date value.
        /// </summary>
        private static readonly string[] DatePrefixes = { "gt", "lt", "ge", "le" };

        public FhirRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Only entries whose resource type is "Parameters" are processed. Each must carry a
        /// "ResourceType" parameter or First() throws. Unknown resource types are skipped without
        /// error, and results from all entries are concatenated into one bundle.
        /// </summary>
        public Bundle GetBundle(Core.Models.Fhir.Request.BundleRequest request)
        {
            // Typed as the common DomainResource so allergy, medication, condition and observation
            // results can sit in one list and be mapped into a single bundle.
            var bundleResources = new List<Core.Models.Fhir.Resources.DomainResource>();
            // Entries of any other resource type are skipped. An entry whose resource or
            // resourceType is null throws here, because Equals is called on the resourceType
            // instance.
            foreach (var entry in request.entry.Where(e => e.resource.resourceType.Equals("Parameters")))
            {
                // The switch below compares valueString case-sensitively, so a value such as
                // "observation" matches no case and the entry adds nothing.
                var resourceType = entry.resource.parameter.First(p => p.name.Equals("ResourceType")).valueString;
                switch (resourceType)
                {
                    case "AllergyIntolerance":
                        // Map converts the Parameters resource into the typed request model. Each
                        // case then calls its list method, which opens and disposes its own
                        // context, so one batch can open several contexts in turn.
                        var allergyRequest = entry.resource.Map<AllergyIntoleranceRequest>();
                        var allergyIntolerance = GetAllergyIntoleranceList(allergyRequest);
                        // AddRange throws on a null collection, so this check lets a list method
                        // that yields null contribute nothing instead of failing the whole batch.
                        // The other three cases guard the same way.
                        if (allergyIntolerance != null)
                        {
                            bundleResources.AddRange(allergyIntolerance);
                        }
                        break;
                    case "MedicationStatement":
                        var medicationRequest = entry.resource.Map<MedicationStatementRequest>();
                        var medicationStatement = GetMedicationStatementList(medicationRequest);
                        if (medicationStatement != null)
                        {
                            bundleResources.AddRange(medicationStatement);
                        }
                        break;

                    case "Condition":
                        var conditionRequest = entry.resource.Map<ConditionRequest>();
                        var condition = GetConditionObjects(conditionRequest);
                        if (condition != null)
                        {
                            bundleResources.AddRange(condition);
                        }
                        break;

                    case "Observation":
                        // Observations in a batch go through the request-model qualifier query,
                        // not the combined smoking/lab search below, so the BundleMax cap and the
                        // category routing do not apply to them.
                        var observationRequest = entry.resource.Map<ObservationRequest>();
                        var observation = GetObservationList(observationRequest);
                        if (observation != null)
                        {
                            bundleResources.AddRange(observation);
                        }
                        break;
                }
            }
            // The list is mapped even when no entry matched, so an empty batch reaches Map with
            // zero resources instead of GetBundle returning null.
            return bundleResources.Map<Bundle>();
        }

        #region GetAllergyIntoleranceBundle methods

        /// <summary>
        /// Maps the list straight to a Bundle. Unlike the search-parameter overloads, it does not
        /// wrap the list in a BundleTypeObject, so no Searchset bundle type is supplied on this
        /// path.
        /// </summary>
        public Bundle GetAllergyIntoleranceBundle(AllergyIntoleranceRequest request)
        {
            return GetAllergyIntoleranceList(request).Map<Bundle>();
        }
        /// <summary>
        /// Search-parameter overload. It runs the allergy stored procedure rather than the
        /// qualifier query used by the request overload.
        /// </summary>
        public Bundle GetAllergyIntoleranceBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.AllergyIntoleranceSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                IEntityObjectList<PatientHistoryDetail> allergies = BuildAllergyIntoleranceQualifier(searchParam, context);
                // ToList() materialises the whole result just to test for emptiness. An empty
                // result returns null instead of an empty bundle, whereas the Person, Patient,
                // Provider and Appointment searches return an empty bundle.
                if (allergies.ToList().Count < 1) return null;
                // Wrapping the mapped resources in a BundleTypeObject with BundleType.Searchset
                // passes the bundle type to the final Bundle mapping. Every search-parameter
                // method shown builds its bundle this way.
                return new Mappers.FhirMapper.BundleTypeObject(allergies.Map<IEnumerable<Core.Models.Fhir.Resources.AllergyIntolerance>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }

        private IEntityObjectList<PatientHistoryDetail> BuildAllergyIntoleranceQualifier(Core.Models.Fhir.UriHandling.ResourceSearchParameters.AllergyIntoleranceSearchParameter searchParam, ObjectContext context)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@ExternalId", DBNull.Value}
            };

            foreach (var parameter in searchParam.Parameters)
            {
                // A parameter whose value is null counts as absent and leaves its argument at
                // DBNull. An empty string is not null, so it is passed to the procedure unchanged.
                if (parameter.value != null)
                {
                    // Parameter names are matched case-insensitively. Unrecognised names are
                    // silently ignored here, unlike in FetchAppointmentResponseObjects.
                    switch (parameter.name.ToLower())
                    {
                        case "patient":
                            // A repeated patient parameter overwrites the earlier one, so the last
                            // occurrence in Parameters decides the filter.
                            arguments["@ExternalId"] = parameter.value; break;
                    }
                }
            }

            // The stored-procedure call takes a flat array of alternating name and value. {"@A",
            // x, "@B", y} is built from the dictionary in insertion order, and every declared
            // argument is always sent, with DBNull meaning no filter.
            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            // The as cast yields null when the returned list is not an
            // IEntityObjectList<PatientHistoryDetail>. Callers therefore rely on the procedure
            // returning rows of that entity type.
            return context.FetchEntityList("[GetFhirAllergyIntolerance]", listArguments.ToArray())
                as IEntityObjectList<PatientHistoryDetail>;
        }

        /// <summary>
        /// Runs the qualifier query and maps the entities to AllergyIntolerance resources.
        /// request.Param() is handed to Map as an extra argument, so the mapping can use values
        /// from the request.
        /// </summary>
        public IEnumerable<Core.Models.Fhir.Resources.AllergyIntolerance> GetAllergyIntoleranceList(AllergyIntoleranceRequest request)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return FindPatientHistory(context, request).Map<IEnumerable<Core.Models.Fhir.Resources.AllergyIntolerance>>(request.Param());
            }
        }

        /// <summary>
        /// Fetches allergy history details for one patient via a join to PatientHistory. Only rows
        /// whose history has no InactiveDate and whose group name contains "Allergy" are included.
        /// </summary>
        private static IEntityObjectList<PatientHistoryDetail> FindPatientHistory(ObjectContext context, AllergyIntoleranceRequest request)
        {
            // The dotted path filters on the ExternalID of the related Patient, so PatientId is
            // compared with the patient's external id and not with a uid.
            var dynamicQualifier =
                       new FluentDynamicQualifier()
                           .AppendCondition(
                               "Patient.ExternalID",
                               request.PatientId);

            // A null Inactive means patients are matched regardless of their inactive flag.
            if (request.Inactive != null)
            {
                dynamicQualifier.AppendCondition(
                                "Patient.Inactive",
                                request.Inactive);
            }

            // The uid predicate ties each detail row to its PatientHistory row. All conditions,
            // including the patient filters above, go to the join in the fetch specification
            // below, and the fetch itself has no separate Qualifier.
            dynamicQualifier
                  .AppendPredicate("PatientHistory.PatientHistoryUid = PatientHistoryDetail.PatientHistoryUid")
                  .AppendCondition("PatientHistory.InactiveDate", DynamicQualifier.ComparisonType.Equal, null)
                  .AppendConditionLike("HistoryGroupName", "Allergy", true, true);

            // GetLast caps the fetch at one row, otherwise at 50. Sorting is ascending by date, so
            // with GetLast the single row returned is the earliest, not the latest.
            FetchSpecification fetchSpec = new(typeof(PatientHistoryDetail))
            {
                FetchLimit = request.GetLast ? 1 : 50,
                Joins = [new FetchSpecification.FetchSpecificationJoin("PatientHistory", dynamicQualifier.Qualifier, false)],
                SortOrderings = [new PropertyComparer("PatientHistory.ActiveDate", SortDirection.Ascending)]
            };

            // GetObjects runs the specification against the open context. The same call shape,
            // with false, GetObjectsRules.Default and -1, is used by the other three qualifier
            // queries.
            return context.GetObjects(fetchSpec, false, GetObjectsRules.Default, -1)
                as IEntityObjectList<PatientHistoryDetail>;
        }
        #endregion

        #region GetMedicationStatementBundle methods
        public Bundle GetMedicationStatementBundle(MedicationStatementRequest request)
        {
            // Same pattern as the allergy request overload: the list method owns the context, and
            // this method only maps the list into a Bundle without a Searchset type.
            return GetMedicationStatementList(request).Map<Bundle>();
        }

        public IEnumerable<Core.Models.Fhir.Resources.MedicationStatement> GetMedicationStatementList(MedicationStatementRequest request)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return FindPatientMedication(context, request).Map<IEnumerable<Core.Models.Fhir.Resources.MedicationStatement>>(request.Param());
            }
        }

        /// <summary>
        /// Builds the three arguments of the medication statement procedure. Patient values become
        /// a person Guid through GetPatientGuid, while start and end are passed as the raw strings
        /// the caller supplied.
        /// </summary>
        private IEntityObjectList<RelPatientMedication> GetMedicationStatementObjects(Core.Models.Fhir.UriHandling.ResourceSearchParameters.MedicationStatementSearchParameter searchParam, ObjectContext context)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@Patient", DBNull.Value},{"@start", DBNull.Value},{"@end", DBNull.Value},
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "patientid":
                        case "patient":
                            // "patientid" and "patient" fill the same argument. If both are
                            // present, the one appearing later in Parameters wins, because each
                            // assignment overwrites the last.
                            arguments["@Patient"] = GetPatientGuid(parameter.value, context); break;
                        case "start":
                            // start and end are neither parsed nor validated here, so any format
                            // reaches the procedure, and conversion errors surface there.
                            arguments["@start"] = parameter.value; break;
                        case "end":
                            arguments["@end"] = parameter.value; break;
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirMedicationStatement]", listArguments.ToArray())
                as IEntityObjectList<RelPatientMedication>;
        }

        public Bundle GetMedicationStatementBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.MedicationStatementSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                IEntityObjectList<RelPatientMedication> medications = GetMedicationStatementObjects(searchParam, context);
                // Same null-on-empty rule as the allergy search, whereas the person, patient,
                // provider and appointment searches always build a bundle.
                if (medications.ToList().Count < 1) return null;
                return new Mappers.FhirMapper.BundleTypeObject(medications.Map<IEnumerable<Core.Models.Fhir.Resources.MedicationStatement>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }

        /// <summary>
        /// Uses the same patient and inactive filters as the allergy qualifier. Here the conditions
        /// are set as the fetch Qualifier, while the allergy query attaches them to a join.
        /// </summary>
        private static IEntityObjectList<RelPatientMedication> FindPatientMedication(ObjectContext context, MedicationStatementRequest request)
        {
            var dynamicQualifier =
                       new FluentDynamicQualifier()
                           .AppendCondition(
                               "Patient.ExternalID",
                               request.PatientId);

            if (request.Inactive != null)
            {
                dynamicQualifier.AppendCondition(
                                "Patient.Inactive",
                                request.Inactive);
            }

            // Only medications whose SIG has an NDC are returned, and the MedicationSIG span loads
            // that SIG together with each row.
            dynamicQualifier.AppendCondition(
                               "MedicationSIG.NDC",
                               DynamicQualifier.ComparisonType.NotEqual, null);

            // The entity map comes from EntityMapFactory.GetMap with true, whereas the allergy
            // query passes the entity type directly to FetchSpecification.
            FetchSpecification fetchSpec = new(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientMedication), true))
            {
                // Capped at 50 rows, or 1 with GetLast. Sorting is ascending on ActiveDate, so
                // GetLast returns the oldest matching medication, the same as in the allergy
                // query.
                Qualifier = dynamicQualifier.Qualifier,
                FetchLimit = request.GetLast ? 1 : 50,
                Spans = ["MedicationSIG"],
                SortOrderings = [new PropertyComparer("ActiveDate", SortDirection.Ascending)]

            };

            return context.GetObjects(fetchSpec, false, GetObjectsRules.Default, -1)
                as IEntityObjectList<RelPatientMedication>;
        }
        #endregion

        #region GetConditionBundle methods
        public Bundle GetConditionBundle(ConditionRequest request)
        {
            return GetConditionObjects(request).Map<Bundle>();
        }

        /// <summary>
        /// The public request overload shares its name with the private search-parameter overload
        /// below. The two are told apart only by parameter types, ConditionRequest against
        /// ConditionSearchParameter plus ObjectContext.
        /// </summary>
        public IEnumerable<Core.Models.Fhir.Resources.Condition> GetConditionObjects(ConditionRequest request)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return FindPatientProblemDiagnosisHistory(context, request).Map<IEnumerable<Core.Models.Fhir.Resources.Condition>>(request.Param());
            }
        }

        /// <summary>
        /// Only the "patient" parameter affects the condition procedure, and its ExternalId is
        /// passed without resolving it to a Guid.
        /// </summary>
        private IEntityObjectList<PatientProblemDiagnosisHistory> GetConditionObjects(Core.Models.Fhir.UriHandling.ResourceSearchParameters.ConditionSearchParameter searchParam, ObjectContext context)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@ExternalId", DBNull.Value}
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "patient":
                            arguments["@ExternalId"] = parameter.value; break;
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirCondition]", listArguments.ToArray())
                as IEntityObjectList<PatientProblemDiagnosisHistory>;
        }

        public Bundle GetConditionBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.ConditionSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                IEntityObjectList<PatientProblemDiagnosisHistory> conditions = GetConditionObjects(searchParam, context);
                // An empty condition list returns null, matching the allergy and medication
                // statement searches.
                if (conditions.ToList().Count < 1) return null;
                return new Mappers.FhirMapper.BundleTypeObject(conditions.Map<IEnumerable<Core.Models.Fhir.Resources.Condition>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }
        /// <summary>
        /// Public and static, so it runs on whichever ObjectContext the caller supplies. That
        /// caller owns the context and must dispose it. The instance list method does so through
        /// its using block.
        /// </summary>
        public static IEntityObjectList<PatientProblemDiagnosisHistory> FindPatientProblemDiagnosisHistory(ObjectContext context, ConditionRequest request)
        {
            var dynamicQualifier =
                       new FluentDynamicQualifier()
                           .AppendCondition(
                               "Patient.ExternalID",
                               request.PatientId);

            if (request.Inactive != null)
            {
                dynamicQualifier.AppendCondition(
                                "Patient.Inactive",
                                request.Inactive);
            }

            // A condition is returned only if it is not deleted, not inactivated, not resolved,
            // and its status is active. The status uid must be empty, active or chronic, so a row
            // with no status uid (Guid.Empty) still passes the IN condition.
            dynamicQualifier
                            .AppendCondition(
                                "IsDelete",
                                false)
                            .AppendCondition
                                ("InactiveDate",
                                null)
                            .AppendCondition(
                                "ResolvedDate",
                                null)
                            .AppendCondition(
                                "ProblemStatus.ActiveStatus",
                                true)
                            .AppendInCondition(
                                "ProblemStatusUid", new Guid[] { Guid.Empty, SystemGuid.ProblemDiagnosisStatusActive, SystemGuid.ProblemDiagnosisStatusChronic });

            // Capped at 50 rows, or 1 with GetLast, ordered oldest ActiveDate first. Unlike the
            // allergy query it needs no join, because every filter is on the condition entity or a
            // related path.
            FetchSpecification fetchSpec = new(ObjectContext.EntityMapFactory.GetMap(typeof(PatientProblemDiagnosisHistory), true))
            {
                Qualifier = dynamicQualifier.Qualifier,
                FetchLimit = request.GetLast ? 1 : 50,
                SortOrderings = [new PropertyComparer("ActiveDate", SortDirection.Ascending)]

            };

            return context.GetObjects(fetchSpec, false, GetObjectsRules.Default, -1)
                as IEntityObjectList<PatientProblemDiagnosisHistory>;
        }
        #endregion

        #region GetObservationBundle methods
        public Bundle GetObservationBundle(ObservationRequest request)
        {
            return GetObservationList(request).Map<Bundle>();
        }

        public IEnumerable<Core.Models.Fhir.Resources.Observation> GetObservationList(ObservationRequest request)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return FindObservationValues(context, request).Map<IEnumerable<Core.Models.Fhir.Resources.Observation>>(request.Param());
            }
        }

        /// <summary>
        /// Finds observation values for one patient. It narrows them by LOINC code, by name, or by
        /// the height and weight vital items inside one OR group, then sorts by a date chosen from
        /// the code.
        /// </summary>
        private static IEntityObjectList<ObservationValue> FindObservationValues(ObjectContext context, ObservationRequest request)
        {
            // Observation values reach the patient through their ObservationOrder, so both the
            // ExternalID filter and the Inactive filter use the ObservationOrder.Patient path.
            var dynamicQualifier =
                       new FluentDynamicQualifier()
                           .AppendCondition(
                               "ObservationOrder.Patient.ExternalID",
                               request.PatientId);

            if (request.Inactive != null)
            {
                dynamicQualifier.AppendCondition(
                                "ObservationOrder.Patient.Inactive",
                                request.Inactive);
            }

            // Everything between BeginOr and EndOr is OR-ed together. If neither LOINC code nor
            // name is given, the group is empty, and its effect depends on the qualifier builder.
            dynamicQualifier.BeginOr();
            // Code and name are alternatives inside the OR group. A value made only of whitespace
            // is treated as absent, so it adds no condition.
            if (!string.IsNullOrWhiteSpace(request.LoincCode))
            {
                dynamicQualifier.AppendCondition(
                               "ObservationItem.LOINC.Name",
                               request.LoincCode);
            }
            if (!string.IsNullOrWhiteSpace(request.LoincName))
            {
                dynamicQualifier.AppendCondition(
                              "Name",
                              request.LoincName);
            }

            // For the height and weight codes the OR group holds two conditions, the LOINC name
            // and the vital item uid, so a value matching either one is returned.
            if (!string.IsNullOrWhiteSpace(request.LoincCode))
            {
                // The height and weight codes additionally match their vital item by uid, because
                // those vitals are identified by item rather than by LOINC name.
                if (request.LoincCode == "8302-2")//Metric Height
                {
                    dynamicQualifier.AppendCondition(
                              "ObservationItem.ObservationItemUid",
                              SystemGuid.Vital_MetricHeight);
                }
                if (request.LoincCode == "29463-7")//Metric Weight
                {
                    dynamicQualifier.AppendCondition(
                              "ObservationItem.ObservationItemUid",
                              SystemGuid.Vital_MetricWeight);
                }
            }

            dynamicQualifier.EndOr();

            PropertyComparer propertyComparer;
            // Height and weight are ordered by result date, and all other observations by order
            // date.
            if (!string.IsNullOrWhiteSpace(request.LoincCode))
            {
                // Example: LoincCode "8302-2" or "29463-7" sorts by ObservationOrder.ResultDate.
                // Any other non-blank code, or no code at all, sorts by
                // ObservationOrder.OrderDate. Both orders are ascending.
                if (request.LoincCode == "8302-2" || request.LoincCode == "29463-7")
                {
                    propertyComparer = new PropertyComparer(
                                "ObservationOrder.ResultDate",
                                SortDirection.Ascending);
                }
                else
                {
                    propertyComparer = new PropertyComparer(
                                "ObservationOrder.OrderDate",
                                SortDirection.Ascending);
                }
            }
            else
            {
                propertyComparer = new PropertyComparer(
                               "ObservationOrder.OrderDate",
                               SortDirection.Ascending);
            }


            // Capped at 50 rows, or 1 with GetLast. With the ascending sort, GetLast again returns
            // the earliest row.
            FetchSpecification fetchSpec = new(ObjectContext.EntityMapFactory.GetMap(typeof(ObservationValue), true))
            {
                Qualifier = dynamicQualifier.Qualifier,
                FetchLimit = request.GetLast ? 1 : 50,
                SortOrderings = [propertyComparer]
            };

            return context.GetObjects(fetchSpec, false, GetObjectsRules.Default, -1)
                as IEntityObjectList<ObservationValue>;
        }
        #endregion

        #region Person

        private IEntityObjectList<Person> GetPersonObjects(ObjectContext context, Core.Models.Fhir.UriHandling.ResourceSearchParameters.PersonSearchParameter searchParam)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@Address", DBNull.Value},
                {"@AddressCity", DBNull.Value},
                {"@AddressState", DBNull.Value},
                {"@BirthDate", DBNull.Value},
                {"@Email", DBNull.Value},
                {"@Phone", DBNull.Value},
                {"@Gender", DBNull.Value},
                {"@Name", DBNull.Value}
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "address":
                            arguments["@Address"] = parameter.value; break;
                        case "address-city":
                            arguments["@AddressCity"] = parameter.value; break;
                        case "address-state":
                            arguments["@AddressState"] = parameter.value; break;
                        case "birthdate":
                            arguments["@BirthDate"] = parameter.value; break;
                        case "email":
                            arguments["@Email"] = parameter.value; break;
                        case "phone":
                            arguments["@Phone"] = parameter.value; break;
                        case "gender":
                            arguments["@Gender"] = parameter.value; break;
                        case "name":
                            arguments["@Name"] = parameter.value; break;
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirPerson]", listArguments.ToArray())
                as IEntityObjectList<Person>;
        }

        public Bundle GetPersonBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.PersonSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                // There is no empty-result check here. Whatever GetPersonObjects returns is mapped
                // and wrapped as a Searchset bundle.
                return new Mappers.FhirMapper.BundleTypeObject(GetPersonObjects(context, searchParam).Map<IEnumerable<Core.Models.Fhir.Resources.Person>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }
        #endregion


        #region Patient

        private IEntityObjectList<Patient> GetPatientObjects(ObjectContext context, Core.Models.Fhir.UriHandling.ResourceSearchParameters.PatientSearchParameter searchParam)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@Active", DBNull.Value},
                {"@Address", DBNull.Value},
                {"@AddressCity", DBNull.Value},
                {"@AddressState", DBNull.Value},
                {"@BirthDate", DBNull.Value},
                {"@DeathDate", DBNull.Value},
                {"@Deceased", DBNull.Value},
                {"@Email", DBNull.Value},
                {"@Family", DBNull.Value},
                {"@Phone", DBNull.Value},
                {"@Gender", DBNull.Value},
                {"@Given", DBNull.Value},
                {"@FirstName", DBNull.Value},
                {"@MiddleName", DBNull.Value},
                {"@Identifier", DBNull.Value},
                {"@Language", DBNull.Value},
                {"@Name", DBNull.Value},
                {"@Telecom", DBNull.Value}
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "active":
                            arguments["@Active"] = parameter.value; break;
                        case "address":
                            arguments["@Address"] = parameter.value; break;
                        case "address-city":
                            arguments["@AddressCity"] = parameter.value; break;
                        case "address-state":
                            arguments["@AddressState"] = parameter.value; break;
                        case "birthdate":
                            arguments["@BirthDate"] = parameter.value; break;
                        case "deathdate":
                            arguments["@DeathDate"] = parameter.value; break;
                        case "deceased":
                            arguments["@Deceased"] = parameter.value; break;
                        case "email":
                            arguments["@Email"] = parameter.value; break;
                        case "family":
                            arguments["@Family"] = parameter.value; break;
                        case "phone":
                            arguments["@Phone"] = parameter.value; break;
                        case "gender":
                            arguments["@Gender"] = parameter.value; break;
                        case "given":
                            arguments["@Given"] = parameter.value; break;
                        case "patientid":
                        case "identifier":
                            // "patientid" and "identifier" both go through GetPatientGuid, so the
                            // procedure receives a Guid here. The PatientRequest overload sends
                            // the raw identifier string in the same argument.
                            arguments["@Identifier"] = GetPatientGuid(parameter.value, context); break;
                        case "language":
                            arguments["@Language"] = parameter.value; break;
                        case "name":
                            arguments["@Name"] = parameter.value; break;
                        case "telecom":
                            arguments["@Telecom"] = parameter.value; break;
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirPatient]", listArguments.ToArray())
                as IEntityObjectList<Patient>;
        }

        public Bundle GetPatientBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.PatientSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                // No empty check: an empty patient result still produces a Searchset bundle.
                return new Mappers.FhirMapper.BundleTypeObject(GetPatientObjects(context, searchParam).Map<IEnumerable<Core.Models.Fhir.Resources.Patient>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }

        /// <summary>
        /// Looks up one patient by id through the same procedure as the search overload. The id is
        /// passed as text to GetPatientGuid and is therefore matched as an ExternalID.
        /// </summary>
        private IEntityObjectList<Patient> GetPatientObjects(ObjectContext context, int id)
        {
            // Holds the same eighteen keys as the search overload, so the procedure receives an
            // identical argument list whichever overload calls it.
            var arguments = new Dictionary<string, object>()
            {
                {"@Active", DBNull.Value},
                {"@Address", DBNull.Value},
                {"@AddressCity", DBNull.Value},
                {"@AddressState", DBNull.Value},
                {"@BirthDate", DBNull.Value},
                {"@DeathDate", DBNull.Value},
                {"@Deceased", DBNull.Value},
                {"@Email", DBNull.Value},
                {"@Family", DBNull.Value},
                {"@Phone", DBNull.Value},
                {"@Gender", DBNull.Value},
                {"@Given", DBNull.Value},
                {"@FirstName", DBNull.Value},
                {"@MiddleName", DBNull.Value},
                {"@Identifier", DBNull.Value},
                {"@Language", DBNull.Value},
                {"@Name", DBNull.Value},
                {"@Telecom", DBNull.Value}
            };
            // All other filters stay DBNull so that only the identifier restricts the procedure.
            arguments["@Identifier"] = GetPatientGuid(id.ToString(), context);

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] eachObject = { argument.Key, argument.Value };
                listArguments.AddRange(eachObject);
            }

            return context.FetchEntityList("[GetFhirPatient]", listArguments.ToArray())
                as IEntityObjectList<Patient>;
        }

        /// <summary>
        /// Example: id 42 becomes "42", which Guid.TryParse rejects. The patient is therefore
        /// looked up by ExternalID "42", and with no match the procedure receives Guid.Empty.
        /// </summary>
        public Bundle GetPatientBundle(int id)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return new Mappers.FhirMapper.BundleTypeObject(GetPatientObjects(context, id).Map<IEnumerable<Core.Models.Fhir.Resources.Patient>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }

        #endregion

        #region Provider
        /// <summary>
        /// Unlike the patient search, "identifier" is passed as given rather than resolved to a
        /// Guid, there is no "patientid" alias, and "address-postalcode" is accepted only here.
        /// </summary>
        private IEntityObjectList<Provider> GetProviderObjects(
            ObjectContext context,
            Core.Models.Fhir.UriHandling.ResourceSearchParameters.PractitionerSearchParameter searchParam)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@Active", DBNull.Value},
                {"@Address", DBNull.Value},
                {"@AddressCity", DBNull.Value},
                {"@AddressState", DBNull.Value},
                {"@AddressPostalCode", DBNull.Value},
                {"@BirthDate", DBNull.Value},
                {"@Email", DBNull.Value},
                {"@Family", DBNull.Value},
                {"@Phone", DBNull.Value},
                {"@Gender", DBNull.Value},
                {"@Given", DBNull.Value},
                {"@Identifier", DBNull.Value},
                {"@Name", DBNull.Value},
                {"@Telecom", DBNull.Value}
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "active":
                            arguments["@Active"] = parameter.value; break;
                        case "address":
                            arguments["@Address"] = parameter.value; break;
                        case "address-city":
                            arguments["@AddressCity"] = parameter.value; break;
                        case "address-state":
                            arguments["@AddressState"] = parameter.value; break;
                        case "address-postalcode":
                            arguments["@AddressPostalCode"] = parameter.value; break;
                        case "birthdate":
                            arguments["@BirthDate"] = parameter.value; break;
                        case "email":
                            arguments["@Email"] = parameter.value; break;
                        case "family":
                            arguments["@Family"] = parameter.value; break;
                        case "phone":
                            arguments["@Phone"] = parameter.value; break;
                        case "gender":
                            arguments["@Gender"] = parameter.value; break;
                        case "given":
                            arguments["@Given"] = parameter.value; break;
                        case "identifier":
                            arguments["@Identifier"] = parameter.value; break;
                        case "name":
                            arguments["@Name"] = parameter.value; break;
                        case "telecom":
                            arguments["@Telecom"] = parameter.value; break;
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirPractitioner]", listArguments.ToArray())
                as IEntityObjectList<Provider>;
        }

        public Bundle GetProviderBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.PractitionerSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return new Mappers.FhirMapper.BundleTypeObject(GetProviderObjects(context, searchParam).Map<IEnumerable<Core.Models.Fhir.Resources.Practitioner>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }
        #endregion


        #region Appointment
        /// <summary>
        /// Builds the eight appointment arguments. The actor, identifier, patient and practitioner
        /// values are sent as given, and the date parameter can fill up to four arguments through
        /// GetDateArguments.
        /// </summary>
        private IEntityObjectList<Appointment> GetAppointmentObjects(ObjectContext context, Core.Models.Fhir.UriHandling.ResourceSearchParameters.AppointmentSearchParameter searchParam)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@Actor", DBNull.Value},
                {"@Date", DBNull.Value},
                {"@DateEQ", DBNull.Value},
                {"@DateRange1", DBNull.Value},
                {"@DateRange2", DBNull.Value},
                {"@Identifier", DBNull.Value},
                {"@Patient", DBNull.Value},
                {"@Practitioner", DBNull.Value}
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "actor":
                            arguments["@Actor"] = parameter.value; break;
                        case "date":
                            // GetDateArguments changes and returns the same dictionary instance,
                            // so this reassignment keeps the reference it already held.
                            arguments = GetDateArguments(arguments, parameter); break;
                        case "identifier":
                            arguments["@Identifier"] = parameter.value; break;
                        case "patient":
                            arguments["@Patient"] = parameter.value; break;
                        case "practitioner":
                            arguments["@Practitioner"] = parameter.value; break;
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirAppointment]", listArguments.ToArray())
                as IEntityObjectList<Appointment>;
        }

        public Bundle GetAppointmentBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.AppointmentSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                // No empty check here, while GetAppointmentResponseBundle, which calls the same
                // procedure, returns null for an empty result.
                return new Mappers.FhirMapper.BundleTypeObject(GetAppointmentObjects(context, searchParam).Map<IEnumerable<Core.Models.Fhir.Resources.Appointment>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }
        #endregion

        #region Patient
        /// <summary>
        /// Builds the patient procedure arguments from a FHIR Patient resource instead of search
        /// parameters. Only the first entry of each repeating element is read.
        /// </summary>
        private IEntityObjectList<Patient> GetPatientObjects(ObjectContext context, PatientRequest request)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@Active", DBNull.Value},
                {"@Address", DBNull.Value},
                {"@AddressCity", DBNull.Value},
                {"@AddressState", DBNull.Value},
                {"@BirthDate", DBNull.Value},
                {"@DeathDate", DBNull.Value},
                {"@Deceased", DBNull.Value},
                {"@Email", DBNull.Value},
                {"@Family", DBNull.Value},
                {"@Phone", DBNull.Value},
                {"@Gender", DBNull.Value},
                {"@Given", DBNull.Value},
                {"@FirstName", DBNull.Value},
                {"@MiddleName", DBNull.Value},
                {"@Identifier", DBNull.Value},
                {"@Language", DBNull.Value},
                {"@Name", DBNull.Value},
                {"@Telecom", DBNull.Value}
            };

            // Only the first parameter's resource is used, and an empty parameter list throws on
            // First().
            var patient = request.parameter.First().resource;
            // @Active and @Deceased are assigned without the null guard used for the fields below,
            // so the request's value always replaces the DBNull default.
            arguments["@Active"] = patient.active;
            // A null first address element makes the ?. chain give null, so the three address
            // arguments become null instead of DBNull. An empty address list throws on [0].
            if (patient.address != null)
            {
                // Assumes address[0] has at least one line, since the [0] index on line is not
                // null-conditional.
                arguments["@Address"] = patient.address?[0]?.line[0];
                arguments["@AddressCity"] = patient.address?[0]?.city;
                arguments["@AddressState"] = patient.address?[0]?.state;
            }
            // birthDate is passed through in its request form, without parsing.
            if (patient.birthDate != null)
            {
                arguments["@BirthDate"] = patient.birthDate;
            }
            arguments["@Deceased"] = patient.deceasedBoolean;
            // gender is sent as supplied, with no normalisation of letter case or code.
            if (patient.gender != null)
            {
                arguments["@Gender"] = patient.gender;
            }
            if (patient.name != null)
            {
                // A null family name gives null, not DBNull, for @Family.
                arguments["@Family"] = patient.name?[0]?.family;
                // If given is null, the comparison with 0 is false and first/middle names stay
                // DBNull.
                if (patient.name?[0]?.given?.Count > 0)
                {
                    arguments["@FirstName"] = patient.name?[0]?.given?[0];
                    // given.Count is read without ?. here, which holds because the enclosing
                    // condition already proved given non-null with a count above zero.
                    if (patient.name?[0]?.given.Count > 1)
                    {
                        // Example: given ["A", "B", "C"] sets @FirstName to "A" and @MiddleName to
                        // "B". "C" is not sent.
                        arguments["@MiddleName"] = patient.name?[0]?.given?[1];
                    }
                }
                // @Name prefers the first given name, then the second, then the family name.
                // given?[1] throws when given has exactly one null entry, because index 1 is not
                // checked.
                arguments["@Name"] = patient.name?[0]?.given?[0] ?? patient.name?[0]?.given?[1] ?? patient.name?[0]?.family;
            }
            if (patient.identifier != null)
            {
                // Only the first identifier, telecom, communication and name entries are
                // considered. A non-null but empty list throws on [0].
                arguments["@Identifier"] = patient.identifier[0]?.value;
            }
            // A missing communication, language, coding list or code leaves @Language at DBNull,
            // because the condition is false for any null along the chain.
            if (patient.communication?[0]?.language?.coding?[0]?.code != null)
            {
                arguments["@Language"] = patient.communication?[0]?.language?.coding[0]?.code;
            }
            if (patient.telecom != null)
            {
                // telecom[0] may be null, which gives @Telecom a null value instead of DBNull.
                arguments["@Telecom"] = patient.telecom?[0]?.value;
                // @Telecom takes the first telecom of any system, while @Email and @Phone each
                // take the first entry of their own system, so one value can appear in two
                // arguments.
                arguments["@Email"] = patient.telecom.Find(x => x.system == "email")?.value;
                // Find returns null when no entry has that system, and ?.value then stores null.
                // Example: entries {phone, "x"} then {email, "y"} give @Telecom "x", @Phone "x"
                // and @Email "y".
                arguments["@Phone"] = patient.telecom.Find(x => x.system == "phone")?.value;
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            // Same procedure and argument names as the two other GetPatientObjects overloads. Only
            // how the values are chosen differs.
            return context.FetchEntityList("[GetFhirPatient]", listArguments.ToArray())
                as IEntityObjectList<Patient>;
        }

        public Bundle GetPatientBundle(PatientRequest request)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return new Mappers.FhirMapper.BundleTypeObject(GetPatientObjects(context, request).Map<IEnumerable<Core.Models.Fhir.Resources.Patient>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }
        #endregion

        #region ProcedureBundle methods
        /// <summary>
        /// Builds the five procedure-history arguments. The patient is resolved to a Guid through
        /// GetPatientGuid, the date goes through GetDateArguments, and every other parameter is
        /// ignored.
        /// </summary>
        private IEntityObjectList<PatientProcedureHistory> GetProcedureObjects(ObjectContext context, Core.Models.Fhir.UriHandling.ResourceSearchParameters.ProcedureSearchParameter searchParam)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@Patient", DBNull.Value},{"@Date", DBNull.Value},
                {"@DateEQ", DBNull.Value},{"@DateRange1", DBNull.Value},{"@DateRange2", DBNull.Value},
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "patientid":
                        case "patient":
                            // With both "patientid" and "patient" present, the later one in
                            // Parameters wins. An unknown ExternalID sends Guid.Empty.
                            arguments["@Patient"] = GetPatientGuid(parameter.value, context); break;
                        case "date":
                            arguments = GetDateArguments(arguments, parameter); break;

                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirProcedure]", listArguments.ToArray())
                as IEntityObjectList<PatientProcedureHistory>;
        }

        public Bundle GetProcedureBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.ProcedureSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                // Count is read directly from the entity list, while the allergy, medication
                // statement and condition searches call ToList() first.
                IEntityObjectList<PatientProcedureHistory> procedures = GetProcedureObjects(context, searchParam);
                // An empty result returns null rather than an empty bundle.
                if (procedures.Count < 1) { return null; }
                return new Mappers.FhirMapper.BundleTypeObject(procedures.Map<IEnumerable<Core.Models.Fhir.Resources.Procedure>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }
        #endregion


        #region GetMedicationBundle methods
        private IEntityObjectList<MedicationSIG> GetMedicationObjects(ObjectContext context, Core.Models.Fhir.UriHandling.ResourceSearchParameters.MedicationSearchParameter searchParam)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@ExternalID", DBNull.Value},{"@Code", DBNull.Value}
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "patient":
                            arguments["@ExternalID"] = parameter.value; break;
                        case "code":
                            arguments["@Code"] = GetCodeList(parameter.value); break;

                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirMedication]", listArguments.ToArray())
                as IEntityObjectList<MedicationSIG>;
        }

        public Bundle GetMedicationBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.MedicationSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                // Returns null when no parameter carries a value, so an unfiltered medication
                // search is never sent to the procedure.
                int counter = 0;
                foreach (Core.Models.Fhir.UriHandling.SearchParameterDefinition parameter in searchParam.Parameters)
                {
                    if (parameter.value == null)
                    {
                        counter++;
                    }
                }
                // An empty Parameters list also gives 0 == 0, so a medication search with no
                // parameters returns null without opening a query.
                if (counter == searchParam.Parameters.Count)
                {
                    return null;
                }
                return new Mappers.FhirMapper.BundleTypeObject(GetMedicationObjects(context, searchParam).Map<IEnumerable<Core.Models.Fhir.Resources.Medication>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }

        }
        #endregion

        #region GetAppointmentResponseBundle methods
        public Bundle GetAppointmentResponseBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.AppointmentResponseSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                // Appointment responses come from the appointment procedure, and the Appointment
                // entities are mapped to AppointmentResponse resources.
                IEntityObjectList<Appointment> appointments = FetchAppointmentResponseObjects(searchParam, context);
                // An empty result returns null, unlike GetAppointmentBundle.
                if (appointments.Count < 1) { return null; }
                return new Mappers.FhirMapper.BundleTypeObject(appointments.Map<IEnumerable<Core.Models.Fhir.Resources.AppointmentResponse>>(), Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }

        }
        /// <summary>
        /// Every parameter name not listed below throws, so new search parameters must be added to
        /// this switch. "part-status", "identifier" and "location" are accepted but ignored.
        /// </summary>
        private IEntityObjectList<Appointment> FetchAppointmentResponseObjects(Core.Models.Fhir.UriHandling.ResourceSearchParameters.AppointmentResponseSearchParameter searchParam, ObjectContext context)
        {
            // The three external-id arguments default to Guid.Empty, not DBNull, so an absent
            // filter reaches the procedure as an empty Guid. A supplied value replaces it with a
            // string, so each key can carry either type.
            var arguments = new Dictionary<string, object>()
            {
                {"@Type", DBNull.Value},
                {"@ExternalID", DBNull.Value},
                {"@AppointmentExternalID", Guid.Empty},
                {"@PatientExternalID", Guid.Empty},
                {"@ProviderExternalID", Guid.Empty}
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "part-status":
                        case "identifier":
                        case "location":
                            break;

                        case "actor":
                            // Any actor value containing "patient", in any letter case, counts as a patient reference,
                            // and everything else is treated as a practitioner. The id is whatever
                            // follows the first '/', or the whole value when there is no '/'
                            // (IndexOf returns -1, so Substring(0)).
                            arguments["@Type"] = parameter.value.ToLower().Contains("patient") ? "patient" : "practitioner";
                            // Example: "Practitioner/17" sets @Type "practitioner" and @ExternalID
                            // "17". "Patient/abc" sets @Type "patient" and @ExternalID "abc".
                            arguments["@ExternalID"] = parameter.value.Substring(parameter.value.IndexOf('/') + 1);
                            break;
                        case "appointment":
                            // The same slicing applies to the next three references.
                            // "Appointment/9" sends the string "9", which replaces the Guid.Empty
                            // default.
                            arguments["@AppointmentExternalID"] = parameter.value.Substring(parameter.value.IndexOf('/') + 1);
                            break;
                        case "patient":
                            arguments["@PatientExternalID"] = parameter.value.Substring(parameter.value.IndexOf('/') + 1);
                            break;
                        case "practitioner":
                            arguments["@ProviderExternalID"] = parameter.value.Substring(parameter.value.IndexOf('/') + 1);
                            break;
                        // Only parameters that have a value reach this switch, so an unknown
                        // parameter whose value is null is skipped and never throws.
                        default:
                            throw new Exception("Unexpected Case");
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            // This calls the same procedure as GetAppointmentObjects but with a different
            // parameter set, so the procedure must accept both sets.
            return context.FetchEntityList("[GetFhirAppointment]", listArguments.ToArray()) as IEntityObjectList<Appointment>;
        }
        #endregion

        #region GetObservationBundle combined

        /// <summary>
        /// Combined observation search. It routes by category or code to the smoking-status query,
        /// the laboratory/vital query, or both, then concatenates the mapped results and caps them.
        /// </summary>
        public Bundle GetObservationBundle(Core.Models.Fhir.UriHandling.ResourceSearchParameters.ObservationSearchParameter searchParam)
        {
            using (ObjectContext context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                // Both the name and the value are lowercased, so "Vital-Signs" routes to the
                // lab/vital branch. Find takes the first category parameter. Later duplicates do
                // not affect routing, but the query builders still read them and the last one wins
                // there.
                var targetedCategory = searchParam
                    .Parameters
                    .Find(x => x.name.ToLower() == "category")?.value?.ToLower();

                var targetedCode = searchParam
                    .Parameters
                    .Find(x => x.name.ToLower() == "code")?.value?.ToLower();

                // Returns null only when every parameter is null. A search with an empty
                // Parameters list also matches (0 == 0) and returns null.
                int counter = 0;
                foreach (Core.Models.Fhir.UriHandling.SearchParameterDefinition parameter in searchParam.Parameters)
                {
                    if (parameter.value == null)
                    {
                        counter++;
                    }
                }
                if (counter == searchParam.Parameters.Count)
                {
                    return null;
                }
                // Both start as null, so after one routed branch the other list stays null. The
                // null checks and fallbacks below rely on that.
                IEntityObjectList<PatientHistoryDetail> historyDetails = null;
                IEntityObjectList<ObservationValue> observationValues = null;

                // The code comparison uses the lowered value, so only an exact "72166-2" routes
                // here. A comma list containing that code falls through to the other branches.
                if (targetedCategory == "smokingstatus" || (targetedCode != null && targetedCode == "72166-2"))
                {
                    // Only the smoking-status query runs. Any code other than the routing one is
                    // dropped, because GetSmokingStatusData has no "code" case.
                    historyDetails = GetSmokingStatusData(context, searchParam);
                }
                else if (targetedCategory == "laboratory" || targetedCategory == "vital-signs")
                {
                    // Only the lab/vital query runs, and the category and code are passed on to
                    // it.
                    observationValues = GetLaboratoryVitalData(context, searchParam);
                }
                else
                {
                    // When neither a smoking-status nor a lab/vital category or code is targeted,
                    // both queries run by temporarily overwriting the caller's "category"
                    // parameter. This mutates searchParam in place, so after the call its category
                    // value is left as "laboratory". A search with no "category" parameter at all
                    // makes Find return null here and the next line throws.
                    Core.Models.Fhir.UriHandling.SearchParameterDefinition temp = searchParam.Parameters.Find(x => x.name.ToLower().Equals("category"));
                    temp.value = "smokingstatus";
                    // GetSmokingStatusData reads the parameter list during this call, so it sends
                    // @Category "smokingstatus" before the next line changes the value.
                    historyDetails = GetSmokingStatusData(context, searchParam);
                    temp.value = "laboratory";
                    // Same list, now with category "laboratory", so the second query sends that
                    // value. A caller that asked for "vital-signs" or no category therefore gets
                    // only laboratory data from this branch.
                    observationValues = GetLaboratoryVitalData(context, searchParam);
                }
                // Both lists can be non-null but empty, which falls through and produces an empty
                // search bundle rather than null.
                if (historyDetails == null && observationValues == null)
                {
                    return null;
                }
                // The ?? fallback gives an empty list whenever the mapped history result is null,
                // for example when only the lab/vital query ran.
                var observationList = historyDetails.Map<IEnumerable<Core.Models.Fhir.Resources.Observation>>()?.ToList() ?? new List<Core.Models.Fhir.Resources.Observation>();
                var vitalList = observationValues.Map<IEnumerable<Core.Models.Fhir.Resources.Observation>>();
                // vitalList is null-checked before it is enumerated, which covers the smoking-only
                // branch where observationValues stays null.
                if (vitalList != null)
                {
                    foreach (var item in vitalList)
                    {
                        observationList.Add(item);
                    }
                }
                // The combined result is capped at BundleMax (20) after concatenation, so history
                // details fill the bundle first. For example, 15 smoking entries and 10 vitals
                // yield all 15 smoking entries and the first 5 vitals.
                observationList = observationList.Count > BundleMax ? observationList.Take(BundleMax).ToList() : observationList;
                return new Mappers.FhirMapper.BundleTypeObject(observationList, Mappers.FhirMapper.BundleType.Searchset).Map<Bundle>();
            }
        }
        private Dictionary<string, object> GetDateArguments(Dictionary<string, object> arguments, Core.Models.Fhir.UriHandling.SearchParameterDefinition parameter)
        {
            // The value must be at least two characters long, because Substring(0, 2) throws
            // otherwise. The prefix check is case-sensitive, so "GTD" falls through and is sent
            // unchanged as a plain date.
            if (DatePrefixes.Contains(parameter.value.Substring(0, 2)))
            {
                switch (parameter.value.Substring(0, 2))
                {
                    case "gt":
                        arguments["@DateEQ"] = ">";
                        break;
                    case "lt":
                        arguments["@DateEQ"] = "<";
                        break;
                    case "ge":
                        arguments["@DateEQ"] = ">=";
                        break;
                    case "le":
                        arguments["@DateEQ"] = "<=";
                        break;
                }
                // Example: "gtD" sends @DateEQ ">" and @Date "D". The rest is not checked for a
                // comma, so "gtA,B" sends "A,B" as @Date.
                arguments["@Date"] = parameter.value.Substring(2);
            }
            else
            {
                // "=" is set first and then replaced with DBNull for a range, so a range always
                // sends DBNull for both @Date and @DateEQ.
                arguments["@DateEQ"] = "=";
                // Only the first two comma parts are used. Extra parts are ignored, and a single
                // trailing comma yields an empty second bound.
                if (parameter.value.Contains(","))
                {
                    string[] range = parameter.value.Split(',');
                    arguments["@DateRange1"] = range[0];
                    // Example: "A,B" gives @DateRange1 "A" and @DateRange2 "B". The value "A,B,C"
                    // gives the same result, and ",B" gives an empty first bound.
                    arguments["@DateRange2"] = range[1];
                    arguments["@Date"] = DBNull.Value;
                    arguments["@DateEQ"] = DBNull.Value;
                }
                else
                {
                    arguments["@Date"] = parameter.value;
                }
            }

            // The same dictionary is returned after being changed. A second date parameter
            // overwrites only the keys its form sets, so a range followed by "gtD" keeps both
            // range bounds along with @DateEQ ">".
            return arguments;
        }

        private IEntityObjectList<PatientHistoryDetail> GetSmokingStatusData(ObjectContext context, Core.Models.Fhir.UriHandling.ResourceSearchParameters.ObservationSearchParameter searchParam)
        {
            // Holds the same seven keys as the lab/vital query, so the shared observation
            // procedure always receives one fixed argument list.
            var arguments = new Dictionary<string, object>()
            {
                {"@ExternalID", DBNull.Value},
                {"@Category", DBNull.Value},
                {"@Code", DBNull.Value},
                {"@Date", DBNull.Value},
                {"@DateEQ", DBNull.Value},
                {"@DateRange1", DBNull.Value},
                {"@DateRange2", DBNull.Value},
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "patient":
                            arguments["@ExternalID"] = parameter.value; break;
                        // The category is passed through as given, so the overwritten value set by
                        // the combined search reaches the procedure.
                        case "category":
                            arguments["@Category"] = parameter.value; break;
                        case "date":
                            arguments = GetDateArguments(arguments, parameter); break;
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            // Both observation queries call this procedure. They differ only in argument values
            // and in the entity type, PatientHistoryDetail or ObservationValue, that the result is
            // cast to.
            return context.FetchEntityList("[GetFhirObservation]", listArguments.ToArray())
                as IEntityObjectList<PatientHistoryDetail>;
        }

        /// <summary>
        /// Turns a CSV of codes into a quoted SQL list, doubling embedded single quotes. "a,b'c"
        /// becomes "'a','b''c'". The last item gets no trailing comma. An empty input yields "''".
        /// </summary>
        private string GetCodeList(string csvCodes)
        {
            // Split keeps empty parts and does not trim them, so "a,,b" gives "'a','','b'" and "a,
            // b" gives "'a',' b'". A null input throws here, and both callers pass only non-null
            // values.
            string[] codes = csvCodes.Split(',');
            StringBuilder parsedCodes = new StringBuilder();
            int i = 0;
            foreach (var item in codes)
            {
                var escapedItem = item.Replace("'", "''");
                parsedCodes.Append(i != codes.Length - 1 ? "'" + escapedItem + "'," : "'" + escapedItem + "'");
                i++;
            }
            return parsedCodes.ToString();
        }

        /// <summary>
        /// Builds the lab/vital arguments. Unlike the smoking query, it converts "code" into a
        /// quoted list through GetCodeList and passes category unchanged.
        /// </summary>
        private IEntityObjectList<ObservationValue> GetLaboratoryVitalData(ObjectContext context, Core.Models.Fhir.UriHandling.ResourceSearchParameters.ObservationSearchParameter searchParam)
        {
            var arguments = new Dictionary<string, object>()
            {
                {"@ExternalID", DBNull.Value},
                {"@Category", DBNull.Value},
                {"@Code", DBNull.Value},
                {"@Date", DBNull.Value},
                {"@DateEQ", DBNull.Value},
                {"@DateRange1", DBNull.Value},
                {"@DateRange2", DBNull.Value},
            };

            foreach (var parameter in searchParam.Parameters)
            {
                if (parameter.value != null)
                {
                    switch (parameter.name.ToLower())
                    {
                        case "patient":
                            arguments["@ExternalID"] = parameter.value; break;
                        case "category":
                            arguments["@Category"] = parameter.value; break;
                        case "code":
                            arguments["@Code"] = GetCodeList(parameter.value); break;
                        case "date":
                            arguments = GetDateArguments(arguments, parameter); break;
                    }
                }
            }

            List<object> listArguments = new();
            foreach (var argument in arguments)
            {
                object[] arr = { argument.Key, argument.Value };
                listArguments.AddRange(arr);
            }

            return context.FetchEntityList("[GetFhirObservation]", listArguments.ToArray())
                as IEntityObjectList<ObservationValue>;
        }
        #endregion

        /// <summary>
        /// Accepts either a Guid string or an ExternalID. A non-Guid is resolved to the first
        /// matching patient's PersonUid, and no match gives Guid.Empty rather than DBNull, so the
        /// stored procedure receives an empty Guid filter instead of "no filter".
        /// </summary>
        Guid GetPatientGuid(string identifier, ObjectContext context)
        {
            // A value that parses as a Guid is returned as is, without checking that any patient
            // has that uid.
            if (!Guid.TryParse(identifier, out Guid guid))
            {
                // Looks up by ExternalID. When several patients share that ExternalID, only the
                // first one found is used.
                var patient = new PatientFactory(context).FindFirst("ExternalID", identifier);
                if (patient == null) return Guid.Empty;
                // The patient's PersonUid, not a patient-specific key, is what the medication,
                // patient and procedure searches send in their patient or identifier argument.
                guid = patient.PersonUid;
            }
            return guid;
        }

    }
}

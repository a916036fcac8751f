/*
 * Serves patient clinical data for a record summary: demographics, smoking status, problems,
 * medications, allergies, labs, vitals, procedures, care team, immunizations, devices, plan of
 * treatment, goals, health concerns, and whole clinical documents. Each public method opens its
 * own short-lived object context, resolves the caller's identifier to a person GUID through
 * GetPatientGuid, queries entity factories, and maps the rows to DTOs or anonymous objects.
 * Nothing is cached between calls; the only shared state is the injected mappers and repositories.
 * The Ccda overloads also write a disclosure audit entry before returning document text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.FNC;
using AppService.Core.Repositories.IntegrationPartner;
using AppService.Core.Repositories.PatientPortal;
using AppService.DataAccessLayer.LabResults;
using AppService.DataAccessLayer.Patients.Mappers;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Util.Cat1Config;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;
using Neo.Core;
using Framework.Activation;

namespace AppService.DataAccessLayer.Ccds
{
	public class CcdsRepository : Core.Repositories.ICcdsRepository
	{
		/// <summary>
		/// Supplies a fresh object context per call; every method disposes its context before
		/// returning, so no entity outlives the call that loaded it.
		/// </summary>
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IAutoTypeMapper<ListEthnicity, AppService.Core.Models.Lists.EthnicityDto> _ethnicityMapper;
		private readonly IAutoTypeMapper<ListLanguage, AppService.Core.Models.Lists.LanguageDto> _languageMapper;
		private readonly IAutoTypeMapper<ListRace, AppService.Core.Models.Lists.RaceDto> _raceMapper;
		/// <summary>
		/// Used by Goals and HealthConcerns to list the patient's care plans before goals and
		/// concerns are fetched per plan.
		/// </summary>
		private readonly ICarePlanRepository _carePlanRepository;
		/// <summary>
		/// Backs the date-range Ccda overloads, which list external documents and then fetch each
		/// one's content.
		/// </summary>
		private readonly ISureScriptsRLERepository _surescriptsRLERepository;
		/// <summary>
		/// Records a disclosure audit for each Ccda request before any document is built or
		/// fetched.
		/// </summary>
		private readonly IAuditPatientRepository _auditPatientRepository;

		public CcdsRepository(
			IAppServerDbContext dbContextProvider, 
			IAutoTypeMapper<ListEthnicity, AppService.Core.Models.Lists.EthnicityDto> ethnicityMapper,
			IAutoTypeMapper<ListLanguage, AppService.Core.Models.Lists.LanguageDto> languageMapper, 
			IAutoTypeMapper<ListRace, AppService.Core.Models.Lists.RaceDto> raceMapper, 
			ICarePlanRepository carePlanRepository,
			ISureScriptsRLERepository surescriptsRLERepository,
			IAuditPatientRepository auditPatientRepository)
		{
			_dbContextProvider = dbContextProvider;
			_ethnicityMapper = ethnicityMapper;
			_languageMapper = languageMapper;
			_raceMapper = raceMapper;
			_carePlanRepository = carePlanRepository;
			_surescriptsRLERepository = surescriptsRLERepository;
			_auditPatientRepository = auditPatientRepository;
		}

		/// <summary>
		/// Returns an anonymous object whose name is the patient's full name, or null when no
		/// patient matches the resolved GUID.
		/// </summary>
		public dynamic Name(string id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patient = new ViewFindPatientFactory(context).FindUnique("PersonUid = {0}", patientGuid);

				var result = new
				{
					name = patient?.FullName
				};

				return result;
			}
		}

		/// <summary>
		/// Reduces gender to a single letter: "Male" gives "M" and "Female" gives "F". Any other
		/// value, including null, a missing patient or "male" in lower case, gives "UNK".
		/// </summary>
		public dynamic Sex(string id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patient = new ViewFindPatientFactory(context).FindUnique("PersonUid = {0}", patientGuid);
				var gender = patient?.Gender;
				var formattedGender = (gender == "Male" || gender == "Female") ? gender[0].ToString() : "UNK";

				var result = new
				{
					Sex = formattedGender
				};

				return result;
			}
		}

		/// <summary>
		/// Keeps only the date part of the birthdate, so the time of day is dropped. Returns null
		/// when no patient is found.
		/// </summary>
		public System.DateTime? DateofBirth(string id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patient = new ViewFindPatientFactory(context).FindUnique("PersonUid = {0}", patientGuid);

				System.DateTime? result = patient?.Birthdate.DateTime.Date;

				return result;
			}
		}

        /// <summary>
        /// Loads at most 50 race links, ordered by DisplayOrder. The span loads the related race
        /// list row in the same query, and links with no race are skipped before mapping.
        /// </summary>
        public IEnumerable<AppService.Core.Models.Lists.RaceDto> Race(string id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);

				var raceFetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPersonRace), true))
				{
					Qualifier = Qualifier.Format($"PersonUid = {{0}}", patientGuid),
					NoLock = true,
					FetchLimit = 50,
					SortOrderings = new[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending) },
					Spans = new[] { "ListRace" },
				};

				var result = context
					.GetObjects(raceFetchSpec)
					.Cast<RelPersonRace>()
					.Where(person => person?.Race != null)
					.Select(person => _raceMapper.Map(person.Race))
					.ToList();

				return result;
			}
		}

		/// <summary>
		/// Works like Race but for ethnicity links: at most 50, ordered by DisplayOrder, and links
		/// without an ethnicity are dropped.
		/// </summary>
		public IEnumerable<AppService.Core.Models.Lists.EthnicityDto> Ethnicity(string id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);

				var ethnicityFetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPersonEthnicity), true))
				{
					Qualifier = Qualifier.Format($"PersonUid = {{0}}", patientGuid),
					NoLock = true,
					FetchLimit = 50,
					SortOrderings = new[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending) },
					Spans = new[] { "ListEthnicity" },
				};

				var result = context
					.GetObjects(ethnicityFetchSpec)
					.Cast<RelPersonEthnicity>()
					.Where(person => person?.Ethnicity != null)
					.Select(person => _ethnicityMapper.Map(person.Ethnicity))
					.ToList();

				return result;
			}
		}

		/// <summary>
		/// Never returns null. If the mapper yields null, for example when the person or their
		/// language is missing, an empty LanguageDto is returned instead.
		/// </summary>
		public AppService.Core.Models.Lists.LanguageDto PreferredLanguage(string id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var person = new PersonFactory(context).FindUnique("PersonUid = {0}", patientGuid);

				var result = _languageMapper.Map(person?.Language) ?? new AppService.Core.Models.Lists.LanguageDto();

				return result;
			}
		}

		/// <summary>
		/// Scans only active histories (InactiveDate null). When several histories answer the same
		/// question, the last one in query order overwrites earlier ones for both the smoking
		/// answer and the packs-per-day value.
		/// </summary>
		public Core.Models.CCDS.SmokingStatusDto SmokingStatus(string id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patientHistories = new PatientHistoryFactory(context).Find("PatientUid = {0} and InactiveDate = null", patientGuid);

				PatientHistoryDetail smokeDetail = null;
				string packsPerDay = null;

				foreach (var patientHistory in patientHistories)
				{

					//smoke detail & grabbing the detail lines of PatientHistory
					var tobaccoSmokedDetail = patientHistory?
							.PatientHistoryDetailPatientHistory
							.FindFirst("QuestionUid = {0}",
							"00000000-0000-0000-0000-000000000008"); // Question = How much tobacco have you used in your entire life?

					var packsPerDayDetail = patientHistory
							.PatientHistoryDetailPatientHistory
							.FindFirst("QuestionUid = {0}",
							"00000000-0000-0000-0000-000000000010"); // Question = How many packs per day

					if (tobaccoSmokedDetail != null)
					{
						smokeDetail = tobaccoSmokedDetail;
					}

					if (packsPerDayDetail != null)
					{
						// Takes the first space-separated token of the answer, so "5 packs" gives
						// "5" for the numeric check in the switch below.
						packsPerDay = packsPerDayDetail?.AnswerName?.Split(' ').FirstOrDefault();
					}
				}

				//Check the detail found
				if (smokeDetail == null)
				{
					return new Core.Models.CCDS.SmokingStatusDto
					{
						SnomedConceptID = "266927001",
						SnomedTerm = "Unknown if ever smoked",
					};
				}

				string conceptId;
				string term;

				//Get the AnswerUid from the detail and assign the Snomed Id and Term
				switch (smokeDetail.AnswerUid.ToString().ToUpper())
				{
					case "292F21B1-9CA3-4ACE-B5CD-FE73BF1B3A31":
						{
							conceptId = "449868002";
							term = "Current every day smoker";
							break;
						}
					case "809D9F30-5E2C-4552-A7A9-A70E2EEB6031":
						{
							conceptId = "428041000124106";
							term = "Current some day smoker";
							break;
						}
					case "00000000-0000-0000-0000-000000000047":
					case "FA78882B-8409-405E-AE3F-D707133BF94C":
						{
							conceptId = "266919005";
							term = "Never smoker";
							break;
						}
					case "00000000-0000-0000-0000-000000000051":
					case "00000000-0000-0000-0000-000000000049":
					case "00000000-0000-0000-0000-000000000050":
					case "00000000-0000-0000-0000-000000000052":
					case "00000000-0000-0000-0000-000000000053":
						{
							conceptId = "8517006";
							term = "Former smoker";
							break;
						}
					case "30DAA871-DD29-44A1-A830-04150363421F":
						{
							conceptId = "428061000124105";
							term = "Light tabacco smoker";
							break;
						}
					case "F82A9884-3A7B-477E-A3CD-A30AB7AFED42":
						{
							conceptId = "428071000124103";
							term = "Heavy tabacco smoker";
							break;
						}
					// For this answer the code depends on packs per day. "5" parses to 5, which is
					// under 10, so it is light; "12" gives heavy. A missing or non-numeric value
					// such as "half" falls back to the generic smoker code.
					case "00000000-0000-0000-0000-000000000048":
						{
							if (!int.TryParse(packsPerDay, out var packs))
							{
								conceptId = "77176002";
								term = "Smoker";
								break;
							}
							conceptId = packs < 10 ? "428061000124105" : "428071000124103";
							term = packs < 10 ? "Light tabacco smoker" : "Heavy tabacco smoker";
							break;
						}
					default: // Not supported in current Snomed table
						{
							conceptId = "266927001";
							term = "Unknown if ever smoked";
							break;
						}
				}

				var result = new Core.Models.CCDS.SmokingStatusDto
				{
					SnomedConceptID = conceptId,
					SnomedTerm = term
				};

				return result;
			}
		}

		/// <summary>
		/// Adds only problems whose disease description carries a concept id. The id is converted
		/// to text and paired with the description's term.
		/// </summary>
		public IEnumerable<Core.Models.CCDS.ProblemsDto> Problems(string id)
		{
			var response = new List<Core.Models.CCDS.ProblemsDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patientProblems = new PatientProblemDiagnosisHistoryFactory(context).Find("PatientUid = {0}", patientGuid);

				foreach (var problem in patientProblems)
				{
					if (problem?.Disease?.Description?.conceptId != null)
					{
						response.Add(new Core.Models.CCDS.ProblemsDto
						{
							SnomedConceptID = problem?.Disease?.Description?.conceptId.ToString(),
							SnowmedTerm = problem?.Disease?.Description?.term
						});
					}
				}
			}
			return response;
		}

		/// <summary>
		/// Skips null rows and rows whose SIG has no RxNorm code. Each item is an anonymous object
		/// with rxNormCode and drugName.
		/// </summary>
		public IEnumerable<dynamic> Medications(string id)
		{
			var response = new List<dynamic>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patientMeds = new RelPatientMedicationFactory(context).Find("PatientUid = {0}", patientGuid);

				foreach (var medication in patientMeds)
				{
					if (medication == null) continue;
					if (medication?.MedicationSIG?.RXNORMCode != null)
					{
						response.Add(new
						{
							rxNormCode = medication?.MedicationSIG?.RXNORMCode,
							drugName = medication?.MedicationSIG?.NDC
						});
					}
				}
			}

			return response;
		}

		/// <summary>
		/// Adds every allergy row. A missing RxNorm or SNOMED code becomes an empty string rather
		/// than null, so both code fields are always present. QuestionName fills both SnomedTerm
		/// and DrugName.
		/// </summary>
		public IEnumerable<Core.Models.CCDS.MedicationAllergiesDto> MedicationAllergies(string id)
		{
			var response = new List<Core.Models.CCDS.MedicationAllergiesDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patientAllergies = new ViewCDSPatientDrugAllergyFactory(context).Find("PersonUid = {0}", patientGuid);

				foreach (var allergy in patientAllergies)
				{
					// Send whatever code we have, rxNorm takes first
					var rxnorm = string.Empty;
					var snowmedId = string.Empty;
					if (allergy.RxNormCode != null)
					{
						rxnorm = allergy.RxNormCode;
					}
					if (allergy.SnomedConceptID != null)
					{
						snowmedId = allergy.SnomedConceptID;
					}

					response.Add(new Core.Models.CCDS.MedicationAllergiesDto
					{
						RxNormCode = rxnorm,
						SnomedConceptID = snowmedId,
						SnomedTerm = allergy.QuestionName,
						SnomedReactionTerm = allergy.AnswerName,
						ReactionSnomedConceptID = allergy.ReactionSnomedConceptID,
						DrugName = allergy.QuestionName,
					});
				}
			}

			return response;
		}

		/// <summary>
		/// Returns one entry per distinct LOINC name across all of the patient's orders, skipping
		/// vitals and values without a LOINC name.
		/// </summary>
		public IEnumerable<Core.Models.CCDS.LabTestDto> LaboratoryTests(string id,
			System.DateTime? start = null,
			System.DateTime? end = null)
		{
			var response = new List<Core.Models.CCDS.LabTestDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patientOrders = new ObservationOrderFactory(context).Find("PatientUid = {0}", patientGuid);

				foreach (var order in patientOrders)
				{
					foreach (var value in order.ObservationValueObservationOrder)
					{
						if (value.IsVitals) continue;
						if (value.ObservationItem?.LOINC?.Name == null) continue;
						// This duplicate check runs before the date filter, so only codes already
						// accepted block later ones. The first in-range occurrence is the one
						// kept.
						if (response.Any(x => x.LOINCCode == value.ObservationItem?.LOINC?.Name)) continue;

						// Filter between two dates, if present
						if (start.HasValue
							&& end.HasValue
							&& (order.OrderDate.DateTime < start
								|| order.OrderDate.DateTime > end))
						{
							continue;
						}

						response.Add(new Core.Models.CCDS.LabTestDto
						{
							LOINCCode = value.ObservationItem?.LOINC?.Name,
							Component = value.ObservationItem?.LOINC?.COMPONENT
						});
					}
				}
			}

			return response;
		}

		/// <summary>
		/// Unlike LaboratoryTests, this filters whole orders on ResultDate rather than OrderDate.
		/// It does not deduplicate, and it expands each remaining order into all its value DTOs
		/// through the mapper.
		/// </summary>
		public IEnumerable<Core.Models.LabResults.ObservationValueDto> LaboratoryValuesResults(string id,
			System.DateTime? start = null,
			System.DateTime? end = null)
		{
			var response = new List<Core.Models.LabResults.ObservationValueDto>();

			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patientOrders = new ObservationOrderFactory(context).Find("PatientUid = {0}", patientGuid);

				foreach (var order in patientOrders)
				{
					// Filter between two dates, if present
					if (start != null && end != null)
					{
						if (order.ResultDate.DateTime < start
							|| order.ResultDate.DateTime > end)
										{
							continue;
						}
					}

					response.AddRange(ObservationOrderMapper.GetObservationValueDtos(order));
				}
			}

			return response;
		}

		/// <summary>
		/// Looks only at the single most recent order by PerformDate and hands the range to the
		/// mapper. Returns null when the patient has no orders.
		/// </summary>
		public Core.Models.LabResults.VitalSignsDto VitalSigns(string id,
			System.DateTime? start,
			System.DateTime? end)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var factory = new ObservationOrderFactory(context);
				var fetchSpec = new FetchSpecification(factory.EntityMap)
				{
					Qualifier = Qualifier.Format($"PatientUid = {{0}}", patientGuid),
					FetchLimit = 1,
					SortOrderings = new[] { new PropertyComparer("PerformDate", SortDirection.Descending) }
				};
				var order = factory.FindFirst(fetchSpec);

				var result = order != null ? ObservationOrderMapper.GetVitalSignsDto(order, start, end) : null; 

				return result;
			}
		}


		/// <summary>
		/// Maps only history entries that link to an ordered visit procedure. Entries without one
		/// are dropped.
		/// </summary>
		public IEnumerable<PatientProcedureDiagnosisDto> Procedures(string id)
		{
			var patientProcedures = new List<PatientProcedureDiagnosisDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var patientHistory = new PatientProcedureHistoryFactory(context).Find("PatientUid = {0}", patientGuid);

				patientProcedures.AddRange(patientHistory
					.Where(procedure => procedure?.OrderedVisitProcedure != null)
					.Select(procedure => PatientProcedureMapper.MapToVisitProcedure(procedure.OrderedVisitProcedure)));
			}

			return patientProcedures;
		}

		/// <summary>
		/// Collects the providers of care team members across all of the patient's care plans,
		/// using one OR query over the plan ids.
		/// </summary>
		public IEnumerable<AppService.Core.Models.CCDS.CareTeamDto> CareTeamMembers(string id)
		{
			var careTeams = new List<AppService.Core.Models.CCDS.CareTeamDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);

				var patientCarePlans = new PatientCP_CarePlanFactory(context).Find("PatientUid = {0}", patientGuid);

				var findString = GetFindString("PatientCP_CarePlanUid",
					patientCarePlans.Select(careplan => careplan.PatientCP_CarePlanUid).ToList());

				// With no care plans the OR clause is empty, so the method returns an empty list
				// rather than running a query with no condition.
				if (findString == string.Empty) {
					return careTeams;
				}

				var careTeamMembers = new PatientCP_CareTeamFactory(context).Find(findString);

				foreach (var careTeamMember in careTeamMembers)
				{
					if (careTeamMember.Provider != null)
					{
						careTeams.Add(careTeamMember.Provider.Map<AppService.Core.Models.CCDS.CareTeamDto>());
					}
				}
			}
			return careTeams;
		}

		/// <summary>
		/// Requires both a vaccine name and a CVX code name. When both bounds are given, keeps only
		/// doses administered within them, bounds included.
		/// </summary>
		public IEnumerable<Core.Models.CCDS.ImmunizationsDto> Immunizations(string id,
			System.DateTime? start = null,
			System.DateTime? end = null)
		{
			var response = new List<Core.Models.CCDS.ImmunizationsDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var immunizations = new ImmunizationHistoryFactory(context).Find("PatientUid = {0}", patientGuid);
				foreach (var immu in immunizations)
				{
					if (immu.VaccineName == null) continue;
					if (immu.TypeofVaccine?.CVXCode?.Name == null) continue;

					// Filter between two dates, if present
					if (start.HasValue && end.HasValue)
					{
						if (immu.AdministeredDateTime.DateTime < start
							|| immu.AdministeredDateTime.DateTime > end)
										{
							continue;
						}
					}

					response.Add(new Core.Models.CCDS.ImmunizationsDto()
					{
						CVXCode = immu.TypeofVaccine.CVXCode.Name, // grab cvx for service provided
						DrugName = immu.VaccineName,
					});

				}

			}

			return response;
		}

		/// <summary>
		/// Maps every device history row as-is, with no filtering or deduplication.
		/// </summary>
		public IEnumerable<Core.Models.CCDS.UniqueDeviceIdentifiersDto> UniqueDeviceIdentifiers(string id)
		{
			var response = new List<Core.Models.CCDS.UniqueDeviceIdentifiersDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var medicalDeviceHidtory = new PatientMedicalDeviceHistoryFactory(context).Find("PatientUid = {0}", patientGuid);
				foreach (var device in medicalDeviceHidtory)
				{
					response.Add(new Core.Models.CCDS.UniqueDeviceIdentifiersDto()
					{
						UniqueDeviceId = device.UniqueDeviceId,
						DeviceId = device.DeviceId,
						BrandName = device.BrandName,
						GmdnPTName = device.GmdnPTName,
					});
				}
			}


			return response;
		}

		/// <summary>
		/// Uses only the most recent visit by VisitDate and its first comment that has a plan. The
		/// RTF plan is converted to plain text, and the method returns null when there is no visit
		/// or no plan comment.
		/// </summary>
		public Core.Models.CCDS.AssessmentandPlanofTreatmentDto AssessmentandPlanofTreatment(string id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);
				var factory = new VisitFactory(context);
				var fetchSpec = new FetchSpecification(factory.EntityMap)
				{
					Qualifier = Qualifier.Format($"PatientUid = {{0}}", patientGuid),
					FetchLimit = 1,
					SortOrderings = new[] { new PropertyComparer("VisitDate", SortDirection.Descending) }
				};
				var visit = factory.FindFirst(fetchSpec);
				var plan = visit?.VisitCommentVisit?.FindFirst("PlanComment != null")?.PlanComment;

				var result = plan != null ? new Core.Models.CCDS.AssessmentandPlanofTreatmentDto
				{
					Plan = cyviRix.Framework.RTF.RTF.Rtf2Text(plan)
				} : null;

				return result;
			}
		}

		public IEnumerable<Core.Models.CCDS.GoalsDto> Goals(string id)
		{
			var response = new List<Core.Models.CCDS.GoalsDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);

				var carePlanList = _carePlanRepository.GetCarePlanList(patientGuid);
				foreach (var carePlan in carePlanList.CarePlans)
				{
					var goals = new PatientCP_GoalHistoryFactory(context).Find("PatientCP_CarePlanUid = {0}", carePlan.PatientCarePlanUid);

					foreach (var g in goals)
					{
						var item = new Core.Models.CCDS.GoalsDto
						{
							Goal = g.Name
						};
						response.Add(item);
					}

				}
			}

			return response;
		}

		public IEnumerable<Core.Models.CCDS.HealthConcernsDto> HealthConcerns(string id)
		{
			var response = new List<Core.Models.CCDS.HealthConcernsDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository"))
			{
				var patientGuid = GetPatientGuid(id, context);

				var carePlanList = _carePlanRepository.GetCarePlanList(patientGuid);

				foreach (var carePlan in carePlanList.CarePlans)
				{
					var healthConcerns = new PatientCP_HealthConcernHistoryFactory(context).Find("PatientCP_CarePlanUid = {0}", carePlan.PatientCarePlanUid);

					foreach (var healthConcern in healthConcerns)
					{
						var item = new Core.Models.CCDS.HealthConcernsDto
						{
							Concern = healthConcern.Concern,
						};
						response.Add(item);
					}
				}
			}

			return response;
		}

		/// <summary>
		/// Builds a single clinical document through the document creator and audits the access
		/// first. An empty visit GUID means no visit is set on the arguments, and an empty string
		/// is returned when generation yields no document.
		/// </summary>
		public string Ccda(string patientId, System.Guid visitId)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository")
				.AuditDescription("Assessment and Plan of Treatment"))
			{
				var patientUid = GetPatientGuid(patientId, context);

				// Audit patient CCD request
				_auditPatientRepository.AuditPatientAccess(patientUid, visitId,
					RecordDisclosureAudit.DisclosureMethods.HealthInformationExchange,
					RecordDisclosureAudit.DisclosureTypes.RecordViewerResponses,
					RecordDisclosureAudit.IsPortals.Yes);
				
				var parameters = new Cat1DocumentCreationArguments(
					SystemGuid.ListRuleMeasureCcdaCcdDocumentTypeUid,
					string.Empty,
					true,
					true)
				{
					CdaSectionUid = SystemGuid.CdaSectionCcda,
					PatientUid = patientUid
				};

				if (visitId != System.Guid.Empty)
				{
					parameters.VisitUid = visitId;
				}

				// The creator is loaded by assembly-qualified type name at run time and used
				// through ICat1DocumentCreator. Loading fails here if that assembly cannot be
				// resolved.
				dynamic creator = TypeResolver.CreateInstance("PQRSUtil.Cat1.Cat1DocumentCreator, PQRSUtil");

				return ((ICat1DocumentCreator)creator)
					.GenerateCat1Document(context, parameters, string.Empty)?.Document ?? string.Empty;
			}
		}

		/// <summary>
		/// Fetches external documents dated within the range and concatenates them into one
		/// CCDAList element, with each document wrapped in a CCDA element carrying its title.
		/// </summary>
		public string Ccda(string patientId, System.DateTime start, System.DateTime end)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CcdsRepository")
				.AuditDescription("Assessment and Plan of Treatment"))
			{
				// This check runs before the patient lookup and the audit, so an inverted range
				// throws without writing an audit entry. Equal start and end are allowed.
				if (start > end)
				{
					throw new System.Exception("Start DateTime was greater than or equal to the end DateTime");
				}

				var patientUid = GetPatientGuid(patientId, context);

				// Audit patient CCD request
				_auditPatientRepository.AuditPatientAccess(patientUid, System.Guid.Empty,
					RecordDisclosureAudit.DisclosureMethods.HealthInformationExchange,
					RecordDisclosureAudit.DisclosureTypes.RecordViewerResponses,
					RecordDisclosureAudit.IsPortals.Yes);
				
				var resources = _surescriptsRLERepository.GetDocumentList(patientUid, false, start, end);

				// Returns an empty string, not an empty CCDAList element, when the listing reports
				// no documents.
				if (resources.total < 1)
				{
					return string.Empty;
				}

				var builder = new StringBuilder();
				builder.Append("<CCDAList>");
				foreach (var res in resources.entry)
				{
					var item = (Core.Models.IntegrationPartners.SureScripts.JsonObjects.DocumentReference)res.resource;
					var url = item?.content[0]?.attachment?.url;
					// Keeps the text after the first "=" in the attachment URL as the document
					// key. With no "=", IndexOf returns -1, the start index becomes 0, and the
					// whole URL is used.
					var result = url?.Substring(url.IndexOf("=") + 1);
					var document = _surescriptsRLERepository.GetDocument(result, "DRALANO", "DRALANO", false);
					builder.Append("<CCDA title=\"" + item?.content[0]?.attachment?.title + "\">");
					builder.Append(document?.content);
					builder.Append("</CCDA>");
				}
				builder.Append("</CCDAList>");

				return builder.ToString();
			}
		}

		/// <summary>
		/// Treats one date as a range whose start and end are both that same value, then delegates
		/// to the range overload.
		/// </summary>
		public string Ccda(string patientId, System.DateTime date)
		{
			return Ccda(patientId, date, date);
		}
		
		#region Helpers

		/// <summary>
		/// A GUID string is used directly. Any other text is looked up as a patient ExternalID, and
		/// Guid.Empty is returned when no patient matches, so the caller's queries then run against
		/// Guid.Empty.
		/// </summary>
		private System.Guid GetPatientGuid(string identifier, ObjectContext context)
		{
			if (System.Guid.TryParse(identifier, out var patientGuid))
				return patientGuid;

			// identifier is coming through as the NPID, need to retrieve patient
			var exernalId = new PatientFactory(context).FindFirst("ExternalID", identifier);
			return exernalId?.PersonUid ?? System.Guid.Empty;
		}
		/// <summary>
		/// Joins one equality clause per GUID with OR. For two ids this gives "Col = 'a' OR Col =
		/// 'b'", and an empty list gives an empty string.
		/// </summary>
		private string GetFindString(string columnName, List<System.Guid> guids)
		{
			var findStringBuilder = new StringBuilder();

			int i = 0;
			foreach (var guid in guids)
			{
				var findString = $"{columnName} = " + string.Format("'{0}'", guid);

				if (i == 0)
				{
					findStringBuilder.Append(findString);
				}
				else
				{
					findStringBuilder.Append($" OR {findString}");
				}
				i++;
			}

			return findStringBuilder.ToString();
		}
		#endregion
	}
}

/*
 * Lists 95 provider specialties, each with display text in a System.ComponentModel Description
 * attribute and no explicit numeric value, so members number 0 to 94 in declaration order. Members
 * are sorted alphabetically by description, ignoring case. Each name is its description with
 * spaces and slashes removed and the capitalization kept. Adding a member in its alphabetical
 * place renumbers every member after it, while appending one at the end keeps existing numbers but
 * breaks the ordering.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum Specialty {
		/// <summary>
		/// Agencies is 0, so default(Specialty) and any unassigned field read as Agencies,
		/// indistinguishable from a deliberate choice.
		/// </summary>
		[System.ComponentModel.Description("Agencies")]
		Agencies,
		/// <summary>
		/// The slash in the description is not in the name, so mapping display text back to a
		/// member needs the attribute, not Enum.Parse.
		/// </summary>
		[System.ComponentModel.Description("Allergist/Immunologist")]
		AllergistImmunologist,
		[System.ComponentModel.Description("Anesthesiologist")]
		Anesthesiologist,
		[System.ComponentModel.Description("Assistant")]
		Assistant,
		[System.ComponentModel.Description("Audiologist")]
		Audiologist,
		[System.ComponentModel.Description("Bariatrician")]
		Bariatrician,
		[System.ComponentModel.Description("Behavioral Health Provider")]
		BehavioralHealthProvider,
		/// <summary>
		/// Worked number: Cardiologist is the eighth member, so its value is 7.
		/// </summary>
		[System.ComponentModel.Description("Cardiologist")]
		Cardiologist,
		[System.ComponentModel.Description("Cardiology Technologist")]
		CardiologyTechnologist,
		/// <summary>
		/// The lowercase s follows the description, so Enum.Parse with CardiovascularSurgeon fails
		/// unless ignoreCase is true.
		/// </summary>
		[System.ComponentModel.Description("Cardiovascular surgeon")]
		Cardiovascularsurgeon,
		[System.ComponentModel.Description("Chiropractor")]
		Chiropractor,
		[System.ComponentModel.Description("Colorectal surgeon")]
		Colorectalsurgeon,
		/// <summary>
		/// Dental hygienist precedes Dental Provider, which shows the sort ignores case; an ordinal
		/// comparison would put the capital P first.
		/// </summary>
		[System.ComponentModel.Description("Dental hygienist")]
		Dentalhygienist,
		[System.ComponentModel.Description("Dental Provider")]
		DentalProvider,
		[System.ComponentModel.Description("Dentist")]
		Dentist,
		[System.ComponentModel.Description("Dermatologist")]
		Dermatologist,
		[System.ComponentModel.Description("Dietitian/Nutritionist")]
		DietitianNutritionist,
		[System.ComponentModel.Description("Electrodiagnostic Medicine")]
		ElectrodiagnosticMedicine,
		[System.ComponentModel.Description("Emergency Medicine")]
		EmergencyMedicine,
		/// <summary>
		/// EmergencyMedicineTechnician is 19, one after EmergencyMedicine, whose description is its
		/// prefix and so sorts first.
		/// </summary>
		[System.ComponentModel.Description("Emergency Medicine Technician")]
		EmergencyMedicineTechnician,
		[System.ComponentModel.Description("Endocrinologist")]
		Endocrinologist,
		[System.ComponentModel.Description("Eye and Vision Services Technologist")]
		EyeandVisionServicesTechnologist,
		[System.ComponentModel.Description("Family Physician")]
		FamilyPhysician,
		[System.ComponentModel.Description("Gastroenterologist")]
		Gastroenterologist,
		[System.ComponentModel.Description("General surgeon")]
		Generalsurgeon,
		[System.ComponentModel.Description("Geneticist")]
		Geneticist,
		[System.ComponentModel.Description("Gerontologist")]
		Gerontologist,
		[System.ComponentModel.Description("Gynecologist")]
		Gynecologist,
		[System.ComponentModel.Description("Hand surgeon")]
		Handsurgeon,
		[System.ComponentModel.Description("Health Care Facilities")]
		HealthCareFacilities,
		[System.ComponentModel.Description("Health Info Specialist")]
		HealthInfoSpecialist,
		[System.ComponentModel.Description("Hearing Service Provider")]
		HearingServiceProvider,
		[System.ComponentModel.Description("Hematologist")]
		Hematologist,
		[System.ComponentModel.Description("Hepatologist")]
		Hepatologist,
		[System.ComponentModel.Description("Hospitalist")]
		Hospitalist,
		[System.ComponentModel.Description("Infectious Disease")]
		InfectiousDisease,
		[System.ComponentModel.Description("Internist")]
		Internist,
		[System.ComponentModel.Description("Lab Technician")]
		LabTechnician,
		[System.ComponentModel.Description("Legal Medicine")]
		LegalMedicine,
		[System.ComponentModel.Description("Marriage and Family Therapist")]
		MarriageandFamilyTherapist,
		[System.ComponentModel.Description("Medical Examiner")]
		MedicalExaminer,
		[System.ComponentModel.Description("Midwife")]
		Midwife,
		[System.ComponentModel.Description("Neonatologist")]
		Neonatologist,
		[System.ComponentModel.Description("Nephrologist")]
		Nephrologist,
		[System.ComponentModel.Description("Neurologist")]
		Neurologist,
		[System.ComponentModel.Description("Neurosurgeon")]
		Neurosurgeon,
		[System.ComponentModel.Description("Nuclear Medicine")]
		NuclearMedicine,
		/// <summary>
		/// Nurse is 47, followed by NurseAnesthetist at 48 and NursePractitioner at 49; the shorter
		/// description sorts first.
		/// </summary>
		[System.ComponentModel.Description("Nurse")]
		Nurse,
		[System.ComponentModel.Description("Nurse Anesthetist")]
		NurseAnesthetist,
		[System.ComponentModel.Description("Nurse Practitioner")]
		NursePractitioner,
		/// <summary>
		/// Nursing care technician sorts after Nurse Practitioner because e precedes i at the fifth
		/// letter.
		/// </summary>
		[System.ComponentModel.Description("Nursing care technician")]
		Nursingcaretechnician,
		[System.ComponentModel.Description("Nursing Service Related Provider")]
		NursingServiceRelatedProvider,
		[System.ComponentModel.Description("OB Nurse")]
		OBNurse,
		/// <summary>
		/// OB/Gyn sorts after OB Nurse, and the slash is dropped from the name.
		/// </summary>
		[System.ComponentModel.Description("OB/Gyn")]
		OBGyn,
		[System.ComponentModel.Description("Occupational Therapist")]
		OccupationalTherapist,
		[System.ComponentModel.Description("Oncologist")]
		Oncologist,
		[System.ComponentModel.Description("Ophthalmologist")]
		Ophthalmologist,
		[System.ComponentModel.Description("Optometrist")]
		Optometrist,
		[System.ComponentModel.Description("Oral and Maxillofacial Surgeon")]
		OralandMaxillofacialSurgeon,
		[System.ComponentModel.Description("Orthopedic Surgeon")]
		OrthopedicSurgeon,
		[System.ComponentModel.Description("Osteopathic Manipulative Treatment")]
		OsteopathicManipulativeTreatment,
		/// <summary>
		/// Other Service Provider and Other Technologist sit at 61 and 62; as everywhere here,
		/// position in the list, not meaning, decides the number.
		/// </summary>
		[System.ComponentModel.Description("Other Service Provider")]
		OtherServiceProvider,
		[System.ComponentModel.Description("Other Technologist")]
		OtherTechnologist,
		[System.ComponentModel.Description("Otolaryngologist")]
		Otolaryngologist,
		[System.ComponentModel.Description("Pain management specialist")]
		Painmanagementspecialist,
		[System.ComponentModel.Description("Pathologist")]
		Pathologist,
		[System.ComponentModel.Description("Pathology Technician")]
		PathologyTechnician,
		[System.ComponentModel.Description("Pediatrician")]
		Pediatrician,
		/// <summary>
		/// Pharmacist is 68; Pharmacologist at 69 and PharmacyTechnician at 70 come next.
		/// </summary>
		[System.ComponentModel.Description("Pharmacist")]
		Pharmacist,
		[System.ComponentModel.Description("Pharmacologist")]
		Pharmacologist,
		[System.ComponentModel.Description("Pharmacy Technician")]
		PharmacyTechnician,
		[System.ComponentModel.Description("Physical Medicine Specialist")]
		PhysicalMedicineSpecialist,
		[System.ComponentModel.Description("Physical Therapist")]
		PhysicalTherapist,
		[System.ComponentModel.Description("Physician Assistant")]
		PhysicianAssistant,
		/// <summary>
		/// Another lowercase surgeon name, like Generalsurgeon and Handsurgeon, so a name has to
		/// match exactly for case-sensitive parsing.
		/// </summary>
		[System.ComponentModel.Description("Plastic surgeon")]
		Plasticsurgeon,
		[System.ComponentModel.Description("Podiatrist")]
		Podiatrist,
		[System.ComponentModel.Description("Preventive Medicine")]
		PreventiveMedicine,
		[System.ComponentModel.Description("Psychiatrist")]
		Psychiatrist,
		[System.ComponentModel.Description("Psychologist")]
		Psychologist,
		[System.ComponentModel.Description("Pulmonologist")]
		Pulmonologist,
		[System.ComponentModel.Description("Radiologist")]
		Radiologist,
		[System.ComponentModel.Description("Radiology Technologist")]
		RadiologyTechnologist,
		/// <summary>
		/// Rehabilitation Counselor precedes Rehabilitative Service Provider because o sorts before
		/// v at the thirteenth letter; it is 82.
		/// </summary>
		[System.ComponentModel.Description("Rehabilitation Counselor")]
		RehabilitationCounselor,
		[System.ComponentModel.Description("Rehabilitative Service Provider")]
		RehabilitativeServiceProvider,
		[System.ComponentModel.Description("Respiratory Technologist")]
		RespiratoryTechnologist,
		[System.ComponentModel.Description("Respiratory Therapist")]
		RespiratoryTherapist,
		[System.ComponentModel.Description("Rheumatologist")]
		Rheumatologist,
		[System.ComponentModel.Description("Social Worker")]
		SocialWorker,
		/// <summary>
		/// Speechspecialist keeps the lowercase s of its description, so a case-sensitive lookup
		/// for SpeechSpecialist misses it.
		/// </summary>
		[System.ComponentModel.Description("Speech specialist")]
		Speechspecialist,
		[System.ComponentModel.Description("Suppliers")]
		Suppliers,
		[System.ComponentModel.Description("Surgical oncologist")]
		Surgicaloncologist,
		[System.ComponentModel.Description("Therapist/Counselor")]
		TherapistCounselor,
		[System.ComponentModel.Description("Transplant surgeon")]
		Transplantsurgeon,
		[System.ComponentModel.Description("Transportation Services")]
		TransportationServices,
		/// <summary>
		/// Urologist is the last member, value 94; appending a specialty after it leaves every
		/// existing number unchanged.
		/// </summary>
		[System.ComponentModel.Description("Urologist")]
		Urologist
	}
}

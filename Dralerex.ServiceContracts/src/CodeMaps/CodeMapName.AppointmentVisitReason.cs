/*
 * Defines the set of appointment visit reasons as one enum nested in the static partial class
 * CodeMapName, so callers refer to it as CodeMapName.AppointmentVisitReason. Each member can carry
 * an ActualName attribute holding readable text with spaces, apostrophes, hyphens and parentheses
 * that a C# identifier cannot contain. Members whose text is already a valid single word, such as
 * Acne or Fever, have no attribute. No values are assigned explicitly, so each member's number
 * comes from its position in the list. That makes the order of declaration part of the contract
 * for any code that stores or sends the numeric value.
 */
using Dralerex.ServiceContracts.CodeMaps.Attributes;

namespace Dralerex.ServiceContracts.CodeMaps
{
    public static partial class CodeMapName
    {
		/// <summary>
		/// Members take the int values 0, 1, 2 and so on in declaration order, because none is set
		/// by hand. Members are largely in alphabetical order of their readable text, so a new
		/// reason dropped into its alphabetical slot shifts the number of every member after it by
		/// one. Any stored or transmitted integer would then map to a different reason. The
		/// identifiers are mostly the readable text with spaces and punctuation removed and the
		/// letter case left as written, which is why names such as Abdominalpain keep a lower-case
		/// second word.
		/// </summary>
		public enum AppointmentVisitReason
		{
			/// <summary>
			/// As the first member this is value 0, which is also what
			/// default(AppointmentVisitReason) and an unset enum field produce. Code that cannot
			/// tell "not chosen" from this reason will read an uninitialised value as abdominal
			/// discomfort.
			/// </summary>
			[ActualName("Abdominal Discomfort")]
			AbdominalDiscomfort,
			/// <summary>
			/// Value 1, traced from AbdominalDiscomfort at 0. The attribute keeps the lower-case
			/// "pain" of the readable text, and the identifier follows it.
			/// </summary>
			[ActualName("Abdominal pain")]
			Abdominalpain,
			[ActualName("Abnormal Gait")]
			AbnormalGait,
			[ActualName("Abnormal LFTs")]
			AbnormalLFTs,
			[ActualName("Abnormal Pap smear")]
			AbnormalPapsmear,
			[ActualName("Abnormal PSA")]
			AbnormalPSA,
			[ActualName("Abnormal Uterine Bleeding")]
			AbnormalUterineBleeding,
			[ActualName("Acid reflux")]
			Acidreflux,
			/// <summary>
			/// No ActualName attribute here. Reading that attribute from this member by reflection
			/// finds none, so any code that needs text for it has to fall back on something else,
			/// such as the identifier.
			/// </summary>
			Acne,
			[ActualName("Acute bronchitis")]
			Acutebronchitis,
			/// <summary>
			/// The digits in the readable text are kept in the identifier, because C# allows digits
			/// after the first character of a name. Counting from AbdominalDiscomfort, this member
			/// is value 10.
			/// </summary>
			[ActualName("Acute Q Fever 1111")]
			AcuteQFever1111,
			[ActualName("Adrenal insufficiency")]
			Adrenalinsufficiency,
			/// <summary>
			/// Value 12, carried without an attribute because the all-capital text is itself a
			/// valid identifier.
			/// </summary>
			AIDS,
			[ActualName("Alcohol Use")]
			AlcoholUse,
			[ActualName("Allergic Conjuctivitis")]
			AllergicConjuctivitis,
			[ActualName("Allergic Rhinitis")]
			AllergicRhinitis,
			Allergies,
			Alopecia,
			[ActualName("Altered Mental Status")]
			AlteredMentalStatus,
			/// <summary>
			/// The apostrophe in the attribute text cannot appear in an identifier, so it is
			/// dropped from the member name. The same happens for other possessive reasons further
			/// down.
			/// </summary>
			[ActualName("Alzheimer's Disease")]
			AlzheimersDisease,
			Amenorrhea,
			[ActualName("Anal Itch")]
			AnalItch,
			[ActualName("Anal Warts")]
			AnalWarts,
			Anemia,
			Angioedema,
			[ActualName("Animal Bite")]
			AnimalBite,
			[ActualName("Ankle Abscess")]
			AnkleAbscess,
			[ActualName("Ankle Cellulitis")]
			AnkleCellulitis,
			[ActualName("Ankle Injury")]
			AnkleInjury,
			[ActualName("Ankle Pain")]
			AnklePain,
			[ActualName("Annual Exam")]
			AnnualExam,
			Anorexia,
			[ActualName("Antepartum Bleeding")]
			AntepartumBleeding,
			Anxiety,
			[ActualName("Arm Abscess")]
			ArmAbscess,
			[ActualName("Arm Cellulitis")]
			ArmCellulitis,
			Arthralgia,
			Arthritis,
			Asthma,
			[ActualName("Asthma attack")]
			Asthmaattack,
			[ActualName("Asthma check-up")]
			Asthmacheckup,
			[ActualName("Athlete's foot")]
			Athletesfoot,
			[ActualName("Atopic Dermatitis")]
			AtopicDermatitis,
			[ActualName("Atrial Fibrillation")]
			AtrialFibrillation,
			[ActualName("Attention Deficit Disorder")]
			AttentionDeficitDisorder,
			/// <summary>
			/// This entry and the two that follow carry closely related text. They are still three
			/// separate members with three different values, so an equality test on one never
			/// matches the others.
			/// </summary>
			[ActualName("Attention Deficit Hyperactivity Disorder (ADHD)")]
			AttentionDeficitHyperactivityDisorderADHD,
			[ActualName("Attention-deficit disorder (ADD)")]
			AttentiondeficitdisorderADD,
			[ActualName("Atypical Mole")]
			AtypicalMole,
			[ActualName("Back Abscess")]
			BackAbscess,
			[ActualName("Back symptoms")]
			Backsymptoms,
			/// <summary>
			/// The " - " separator in the text disappears from the identifier, leaving the words
			/// run together with their original casing.
			/// </summary>
			[ActualName("Bad breath - halitosis")]
			Badbreathhalitosis,
			[ActualName("Bartholin's Gland Abscess")]
			BartholinsGlandAbscess,
			Bedwetting,
			[ActualName("Behavioral Disorder")]
			BehavioralDisorder,
			[ActualName("Bell's Palsy")]
			BellsPalsy,
			[ActualName("Benign Prostatic Hypertrophy (BPH)")]
			BenignProstaticHypertrophyBPH,
			[ActualName("Bipolar Disorder")]
			BipolarDisorder,
			[ActualName("Black eye")]
			Blackeye,
			[ActualName("Bloody Nipple Discharge")]
			BloodyNippleDischarge,
			[ActualName("Breast Abscess")]
			BreastAbscess,
			[ActualName("Breast Mass")]
			BreastMass,
			[ActualName("Breast Pain")]
			BreastPain,
			Bronchitis,
			Bruising,
			Burn,
			Bursitis,
			[ActualName("Buttock Abscess")]
			ButtockAbscess,
			[ActualName("Buttock Cellulitis")]
			ButtockCellulitis,
			Candidiasis,
			Cardiomyopathy,
			[ActualName("Care Plan Oversight")]
			CarePlanOversight,
			[ActualName("Carpal Tunnel Syndrome")]
			CarpalTunnelSyndrome,
			[ActualName("Celiac Disease")]
			CeliacDisease,
			[ActualName("Change in Bowel Habits")]
			ChangeinBowelHabits,
			[ActualName("Chest pain")]
			Chestpain,
			[ActualName("Chronic Abdominal Pain")]
			ChronicAbdominalPain,
			[ActualName("Chronic Bronchitis")]
			ChronicBronchitis,
			[ActualName("Chronic Cough")]
			ChronicCough,
			[ActualName("Chronic Fatigue Syndrome")]
			ChronicFatigueSyndrome,
			[ActualName("Chronic Kidney Disease")]
			ChronicKidneyDisease,
			[ActualName("Chronic Pain")]
			ChronicPain,
			[ActualName("Chronic sinusitis")]
			Chronicsinusitis,
			Claudication,
			[ActualName("Cold (Viral syndrome)")]
			ColdViralsyndrome,
			[ActualName("Cold sores")]
			Coldsores,
			Colic,
			[ActualName("Colon Cancer Screening")]
			ColonCancerScreening,
			[ActualName("Compulsive behavior")]
			Compulsivebehavior,
			Concussion,
			[ActualName("Congestive Heart Failure (CHF)")]
			CongestiveHeartFailureCHF,
			Conjunctivitis,
			Constipation,
			/// <summary>
			/// The long form after the dash is folded into the identifier after the abbreviation. A
			/// caller matching on text must therefore use the full attribute string, not the
			/// abbreviation alone.
			/// </summary>
			[ActualName("COPD - Chronic Obstructive Pulmonary Disease")]
			COPDChronicObstructivePulmonaryDisease,
			[ActualName("Coronary Artery Disease")]
			CoronaryArteryDisease,
			Cough,
			/// <summary>
			/// Hyphens in the text are removed. The capital U from "Up" survives in the identifier,
			/// giving FollowUp.
			/// </summary>
			[ActualName("Coumadin Follow-Up")]
			CoumadinFollowUp,
			[ActualName("Crohn's Disease")]
			CrohnsDisease,
			[ActualName("Decreased Libido")]
			DecreasedLibido,
			[ActualName("Deep Vein Thrombosis")]
			DeepVeinThrombosis,
			Dehydration,
			Dementia,
			Depression,
			Dermatitis,
			Diabetes,
			Diarrhea,
			Dizziness,
			[ActualName("Drug Allergy")]
			DrugAllergy,
			Dyslexia,
			Dysmenorrhea,
			Dyspareunia,
			Dysphagia,
			Dyspnea,
			Dysuria,
			[ActualName("Ear Blockage")]
			EarBlockage,
			[ActualName("Ear Infection")]
			EarInfection,
			[ActualName("Ear Pain")]
			EarPain,
			Earache,
			[ActualName("Eating Disorder")]
			EatingDisorder,
			Ecchymosis,
			Eczema,
			Edema,
			[ActualName("Elbow Injury")]
			ElbowInjury,
			[ActualName("Elbow Pain")]
			ElbowPain,
			Encopresis,
			Endometriosis,
			Epilepsy,
			Epistaxis,
			/// <summary>
			/// This member and ErectileDysfunction below differ only in the spelling of their text.
			/// They are distinct values, and code grouping reasons by meaning has to treat both as
			/// separate entries.
			/// </summary>
			[ActualName("Erectile disfunction")]
			Erectiledisfunction,
			/// <summary>
			/// This one follows the lower-case entry above because ordinal text comparison places
			/// "disfunction" before "Dysfunction" when case is ignored. Adding a member between
			/// them would renumber this one.
			/// </summary>
			[ActualName("Erectile Dysfunction")]
			ErectileDysfunction,
			[ActualName("Eye Pain")]
			EyePain,
			[ActualName("Facial Abscess")]
			FacialAbscess,
			[ActualName("Facial Cellulitis")]
			FacialCellulitis,
			[ActualName("Failure to Thrive")]
			FailuretoThrive,
			Fainting,
			Fatigue,
			[ActualName("Fecal Incontinence")]
			FecalIncontinence,
			[ActualName("Female Infertility")]
			FemaleInfertility,
			Fever,
			Fibromyalgia,
			[ActualName("Finger Abscess")]
			FingerAbscess,
			[ActualName("Finger Cellulitis")]
			FingerCellulitis,
			Flu,
			[ActualName("Follow-up OB Visit")]
			FollowupOBVisit,
			[ActualName("Food Allergy")]
			FoodAllergy,
			[ActualName("Food poisoning")]
			Foodpoisoning,
			[ActualName("Foot Abscess")]
			FootAbscess,
			[ActualName("Foot Cellulitis")]
			FootCellulitis,
			[ActualName("Foot Pain")]
			FootPain,
			[ActualName("Genital Herpes")]
			GenitalHerpes,
			[ActualName("Genital warts")]
			Genitalwarts,
			[ActualName("GERD - Gastro-Esophageal Reflux Disease")]
			GERDGastroEsophagealRefluxDisease,
			[ActualName("Gestational Diabetes")]
			GestationalDiabetes,
			[ActualName("Groin Pain")]
			GroinPain,
			Gynecomastia,
			[ActualName("Hair Loss")]
			HairLoss,
			Hallucinations,
			[ActualName("Hand Abscess")]
			HandAbscess,
			[ActualName("Hand Cellulitis")]
			HandCellulitis,
			[ActualName("Hand Injury")]
			HandInjury,
			[ActualName("Hand Pain")]
			HandPain,
			/// <summary>
			/// "Head lice" sorts ahead of "Headache" because the space in its text comes before any
			/// letter. That explains why this member precedes Headache despite the identifiers
			/// suggesting the opposite.
			/// </summary>
			[ActualName("Head lice")]
			Headlice,
			Headache,
			[ActualName("Health Risk Assessment")]
			HealthRiskAssessment,
			[ActualName("Hearing Loss")]
			HearingLoss,
			[ActualName("Heart attack")]
			Heartattack,
			Heartburn,
			[ActualName("Heat rash")]
			Heatrash,
			[ActualName("Heel Pain")]
			HeelPain,
			Hematemesis,
			Hemoptysis,
			Hemorrhoids,
			[ActualName("Hepatitis C")]
			HepatitisC,
			Hernia,
			[ActualName("High blood pressure")]
			Highbloodpressure,
			[ActualName("Hip Injury")]
			HipInjury,
			[ActualName("Hip Pain")]
			HipPain,
			Hirsutism,
			/// <summary>
			/// Like AIDS, this all-capital name needs no attribute, so it has no separate readable
			/// text attached.
			/// </summary>
			HIV,
			Hives,
			Hoarseness,
			Hypercholesterolemia,
			[ActualName("Hypercoagulable State")]
			HypercoagulableState,
			Hyperhidrosis,
			Hyperlipidemia,
			Hyperparathyroidism,
			Hypertension,
			Hyperthyroidism,
			[ActualName("Hypertrophic Cardiomyopathy")]
			HypertrophicCardiomyopathy,
			Hypoglycemia,
			Hypothyroidism,
			[ActualName("Immune Deficiency")]
			ImmuneDeficiency,
			Immunizations,
			Indigestion,
			Influenza,
			[ActualName("Ingrown Fingernail")]
			IngrownFingernail,
			[ActualName("Ingrown toenail")]
			Ingrowntoenail,
			[ActualName("Insect Allergy")]
			InsectAllergy,
			[ActualName("Insect Bite")]
			InsectBite,
			Insomnia,
			[ActualName("Interstitial Cystitis")]
			InterstitialCystitis,
			[ActualName("Irregular Heart Beat")]
			IrregularHeartBeat,
			[ActualName("Irregular periods")]
			Irregularperiods,
			[ActualName("Irritable Bowel Syndrome")]
			IrritableBowelSyndrome,
			Jaundice,
			[ActualName("Jaw pain")]
			Jawpain,
			[ActualName("Joint Pain")]
			JointPain,
			[ActualName("Knee Injury")]
			KneeInjury,
			[ActualName("Knee Pain")]
			KneePain,
			Laceration,
			[ActualName("Lead Screening")]
			LeadScreening,
			Limp,
			[ActualName("Low Back Pain")]
			LowBackPain,
			[ActualName("Low blood pressure")]
			Lowbloodpressure,
			[ActualName("Lower Extremity Injury")]
			LowerExtremityInjury,
			[ActualName("Lower Leg Abscess")]
			LowerLegAbscess,
			[ActualName("Lower Leg Cellulitis")]
			LowerLegCellulitis,
			Lymphadenopathy,
			Macrocephaly,
			[ActualName("Medicare Annual Wellness Visit")]
			MedicareAnnualWellnessVisit,
			[ActualName("Menstrual Cramps")]
			MenstrualCramps,
			Microcephaly,
			Migraine,
			[ActualName("Minor Head Injury")]
			MinorHeadInjury,
			Miscarriage,
			[ActualName("Missed Period")]
			MissedPeriod,
			[ActualName("Motor Vehicle Accident")]
			MotorVehicleAccident,
			[ActualName("Multiple Sclerosis")]
			MultipleSclerosis,
			[ActualName("Muscle cramps")]
			Musclecramps,
			Myositis,
			[ActualName("Nail Fungus")]
			NailFungus,
			[ActualName("Nail Issues")]
			NailIssues,
			[ActualName("NASH - Nonalcoholic steatohepatitis")]
			NASHNonalcoholicsteatohepatitis,
			Nausea,
			[ActualName("Nausea and Vomiting")]
			NauseaandVomiting,
			[ActualName("Neck Abscess")]
			NeckAbscess,
			[ActualName("Neck Cellulitis")]
			NeckCellulitis,
			[ActualName("Neck Injury")]
			NeckInjury,
			[ActualName("Neck Mass")]
			NeckMass,
			[ActualName("Neck pain")]
			Neckpain,
			[ActualName("Neurological Symptoms")]
			NeurologicalSymptoms,
			[ActualName("New OB Visit")]
			NewOBVisit,
			Nightmares,
			[ActualName("Nipple Discharge")]
			NippleDischarge,
			[ActualName("Nocturnal Enuresis")]
			NocturnalEnuresis,
			/// <summary>
			/// Nosebleed and Nosebleeds, along with Epistaxis earlier, are separate members with
			/// separate numbers. Code that selects one of them will not match records stored under
			/// another.
			/// </summary>
			Nosebleed,
			Nosebleeds,
			Numbness,
			Obesity,
			[ActualName("Obsessive Compulsive Disorder")]
			ObsessiveCompulsiveDisorder,
			/// <summary>
			/// The parenthesised words in the text are kept inside the identifier. Only the
			/// parentheses and spaces are stripped, so the lower-case "oral contraceptive" runs
			/// into the middle of the name.
			/// </summary>
			[ActualName("OCP (oral contraceptive) Management")]
			OCPoralcontraceptiveManagement,
			Onychomycosis,
			Osteoarthritis,
			Otalgia,
			[ActualName("Otitis Media")]
			OtitisMedia,
			[ActualName("Ovarian Cyst")]
			OvarianCyst,
			[ActualName("Overactive Bladder")]
			OveractiveBladder,
			Overweight,
			[ActualName("Painful Swallowing")]
			PainfulSwallowing,
			Palpitations,
			[ActualName("Panic attack")]
			Panicattack,
			[ActualName("Parkinson's Disease")]
			ParkinsonsDisease,
			[ActualName("Pelvic Inflammatory Disease")]
			PelvicInflammatoryDisease,
			[ActualName("Pelvic Pain")]
			PelvicPain,
			[ActualName("Penile Discharge")]
			PenileDischarge,
			[ActualName("Penile Edema")]
			PenileEdema,
			[ActualName("Penile Lesion")]
			PenileLesion,
			[ActualName("Perianal Abscess")]
			PerianalAbscess,
			[ActualName("Peripheral Vascular Disease (PVD)")]
			PeripheralVascularDiseasePVD,
			Pharyngitis,
			Phobia,
			[ActualName("Pilonidal Cyst")]
			PilonidalCyst,
			[ActualName("Pilonidal Cyst with Abscess")]
			PilonidalCystwithAbscess,
			[ActualName("Pink eye")]
			Pinkeye,
			[ActualName("Polymyalgia Rheumatica")]
			PolymyalgiaRheumatica,
			Polyuria,
			[ActualName("Possible pregnancy (missed period)")]
			Possiblepregnancymissedperiod,
			[ActualName("Postmenopausal Bleeding")]
			PostmenopausalBleeding,
			[ActualName("Postpartum Checkup")]
			PostpartumCheckup,
			[ActualName("Precocious Puberty")]
			PrecociousPuberty,
			[ActualName("Premenstrual Syndrome")]
			PremenstrualSyndrome,
			[ActualName("Preterm Labor")]
			PretermLabor,
			[ActualName("Prostate Cancer")]
			ProstateCancer,
			[ActualName("Pruritus Ani")]
			PruritusAni,
			[ActualName("Psoriatic Arthritis")]
			PsoriaticArthritis,
			/// <summary>
			/// Hyphens both around and inside words are removed. "Post-traumatic" becomes the
			/// lower-case run Posttraumatic, after the upper-case PTSD prefix.
			/// </summary>
			[ActualName("PTSD - Post-traumatic stress disorder")]
			PTSDPosttraumaticstressdisorder,
			Purpura,
			Rash,
			[ActualName("Rectal Bleeding")]
			RectalBleeding,
			[ActualName("Rectal Pain")]
			RectalPain,
			[ActualName("Renal Mass")]
			RenalMass,
			[ActualName("Rheumatoid Arthritis")]
			RheumatoidArthritis,
			Rosacea,
			SARS,
			[ActualName("Scalp itchy")]
			Scalpitchy,
			[ActualName("Scrotal Abscess")]
			ScrotalAbscess,
			[ActualName("Scrotal Mass")]
			ScrotalMass,
			[ActualName("Scrotal Pain")]
			ScrotalPain,
			[ActualName("Scrotal Swelling")]
			ScrotalSwelling,
			Seizure,
			[ActualName("Severe chest pain")]
			Severechestpain,
			/// <summary>
			/// The abbreviation in parentheses is merged straight into the identifier before the
			/// final word, producing STIscreening.
			/// </summary>
			[ActualName("Sexually Transmitted Infection (STI) screening")]
			SexuallyTransmittedInfectionSTIscreening,
			Shingles,
			[ActualName("Short Stature")]
			ShortStature,
			[ActualName("Shoulder Injury")]
			ShoulderInjury,
			[ActualName("Shoulder Pain")]
			ShoulderPain,
			Sinusitis,
			[ActualName("Sjogren's Syndrome")]
			SjogrensSyndrome,
			[ActualName("Skin Abscess")]
			SkinAbscess,
			[ActualName("Skin Lesion")]
			SkinLesion,
			[ActualName("Skin rash")]
			Skinrash,
			[ActualName("Sleep apnea")]
			Sleepapnea,
			[ActualName("Sleep Disturbance")]
			SleepDisturbance,
			[ActualName("Sleep walking")]
			Sleepwalking,
			Snoring,
			[ActualName("Soft Tissue Mass")]
			SoftTissueMass,
			[ActualName("Sore throat")]
			Sorethroat,
			Spasms,
			[ActualName("Substance abuse")]
			Substanceabuse,
			[ActualName("Suicidal thoughts")]
			Suicidalthoughts,
			Syncope,
			[ActualName("Systemic Lupus Erythematosus")]
			SystemicLupusErythematosus,
			[ActualName("Testicular Mass")]
			TesticularMass,
			[ActualName("Thigh Abscess")]
			ThighAbscess,
			[ActualName("Thigh Cellulitis")]
			ThighCellulitis,
			[ActualName("Thyroid Mass")]
			ThyroidMass,
			[ActualName("Tobacco Use")]
			TobaccoUse,
			[ActualName("Toe Abscess")]
			ToeAbscess,
			[ActualName("Toe Cellulitis")]
			ToeCellulitis,
			Toothache,
			[ActualName("Transition of Care")]
			TransitionofCare,
			[ActualName("Trunk Abscess")]
			TrunkAbscess,
			[ActualName("Trunk Cellulitis")]
			TrunkCellulitis,
			[ActualName("Tuberculosis (TB)")]
			TuberculosisTB,
			[ActualName("Upper Extremity Injury")]
			UpperExtremityInjury,
			[ActualName("Upper Respiratory Infection")]
			UpperRespiratoryInfection,
			[ActualName("Urinary Frequency")]
			UrinaryFrequency,
			[ActualName("Urinary Incontinence")]
			UrinaryIncontinence,
			[ActualName("Urinary Tract Infection")]
			UrinaryTractInfection,
			/// <summary>
			/// This and UrinaryTractInfection just above are two members with two numbers, even
			/// though their text overlaps in meaning.
			/// </summary>
			[ActualName("UTI (Bladder infection)")]
			UTIBladderinfection,
			[ActualName("Vaginal Bleeding")]
			VaginalBleeding,
			[ActualName("Vaginal Discharge")]
			VaginalDischarge,
			Vaginitis,
			Vasectomy,
			[ActualName("Vasectomy Counseling")]
			VasectomyCounseling,
			[ActualName("Visual Disturbance")]
			VisualDisturbance,
			[ActualName("Visual symptoms")]
			Visualsymptoms,
			Vomiting,
			[ActualName("Vomiting Blood")]
			VomitingBlood,
			[ActualName("Vulvar Abscess")]
			VulvarAbscess,
			Warts,
			[ActualName("Weight gain")]
			Weightgain,
			[ActualName("Weight loss")]
			Weightloss,
			[ActualName("Weight Management")]
			WeightManagement,
			/// <summary>
			/// The readable text of this member is a prefix of the next member's text, which is why
			/// it sorts first. The two remain distinct values.
			/// </summary>
			[ActualName("Welcome to Medicare")]
			WelcometoMedicare,
			[ActualName("Welcome to Medicare Visit")]
			WelcometoMedicareVisit,
			[ActualName("Well Baby Exam")]
			WellBabyExam,
			[ActualName("Well Child Exam")]
			WellChildExam,
			[ActualName("Well Woman Exam")]
			WellWomanExam,
			[ActualName("Wrist Injury")]
			WristInjury,
			[ActualName("Wrist Pain")]
			WristPain,
			/// <summary>
			/// As the last member, this holds the highest value in the enum. Appending new reasons
			/// after it, instead of inserting them in alphabetical order, leaves every existing
			/// number unchanged.
			/// </summary>
			xyz
		}
    }
}

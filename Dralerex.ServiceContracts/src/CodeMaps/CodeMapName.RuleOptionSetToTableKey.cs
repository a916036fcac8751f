/*
 * Declares, inside the static partial class CodeMapName, nested enums that give fixed names to
 * sets of choices. Many members carry an ActualName attribute whose text holds spaces or
 * punctuation that an identifier cannot. Members without it have only their identifier. The
 * social-history enums are linked by attributes into a chain: a frequency points either to a
 * category or to a type, each type points to a category, and each category points to its parent
 * category. Only RxFillIndicator sets explicit values, so every other enum's underlying integers
 * follow declaration order, and reordering or inserting members changes them.
 */
using System;
using Dralerex.ServiceContracts;
using Dralerex.ServiceContracts.CodeMaps.Attributes;

namespace Dralerex.ServiceContracts.CodeMaps
{
    public static partial class CodeMapName
    {
        #region  -------------------------Public-------------------------
     

        #region   -------------------------Enum-------------------------

        /// <summary>
        /// Underlying values come from position, so AdultRiskFactorsValues is 0 and a member added
        /// in the middle shifts the value of every member after it.
        /// </summary>
        public enum RuleOptionSet
        {
            /// <summary>
            /// The ActualName text holds spaces that the identifier cannot, so code that needs that
            /// text must read the attribute, since ToString on the member yields
            /// AdultRiskFactorsValues.
            /// </summary>
            [ActualName("Adult Risk Factors Values")]
            AdultRiskFactorsValues,
            /// <summary>
            /// AgeSelection, Chronicity and SeverityCourse carry no ActualName, so their
            /// identifiers are their only names.
            /// </summary>
            AgeSelection,
            [ActualName("Alcohol Frequency Values")]
            AlcoholFrequencyValues,
            [ActualName("Alcohol how much value")]
            Alcoholhowmuchvalue,
            Chronicity,
            [ActualName("Course values")]
            Coursevalues,
            [ActualName("Date Selection")]
            DateSelection,
            [ActualName("Doses values")]
            Dosesvalues,
            [ActualName("Drugs how much value")]
            Drugshowmuchvalue,
            [ActualName("Employment Status")]
            EmploymentStatus,
            [ActualName("Gender values")]
            Gendervalues,
            [ActualName("Is Present values")]
            IsPresentvalues,
            [ActualName("Marital Status")]
            MaritalStatus,
            [ActualName("Numeric TextBox values")]
            NumericTextBoxvalues,
            [ActualName("Occupation Values")]
            OccupationValues,
            [ActualName("Other Tobacco Cigar Values")]
            OtherTobaccoCigarValues,
            [ActualName("Other Tobacco how much values")]
            OtherTobaccohowmuchvalues,
            [ActualName("Other Tobacco Pipe Values")]
            OtherTobaccoPipeValues,
            [ActualName("Other Tobacco Smokeless Values")]
            OtherTobaccoSmokelessValues,
            [ActualName("Pediatric Risk Factors")]
            PediatricRiskFactors,
            [ActualName("Race Values")]
            RaceValues,
            [ActualName("Relashionship values")]
            Relashionshipvalues,
            [ActualName("Severity values")]
            Severityvalues,
            SeverityCourse,
            [ActualName("TextBox values")]
            TextBoxvalues,
            [ActualName("Type of Tobacco values")]
            TypeofTobaccovalues,
            [ActualName("Value of the results")]
            Valueoftheresults,
            [ActualName("Value of the results sign")]
            Valueoftheresultssign,
            [ActualName("Yes Or No values")]
            YesOrNovalues
        }

        /// <summary>
        /// HighPriority is declared first, so it has value 0 and is what default(RulePriority) or
        /// an unset field holds, not Normal.
        /// </summary>
        public enum RulePriority 
        {
            HighPriority,
            Normal 
        }

        /// <summary>
        /// Definition is the only member, value 0, so it is also default(RuleType).
        /// </summary>
        public enum RuleType 
        {
            Definition 
        }

        /// <summary>
        /// Values are set explicitly from 1 to 8, so they stay fixed if members are reordered. The
        /// value 0, which an uninitialized field holds, matches no named member, and
        /// Enum.IsDefined(typeof(RxFillIndicator), 0) returns false.
        /// </summary>
        public enum RxFillIndicator 
        {
            All=1,
            AllButTransferred=2,
            DispensedAndPartial=3,
            PartialAndNotDispensed=4,
            NotDispensedAndTransferred=5,
            Partial=6,
            NotDispensed=7,
            CancelAll=8
        }

        /// <summary>
        /// Members follow text sort order rather than numeric order, so a member's value is not its
        /// number minus one: SOCQuestion1 is 0, SOCQuestion10 is 1, SOCQuestion2 is 11 and
        /// SOCQuestion9 is 77.
        /// </summary>
        public enum SOCQuestion
        {
            SOCQuestion1,
            SOCQuestion10,
            SOCQuestion11,
            SOCQuestion12,
            SOCQuestion13,
            SOCQuestion14,
            SOCQuestion15,
            SOCQuestion16,
            SOCQuestion17,
            SOCQuestion18,
            SOCQuestion19,
            /// <summary>
            /// Value 11, after SOCQuestion1 and the ten members SOCQuestion10 through
            /// SOCQuestion19; inserting a question anywhere above renumbers this one and those
            /// after it.
            /// </summary>
            SOCQuestion2,
            SOCQuestion20,
            SOCQuestion21,
            SOCQuestion22,
            SOCQuestion23,
            SOCQuestion24,
            SOCQuestion25,
            SOCQuestion26,
            SOCQuestion27,
            SOCQuestion28,
            SOCQuestion29,
            SOCQuestion3,
            SOCQuestion30,
            SOCQuestion31,
            SOCQuestion32,
            SOCQuestion33,
            SOCQuestion34,
            SOCQuestion35,
            SOCQuestion36,
            SOCQuestion37,
            SOCQuestion38,
            SOCQuestion39,
            SOCQuestion4,
            SOCQuestion40,
            SOCQuestion41,
            SOCQuestion42,
            SOCQuestion43,
            SOCQuestion44,
            SOCQuestion45,
            SOCQuestion46,
            SOCQuestion47,
            SOCQuestion48,
            SOCQuestion49,
            SOCQuestion5,
            SOCQuestion50,
            SOCQuestion51,
            SOCQuestion52,
            SOCQuestion53,
            SOCQuestion54,
            SOCQuestion55,
            SOCQuestion56,
            SOCQuestion57,
            SOCQuestion58,
            SOCQuestion59,
            SOCQuestion6,
            SOCQuestion60,
            SOCQuestion61,
            SOCQuestion62,
            SOCQuestion63,
            SOCQuestion64,
            SOCQuestion65,
            SOCQuestion66,
            SOCQuestion67,
            SOCQuestion68,
            SOCQuestion69,
            SOCQuestion7,
            SOCQuestion70,
            SOCQuestion71,
            SOCQuestion72,
            SOCQuestion73,
            SOCQuestion74,
            SOCQuestion75,
            SOCQuestion76,
            SOCQuestion77,
            SOCQuestion78,
            SOCQuestion8,
            /// <summary>
            /// Last member, value 77, giving 78 members that cover SOCQuestion1 through
            /// SOCQuestion78.
            /// </summary>
            SOCQuestion9
        }

        /// <summary>
        /// Two members carry ActualName text with spaces; SSN has none, so its identifier is its
        /// only name.
        /// </summary>
        public enum SSNStaus
        {
            [ActualName("Does Not Have SSN")]
            DoesNotHaveSSN,
            [ActualName("Refused SSN")]
            RefusedSSN,
            SSN
        }

        /// <summary>
        /// Members are alphabetical, not ordered by period length: Monthly is 0, Quarterly 1,
        /// Weekly 2 and Yearly 3, so comparing values with &lt; does not compare how long the
        /// periods are.
        /// </summary>
        public enum ScheduleCategoryTypes
        {
            Monthly,
            Quarterly,
            Weekly,
            Yearly
        }

        /// <summary>
        /// Lists resources before the facility, while SchedulePreferenceType lists Facility first.
        /// ScheduleResources and SchedulePreferenceType.Facility are both 0, so converting between
        /// the two enums by integer pairs resources with facility; matching by name keeps them
        /// aligned.
        /// </summary>
        public enum SchedulePreference
        {
            ScheduleResources,
            ScheduleSelectedFacility,
            ScheduleTimeGrid,
            ScheduleTimeSlot
        }

        /// <summary>
        /// Facility is 0, Resource 1, TimeGrid 2 and TimeSlot 3; the trailing comma after TimeSlot
        /// is allowed by C# and adds no member.
        /// </summary>
        public enum SchedulePreferenceType
        {
            Facility,
            Resource,
            TimeGrid,
            TimeSlot,
        }

        /// <summary>
        /// FiveDay is 0, OneDay 1 and Week 2, so the values do not rise with the number of days
        /// covered.
        /// </summary>
        public enum ScheduleTimeGrid
        {
            FiveDay,
            OneDay,
            Week
        }

        /// <summary>
        /// Lacks the Flags attribute and numbers members one by one, from Everyone at 0 to
        /// DaaSSupervisors at 33. Combining groups with | therefore yields another single group or
        /// none: Administrator (1) | Clinical (2) is 3, which is NonClinical.
        /// </summary>
        public enum SecurityGroup
        {
            Everyone,
            Administrator,
            Clinical,
            /// <summary>
            /// The hyphen in Non-Clinical cannot appear in an identifier, so the attribute supplies
            /// the text.
            /// </summary>
            [ActualName("Non-Clinical")]
            NonClinical,
            IT,
            Students,
            HealthcareProviders,
            Assistants,
            [ActualName("Front Desk")]
            FrontDesk,
            Scheduling,
            [ActualName("Medical Records")]
            MedicalRecords,
            Physicians,
            [ActualName("Mid-Levels")]
            MidLevels,
            /// <summary>
            /// RN through PA have no ActualName, so their text is the identifier itself.
            /// </summary>
            RN,
            MA,
            LVN,
            NP,
            PA,
            Technicians,
            Other,
            [ActualName("Billing Administrators")]
            BillingAdministrators,
            [ActualName("Billing Supervisors")]
            BillingSupervisors,
            [ActualName("Billing Users")]
            BillingUsers,
            [ActualName("Billing Report Users")]
            BillingReportUsers,
            /// <summary>
            /// EnterpriseUsers, ClinicAdministrator, IPM and Training have no ActualName although
            /// neighbours do. Appending new groups at the end keeps the values 0 to 33 of existing
            /// ones unchanged.
            /// </summary>
            EnterpriseUsers,
            ClinicAdministrator,
            IPM,
            [ActualName("Service Billing Users")]
            ServiceBillingUsers,
            [ActualName("Service Billing Supervisors")]
            ServiceBillingSupervisors,
            Training,
            [ActualName("Training Superuser")]
            TrainingSuperuser,
            [ActualName("Support Users")]
            SupportUsers,
            [ActualName("DaaS Users")]
            DaaSUsers,
            [ActualName("DaaS Supervisors")]
            DaaSSupervisors
        }

        /// <summary>
        /// The ActualName strings here contain commas and an apostrophe, so they cannot be rebuilt
        /// from the identifiers; Somethingelse keeps only the first words of its text.
        /// </summary>
        public enum SexualOrientation
        {
            [ActualName("Lesbian, gay or homosexual")]
            Lesbiangayorhomosexual,
            [ActualName("Straight or heterosexual")]
            Straightorheterosexual,
            Bisexual,
            [ActualName("Something else, please describe")]
            Somethingelse,
            [ActualName("Don't know")]
            Dontknow,
            [ActualName("Choose not to disclose")]
            Choosenottodisclose
        }

        /// <summary>
        /// None is third, value 2, so default(SignatureSource) is InformationRelease rather than
        /// None, and an unset field reads as a real source.
        /// </summary>
        public enum SignatureSource
        {
            InformationRelease,
            InformationReleaseAndPaymentAuthorization,
            None,
            PaymentAuthorization,
            SignatureGeneratedByProvider
        }

        /// <summary>
        /// Every member has ActualName text, and each identifier is that text with spaces and the
        /// comma removed; Smokercurrentstatusunknown stands for Smoker, current status unknown.
        /// </summary>
        public enum SmokingStatusRecodeValues
        {
            [ActualName("Current every day smoker")]
            Currenteverydaysmoker,
            [ActualName("Current some day smoker")]
            Currentsomedaysmoker,
            [ActualName("Former smoker")]
            Formersmoker,
            [ActualName("Never smoker")]
            Neversmoker,
            [ActualName("Smoker, current status unknown")]
            Smokercurrentstatusunknown,
            [ActualName("Unknown if ever smoked")]
            Unknownifeversmoked
        }

        /// <summary>
        /// Members are in alphabetical order, from AlcoholUse at 0 to Wine at 53. Several names
        /// recur in SocialHistoryFrequency with other values: SocialHistory.CigarsPerMonth is 12
        /// but SocialHistoryFrequency.CigarsPerMonth is 8, so converting between these enums by
        /// integer picks the wrong member.
        /// </summary>
        public enum SocialHistory
        {
            AlcoholUse,
            Amphetamines,
            Barbiturates,
            Beer,
            Benzodiazepines,
            CaffeineUse,
            Cigarettes,
            CigarettesPerDay,
            CigarettesPerMonth,
            CigarettesPerWeek,
            Cigars,
            CigarsPerDay,
            CigarsPerMonth,
            CigarsPerWeek,
            Cocaine,
            Coffee,
            Crack,
            Current,
            DrinksPerDay,
            DrinksPerMonth,
            DrinksPerWeek,
            Ecstasy,
            Former,
            Hallucinogens,
            HardAlcohol,
            Heroin,
            Inhalants,
            LSD,
            Marijuana,
            Mescaline,
            MultipleTypes,
            Narcotics,
            Never,
            Opium,
            OtherAlcohol,
            OtherCaffeine,
            OtherDrugs,
            PacksPerDay,
            PacksPerMonth,
            PacksPerWeek,
            PCP,
            Pipe,
            Psilocybin,
            RecreationalDrugUse,
            Sedatives,
            SmokelessChewing,
            Socially,
            Soda,
            Tea,
            TimesPerDay,
            TimesPerMonth,
            TimesPerWeek,
            TobaccoUse,
            Wine,
        }

        public enum SocialHistoryAnswer
        {
            RemoveWhenImplemented
        }

        /// <summary>
        /// Each category names its parent through the SocialHistoryParentCategory attribute, and
        /// all five point to Habits. The attribute takes an enum value as its argument, which C#
        /// accepts because enum values are compile-time constants.
        /// </summary>
        public enum SocialHistoryCategory
        {
            /// <summary>
            /// Habit_Alcohol is 0. SocialHistoryFrequency and SocialHistoryType members refer to
            /// these categories in attributes, so renaming a member here breaks those references at
            /// compile time.
            /// </summary>
            [CodeMaps.Attributes.SocialHistoryParentCategory(CodeMapName.SocialHistoryParentCategory.Habits)]
            Habit_Alcohol,
            [CodeMaps.Attributes.SocialHistoryParentCategory(CodeMapName.SocialHistoryParentCategory.Habits)]
            Habit_Caffeine,
            [CodeMaps.Attributes.SocialHistoryParentCategory(CodeMapName.SocialHistoryParentCategory.Habits)]
            Habit_Cigarettes,
            [CodeMaps.Attributes.SocialHistoryParentCategory(CodeMapName.SocialHistoryParentCategory.Habits)]
            Habit_Drugs,
            [CodeMaps.Attributes.SocialHistoryParentCategory(CodeMapName.SocialHistoryParentCategory.Habits)]
            Habit_OtherTobacco,
        }

        /// <summary>
        /// Three members carry spaced ActualName text; Alcohol, Caffeine, Cigarettes and Drugs have
        /// none.
        /// </summary>
        public enum SocialHistoryConcept
        {
            [ActualName("Adult History")]
            AdultHistory,
            Alcohol,
            Caffeine,
            Cigarettes,
            Drugs,
            [ActualName("Other Tobacco")]
            OtherTobacco,
            [ActualName("Pediatric History")]
            PediatricHistory,
        }

        /// <summary>
        /// Each member is tied to its place by one of two attributes. Caffeine, alcohol and
        /// cigarette units point straight at a SocialHistoryCategory, while cigar, smokeless and
        /// pipe units point at a SocialHistoryType, which carries its own category. Resolving
        /// CigarsPerDay thus takes three steps, through SocialHistoryType.Cigar to
        /// Habit_OtherTobacco to Habits, whereas PacksPerDay reaches Habit_Cigarettes in one.
        /// </summary>
        public enum SocialHistoryFrequency
        {
            /// <summary>
            /// Caffeine starts with an amount per day and then lists servings per month, week and
            /// day.
            /// </summary>
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Caffeine)]
            MilligramsOfCaffeinePerDay,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Caffeine)]
            ServingsPerMonth,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Caffeine)]
            ServingsPerWeek,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Caffeine)]
            ServingsPerDay,
            /// <summary>
            /// Alcohol follows the caffeine pattern. The identifier DrinksPerday keeps its
            /// lowercase d, so a parse by name must match that exactly unless case is ignored.
            /// </summary>
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Alcohol)]
            OuncesOfAlcoholPerDay,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Alcohol)]
            DrinksPerMonth,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Alcohol)]
            DrinksPerWeek,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Alcohol)]
            DrinksPerday,
            /// <summary>
            /// Through UsesBowlsPerDay, members declare a SocialHistoryType attribute and no
            /// SocialHistoryCategory attribute of their own, so their category is reached by
            /// following the type.
            /// </summary>
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Cigar)]
            CigarsPerMonth,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Cigar)]
            CigarsPerWeek,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Cigar)]
            CigarsPerDay,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Smokeless)]
            CansOrPouchesPerMonth,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Smokeless)]
            CansOrPouchesPerWeek,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Smokeless)]
            CansOrPouchesPerDay,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Smokeless)]
            PinchesUsesPerMonth,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Smokeless)]
            PinchesUsesPerWeek,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Smokeless)]
            PinchesUsesPerDay,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Pipe)]
            UsesBowlsPerMonth,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Pipe)]
            UsesBowlsPerWeek,
            [CodeMaps.Attributes.SocialHistoryType(CodeMapName.SocialHistoryType.Pipe)]
            UsesBowlsPerDay,
            /// <summary>
            /// Cigarette units return to a direct Habit_Cigarettes category, unlike the other
            /// tobacco units above, which go through a type.
            /// </summary>
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Cigarettes)]
            PacksPerMonth,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Cigarettes)]
            PacksPerWeek,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Cigarettes)]
            PacksPerDay,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Cigarettes)]
            CigarettesPerMonth,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Cigarettes)]
            CigarettesPerWeek,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Cigarettes)]
            CigarettesPerDay,

        }

        /// <summary>
        /// Habits, value 0, is the only member, so it is the default and the parent named by every
        /// SocialHistoryCategory member.
        /// </summary>
        public enum SocialHistoryParentCategory
        {
            Habits
        }

        /// <summary>
        /// Types are grouped by the category their attribute names: four under Habit_OtherTobacco,
        /// four under Habit_Alcohol, and the rest, from SalviaDivinorum to MarijuanaMedical, under
        /// Habit_Drugs. Values follow this order, so Pipe is 0 and MarijuanaMedical is 29.
        /// </summary>
        public enum SocialHistoryType
        {
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_OtherTobacco)]
            Pipe,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_OtherTobacco)]
            Cigar,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_OtherTobacco)]
            Smokeless,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_OtherTobacco)]
            ECigarettes,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Alcohol)]
            Beer,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Alcohol)]
            Wine,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Alcohol)]
            Liquor,
            /// <summary>
            /// Other belongs to Habit_Alcohol only by its attribute; its identifier does not show
            /// that, so category lookups must read the attribute.
            /// </summary>
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Alcohol)]
            Other,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            SalviaDivinorum,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Kratom,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            BathSalts,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Amphetamines,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Barbiturates,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Benzodiazepines,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Cocaine,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Ecstasy,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Hallucinogens,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Heroin,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Inhalants,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            LSD,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            MarijuanaRecreational,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Mescaline,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Opiates,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Sedatives,

            /// <summary>
            /// Crack through MarijuanaMedical come after Sedatives rather than in alphabetical
            /// order. Appending here kept the values 0 to 23 of earlier members, with Crack at 24.
            /// </summary>
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Crack,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Opium,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            PCP,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            Psilocybin,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            K2,
            [CodeMaps.Attributes.SocialHistoryCategory(CodeMapName.SocialHistoryCategory.Habit_Drugs)]
            MarijuanaMedical
        }

        /// <summary>
        /// The slash in Dietitian/Nutritionist cannot appear in an identifier, so the member name
        /// drops it and the attribute keeps it.
        /// </summary>
        public enum Specialty
        {
            [ActualName("Dietitian/Nutritionist")]
            DietitianNutritionist
        }

        /// <summary>
        /// FirstAvailable, the only member with spaced text, is last at value 3, so
        /// default(StartTimePreferenceType) is After.
        /// </summary>
        public enum StartTimePreferenceType
        {
            After,
            Before,
            Between,
            [ActualName("First Available")]
            FirstAvailable
        }

        /// <summary>
        /// CHANGED comes first, so an unset value of this enum is CHANGED rather than NEW or
        /// UNCHANGED. Members are upper case, so Enum.Parse given Changed fails unless case is
        /// ignored.
        /// </summary>
        public enum State
        {
            CHANGED,
            DELETED,
            NEW,
            UNCHANGED
        }

        /// <summary>
        /// Two-letter codes in alphabetical order, AA at 0 to WY at 60, whose identifiers equal the
        /// codes, so Enum.Parse or Enum.TryParse can turn a code string into a member. Parsing is
        /// case-sensitive by default, so lower-case input such as ca fails unless case is ignored.
        /// Besides the states and DC, the list holds codes such as PR, GU and VI, and inserting a
        /// code shifts the values after it.
        /// </summary>
        public enum StateAbbrToTableKey
        {
            AA,
            AE,
            AK,
            AL,
            AP,
            AR,
            AS,
            AZ,
            CA,
            CO,
            CT,
            DC,
            DE,
            FL,
            FM,
            GA,
            GU,
            HI,
            IA,
            ID,
            IL,
            IN,
            KS,
            KY,
            LA,
            MA,
            MD,
            ME,
            MI,
            MN,
            MO,
            MP,
            MS,
            MT,
            NC,
            ND,
            NE,
            NH,
            NJ,
            NM,
            NV,
            NY,
            OH,
            OK,
            OR,
            PA,
            PR,
            RI,
            SC,
            SD,
            TN,
            TT,
            TX,
            UT,
            VA,
            VI,
            VT,
            WA,
            WI,
            WV,
            WY
        }

        /// <summary>
        /// Every member has ActualName text. The identifiers keep its words but not always their
        /// case, as in Printlogo for Print logo and Telephonenumbers for Telephone numbers.
        /// </summary>
        public enum StatementPreference
        {
            [ActualName("Email IDs")]
            EmailIDs,
            [ActualName("Make Check Payable To")]
            MakeCheckPayableTo,
            [ActualName("Patient Statement Filter Criteria")]
            PatientStatementFilterCriteria,
            [ActualName("Print logo")]
            Printlogo,
            /// <summary>
            /// The hyphen of E-mail is dropped from the identifier, so the attribute is the only
            /// source of the hyphenated text.
            /// </summary>
            [ActualName("Print Statement Inquiries E-mail")]
            PrintStatementInquiriesEmail,
            [ActualName("Print statement inquiries telephone numbers")]
            Printstatementinquiriestelephonenumbers,
            [ActualName("Statement Logo")]
            StatementLogo,
            [ActualName("Statement Payment Return Facility and Address")]
            StatementPaymentReturnFacilityandAddress,
            [ActualName("Statement Printed Output Credit Card Options")]
            StatementPrintedOutputCreditCardOptions,
            [ActualName("Telephone numbers")]
            Telephonenumbers
        }

        /// <summary>
        /// IndividualStatementsbyPatient is 0 and so is the default of this enum.
        /// </summary>
        public enum StatementTypeOption
        {
            [ActualName("Individual Statements by Patient")]
            IndividualStatementsbyPatient,
            [ActualName("Unified Statement by Guarantor")]
            UnifiedStatementbyGuarantor
        }

        /// <summary>
        /// Upper-case identifiers with no ActualName; DIRECTIVE is 0 and the default.
        /// </summary>
        public enum SubConceptType
        {
            DIRECTIVE,
            MODIFIERVALUE,
            OBSERVATIONITEM,
            PHYSICALEXAMFINDING
        }

        public enum Suffix
        {
            I,
            II,
            III,
            IV,
            [ActualName("Jr.")]
            Jr,
            [ActualName("Sr.")]
            Sr
        }

        /// <summary>
        /// Members run in alphabetical order of their text, from InsuranceClass at 0 to
        /// InsurancePlan at 4. Each ActualName differs from its identifier only by spaces and
        /// letter case.
        /// </summary>
        public enum SummaryByInsuranceCompanyReportGroupingOption
        {
            [ActualName("Insurance Class")]
            InsuranceClass,
            [ActualName("Insurance Class and Company")]
            InsuranceClassandCompany,
            [ActualName("Insurance Company")]
            InsuranceCompany,
            [ActualName("Insurance Company and Plan")]
            InsuranceCompanyandPlan,
            [ActualName("Insurance Plan")]
            InsurancePlan
        }

        /// <summary>
        /// These identifiers are not their text with spaces removed: the first text says 1st where
        /// the identifier says First, and the LMP text adds parentheses, so the text can only be
        /// found through the attribute.
        /// </summary>
        public enum SymptomIndicatorType
        {
            [ActualName("Date of 1st symptom of illness")]
            DateOfFirstSymptomOfIllness,
            [ActualName("LMP (Last Menstrual Period)")]
            LMPLastMenstrualPeriod,
            [ActualName("No Symptom Date")]
            NoSymptomDate
        }

        /// <summary>
        /// Chronicity here is a separate member from RuleOptionSet.Chronicity: this one is 0 while
        /// that one is 4, and the two types cannot be compared without a cast.
        /// </summary>
        public enum SynonymQualifier
        {
            Chronicity,
            Complexity
        }

        /// <summary>
        /// EMPTY, value 0, is the only member and so also the default of a TableKey.
        /// </summary>
        public enum TableKey
        {
            EMPTY
        }

        #endregion 

        #endregion
    
    }
}

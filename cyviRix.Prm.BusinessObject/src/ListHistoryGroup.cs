/*
 * Wraps a history group row with lookups for clinic-center and provider override records, and
 * reads or writes its name, display order and hide flag through KdbUtilities rather than straight
 * from the row. Each override getter or delete matches the collection's "Uid" field against the
 * string form of the given Guid. The one-argument getters pass createIfNotFound as false.
 * GetProperty adds "Hide" to the names resolved by string, so callers working by property name
 * reach the computed value.
 */
using System;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListHistoryGroup : ListHistoryGroupBase, IKdb, IKdbView
    {
        protected internal ListHistoryGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Members carry explicit numbers, so reordering them keeps their values, but changing a
        /// number changes what any int cast to this enum means.
        /// </summary>
        public enum ClassType
        {
            MedicalHistory = 1,
            InfectionHistory = 2,
            SurgicalHistory = 3,
            FamilyHistory = 4,
            GeneticScreening = 5,
            SocialHistory = 6,
            MedicationHistory = 7,
            FoodAllergy = 8,
            DrugAllergy = 9,
            EnvironmentalAllergy = 10,
            ImmunizationHistory = 11,
            SpecialtyQA = 12,
            ChildImmunizationHistory = 13,
            MenstrualHistory = 14,
            PregnancyHistory = 15,
            VitalHistory = 16,
            ProblemDiagnosis = 17,
            ProcedureHistory = 18,
            ProcedureHistoryItem = 19,
            QuestionnaireHistoryGroup = 20,
        }

        public enum GroupType
        {
            History = 1,
            Visit = 2
        }

        public enum DisplayType
        {
            Linear = 1,
            Tabular = 2,
            Both = 3
        }

        /// <summary>
        /// The Uid required by the interfaces is simply this row's HistoryGroupUid.
        /// </summary>
        public Guid Uid
        {
            get { return HistoryGroupUid; }
        }
        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
        {
            // The Guid is passed as its string form to match the "Uid" field, and createIfNotFound
            // is forwarded unchanged.
            return ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return GetClinicCenterKdbHide(clinicCenterUid, false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return GetProviderKdbHide(providerUid, false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
        {
            return ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
        }

        /// <summary>
        /// Returns whatever DeleteGeneric reports for the override matched by the clinic center's
        /// Uid string.
        /// </summary>
        public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
        {
            return ClinicCenterOverride.DeleteGeneric("Uid", clinicCenterUid.ToString());
        }

        public bool DeleteProviderOverride(Guid providerUid)
        {
            return ProviderOverride.DeleteGeneric("Uid", providerUid.ToString());
        }

        public override object GetProperty(string propName)
        {
            // Sends "Hide" to the KdbUtilities-backed property below instead of base.GetProperty;
            // every other name still goes to the base class.
            if (propName == "Hide")
                return Hide;
            return base.GetProperty(propName);
        }

        public string EffectiveName
        {
            get
            {
                return KdbUtilities.GetProperty<string>(this, "Name", true);
            }
            set
            {
                KdbUtilities.SetProperty<string>(this, "Name", value);
            }
        }

        public int EffectiveDisplayOrder
        {
            get
            {
                // Unlike the other getters, display order is read through GetDisplayOrder with
                // typeof(KdbOverride.generic) and a null final argument.
                return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder", null);
            }
            set
            {
                KdbUtilities.SetProperty<int>(this, "DisplayOrder", value);
            }
        }

        public bool Hide
        {
            get
            {
                return KdbUtilities.GetProperty<bool>(this, "Hide", false);
            }
            set
            {
                KdbUtilities.SetProperty<bool>(this, "Hide", value);
            }
        }
    }
}

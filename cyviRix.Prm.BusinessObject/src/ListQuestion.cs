/*
 * Wraps one question row with yes/no checks on its coded sequence number and answer group, and
 * with Name, DisplayOrder and Hide values that are read and written through KdbUtilities against
 * this question. Clinic-center and provider overrides are found, optionally created, or deleted
 * through the base class's ClinicCenterOverride and ProviderOverride collections. Each of those
 * calls matches the "Uid" field against the string form of the given GUID. GetProperty sends
 * "Hide" to the Hide property, so name-based reads get the same value as code that uses the
 * property directly.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListQuestion
    /// <summary>
    ///      
    ///   Table: ListQuestion
    ///   Primary Keys: QuestionUid 
    /// </summary>
    public class ListQuestion : ListQuestionBase, Interfaces.IKdb, Interfaces.IKdbView
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="Brineria.DataLib.SurveyGeneration.ListQuestionFactory"/>
        /// to instantiate a new ListQuestion object.
        /// </summary>
        public ListQuestion(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        { }

        /// <summary>
        /// Returns true if the question is a "No Known ..." option
        /// </summary>
        public bool IsNoKnownAllergyResponse()
        {
            // A match on any of the four listed sequence numbers returns true before the
            // answer-group check runs.
            if (this.FDB_HIC_SEQN == 815  // Coded "no known messy..."
                || this.FDB_HIC_SEQN == 816  // Coded "no known drug..."
                || this.FDB_HIC_SEQN == 900388 // Coded "No known drug allergy"
                || this.FDB_HIC_SEQN == 900590) // No known environmental allergy
            {
                return true;
            }

            // A question with none of those codes still counts when it belongs to the system
            // no-known-drug-allergies answer group.
            if (this.AnswerGroupUid == SystemGuid.HistoryGroup_AnswerGroup_NoKnownDrugAllergies)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Returns true if the question is a "No Information Available" option
        /// </summary>
        public bool IsNoInformationAvailable()
        {
            // Only sequence number 143 counts here; unlike IsNoKnownAllergyResponse, the answer
            // group is not consulted.
            if (this.FDB_HIC_SEQN
                    == 143) //This question indicates that no information is available
            {
                return true;
            }

            
            return false;
        }

        #region IViewable Members

        /// <summary>
        /// Exposes QuestionUid, the table's primary key, as the generic identifier.
        /// </summary>
        public Guid Uid
        {
            get { return QuestionUid; }
        }

        #endregion

        #region IKdbNode Members

        /// <summary>
        /// With createIfNotFound true, Getgeneric is asked to create an override when none matches
        /// the clinic center GUID string.
        /// </summary>
        public Interfaces.IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
        {
            return base.ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
        }

        /// <summary>
        /// Passes false, so a plain lookup never asks for a new override record.
        /// </summary>
        public Interfaces.IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return GetClinicCenterKdbHide(clinicCenterUid, false);
        }


        /// <summary>
        /// Passes false, so a plain lookup never asks for a new provider override.
        /// </summary>
        public Interfaces.IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return GetProviderKdbHide(providerUid, false);
        }

        public Interfaces.IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
        {
            return base.ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
        }

        /// <summary>
        /// Returns DeleteGeneric's bool result for the clinic-center override keyed by the GUID
        /// string.
        /// </summary>
        public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
        {
            return base.ClinicCenterOverride.DeleteGeneric("Uid", clinicCenterUid.ToString());
        }
        public bool DeleteProviderOverride(Guid providerUid)
        {
            return base.ProviderOverride.DeleteGeneric("Uid", providerUid.ToString());
        }

        /// <summary>
        /// "Hide" is intercepted so a name-based read returns the Hide property's value rather than
        /// the base lookup's.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "Hide")
            {
                return this.Hide;
            }
            else
            {
                return base.GetProperty(propName);
            }
        }

        #endregion


        #region Effective properties

        public string EffectiveName
        {
            get
            {
                // Name is read with true as the third argument, while Hide passes false; both go
                // through the same generic helper.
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
                // DisplayOrder is read through GetDisplayOrder with the generic override type, but
                // written through the same SetProperty path as Name and Hide.
                return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder", null);
            }
            set
            {
                KdbUtilities.SetProperty<int>(this, "DisplayOrder", value);
            }
        }

        public Boolean Hide
        {
            get
            {
                return KdbUtilities.GetProperty<Boolean>(this, "Hide", false);

            }
            set
            {
                KdbUtilities.SetProperty<Boolean>(this, "Hide", value);
            }
        }

        #endregion
    }


    #endregion
}

/*
 * Adapts an answer view row to IKdbView, identified by RelAnswerGroupAnswerUid, with override
 * lookups per clinic center or provider. Effective name, display order and Hide values are
 * resolved through KdbUtilities.
 */
using Neo.Core;
using System;
using System.Data.Common;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewAnswer : ViewAnswerBase, IKdbView
    {
        protected internal ViewAnswer(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public Guid Uid { get { return RelAnswerGroupAnswerUid; } }

        /// <summary>The view's table name.</summary>
        public static string SchemaTableName
        {
            // Read from the entity map registered for ViewAnswer, so it follows that mapping
            // rather than a fixed string.
            get { return ObjectContext.EntityMapFactory.GetMap(typeof(ViewAnswer)).TableName; }
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, Boolean createIfNotFound)
        {
            // Finds the ClinicCenterOverride entry whose Uid equals the guid's string form;
            // createIfNotFound is passed straight through, and the one-argument overload passes
            // false.
            var result = this.ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
            return result;
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return this.GetClinicCenterKdbHide(clinicCenterUid, false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return GetProviderKdbHide(providerUid, false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid, Boolean createIfNotFound)
        {
            // Same lookup against ProviderOverride, keyed by the provider uid as a string.
            var result = this.ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
            return result;
        }

        public String EffectiveName
        {
            get
            {
                // Name passes true as the third argument, while Hide passes false; display order
                // goes through KdbUtilities.GetDisplayOrder with KdbOverride.generic.
                return KdbUtilities.GetProperty<String>(this, "Name", true);
            }
        }

        public int EffectiveDisplayOrder
        {
            get
            {
                return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder");
            }
        }

        public Boolean Hide
        {
            get
            {
                return KdbUtilities.GetProperty<Boolean>(this, "Hide", false);
            }
        }
    }
}

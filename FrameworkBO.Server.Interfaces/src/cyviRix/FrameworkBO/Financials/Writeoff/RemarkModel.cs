using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Financials.Writeoff
{
    /// <summary>
    /// Server side of the write-off remark: the arguments carry the creator, owner type and remark type.
    /// </summary>
    public static class RemarkModel
    {
        /// <summary>
        /// Does nothing when there are no arguments or the message is null or empty, so no empty
        /// remark is ever attached to a patient.
        /// </summary>
        public static void CreateRemarkPatient(ObjectContext objectContext, RemarkArguments remarkArguments, Guid patientUid)
        {
            if (remarkArguments == null || string.IsNullOrEmpty(remarkArguments.Message))
            {
                return;
            }

            var remark = new RemarkFactory(objectContext).CreateObject();
            remarkArguments.ToRemark(remark);
            remark.OwnerUid = patientUid;
        }
    }
}

/*
 * Makes sure a voice attachment gets a DictationToTranscribedId whenever it is validated. Validate
 * runs the base checks first; when the id is null or blank, SetUniqueID asks the server for a new
 * number through a sync task and stores it as text.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the VoiceAttachment table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// VoiceAttachment is a subclass of VoiceAttachmentBase.
	/// </summary>
	public class VoiceAttachment : VoiceAttachmentBase
	{
		#region Constructors

        protected internal VoiceAttachment(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
        }

		#endregion

        /// <summary>
        /// Throws when no client runtime context exists; in cached mode it returns at once and
        /// leaves the id unset.
        /// </summary>
        private void SetUniqueID()
        {
            ClientRuntimeContext ctx = ClientRuntimeContext.CurrentRuntimeContext;
            if (ctx == null)
                throw new ApplicationException("Unable to retrieve client context -- are you calling this from the server?");
            
            try
            {
                if (ctx.IsCached) return;
                int temp = (int) Framework.Service.SyncTaskManagerClient.StartSyncTask(Framework.Context.PRMServerContext.CurrentMaster,
                            typeof (GetExternalId), "VoiceAttachment", "DictationToTranscribedId");
                // A returned number of zero or less counts as failure and throws.
                if (temp > 0)
                    DictationToTranscribedId = temp.ToString();
                else
                    throw new ApplicationException("Cannot create a unique id for field \"DictationToTranscribedId\".");

            } catch
            {
                // Rethrows only when the context is not cached.
                if (ctx.IsCached == false)
                    throw;
            }
        }

        public override void Validate()
        {
            base.Validate(); 

            // Trim runs only when the column is not null, because || short-circuits; an id made of
            // spaces counts as missing.
            if ((IsDBNullValue("DictationToTranscribedId") || DictationToTranscribedId.Trim().Length == 0))
                SetUniqueID();
        }
    }
}

/*
 * Decides whether a job schedule may be activated by checking whether the AI document linking
 * asset configuration, resolved from the dependency service, reports a license. If no
 * configuration is registered it refuses without telling the user. If the configuration is
 * unlicensed it shows an exclamation message box over the parent window, titled with the schedule
 * name, and then refuses.
 */
using System;
using System.Windows.Forms;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.JobEngine
{
	class AiDocumentLinkingJobScheduleActionHandler : IJobScheduleActionHandler
	{
        public bool AllowActivation(IWin32Window parent, Guid jobSchedu_leUid, Guid jobUid, string name)
        {
            IAidlAssetConfig? assetConfig = GetAssetConfig();

            if (assetConfig == null)
            {
                return false;
            }

            // The object context is opened only for the license check and is disposed on every
            // return path.
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (assetConfig.HasLicensed(objectContext))
                {
                    return true;
                }
                else
                {
                    JR.Utils.GUI.Forms.FlexibleMessageBox.Show(parent, "AI Document Linking is not Licensed!",
                        string.Format("{0} Activation Not Allowed", name), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
        }

        private IAidlAssetConfig? GetAssetConfig()
        {
            IAidlAssetConfig? aidlAssetConfig =
                PrmApplication.ApplicationContext.DependencyService.GetInstance<IAidlAssetConfig>();

            return aidlAssetConfig;
        }
	}
}

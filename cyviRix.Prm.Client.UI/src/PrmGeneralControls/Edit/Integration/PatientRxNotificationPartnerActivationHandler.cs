/*
 * Activates a patient Rx notification integration partner by requesting a Corepoint mailbox for
 * each of its transmission configurations and storing the client ID and credentials that come
 * back. GetMailboxSettings runs CorepointUtil.CreateMailbox as a synchronous server task. Activate
 * parses that string, resets any stored mailbox-creation attempt counter and saves each
 * configuration in turn. Deactivate does nothing, and HandleException shows only messages carrying
 * the partner error prefix.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Service;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.FrameworkBO.Util;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
	public class PatientRxNotificationPartnerActivationHandler : IIntegrationPartnerActivationHandler
	{
		#region Methods -> Public Methods

		/// <summary>
		/// Timeout passed to every SaveChanges call in Activate; it evaluates to 3636.
		/// </summary>
		protected const int _MaxTimeout = 3600 + 36;

		/// <summary>
		/// Virtual, so a subclass can supply the settings another way; the constant 99 is passed as
		/// it stands with the machine ID, test flag and creation URL.
		/// </summary>
		public virtual string GetMailboxSettings(TransmissionConfiguration tc, bool testMode)
		{
			return SyncTaskManagerClient.StartSyncTaskWithMethod<string>(PrmApplication.RuntimeContext.Server,
				typeof(CorepointUtil), "CreateMailbox", new object[] {
					99, tc.CorepointMachineID, testMode, tc.CorepointMailboxCreationURL
					}
				);
		}

		#endregion

		#region Methods -> IIntegrationPartnerActivationHandler Members

		void IIntegrationPartnerActivationHandler.Activate(Guid integrationPartnerUid, bool testMode)
		{
			using (ObjectContext entityContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				DynamicQualifier q = new DynamicQualifier();
				q.AppendCondition("IntegrationPartnerUid",
					DynamicQualifier.ComparisonType.Equal, integrationPartnerUid);

				TransmissionConfigurationFactory tcf = new TransmissionConfigurationFactory(entityContext);

				FetchSpecification fs = new FetchSpecification(tcf.EntityMap);
				fs.Qualifier = q.Qualifer;
				// Finds every configuration whose IntegrationPartnerUid matches; when none match,
				// nothing is requested or saved.
				IEntityObjectList<TransmissionConfiguration> tcs = tcf.Find(fs);

				foreach (TransmissionConfiguration tc in tcs)
				{
					tc.TestMode = testMode;

					// If this call or the parse throws, configurations handled earlier stay saved,
					// because SaveChanges runs once per iteration.
					string mailboxInformation = GetMailboxSettings(tc, testMode);
					CorepointNewMailboxInformation response = CorepointUtil.ParseNewMailboxSettings(mailboxInformation);

					tc.CorepointClientID = response.ClientID;
					tc.CorepointUsername = response.Username;
					tc.CorepointPassword = response.Password;

					// The attempt counter is keyed by this configuration's UID; a found counter is
					// reset to 0, and a missing one is not created.
					ListProductParameter i = new ListProductParameterFactory(entityContext).FindFirst(
						$"ParameterName = {{0}} and GuidValue = {{1}}",
						"CreateCorepointMailboxAttempt",
						tc.TransmissionConfigurationUid);

					if (i != null)
						i.IntegerValue = 0;

					entityContext.SaveChanges(true, _MaxTimeout);
				}
			}
			return;
		}

		void IIntegrationPartnerActivationHandler.Deactivate(Guid integrationPartnerUid, bool testMode)
		{
			// no additional steps are taken when deactivating this integration
		}
		#endregion

		/// <summary>
		/// Returns true after showing the message, marking the exception handled; any other message
		/// returns false for the caller to deal with.
		/// </summary>
		public bool HandleException(Guid integrationPartnerUid, bool testMode, Exception ex)
		{
			if (ex.Message.StartsWith("Integration Partner Error::"))
			{
				MessageBox.Show(ex.Message, "Patient Rx Notification Service Integration Partner Setup");
				return true;
			}
			return false;
		}
	} // class PatientRxNotificationPartnerActivationHandler
}

/*
 * Activates and deactivates the Surescripts Direct Message integration partner. On activation,
 * each of its transmission configurations gets its test-mode flag, a newly created mailbox's
 * client id, username and password, and a reset attempt counter. Each configuration is saved
 * separately, and inbound routing is then registered with the server. Deactivation only
 * unregisters that routing. Mailbox creation and routing registration both run as synchronous
 * server tasks through SyncTaskManagerClient.
 */
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using ApplicationServer.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Surescripts
{
  public class SurescriptsDirectMessageIntegrationPartnerActivationHandler : IIntegrationPartnerActivationHandler
  {
    /// <summary>
    /// Passed as the timeout argument of each SaveChanges call in Activate.
    /// </summary>
    private const int MaxTimeout = 3636;

    public void Activate(Guid integrationPartnerUid, bool testMode)
    {
      using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
      {
        // All transmission configurations whose IntegrationPartnerUid equals the given partner.
        IEntityObjectList<TransmissionConfiguration> tcList = this.GetTransmissionConfigurationList(objectContext, integrationPartnerUid);

        // Changes are saved inside the loop, so configurations processed before a failing one stay
        // saved while later ones are left untouched.
        foreach (TransmissionConfiguration tc in tcList)
        {
          tc.TestMode = testMode;
          CreateMailboxForTransmissionConfiguration(tc, testMode);
          ResetMailboxCreationAttemptsRetries(objectContext, tc.TransmissionConfigurationUid);

          objectContext.SaveChanges(true, MaxTimeout, null, null);
        }

        // Routing is registered with inactive set to false only after every configuration has been
        // saved.
        InboundMessageRoutingRegistration(integrationPartnerUid, false);
      }
    }

    public void Deactivate(Guid integrationPartnerUid, bool testMode)
    {
      // Deactivation passes inactive as true and leaves the transmission configurations and their
      // mailbox credentials as they are.
      InboundMessageRoutingRegistration(integrationPartnerUid, true);
    }

    public bool HandleException(Guid integrationPartnerUid, bool testMode, Exception ex)
    {
      // Only exceptions whose message starts with the "Integration Partner Error::" prefix are
      // shown and reported as handled; any other exception returns false to the caller.
      if (!ex.Message.StartsWith("Integration Partner Error::")) { return false; }
      MessageBox.Show(ex.Message, "Surescripts Direct Message Integration Partner Setup");
      return true;
    }

    private IEntityObjectList<TransmissionConfiguration> GetTransmissionConfigurationList(ObjectContext objectContext, Guid integrationPartnerUid)
    {
      // The qualifier filters on equality with the partner uid.
      DynamicQualifier qualifier = new DynamicQualifier();
      qualifier.AppendCondition("IntegrationPartnerUid",
        DynamicQualifier.ComparisonType.Equal, integrationPartnerUid);

      TransmissionConfigurationFactory tcFactory = new TransmissionConfigurationFactory(objectContext);
      FetchSpecification fetchspec = new FetchSpecification(tcFactory.EntityMap)
      {
        Qualifier = qualifier.Qualifer,
      };

      IEntityObjectList<TransmissionConfiguration> tcList = tcFactory.Find(fetchspec);

      return tcList;
    }

    /// <summary>
    /// Copies the new mailbox's credentials onto the configuration; they are persisted by the
    /// SaveChanges that follows in Activate.
    /// </summary>
    private void CreateMailboxForTransmissionConfiguration(TransmissionConfiguration tc, bool testMode)
    {
      CorepointNewMailboxInformation newMailboxSettings = this.GetCorepointNewMailboxInformation(tc, testMode);

      tc.CorepointClientID = newMailboxSettings.ClientID;
      tc.CorepointUsername = newMailboxSettings.Username;
      tc.CorepointPassword = newMailboxSettings.Password;
    }

    private CorepointNewMailboxInformation GetCorepointNewMailboxInformation(TransmissionConfiguration tc, bool testMode)
    {
      // Goal is to return 'newMailboxSettings'.
      // newMailboxSettings contains: the newly-created mailbox's ClientId, Username, and Password.
      string methodName = "CreateMailbox";
      int productID = 99;
      string machineID = tc.CorepointMachineID;
      // Arguments are passed in order: product id, the configuration's machine id, the test-mode
      // flag and an empty string.
      object[] methodArguments = { productID, machineID, testMode, string.Empty };
      // Runs CorepointUtil.CreateMailbox on the server and waits for its serialized result, which
      // ParseNewMailboxSettings turns into the mailbox information.
      string serializedNewMailboxSettings = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(PrmApplication.RuntimeContext.Server, typeof(CorepointUtil), methodName, methodArguments);
      CorepointNewMailboxInformation newMailboxSettings = CorepointUtil.ParseNewMailboxSettings(serializedNewMailboxSettings);

      return newMailboxSettings;
    }

    /// <summary>
    /// Checks the test URL when testMode is set and the production URL otherwise; a database null
    /// is tested before the property is read.
    /// </summary>
    private bool HasValidDralanoVaultSyncURL(bool testMode, TransmissionConfiguration tc)
    {
      if (testMode)
      {
        if (!tc.IsDBNullValue("TestDralanoVaultSyncURL")
          && !string.IsNullOrEmpty(tc.TestDralanoVaultSyncURL))
        {
          return true;
        }
      }
      else if (!tc.IsDBNullValue("DralanoVaultSyncURL")
        && !string.IsNullOrEmpty(tc.DralanoVaultSyncURL))
      {
        return true;
      }

      return false;
    }

    private void ResetMailboxCreationAttemptsRetries(ObjectContext objectContext, Guid transmissionConfigurationUid)
    {
      ListProductParameterFactory listProductParameterFactory = new ListProductParameterFactory(objectContext);
      // Finds the first CreateCorepointMailboxAttempt parameter whose GuidValue is this
      // configuration's uid.
      ListProductParameter listProductParameter = listProductParameterFactory.FindFirst("ParameterName = {0} and GuidValue = {1}", "CreateCorepointMailboxAttempt", transmissionConfigurationUid);

      // With no matching parameter nothing changes; otherwise the counter is set to zero and saved
      // with the configuration.
      if (listProductParameter != null) { listProductParameter.IntegerValue = 0; }
    }

    protected void InboundMessageRoutingRegistration(Guid integrationPartnerUid, bool inactive)
    {
      // The server call names its target by assembly-qualified type string and passes the
      // clearinghouse uid, a one-item list holding the direct-message transmission configuration
      // uid, and the inactive flag.
      List<Guid> updateProviderDirectory = new List<Guid>() { SystemGuid.TransmissionConfigurationSurescriptsDirectMessageUid };
      SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(
        PrmApplication.RuntimeContext.Server,
        @"cyviRix.Framework.eRxCorepoint.IntegrationPartnerUtil, eRxCorepoint",
        "InboundMessageRoutingRegistration",
        new object[] { SystemGuid.PharmacyClearinghouseSureScriptsUid, updateProviderDirectory, inactive });
    }

  }
}

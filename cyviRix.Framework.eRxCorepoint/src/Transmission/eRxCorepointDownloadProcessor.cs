/*
 * Provides the shared base for eRx Corepoint download processors. ProcessDownload first checks
 * that the pharmacy clearinghouse is enabled and stores its uid, and only then calls the derived
 * class's Process. The protected helpers look up TransmissionData and ListeRxMessageType objects
 * with a one-row fetch specification. CreateIeRxProcessInbound builds an inbound processor by its
 * assembly-qualified type name and attaches the outbound object to it.
 */
using System;
using Neo.Core;
using Framework.Activation;
using System.Xml;
using System.Linq;
using Neo.Core.Qualifiers;
using FrameworkBO.Services;
using log4net;
using log4net.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
  public abstract class eRxCorepointDownloadProcessor<T> : GenericCorepointDownloadProcessor where T : class 
  {
    /// <summary>
    /// Guid.Empty until ProcessDownload runs; the out argument of IsPharmacyClearinghouseEnabled
    /// then overwrites it before Process is called.
    /// </summary>
    protected Guid _pharmacyClearinghouseUid;

    /// <summary>
    /// Called only from ProcessDownload, after the clearinghouse check has passed.
    /// </summary>
    protected abstract void Process(IDBContext dbContext, Guid transmissionDataUid);
    
    public eRxCorepointDownloadProcessor()
    {
      _pharmacyClearinghouseUid = Guid.Empty;
    }

    public override void ProcessDownload(IDBContext dbContext, Guid transmissionDataUid)
    {
      // Always check Pharmacy Clearining House, but let derived class decide what to do further
      if (!eRxCorepointUtil.IsPharmacyClearinghouseEnabled(dbContext, this.GetType().ToString(), out _pharmacyClearinghouseUid))
      {
        return;
      }

      Process(dbContext, transmissionDataUid);
    }

    /// <summary>
    /// Searches only the objects already held locally by the context, limited to one match; unlike
    /// GeteRxMessageType, it does not fall back to a table load, so it returns null when no local
    /// match exists.
    /// </summary>
    protected TransmissionData GetTransmissionData(ObjectContext objectContext, Guid transmissionDataUid)
    {
      DynamicQualifier qualifier = new DynamicQualifier();
      qualifier.AppendCondition("TransmissionDataUid", DynamicQualifier.ComparisonType.IsNull, transmissionDataUid);
      var fetchSpecification = new FetchSpecification(new TransmissionDataFactory(objectContext).EntityMap);
      fetchSpecification.FetchLimit = 1;
      fetchSpecification.Qualifier = qualifier.Qualifer;

      return (from data in objectContext.GetLocalObjects<TransmissionData>(fetchSpecification).OfType<TransmissionData>() select data).FirstOrDefault();
    }

    protected ListeRxMessageType GeteRxMessageType(ObjectContext objectContext, Guid eRxMessageTypeUid)
    {
      ListeRxMessageType messageType = null;

      DynamicQualifier qualifier = new DynamicQualifier();
      qualifier.AppendCondition("eRxMessageTypeUid", DynamicQualifier.ComparisonType.IsNull, eRxMessageTypeUid);
      var fetchSpecification = new FetchSpecification(new ListeRxMessageTypeFactory(objectContext).EntityMap);
      fetchSpecification.FetchLimit = 1;
      fetchSpecification.Qualifier = qualifier.Qualifer;
      // A local lookup is tried first, and the object is loaded from the table only when no local
      // match is found.
      messageType = (from data in objectContext.GetLocalObjects<ListeRxMessageType>(fetchSpecification).OfType<ListeRxMessageType>() select data).FirstOrDefault();
      if (messageType == null)
      {
        messageType = objectContext.GetObjectFromTable<ListeRxMessageType>(eRxMessageTypeUid, ObjectContext.LoadRules.Preferred);
      }

      return messageType;
    }

    protected IeRxProcessInbound CreateIeRxProcessInbound(ObjectContext objectContext, Guid eRxMessageTypeUid, XmlDocument responseDoc, IEntityObject eRxOutbound)
    {
      IeRxProcessInbound message = null;

      ListeRxMessageType messageType = GeteRxMessageType(objectContext, eRxMessageTypeUid);
      // A message type without ProcessInboundAQN cannot be instantiated, so the method throws
      // instead of returning null.
      if (messageType == null || messageType.IsDBNullValue("ProcessInboundAQN"))
      {
        throw new Exception(string.Format("Either message type '{0}' does not exist or ProcessInboundAQN is empty", eRxMessageTypeUid));
      }

      // The type named by ProcessInboundAQN must have a constructor taking the object context and
      // the response document. The as-cast returns null when the created object does not implement
      // IeRxProcessInbound, and the outbound row is then not attached.
      message = TypeResolver.CreateInstance(messageType.ProcessInboundAQN, new object[] { objectContext, responseDoc }) as IeRxProcessInbound;
      if (message != null)
      {
        message.eRxOutbound = eRxOutbound;
      }

      return message;
    }

    protected Guid PharmacyClearinghouseUid
    {
      get
      {
        return _pharmacyClearinghouseUid;
      }
    }
  }
}

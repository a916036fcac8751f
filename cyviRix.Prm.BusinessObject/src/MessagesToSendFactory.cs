/*
 * Typed factory for MessagesToSend that hands every lookup to its ObjectFactoryView base or to the
 * context, casting the results to IEntityObjectList<MessagesToSend>. The two Find overloads run
 * the same base query; the string form first builds the qualifier with Qualifier.Format from the
 * format and its parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class MessagesToSendFactory : ObjectFactoryView<MessagesToSend>
  {
    public MessagesToSendFactory(ObjectContext context) : base(context) { }


    public MessagesToSend ReplaceObject(System.Guid arg0)
    {
      return ReloadObject(arg0);
    }


    /// <summary>
    /// The single key is wrapped in an object array because the base lookup takes one value per
    /// primary key column, and MessagesToSendMap lists only HL7MessageUid as the key.
    /// </summary>
    public MessagesToSend FindObject(System.Guid arg0)
    {
      return FindObject(new object[] { arg0 });
    }


    public IEntityObjectList<MessagesToSend> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Allows for a Qualifier.Format() query
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public IEntityObjectList<MessagesToSend> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier query = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(query);
    }

    public IEntityObjectList<MessagesToSend> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<MessagesToSend>)base.FindStoredProcedure(sSPName, args);
    }
    public IEntityObjectList<MessagesToSend> FindAllObjects() { return base.FindAllObjects(); }

    public IEntityObjectList<MessagesToSend> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<MessagesToSend>)Context.ReplaceEntityList(sSPName, args);
    }
  }
}

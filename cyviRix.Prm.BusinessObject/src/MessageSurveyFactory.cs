using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

using System.Xml.Schema;
using System.Xml.Serialization;


namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Factory over the MessageSurvey table; unlike the view factory, it can create objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageSurveyFactory : ObjectFactoryTable<MessageSurvey>
  {
    public MessageSurveyFactory(ObjectContext context) : base(context) { }

    /// <summary>
    /// This is a convenience method which will create a new object.
    /// Also, better to use property methods when two or more properties exist
    /// </summary>
    public MessageSurvey CreateObject(System.Guid pkvalue)
    {
      // The Guid is the single primary key value of the new object.
      return CreateObject(new object[] { pkvalue });
    }

    public MessageSurvey ReplaceObject(System.Guid arg0)
    {
      return ReloadObject(arg0);
    }


    /// <summary>
    /// The key is the single MessageSurvey primary key, wrapped in the one-element array the base
    /// lookup expects.
    /// </summary>
    public MessageSurvey FindObject(System.Guid arg0)
    {
      return FindObject(new object[] { arg0 });
    }


    public IEntityObjectList<MessageSurvey> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Allows for a Qualifier.Format() query
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public IEntityObjectList<MessageSurvey> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier query = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(query);
    }

    public IEntityObjectList<MessageSurvey> FetchEntityList(string sSPName, params object[] args)
    {
      // The cast assumes the stored procedure returns MessageSurvey rows.
      return (IEntityObjectList<MessageSurvey>)base.FindStoredProcedure(sSPName, args);
    }
    public IEntityObjectList<MessageSurvey> FindAllObjects() { return base.FindAllObjects(); }

    public IEntityObjectList<MessageSurvey> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<MessageSurvey>)Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Execute a query to get EntityObjects; very similar to a "Table Scan" except
    /// the results are limited to the first number of items as set in the limit parameter
    /// The limit should be set greater than or equal to 1
    /// </summary>
    /// <returns></returns>
    public IEntityObjectList<MessageSurvey> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      // The summary says limit should be 1 or more. The qualifier is built first, and at most
      // limit matching objects are returned.
      Qualifier query = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<MessageSurvey>)base.FindWithLimit(limit, query);
    }
  }
}

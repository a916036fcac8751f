using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Typed factory for EmailStatusBlock; each method wraps the single Guid key in the object array
  /// the base class expects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class EmailStatusBlockFactory : ObjectFactoryTable<EmailStatusBlock>
  {
    public EmailStatusBlockFactory(ObjectContext context)
      : base(context)
    { 
    }

    #region public methods

    // CreateObject retrieves a single EmailStatusBlock for the given primary key.
    public EmailStatusBlock CreateObject(System.Guid pkvalue)
    {
      return base.CreateObject(new object[] { pkvalue });
    }

    // ReplaceObject reloads a single EmailStatusBlock from the database.
    // Example: EmailStatusBlock myEmailStatusBlock = Context.GetFactory<EmailStatusBlockFactory>().ReplaceObject(myEmailStatusBlockGuid);
    public EmailStatusBlock ReplaceObject(System.Guid arg0)
    {
      return (EmailStatusBlock)base.ReloadObject(new object[] { arg0 });
    }

    // FindObject finds an EmailStatusBlock if it is already in memory.
    // Returns reference to the EmailStatusBlock or null if not found
    public EmailStatusBlock FindObject( System.Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }

    // Find returns a list based on a qualifier passed as an argument
    public IEntityObjectList<EmailStatusBlock> Find(Qualifier q)
    {
      return (IEntityObjectList<EmailStatusBlock>)base.Find(q);
    }

    // Find returns a list based on a qualifier formatted with the
    // supplied format
    public IEntityObjectList<EmailStatusBlock> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<EmailStatusBlock>)base.Find(q);
    }

    // FetchEntityList executes a stored procedure that models the
    // returned result set as an EmailStatusBlock EntityObjectList
    public IEntityObjectList<EmailStatusBlock> FetchEntityList(String sSPName, params Object[] args)
   {
     return (IEntityObjectList<EmailStatusBlock>)base.FindStoredProcedure(sSPName, args);
   }

    // FindAllObjects returns a list of all EmailStatusBlock objects in db.
    public IEntityObjectList<EmailStatusBlock> FindAllObjects()
    {
      return (IEntityObjectList<EmailStatusBlock>)base.FindAllObjects();
    }
 
   // ReplaceEntityList executes a stored procedure that models the
   // returned result set as an EmailStatusBlock EntityObjectList
   public IEntityObjectList<EmailStatusBlock> ReplaceEntityList(String sSPName, params Object[] args)
    {
      return (IEntityObjectList<EmailStatusBlock>)Context.ReplaceEntityList(sSPName, args);
    }

    // FindWithLimit returns a list based on a qualifier formatted with the
    // supplied format, limited to limit number of rows.
    public IEntityObjectList<EmailStatusBlock> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<EmailStatusBlock>)base.FindWithLimit(limit, q);
    }
    #endregion
  }
}

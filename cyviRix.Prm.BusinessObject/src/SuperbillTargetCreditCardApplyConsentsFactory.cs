using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a factory for creating, finding, and deleting SuperbillTargetCreditCardApplyConsents objects.
  /// </summary>
  public class SuperbillTargetCreditCardApplyConsentsFactory 
        : Neo.Framework.ObjectFactoryTable<SuperbillTargetCreditCardApplyConsents, SuperbillTargetCreditCardApplyConsentsList>
  {
    /// <summary>
    /// Constructs an instance of SuperbillTargetCreditCardApplyConsentsFactory
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsFactory(ObjectContext context)
      : base(context)
    {
    }
    
    /// <summary>
    /// Constructs a SuperbillTargetCreditCardApplyConsents object and returns it to the caller.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsents CreateObject(System.Guid pkvalue)
    {
      // The key is wrapped in a one-element array because the table has a single Guid primary-key
      // column.
      return base.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Reload object of SuperbillTargetCreditCardApplyConsents by its PK
    /// </summary>
    /// <param name="arg0"></param>
    /// <returns></returns>
    public SuperbillTargetCreditCardApplyConsents ReplaceObject(System.Guid arg0)
    {
      // Reloads the row for this key through ReloadObject and casts the result to the typed
      // entity.
      return (SuperbillTargetCreditCardApplyConsents)ReloadObject(new object[] { arg0 });
    }
    
    /// <summary>
    /// Find object of SuperbillTargetCreditCardApplyConsents by its PK
    /// </summary>
    /// <param name="arg0"></param>
    /// <returns></returns>
    public SuperbillTargetCreditCardApplyConsents FindObject(System.Guid arg0)
    {
      // Looks up a single object by its one-column Guid key.
      return base.FindObject(new object[] { arg0 });
    }
    
  }
}

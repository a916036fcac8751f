/*
 * Gives typed access to ListMedication objects in an ObjectContext by wrapping the generic factory
 * table. A single Guid key is packed into a one-element object array, qualifier format strings are
 * turned into Neo qualifiers, and untyped list results are cast to
 * IEntityObjectList<ListMedication>.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Core.Util;

  [ExcludeFromCodeCoverage]
  public class ListMedicationFactory : Neo.Framework.ObjectFactoryTable<ListMedication>
  {
    public ListMedicationFactory(ObjectContext context) : base(context) {}

    public ListMedication CreateObject(System.Guid pkvalue)
    {
      return CreateObject(new object[] {pkvalue});
    }

    /// <summary>
    /// This reloads rather than creates: the Guid is passed as a one-element key array to
    /// ReloadObject.
    /// </summary>
    public ListMedication ReplaceObject(System.Guid arg0)
    {
      return ReloadObject(new object[] {arg0});
    }

    public ListMedication FindObject(System.Guid arg0)
    {
      return FindObject(new object[] {arg0});
    }

    public IEntityObjectList<ListMedication> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }
	
    /// <summary>
    /// This builds a Qualifier from the format and parameters, then queries the same way as
    /// Find(Qualifier).
    /// </summary>
    public IEntityObjectList<ListMedication> Find(string qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    public IEntityObjectList<ListMedication> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListMedication>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListMedication> FindAllObjects()
    {
      return (IEntityObjectList<ListMedication>)base.FindAllObjects();
    }

    /// <summary>
    /// This goes through the shared context instead of this table. The explicit cast throws
    /// InvalidCastException if a list of another type comes back.
    /// </summary>
    public IEntityObjectList<ListMedication> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListMedication>)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The limit is passed to the base query along with the formatted qualifier.
    /// </summary>
    public IEntityObjectList<ListMedication> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListMedication>)base.FindWithLimit(limit, q);
    }
  }
}

using System; using System.Collections; using System.Data; using Neo.Framework; using Neo.Core; namespace cyviRix.Prm.BusinessObject { [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PQRS_InterfaceDataMappingFactory : ObjectFactoryTable<PQRS_InterfaceDataMapping> { ///<summary>Constructor of PQRS_InterfaceDataMappingFactory.</summary>
/// <param name="context">context of this ObjectFactory</param>
public PQRS_InterfaceDataMappingFactory(Neo.Core.ObjectContext  context) : base(context) { } ///<summary>
/// This method will create new object and insert it to the database.
/// </summary>
public PQRS_InterfaceDataMapping CreateObject(Guid pkvalue) { return base.CreateObject(pkvalue);}

/// <summary>
/// Despite the name, this calls ReloadObject. The object with this key is reloaded rather than a
/// new one being created.
/// </summary>
public PQRS_InterfaceDataMapping ReplaceObject(Guid arg0) { return base.ReloadObject(arg0);}///<summary>
/// This method will return the EntityObject with the specific PrimaryKey.
/// </summary>
public PQRS_InterfaceDataMapping FindObject(Guid arg0) { return (PQRS_InterfaceDataMapping)base.FindObject((object)arg0); }
/// <summary>Get PQRS_InterfaceDataMapping according to specific qualifier.</summary>
/// <param name="q">the qualifier</param>
/// <returns>PQRS_InterfaceDataMapping collection</returns>
public Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping> Find(Neo.Core.Qualifier q) { return base.Find(q); }
///<summary>Get PQRS_InterfaceDataMapping according to specific qualifier.
/// This method uses the general format and arguments allowed in the String.Format method.
///</summary>
/// <param name="qualifierFormat">the qualifier expressed in a string</param>
/// <param name="parameters">the parameters</param>
/// <returns>PQRS_InterfaceDataMapping collection</returns>
public Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping> Find(string qualifierFormat, params object[] parameters) { Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters); return base.Find(qualifier); }/// <summary>
/// Fetch_PQRS_InterfaceDataMapping is a method with free format to retrieve 
/// PQRS_InterfaceDataMapping objects using stored SP.
/// </summary>
public Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping>)base.FindStoredProcedure(sSPName, args); }
/// <summary>Get all PQRS_InterfaceDataMapping.</summary>
/// <returns>PQRS_InterfaceDataMapping collection</returns>
public Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping> FindAllObjects() { return (Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping>)base.FindAllObjects(); }
/// <summary>
/// Replace_PQRS_InterfaceDataMapping is a method with free format to retrieve existing or new  
/// PQRS_InterfaceDataMapping objects using stored SP.
/// </summary>
public Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping> ReplaceEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping>)base.Context.ReplaceEntityList(sSPName, args); }
/// <summary>Get PQRS_InterfaceDataMapping according to specific qualifier.
/// In addition, the maximum number of objects retrieved equals to the limit argument value.
/// This method uses the general format and arguments allowed in the String.Format method.
/// </summary>
/// <param name="qualifierFormat">the qualifier expressed in a string</param>
/// <param name="parameters">the parameters</param>
/// <returns>PQRS_InterfaceDataMapping collection</returns>
public Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters); return (Neo.Core.IEntityObjectList<PQRS_InterfaceDataMapping>)base.FindWithLimit(limit, qualifier); }}
}

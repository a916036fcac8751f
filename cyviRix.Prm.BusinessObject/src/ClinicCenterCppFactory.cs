/***************************************************************/ 
/*            Custom code goes in the curly braces           */ 
/***************************************************************/ 

using System; 
using Neo.Core; 
using Neo.Framework; 
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject { 
[ExcludeFromCodeCoverage]
public class ClinicCenterCppFactory : ObjectFactoryTable<ClinicCenterCpp> { 

	public ClinicCenterCppFactory(ObjectContext context) : base (context) { 
	} 


	/// <summary>
	/// Wraps the Guid in a one-element array, the form in which the base factory takes primary-key
	/// values.
	/// </summary>
	public ClinicCenterCpp CreateObject(Guid pkvalue) {
		return base.CreateObject(new object[]{pkvalue});
	}

	/// <summary>
	/// Passes the Guid as the only key value to the base ReloadObject, not to a base method named
	/// Replace.
	/// </summary>
	public ClinicCenterCpp ReplaceObject(Guid arg0 )  {
		return base.ReloadObject(new object[]{arg0});
	}
	
	public ClinicCenterCpp FindObject(Guid arg0 )  {
		return base.FindObject(new object[]{arg0});
	}
	

	public IEntityObjectList<ClinicCenterCpp> Find(Qualifier q) {
		return base.Find(q);
	}

	/// <summary>
	/// Builds a Qualifier from the format string and its parameters with Qualifier.Format, then
	/// searches as Find(Qualifier) does.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> Find(string qualifierFormat, params object[] parameters) {
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// The base result is cast to the typed list, so a result that does not implement
	/// IEntityObjectList&lt;ClinicCenterCpp&gt; throws InvalidCastException here rather than at the
	/// caller.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> FetchEntityList(string sSPName, params object[] args) {
		return (IEntityObjectList<ClinicCenterCpp>) base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<ClinicCenterCpp> FindAllObjects() {
		return (IEntityObjectList<ClinicCenterCpp>) base.FindAllObjects();
	}

	/// <summary>
	/// Goes through the ObjectContext instead of this factory's base members, passing the stored
	/// procedure name and arguments unchanged.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> ReplaceEntityList(string sSPName, params object[] args) {
		return (IEntityObjectList<ClinicCenterCpp>) base.Context.ReplaceEntityList(sSPName, args);
	} 

	/// <summary>
	/// Formats the qualifier the same way as Find, and passes the limit unchanged to the base
	/// FindWithLimit.
	/// </summary>
	public IEntityObjectList<ClinicCenterCpp> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ClinicCenterCpp>) base.FindWithLimit(limit, q);
	}
} 

} // end namespace 

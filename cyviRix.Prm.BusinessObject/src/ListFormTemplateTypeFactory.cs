/*
 * Wraps the generic table factory for ListFormTemplateType rows with typed, key-specific entry
 * points. Single-key lookups wrap the Guid in a one-element object array, which is the key form
 * the base methods take. List queries either pass a Qualifier straight through or build one from a
 * format string with Qualifier.Format. Results the base returns as plain lists are cast to the
 * typed list interface.
 */
namespace cyviRix.Prm.BusinessObject {
using System;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Principal;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


/*<FileInfo>
    <summary>Table wrapper for ListFormTemplateType</summary>
  </FileInfo>*/
///<summary>Factory for object wrappers around rows in the ListFormTemplateType table.</summary>
[ExcludeFromCodeCoverage]
public class ListFormTemplateTypeFactory : ObjectFactoryTable<ListFormTemplateType> {
	public ListFormTemplateTypeFactory(ObjectContext context) : base(context) { }

	public ListFormTemplateType CreateObject(Guid pkvalue) {
		return base.CreateObject(new object[]{pkvalue});
	}

	    public ListFormTemplateType ReplaceObject(Guid arg0)
      	{
      		// The key is handed to the base ReloadObject, not to a create or replace method.
      		return base.ReloadObject(new object[]{arg0});
      	}
      	public ListFormTemplateType FindObject(Guid arg0)
      	{
      		return base.FindObject(new object[]{arg0});
      	}
	new public IEntityObjectList<ListFormTemplateType> Find(Qualifier q) {
		return base.Find(q);
	}
	new public IEntityObjectList<ListFormTemplateType> Find(string qualifierFormat, params object[] parameters) {
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}
	new public IEntityObjectList<ListFormTemplateType> FetchEntityList(string sSPName, params object[] args) {
		// The cast throws InvalidCastException if the stored procedure's result is not a list of
		// this type.
		return (IEntityObjectList<ListFormTemplateType>)base.FindStoredProcedure(sSPName, args);
	}
	new public IEntityObjectList<ListFormTemplateType> FindAllObjects() {
		return (IEntityObjectList<ListFormTemplateType>)base.FindAllObjects();
	}
	
	new public IEntityObjectList<ListFormTemplateType> ReplaceEntityList(string sSPName, params object[] args) {
				// This goes through the object context rather than this factory's base, unlike the
				// other list methods here.
				return (IEntityObjectList<ListFormTemplateType>)base.Context.ReplaceEntityList(sSPName, args);
	}

	new public IEntityObjectList<ListFormTemplateType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ListFormTemplateType>)base.FindWithLimit(limit, q);
	}
} // end class ListFormTemplateTypeFactory

} // end namespace

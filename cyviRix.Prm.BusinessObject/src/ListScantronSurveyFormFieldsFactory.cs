/*
 * Gives typed access to ListScantronSurveyFormFields objects in an ObjectContext by hiding each
 * base member with new. A single Guid key is wrapped in a one-element key array, qualifier strings
 * become Qualifier objects, and untyped results are cast to typed lists.
 */
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListScantronSurveyFormFieldsFactory : ObjectFactoryTable<ListScantronSurveyFormFields>
	{
	    public ListScantronSurveyFormFieldsFactory(ObjectContext context) : 
			base(context)
		{
		}
		new public ListScantronSurveyFormFields CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Despite the name, this reloads the object for the key through base.ReloadObject.
		/// </summary>
		new public ListScantronSurveyFormFields ReplaceObject(Guid arg0)
		{
				return base.ReloadObject(new object[] {arg0});
		}
		new public ListScantronSurveyFormFields FindObject(Guid arg0)
		{
				return base.FindObject(new object[] {arg0});
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// The formatted qualifier is passed on to the Find(Qualifier) overload above.
		/// </summary>
		new public IEntityObjectList<ListScantronSurveyFormFields> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the stored procedure result is not a list of
			// this type.
			return (IEntityObjectList<ListScantronSurveyFormFields>) base.FindStoredProcedure(sSPName, args);
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context rather than the base factory; the result is cast as in
			// FetchEntityList.
			return (IEntityObjectList<ListScantronSurveyFormFields>) Context.ReplaceEntityList(sSPName, args);
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is formatted as in Find, then passed with limit to base.FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListScantronSurveyFormFields>) base.FindWithLimit(limit, q);
		}
	}
}

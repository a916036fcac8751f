/*
 * Gives typed access to FormularyAlternativesOrg entities in an ObjectContext by wrapping the
 * generic ObjectFactoryTable operations. Guid-key lookups, qualifier searches, stored-procedure
 * fetches and full-table loads each delegate to the base class and cast the result to a typed
 * list.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object class for Prm-FormularyAlternativesOrg
	///  <para>Inherits from <see cref="Neo.Framework.ObjectFactoryTable{FormularyAlternativesOrg}"/></para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FormularyAlternativesOrgFactory : ObjectFactoryTable<FormularyAlternativesOrg>
	{
		public FormularyAlternativesOrgFactory(ObjectContext context) : base(context)
		{
		}

		public FormularyAlternativesOrg CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public FormularyAlternativesOrg ReplaceObject(System.Guid arg0)
		{
			// Delegates to the base ReloadObject for the given key.
			return base.ReloadObject(arg0);
		}

		public FormularyAlternativesOrg FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<FormularyAlternativesOrg> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<FormularyAlternativesOrg> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier first, and then the
			// qualifier overload runs the search.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);

			return Find(qualifier);
		}
		
		public IEntityObjectList<FormularyAlternativesOrg> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args and casts the untyped base result to a
			// typed list.
			return (IEntityObjectList<FormularyAlternativesOrg>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<FormularyAlternativesOrg> FindAllObjects()
		{
			return (IEntityObjectList<FormularyAlternativesOrg>)base.FindAllObjects();
		}

		public IEntityObjectList<FormularyAlternativesOrg> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than through the factory table.
			return (IEntityObjectList<FormularyAlternativesOrg>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<FormularyAlternativesOrg> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);

			// limit is passed unchanged to the base FindWithLimit together with the formatted
			// qualifier.
			return (IEntityObjectList<FormularyAlternativesOrg>)base.FindWithLimit(limit,qualifier);
		}
	}
}

/*
 * Typed front end over ObjectFactoryTable for RelEduFormDiagnosis objects. The single-Guid
 * overloads wrap the key in a one-element array, to match the table's one-column primary key. The
 * format-string overloads build a Qualifier with Qualifier.Format before calling the base finders,
 * and list results are cast to the typed list interface.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelEduFormDiagnosisFactory : ObjectFactoryTable<RelEduFormDiagnosis> {
		public RelEduFormDiagnosisFactory(ObjectContext context) : base(context) { }

		public RelEduFormDiagnosis CreateObject(Guid pkvalue)
		{
			return CreateObject(new object[] {pkvalue});
		}

		public RelEduFormDiagnosis ReplaceObject(Guid arg0)
		{
			// Reloads through ReloadObject rather than creating or only looking up, though the
			// method is named Replace.
			return ReloadObject(new object[] { arg0});
		}
		public RelEduFormDiagnosis FindObject(Guid arg0)
		{
			return FindObject(new object[] { arg0});
		}
		public new IEntityObjectList<RelEduFormDiagnosis> Find(Qualifier q) {
			return base.Find(q);
		}
		public IEntityObjectList<RelEduFormDiagnosis> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<RelEduFormDiagnosis> FetchEntityList(string sSPName, params object[] args){
			// The explicit cast throws InvalidCastException if the stored procedure result is not
			// a list of this type.
			return (IEntityObjectList<RelEduFormDiagnosis>) FindStoredProcedure(sSPName, args);

		}

		public new IEntityObjectList<RelEduFormDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<RelEduFormDiagnosis>) base.FindAllObjects();
		}

		public new IEntityObjectList<RelEduFormDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList instead of the factory's own base methods.
			return (IEntityObjectList<RelEduFormDiagnosis>) Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelEduFormDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed unchanged to the base FindWithLimit together with the formatted
			// qualifier.
			return (IEntityObjectList<RelEduFormDiagnosis>) FindWithLimit(limit, q);
		}
	}
}

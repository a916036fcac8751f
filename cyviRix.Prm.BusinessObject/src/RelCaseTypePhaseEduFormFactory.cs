using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Factory that creates, reloads and finds RelCaseTypePhaseEduForm objects in one ObjectContext.
/// </summary>
[ExcludeFromCodeCoverage]
	
	public class RelCaseTypePhaseEduFormFactory : ObjectFactoryTable<RelCaseTypePhaseEduForm >
	{
        public RelCaseTypePhaseEduFormFactory(ObjectContext context)
			: base(context)
		{
		}

		public RelCaseTypePhaseEduForm CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single Guid
			// primary key column.
			return base.CreateObject(new object[] { pkvalue });
		}

		public RelCaseTypePhaseEduForm ReplaceObject(System.Guid arg0)
		{
			// Despite its name this reloads the object with the given key through ReloadObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		public RelCaseTypePhaseEduForm FindObject(System.Guid arg0)
		{
			return this.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Find RelCaseTypePhaseEduForm objects using a Qualifier instance.
		/// </summary>
		/// <param name="q">Qualifier instance.</param>
		/// <exception cref="T:System.ArgumentNullException">If one or more of the parameter replacements are of null value. Use Qualifier.NullValue instead.</exception>
        /// <exception cref="T:System.NullReferenceException">If ObjectContext not set.</exception>
        /// <exception cref="T:System.IndexOutOfRangeException">If column name isn't valid based on this ObjectMap.</exception>
        /// <exception cref="T:System.InvalidCastException">If criteria and expression wasn't of compatible types.</exception>
		/// <exception cref="T:System.FormatException">If syntax error in qualifier expression.</exception>
		public IEntityObjectList<RelCaseTypePhaseEduForm> Find(Qualifier q)
		{
			return base.Find(q);
		}


		/// <summary>
		/// Find RelCaseTypePhaseEduForm objects based on a qualifier expression.
		/// </summary>
		/// <param name="qualifierFormat">See Qualifier.Format() for more info on how to use parameters.</param>
		/// <param name="parameters">The parameters.</param>
		/// <exception cref="T:System.ArgumentNullException">If one or more of the parameter replacements are of null value. Use Qualifier.NullValue instead.</exception>
        /// <exception cref="T:System.NullReferenceException">If ObjectContext not set.</exception>
        /// <exception cref="T:System.IndexOutOfRangeException">If column name isn't valid based on this ObjectMap.</exception>
        /// <exception cref="T:System.InvalidCastException">If criteria and expression wasn't of compatible types.</exception>
		/// <exception cref="T:System.FormatException">If syntax error in qualifier expression.</exception>
		public IEntityObjectList<RelCaseTypePhaseEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			// Formatting the qualifier can throw the exceptions listed above before any lookup is
			// done.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelCaseTypePhaseEduForm> FetchEntityList(string sSPName, params object[] args)
		{
			// Results come from the named stored procedure, so the procedure must return rows
			// shaped like this table.
			return (IEntityObjectList<RelCaseTypePhaseEduForm>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// FindAllObjects
		/// </summary>
        public IEntityObjectList<RelCaseTypePhaseEduForm> FindAllObjects()
		{
			return (IEntityObjectList<RelCaseTypePhaseEduForm>)base.FindAllObjects();
		}

		public IEntityObjectList<RelCaseTypePhaseEduForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes to the context rather than the factory, using the given stored procedure and
			// arguments.
			return (IEntityObjectList<RelCaseTypePhaseEduForm>)base.Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Find objects based on a qualifier expression, with result count limit.
        /// </summary>
        /// <exception cref="T:System.ArgumentNullException">If one or more of the parameter replacements are of null value. Use Qualifier.NullValue instead.</exception>
        /// <exception cref="T:System.NullReferenceException">If ObjectContext not set.</exception>
        /// <exception cref="T:System.IndexOutOfRangeException">If column name isn't valid based on this ObjectMap.</exception>
        /// <exception cref="T:System.InvalidCastException">If criteria and expression wasn't of compatible types.</exception>
        /// <exception cref="T:System.FormatException">If syntax error in qualifier expression.</exception>
        public IEntityObjectList<RelCaseTypePhaseEduForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many objects come back from a query with the given qualifier.
            return (IEntityObjectList<RelCaseTypePhaseEduForm>)base.FindWithLimit(limit, q);
        }
	}
}

#pragma warning disable 219
#pragma warning restore 219
using System;
using System.Security.Cryptography;
using System.Security;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ChargeCaptureProcedureFactory.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ChargeCaptureProcedureFactory : ObjectFactoryTable<ChargeCaptureProcedure>
	{
		public ChargeCaptureProcedureFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// This will return a new filled object of type ChargeCaptureProcedure of given pKvalue.
		/// </summary>
		/// <param name="pkvalue">Pk value of the ChargeCaptureProcedure</param>
		/// <returns>A filled instance of type ChargeCaptureProcedure</returns>
		public ChargeCaptureProcedure CreateObject(System.Guid pkvalue)
		{
			// Wraps the single Guid key for the composite-key base overload.
			return CreateObject(new object[]{ pkvalue});
		}
		/// <summary>
		/// This will return a new ChargeCaptureProcedure object from Database of given Pk(s) after overriding the same incache.
		/// </summary>
		/// <param name="arg0">Pk value of the ChargeCaptureProcedure</param>
		/// <returns>A filled instance of type ChargeCaptureProcedure</returns>
		public ChargeCaptureProcedure ReplaceObject(System.Guid arg0)
		{
			// Reloads from the database, replacing any copy already held in the context.
			return ReloadObject(new object[]{ arg0});
		}

		/// <summary>
		/// This will return a filled object of type ChargeCaptureProcedure of given pKvalue using the current context.
		/// This method will return the object from the database only if the object does not exists in the current context otherwise the same object is returned.
		/// To force database query to refetch the object(s) from the database, embed the Pk(s) in the qualifier format and call the Find method.
		/// </summary>
		/// <remarks>
		/// Example:
		/// <code>
		/// ChargeCaptureProcedure newObj = FindObject(5000);
		/// ChargeCaptureProcedure replacedObj = Find(Qualifier.Format("Pk={0}",5000))[0];
		/// bool isSameObj = newObj == replacedObj; //evaluates to true
		/// </code>
		/// </remarks>
		/// <param name="arg0">Pk value of the ChargeCaptureProcedure</param>
		/// <returns>A filled instance of type ChargeCaptureProcedure</returns>
		public ChargeCaptureProcedure FindObject(System.Guid arg0)
		{
			// Returns the object already in the context if there is one; otherwise it queries the
			// database.
			return FindObject(new object[]{arg0});
		}

		/// <summary>
		/// This will give back the required ChargeCaptureProcedure object list after applying the qualifier provided.
		/// </summary>
		/// <param name="q">It is a Qualifier object</param>
		/// <returns>An IEntityObjectList with all the required ChargeCaptureProcedure objects</returns>
		public IEntityObjectList<ChargeCaptureProcedure> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// This method will give back all ChargeCaptureProcedure entity objects in the current context that satisfies the qualifier expression.
		/// To force database query to refetch the object(s) from the database, embed the Pk(s) in the qualifier format and call the Find method.
		/// </summary>
		/// <remarks>
		/// Example:
		/// <code>
		/// ChargeCaptureProcedure newObj = FindObject(5000);
		/// ChargeCaptureProcedure replacedObj = Find(Qualifier.Format("Pk={0}",5000))[0];
		/// bool isSameObj = newObj == replacedObj; //evaluates to true
		/// </code>
		/// </remarks>
		/// <param name="qualifierFormat">It is the qualifier format. for e.g.(where condition)</param>
		/// <param name="parameters">Relative parameters</param>
		/// <returns>An IEntityObjectList with all the required ChargeCaptureProcedure objects</returns>
		public IEntityObjectList<ChargeCaptureProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound through Qualifier.Format instead of being put into the
			// string by the caller.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Gives back the list of objects derived from the execution of a stored procedure.
		/// </summary>
		/// <param name="sSPName">stored procedure's name to execute.</param>
		/// <param name="args">All arguments passed that the stored procedure accepts.
		/// Arguments can be of the form:
		/// 1)SQL.Parameter("UniversityUid",25).
		/// 2)relatedOM.Relation("UniversityStudents") </param>
		/// <returns> Required List of ChargeCaptureProcedure</returns>
		public IEntityObjectList<ChargeCaptureProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return rows of this table, or the cast fails.
			return (IEntityObjectList<ChargeCaptureProcedure>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// This will give back all the ChargeCaptureProcedure objects from the database.
		/// Use this FindAllObjects() method with caution, if table has large number of rows.
		/// Use FindWithLimit() is advisable if table has high number of rows.
		/// </summary>
		/// <returns>An IEntityObjectList with all the ChargeCaptureProcedure objects</returns>
		public IEntityObjectList<ChargeCaptureProcedure> FindAllObjects()
		{
			// Loads every row into the context with no limit; use FindWithLimit for large tables.
			return (IEntityObjectList<ChargeCaptureProcedure>)base.FindAllObjects();
		}

		/// <summary>
		/// Gives back the list of objects derived from the execution of a stored procedure.
		/// All the byte arrays reloaded in the provided context to get their latest properties.
		/// </summary>
		/// <param name="sSPName">stored procedure's name to execute.</param>
		/// <param name="args">All arguments passed that the stored procedure accepts.
		/// Arguments can be of the form:
		/// 1)SQL.Parameter("UniversityUid",25).
		/// 2)relatedOM.Relation("UniversityStudents") </param>
		/// <returns> Required List of ChargeCaptureProcedure</returns>
		public IEntityObjectList<ChargeCaptureProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this replaces copies already held in the context with the
			// stored procedure results.
			return (IEntityObjectList<ChargeCaptureProcedure>)Context.ReplaceEntityList (sSPName, args);
		}

		/// <summary>
		/// This will give back limited counts of ChargeCaptureProcedure objects from the database.
		/// </summary>
		/// <param name="limit">It limit the amount of rows to be returned</param>
		/// <param name="qualifierFormat">It is the qualifier format. for e.g.(where condition)</param>
		/// <param name="parameters">Relative parameters</param>
		/// <returns>An IEntityObjectList with all the ChargeCaptureProcedure objects</returns>
		public IEntityObjectList<ChargeCaptureProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit applies to the database query after the qualifier filter.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ChargeCaptureProcedure>)base.FindWithLimit(limit, q);
		}

	}
}

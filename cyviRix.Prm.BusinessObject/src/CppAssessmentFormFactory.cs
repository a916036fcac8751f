#pragma warning disable 1591

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the CppAssessmentFormFactory class.
	/// </summary>
	/// <remarks>
	/// This module is generated code and will be overwritten if the template is applied again.
	/// Use the class methods for extended functionality.
	/// </remarks>
    [ExcludeFromCodeCoverage]
	public class CppAssessmentFormFactory : ObjectFactoryTable<CppAssessmentForm>
	{
		/// <inheritdoc/>
		public CppAssessmentFormFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Create an object with the supplied pkvalue.
		/// </summary>
		/// <param name="pkvalue"></param> 
		public CppAssessmentForm CreateObject(Guid pkvalue)
		{
			// The caller supplies the key, so the Guid initializer is not used for this object.
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Refetch a local object, exposes base functionality to get an updated object from the database.
        /// WILL OVERWRITE LOCAL DATA with data from the database.
		/// </summary>
		/// <param name="arg0"></param> 
		public CppAssessmentForm ReplaceObject(Guid arg0)
		{
			// Local changes to this object are discarded in favor of the stored row.
			return base.ReloadObject(arg0);
		}

    
        /// <summary>
        /// Fetches an object from the local context; Does not attempt to otherwise load or fetch the object from the database.
        /// </summary>
        /// <param name="arg0"></param>
		public CppAssessmentForm FindObject(Guid arg0)
		{
			// Returns null-like results from the local context only; no database query is made for
			// an object that is not loaded.
			return (CppAssessmentForm) base.FindObject(new object[] { arg0 });
		}

    
		/// <summary>
		/// Fetches an object list with the given qualifier from the local context, first fetching all database objects matching the 
        /// qualifier from the database into the local context.
		/// </summary>
		/// <param name="q"></param>
        public new IEntityObjectList<CppAssessmentForm> Find(Qualifier q)
        {
            return (IEntityObjectList<CppAssessmentForm>) base.Find(q);
        }

        /// <summary>
        /// Evaluates a format string and parameters to create a qualifier and find objects in the context and database.
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        public new IEntityObjectList<CppAssessmentForm> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string is parsed into a qualifier first, so a malformed format fails
            // before any database access.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<CppAssessmentForm>) base.Find(q);
        }


        /// <summary>
        /// Executes a stored procedure and returns the resulting entity list; does not replace objects in the context, does not dirty the context.
        /// </summary>
        /// <param name="sSPName"></param> 
        /// <param name="args"></param>
        public new IEntityObjectList<CppAssessmentForm> FetchEntityList(string sSPName, params object[] args)
        {
            // The rows come back as a detached list; the context is neither updated nor marked
            // dirty.
            return (IEntityObjectList<CppAssessmentForm>) base.FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		/// Populates a list with all objects in the local context and database.  
		/// </summary>
		public new IEntityObjectList<CppAssessmentForm> FindAllObjects()
		{
			return (IEntityObjectList<CppAssessmentForm>) base.FindAllObjects();
		}

		/// <summary>
		/// Executes a stored procedure, and loads/replaces data in the context with the returned data.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public new IEntityObjectList<CppAssessmentForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, the returned rows replace matching objects already in the
			// context.
			return (IEntityObjectList<CppAssessmentForm>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <inheritdoc/>
		public new IEntityObjectList<CppAssessmentForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is applied to the query, so at most that many objects are fetched.
			return (IEntityObjectList<CppAssessmentForm>) base.FindWithLimit(limit, q);
		}

    }
}

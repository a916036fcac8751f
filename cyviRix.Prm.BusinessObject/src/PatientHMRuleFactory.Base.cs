#pragma warning disable 1591, 0219, 1574

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Windows.Forms;

	using Neo;
	using Neo.Core;
	using Neo.Framework;
    
    /// <summary>
    /// Manages PatientHMRule objects.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientHMRuleFactory : ObjectFactoryTable<PatientHMRule>
    {
        #region Methods

		/// <summary>
		/// Bound to one ObjectContext. Objects it creates or finds belong to that context.
		/// </summary>
		public PatientHMRuleFactory(ObjectContext context)
            : base( context )
        {
		}
		
		/// <summary>
		/// The key is passed as a single-element array because the base class takes a composite
		/// key.
		/// </summary>
		public PatientHMRule CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue} );
		}

        /// <summary>
        /// Creates a detached instance of Object based on values in database row.
        /// </summary>
        /// <param name="pkvalue0">PatientHMRuleUid</param>
        /// <returns>Detached Row with the specified values.</returns>
		public PatientHMRule ReplaceObject(System.Guid pkvalue0)
		{
			// Reloads the row with this key from the database through ReloadObject.
			return base.ReloadObject( new object[] { pkvalue0 } );
		}

        /// <summary>
        /// Searches for instance of Object using a primary key.
        /// </summary>
        /// <param name="pkvalue0">PatientHMRuleUid</param>
        /// <returns>
        /// <para>PatientHMRule corresponding to the primary key provided, if it exists, null otherwise.</para>
        /// <para>This method will search the in-memory ObjectContext for the Object before checking the database.</para>
        /// </returns>
		public PatientHMRule FindObject(System.Guid pkvalue0)
		{
			// Looks in the context first and then the database. Returns null when no row has this
			// key.
			return base.FindObject( new object[] { pkvalue0 } );
		}

        /// <summary>
        /// Find all PatientHMRule entities according to the specified specification.
        /// </summary>
        /// <param name="q">Qualifier specification.</param>
        /// <returns>An entity list of PatientHMRule objects.</returns>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> Find(Neo.Core.Qualifier q)
		{
			// Runs a qualifier the caller has already built.
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule>)base.Find(q);
		}

		/// <summary>
		///		Perform a search on this type of object given an expression.
		/// </summary>
		/// <param name="qualifierFormat">
		/// <para> Name Value Pair (NVP) expression.  Standard NVP format is 'AttributeName=AttributeValue'. </para>
		/// <para> Multiple criterion can be separated with '&amp;' (and) '|' (or) and the NOT keyword '!'.<br/></para>
		/// <para> Curly braces "{}" delimits literal values, i.e 'LastName={Smith}' or "{IsActive=1}" </para>
		/// <para> Attribute Namess can also be indexed, i.e 'LastName[1]={Smith}' </para>
		/// <para> A callback expression can be specified between colons with the context object prefixed by an '@', i.e. 'LastName={Smith}:LookupCode(@LastName):'.  If the parameterized callback code references any properties of the entity upon which it operates, you MUST specify IgnoreCaseOfAttributeNames. </para >
		/// <para> An anonymous Type's project properties can also be used:  Person.Find("{FirstName}", new { FirstName=_firstName }); </para>
		/// For a full description of these queries, see the help for Qualifier.Parser
		/// </param>
		/// <returns>List of entity objects found.</returns>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, so values are
			// bound through parameters rather than pasted into the text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule>)base.Find(q);
		}
		
        public  Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> FetchEntityList(string sSPName, params object[] args)
        {
            // Loads entities from a stored procedure. Arguments are passed in order.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule>)base.FindStoredProcedure(sSPName, args);
        }

		public  Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> FindAllObjects()
        {
            // Loads every row of the table, with no limit.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule>)base.FindAllObjects();
        }

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context instead of the factory base and calls ReplaceEntityList,
            // where FetchEntityList uses FindStoredProcedure.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
		///		Perform a search on this type of object given an expression.
		/// </summary>
		/// <param name="limit">Maximum number of entities to return.</param>
		/// <param name="qualifierFormat">
		/// <para> Name Value Pair (NVP) expression.  Standard NVP format is 'AttributeName=AttributeValue'. </para>
		/// <para> Multiple criterion can be separated with '&amp;' (and) '|' (or) and the NOT keyword '!'.<br/></para>
		/// <para> Curly braces "{}" delimits literal values, i.e 'LastName={Smith}' or "{IsActive=1}" </para>
		/// <para> Attribute Namess can also be indexed, i.e 'LastName[1]={Smith}' </para>
		/// <para> A callback expression can be specified between colons with the context object prefixed by an '@', i.e. 'LastName={Smith}:LookupCode(@LastName):'.  If the parameterized callback code references any properties of the entity upon which it operates, you MUST specify IgnoreCaseOfAttributeNames. </para >
		/// <para> An anonymous Type's project properties can also be used:  Person.Find("{FirstName}", new { FirstName=_firstName }); </para>
		/// For a full description of these queries, see the help for Qualifier.Parser
		/// </param>
		/// <returns>List of entity objects found.</returns>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier as Find does, then caps the result at limit entities.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule>)base.FindWithLimit(limit, q);
		}
        #endregion Methods
	}
}

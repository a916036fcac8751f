#pragma warning disable 1591 // Warning CS1591: missing XML comment for publicly visible type or member


namespace cyviRix.Prm.BusinessObject
{	
	using System;
	using Neo.Framework;

#region Factories

	/// <summary>
	/// Represents the factory for the <see cref="RelSurveyAnswerGroupSurveyQuestion"/> type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelSurveyAnswerGroupSurveyQuestionFactory : Neo.Framework.ObjectFactoryTable<RelSurveyAnswerGroupSurveyQuestion>
	{
		/// <summary>
		/// Constructs an instance of the <see cref="RelSurveyAnswerGroupSurveyQuestionFactory"/> type.
		/// </summary>
		/// <param name="context">Specifies the <see cref="Neo.Core.ObjectContext"/> to which the factory belongs.</param>

		public RelSurveyAnswerGroupSurveyQuestionFactory(Neo.Core.ObjectContext context) : base (context)
		{
		}
		
		#region Create Object Methods

		/// <summary>
		/// Creates a new instance of the <see cref="RelSurveyAnswerGroupSurveyQuestion"/> type.
		/// </summary>
		/// <param name="pkvalue">Specifies the <see cref="Guid"/> primary key.</param>
		/// <returns>An instance of the <see cref="RelSurveyAnswerGroupSurveyQuestion"/>.</returns>		
		public RelSurveyAnswerGroupSurveyQuestion CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the base factory takes composite
			// keys; the order must match the map's PrimaryKeyColumns, which here holds only
			// RelSurveyAnswerGroupSurveyQuestionUid.
			return base.CreateObject(new object[] {pkvalue});		
		}

		/// <summary>
		/// Create (replace) a new instance of the <see cref="RelSurveyAnswerGroupSurveyQuestion"/> type.
		/// </summary>
		/// <param name="pkvalue">Specifies the <see cref="Guid"/> primary key.</param>
		/// <returns>An instance of the <see cref="RelSurveyAnswerGroupSurveyQuestion"/>.</returns>		

		public RelSurveyAnswerGroupSurveyQuestion ReplaceObject(System.Guid pkvalue)
		{
			// Despite the Replace name, this goes to the base ReloadObject, not CreateObject, so
			// it works on the record for an existing key rather than building a fresh unsaved one.
			return base.ReloadObject(new object[] {pkvalue});		
		}
		
		#endregion

		#region Find Object Methods		
		
		/// <summary>
		/// Finds a <see cref="RelSurveyAnswerGroupSurveyQuestion"/> based on its primary key.
		/// </summary>
		/// <param name="pkvalue">Specifies the <see cref="Guid"/> primary key.</param>
		/// <returns>The <see cref="RelSurveyAnswerGroupSurveyQuestion"/> instance, if found, otherwise <see langword="null" />.</returns>		

		public RelSurveyAnswerGroupSurveyQuestion FindObject(System.Guid pkvalue)
		{
			// Returns null when no record has this key, so callers must check before use.
			return base.FindObject(new object[] {pkvalue});
		}
		
		#endregion		
		
		#region Find Query Methods 				

		/// <summary>
		/// Finds one or more instances of the <see cref="RelSurveyAnswerGroupSurveyQuestion"/> type using the <paramref name="q"/> <see cref="Neo.Core.Qualifier"/> instance.
		/// </summary>
		/// <param name="q">Specifies the <see cref="Neo.Core.Qualifier"/> used to query for one or more <see cref="RelSurveyAnswerGroupSurveyQuestion"/> instances.</param>
		/// <returns>An <see cref="Neo.Core.IEntityObjectList"/> of one or more <see cref="RelSurveyAnswerGroupSurveyQuestion"/> instances, if found, otherwise an empty list.</returns>

		public Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds one or more instances of the <see cref="RelSurveyAnswerGroupSurveyQuestion"/> type using a <see cref="Neo.Core.Qualifier"/> that is constructed dynamically using <see cref="string.Format(string,object[])"/>.
		/// </summary>		
		/// <param name="qualifierFormat">Specifies the formatted qualifier string.</param>
		/// <param name="parameters">An <see cref="Array"/> of objects to format.</param>
		/// <returns>An <see cref="Neo.Core.IEntityObjectList"/> of one or more <see cref="RelSurveyAnswerGroupSurveyQuestion"/> instances, if found, otherwise an empty list.</returns>
		/// <seealso cref="Find(Qualifier)"/>
		
		public Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier text is built from the format and its parameters before any query
			// runs, so a malformed format fails here rather than in the database call.
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		/// <summary>
		/// Finds a stored procedure or function that returns a list of instances of <see cref="RelSurveyAnswerGroupSurveyQuestion"/>
		/// </summary>
		/// <param name="sSPName">Specifies the name of the stored procedure or function.</param>
		/// <param name="args">Specifies an array of value arguments.</param>
		/// <returns>An <see cref="Neo.Core.IEntityObjectList{RelSurveyAnswerGroupSurveyQuestion}"/> of the stored procedure result, if any, otherwise an empty list.</returns>
		public Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> FetchEntityList(string sSPName, params object[] args)
		{
			// The base result is cast to the typed list; if the named procedure yields rows of
			// another entity type, the cast fails at run time.
			return (Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all instances of <see cref="RelSurveyAnswerGroupSurveyQuestion"/>
		/// </summary>
		/// <returns>An <see cref="Neo.Core.IEntityObjectList{RelSurveyAnswerGroupSurveyQuestion}"/> of all <see cref="RelSurveyAnswerGroupSurveyQuestion"/> items in the database.</returns>
		public Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> FindAllObjects()
		{
			// Loads every row of the table with no limit, so the cost grows with the table.
			return (Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion>)base.FindAllObjects();
		}


		/// <summary>
		/// Replaces a stored procedure or function that returns a list of instances of <see cref="RelSurveyAnswerGroupSurveyQuestion"/>
		/// </summary>
		/// <param name="sSPName">Specifies the name of the stored procedure or function.</param>
		/// <param name="args">Specifies an array of value arguments.</param>
		/// <returns>An <see cref="Neo.Core.IEntityObjectList{RelSurveyAnswerGroupSurveyQuestion}"/> of the stored procedure result, if any, otherwise an empty list.</returns>
		public Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory base, unlike FetchEntityList,
			// and its result is cast to the typed list the same way.
			return (Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion>)this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds one or more instances of the <see cref="RelSurveyAnswerGroupSurveyQuestion"/> type using a <see cref="Neo.Core.Qualifier"/> that is constructed dynamically using <see cref="string.Format(string,object[])"/>, with a limit on the number of records returned.
		/// </summary>		
		/// <param name="limit">The maximum number of records to return.</param>
		/// <param name="qualifierFormat">Specifies the formatted qualifier string.</param>
		/// <param name="parameters">An <see cref="Array"/> of objects to format.</param>
		/// <returns>An <see cref="Neo.Core.IEntityObjectList"/> of one or more <see cref="RelSurveyAnswerGroupSurveyQuestion"/> instances, if found, otherwise an empty list.</returns>
		/// <seealso cref="Find(Qualifier)"/>
		public Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed through unchecked; what zero or a negative value means is left
			// to the base FindWithLimit.
			return (Neo.Core.IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion>)base.FindWithLimit(limit, qualifier);
		}

		#endregion		
 		
	}

#endregion

} // End of namespace

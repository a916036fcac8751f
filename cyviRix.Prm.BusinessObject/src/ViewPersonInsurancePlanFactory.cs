#pragma warning disable 0168
#pragma warning disable 0219

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This type can be used to obtain <see cref="ViewPersonInsurancePlan">ViewPersonInsurancePlans</see>.
    /// </summary>
    /// <remarks> In the examples described below, the context object obj is obtained from <see cref="Context.RootObject"/>:<br/><br/>
    /// <c> ObjectContext obj = context.RootObject; </c>
    /// </remarks>
    
    [ExcludeFromCodeCoverage()]
	public class ViewPersonInsurancePlanFactory : ObjectFactoryView<ViewPersonInsurancePlan>
    {
        /// <summary>
        /// Initializes a <see cref="ViewPersonInsurancePlanFactory"/>.
        /// </summary>
        /// <remarks>Users should get their instance of this class from the <see cref="Context.Factory"/>property.</remarks>
        public ViewPersonInsurancePlanFactory(ObjectContext context) : base(context) { } 

        /// <summary>
        /// Find a row in the database that matches the passed criteria.
        /// </summary>
        /// <param name="arg0">Unique identifier to use when searching the database.</param>
        /// <returns><see cref="ViewPersonInsurancePlan"/> that matches the given criteria.</returns>
        public ViewPersonInsurancePlan ReplaceObject(Guid arg0)
        {
            // Loads the row again by its single primary key, PersonInsurancePlanUid, replacing any
            // cached copy in the context.
            return ReloadObject(new object[] {arg0});
        }

        /// <summary>
        /// Find a row in the database that matches the passed criteria.
        /// </summary>
        /// <param name="arg0">Unique identifier to use when searching the database.</param>
        /// <returns><see cref="ViewPersonInsurancePlan"/> that matches the given criteria. If no row is found null is returned.</returns>
        public ViewPersonInsurancePlan FindObject(Guid arg0)
        {
            // The one-element key array must line up with the map's single primary key column.
            return FindObject(new object[]{arg0});
        }
		
        /// <summary>
        /// Find all rows in the database that match the passed criteria.
        /// </summary>
		/// <remarks>
		/// In the example below, the context object obj is obtained from <see cref="Context.RootObject"/>.
		/// <br/><br/>
		/// This example shows how to search for objects with a name of Bill<br/>
		///
		/// <c> ObjectContext obj = context.RootObject; </c><br/>
		/// <code>
		/// Qualifier q = new Qualifier(ViewPersonInsurancePlan.Columns.Name, QualifierOperator.Like, "Bill");
		/// 
		/// Factory.Find(q)
		/// </code>
		/// </remarks>
        /// <param name="q">The <see cref="Qualifier"/> to use when searching the database.</param>
        /// <returns>List representing the <see cref="ViewPersonInsurancePlan">ViewPersonInsurancePlans</see> that match the given criteria. If no rows are found an empty list is returned.</returns>
		public IEntityObjectList<ViewPersonInsurancePlan> Find (Qualifier q) 
		{
			return base.Find(q);
		}

		/// <summary>
        /// Find entity list06 These parameters are passed to the SQL statement and replace  the parameter markers in the qualifier format (@P1, @P2, @P3, @P4, @P5,
        ///	and so on).  Only the wildcard symbol (*) may be included in the format.  All other Qualifier
        ///	characters are not acceptable.  This method is recommended over methods that
        /// do not use qualifier formatting.  Not processing the qualifier as a string will increase overall
		///	performance, and lessen the chance of SQL injection attacks.
		/// <p/><strong>Note:</strong> A row that does not match the
        /// criteria is not returned, not even for an empty list.
		///	A qualifier can be passed to complete the query.  For example,<br/><br/>
		///    
		///  Qualifier:
		/// <c> <br/>  
		/// Column operator value [{AND|OR} Column Opertatr Value]... [$</br> 
		/// </c> <br/>
        /// Commonly Used Operators: <br/>
		/// </ br>
		/// <list type="table">
		/// <listheader><term>Operator</term><term>Description</term></listheader>
		/// <item>
		/// <term>=</term>
		/// <term>Exact match</term>
		/// </item>
		/// <item>
		/// <term>&lt;&gt;</term>
		/// <term>Not equal</term>
		/// </item>
		/// <item>
		/// <term>&gt;</term>
		/// <term>Greather than</term>
		/// </item>
		/// <item>
		/// <term>&gt;=</term>
		/// <term>Greather than or equal to</term>
		/// </item>
		/// <item>
		/// <term>&lt;</term>
		/// <term>Less than</term>
		/// </item>
		/// <item>
		/// <term>&lt;=</term>
		/// <term>Less than or equal to</term>
		/// </item>
		/// <item>
		/// <term> 
		/// Leading *
		/// <br/>
		/// Trailing *
		/// <br/>
		/// Leading and trailing * </term>
		/// <term>leading wildcard (% on oracle or &lt;&gt;)
		///	training wildcard (% on oracle or &lt;=)
		/// leading and trailing wilcard (% on oracle or &lt; &gt; and &lt;=)
		/// 
		/// </term>
		/// </item>
		/// <item>
		/// <term>
		/// IS NULL
		/// </term>
		/// <term>
		/// Case insensitive check for NULL in a database.
		/// </term>
		/// </item>
		/// <item>
		/// <term>
		/// IS | is [NOT] UNKNOWN
		/// </term>
		/// <term>
		/// Case insensitive check for NULL in a database.
		/// </term>
		/// </item>

		/// </list>
        /// <list type="table">
        /// <listheader><term>Conjunction</term><term>Description</term></listheader>
        /// <item>
        /// <term>AND | and</term>
        /// <term>Boolean and</term>
        /// </item>
        /// <item>
        /// <term>OR | or</term>
        /// <term>Boolean or</term>
        /// </item>
        /// </list>
        /// </summary>
        /// <param name="qualifierFormat">The <see cref="Qualifier"/> format to use when searching the database.</param>
        /// <param name="parameters">The parameters to use in the qualifier format</param>
        /// <returns>List representing the <see cref="ViewPersonInsurancePlan">ViewPersonInsurancePlans</see> that match the given criteria. If no rows are found an empty list is returned.</returns>
		public IEntityObjectList<ViewPersonInsurancePlan> Find (string qualifierFormat, params object[] parameters) 
		{
            // Values are bound as parameters rather than joined into the SQL text; the format must
            // refer to them by their markers.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments; its result set must have the
		/// view's columns to map into this entity.
		/// </summary>
		public IEntityObjectList<ViewPersonInsurancePlan> FetchEntityList (string sSPName, params object[] args) 
		{
            // The cast assumes the procedure rows were mapped as ViewPersonInsurancePlan.
            return (IEntityObjectList<ViewPersonInsurancePlan>) base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Find all rows in the database.
		/// </summary>
        /// <returns>List representing all <see cref="ViewPersonInsurancePlan">ViewPersonInsurancePlans</see>. If no rows are found an empty list is returned.</returns>
        public IEntityObjectList<ViewPersonInsurancePlan> FindAllObjects()
		{
            return (IEntityObjectList<ViewPersonInsurancePlan>) base.FindAllObjects();
		}

		
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context, so rows already loaded in the
		/// context are replaced by the procedure's result.
		/// </summary>
		public IEntityObjectList<ViewPersonInsurancePlan> ReplaceEntityList (string sSPName, params object[] args) 
		{
             return (IEntityObjectList<ViewPersonInsurancePlan>) Context.ReplaceEntityList(sSPName, args);
		}
		
    }
}

using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
#region RecurringAppointmentFactory
/// <summary>
/// This is a typed factory for the RecurringAppointment table. Every lookup takes the single Guid
/// primary key, wrapped in an object array for the base class.
/// </summary>
[ExcludeFromCodeCoverage]
public class RecurringAppointmentFactory : ObjectFactoryTable<RecurringAppointment>
{
	#region constructors
	
	/// <summary>
	/// <para>Initializes the <see cref="RecurringAppointmentFactory"/>
	/// object for a specific context</para>
	/// </summary>
	/// <param name="context">Context</param>
	public RecurringAppointmentFactory(ObjectContext context) : base(context) {}
	
	#endregion
	
	#region public methods

	/// <summary>
	/// Creates a new object of type <see cref="RecurringAppointment"/>
	/// using the passed primary key values.
	/// </summary>
	/// <param name="pkvalue">
	/// The primary key value.
	/// </param>
	/// <returns>A <see cref="RecurringAppointment"/> object.</returns>
	public RecurringAppointment CreateObject(Guid pkvalue) {
		// The key array must follow the order of RecurringAppointmentMap.PrimaryKeyColumns, which
		// here is just RecurringAppointmentUid.
		return base.CreateObject(new object[]{pkvalue});
	}
	
	
	/// <summary>
	/// <para>Reloads the object of type <see cref="RecurringAppointment"/>
	/// that has the passed primary key value.</para>
	/// </summary>
	/// <param name="arg0">Primary key value</param>
	/// <returns>A <see cref="RecurringAppointment"/> object</returns>
	public RecurringAppointment ReplaceObject(Guid arg0)
	{
		// Despite its name, this reloads the object from the database, so any in-memory changes to
		// it are replaced.
		return base.ReloadObject(new object[]{arg0});
	}
	
			
	/// <summary>
	/// <para>Finds a specific (unique) object of type
	/// <see cref="RecurringAppointment"/>.</para>
	/// </summary>
	/// <param name="arg0">Primary key value</param>
	/// <returns>A <see cref="RecurringAppointment"/> object</returns>
	public RecurringAppointment FindObject(Guid arg0)
	{
		return base.FindObject(new object[]{arg0});
	}
	
	///<summary>
	///<para>Finds a list of <see cref="RecurringAppointment"/> objects using
	///the supplied qualifier. If the qualifier is null an empty
	///list is returned.</para>
	///</summary>
	///<param name="q">A qualifier object used in the search.</param>
	///<returns>A <see cref="IEntityObjectList{RecurringAppointment}"/> object</returns>
	public IEntityObjectList<RecurringAppointment> Find(Qualifier q)
	{
		return base.Find(q);
	}
	
	///<summary>
	///<para>Finds a list of <see cref="RecurringAppointment"/> objects using
	///a qualifier.</para>
	///</summary>
    ///<param name="qualifierFormat">A string with embedded curly braces { } and formatting
    ///specification that specifies the locations within the string where the object values 
    ///should be placed in formatted form and the method they will use. Uses the same 
    ///formatting provisions as for the <see cref="string.Format(string,object[])" /> method.</param>
    ///<param name="parameters">An array of values to format. Expected to provide values to all the embedded
	///curly braces { }.</param>
	///<returns>A <see cref="IEntityObjectList{RecurringAppointment}"/> object</returns>
	public IEntityObjectList<RecurringAppointment> Find(string qualifierFormat, params object[] parameters) {
	    // Parameters are placed into the qualifier by Qualifier.Format, not by string
	    // concatenation.
	    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
    }

	/// <summary>
	/// <para>Finds a list of <see cref="RecurringAppointment"/>
	/// objects using a SQL Server stored procedure. The number
	/// of stored procedure parameters can be zero. If the stored
	/// procedure call requires parameters the first N columns of the
	/// result set needs to match the primary key columns of the
	/// primary table.</para>
	/// </summary>
	/// <param name="sSPName">Stored procedure name</param>
	/// <param name="args">Argument list</param>
	/// <returns>List of <see cref="RecurringAppointment"/>
	/// objects</returns>
    public IEntityObjectList<RecurringAppointment> FetchEntityList(string sSPName,params object[] args)
    {
        // When the procedure takes parameters, the first columns of its result must be the primary
        // key columns.
        return (IEntityObjectList<RecurringAppointment>) base.FindStoredProcedure(sSPName, args);
    }
 
	/// <summary>
	/// <para>Finds a list of all <see cref="RecurringAppointment"/>
	/// objects in the database.</para>
	/// </summary>
	/// <returns>List of <see cref="RecurringAppointment"/>
	/// objects</returns>
	public IEntityObjectList<RecurringAppointment> FindAllObjects()
	{
		return (IEntityObjectList<RecurringAppointment>) base.FindAllObjects();
	}
	
	/// <summary>
	/// <para>Finds a list of <see cref="RecurringAppointment"/>
	/// objects using a SQL Server stored procedure. The number
	/// of stored procedure parameters can be zero. If the stored
	/// procedure call requires parameters the first N columns of the
	/// result set needs to match the primary key columns of the
	/// primary table.</para>
	/// 
	/// <para>In addition the result set objects are reloaded
	/// (recreated from a new result set) if another instance
	/// is already present in the context from the results of
	/// a previous query (stored procedure or otherwise). The
	/// reloading process will copy all column values to the
	/// original instance. Any outstanding in-memory changes
	/// will be lost. Be careful using this method.</para>
	/// </summary>
	/// <param name="sSPName">Stored procedure name</param>
	/// <param name="args">Argument list</param>
	/// <returns>List of <see cref="RecurringAppointment"/>
	/// objects</returns>
	public IEntityObjectList<RecurringAppointment> ReplaceEntityList(string sSPName, params object[] args)
    {
        // Instances already in the context are overwritten column by column, and their unsaved
        // changes are lost.
        return (IEntityObjectList<RecurringAppointment>) Context.ReplaceEntityList(sSPName, args);
    }

	/// <summary>
	/// <para>Returns a list of related objects that matches the qualifier string
	/// format up to a maximum limit.</para>
	/// </summary>
	/// <param name="limit">Maximum limit</param>
	/// <param name="qualifierFormat">Qualifier format string.</param>
	/// <param name="parameters">Qualifier patameters.</param>
	/// <returns>List of related objects</returns>
	public IEntityObjectList<RecurringAppointment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
	{
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		// limit caps the number of objects returned.
		return (IEntityObjectList<RecurringAppointment>) base.FindWithLimit(limit, q);
	}
	
	#endregion
}
#endregion
}

using System;
using Neo.Framework;
using Neo.Core;
using System.Data;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
 /// <summary>
 /// Typed factory for ListImmzReaction rows keyed by Guid.
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class ListImmzReactionFactory : ObjectFactoryTable<ListImmzReaction>
 {

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <param name="context">Connection object.</param>
  public ListImmzReactionFactory(ObjectContext context) : base(context) { }

  /// <summary>
  /// This factory method can be used to 
  /// create a new object with the specified keys. The new object will
  /// not be retrieve from the database. When the new object is saved
  /// (SaveChangesLocal_Child()), an insert command will be used instead of an update 
  /// command. If the data already exists in the database, a ConstraintException will
  /// be thrown. Use this method to create a new object when you are not
  /// sure of an objects existence and you want an frugal way of testing.
  /// If the object already exists in the database and you just need to
  /// refresh the data, then use ReplaceObject().
  /// </summary>
  /// <param name="pkvalue">Primary key value.</param>
  public ListImmzReaction CreateObject(System.Guid pkvalue)
 {
  // The object is created in memory only; saving it inserts, and a key already in the database
  // throws a ConstraintException.
  return base.CreateObject(pkvalue);
 }
  /// <summary>
  /// Reloads the object with the specified key from the database.
  /// </summary>
  /// <param name="arg0">Primary key value</param>
  /// <returns>Object</returns>
  public new ListImmzReaction ReplaceObject(System.Guid arg0)
 {
  // Goes back to the database even if the object is already loaded, replacing in-memory values.
  return base.ReloadObject(arg0);
 }
 
  /// <summary>
  /// Searches for an object that satisfies the primary key value and returns it.
  /// If the object is already in memory, a reference to that object is returned.  
  /// Otherwise, the object is retrieved from the database.
  /// </summary>
  /// <param name="arg0">Primary key value.</param>
  /// <returns>Zero to one object.</returns>
  public new ListImmzReaction FindObject(System.Guid arg0)
 {
  // Memory is checked before the database, so unsaved in-memory changes are returned as they are.
  return base.FindObject(arg0);
 }

  /// <summary>
  /// Returns a list of objects based on the qualifier passed into the function.
  /// </summary>
  /// <param name="q">Qualifier.</param>
  /// <returns>Zero to many list of objects.</returns>
  public new IEntityObjectList<ListImmzReaction> Find(Qualifier q)
 {
  return (IEntityObjectList<ListImmzReaction>) base.Find(q);
 }

  /// <summary>
  /// Slower version of FindObjects(Qualifier) that creates Qualifier from the passed in parameters.
  /// Example:  This call
  /// 	 Find("WHERE talenttracker.ListImmzReaction.name LIKE ?[100] AND TalentTracker.ListImmzReaction.rusher LIKE ?[100]", name, rusher );
  /// is equivalent to
  ///     Find(new Qualifier("WHERE talenttracker.ListImmzReaction.name LIKE ?[100] AND TalentTracker.ListImmzReaction.rusher LIKE ?[100]", name, rusher ));
  /// An exmaple of a list of parameters could be:
  /// 	 new Qualifier("WHERE Name LIKE ?[100] AND Email LIKE ?[50]", name, rusher);
  /// Notice that the table name is not required and the field length parameter that is placed before the ? is optional.
  /// </summary>
  /// <param name="qualifierFormat">String containing a valid qualifier statement.  Missing table name.</param>
  /// <param name="parameters">Optional word size for each parameter following the question mark</param>
  /// <returns>Zero to many list of objects.</returns>
  public new IEntityObjectList<ListImmzReaction> Find(string qualifierFormat, params object[] parameters)
 {
  // The qualifier is built from the format string and its parameters in order; the count of ?
  // placeholders must match.
  Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
  return (IEntityObjectList<ListImmzReaction>) base.Find(q);
 }

  /// <summary>
  /// Stored Procedure interface method
  /// </summary>
  /// <param name="sSPName">Stored Procedure Name</param>
  /// <param name="args">Stored Procedure Arguments</param>
  public new IEntityObjectList<ListImmzReaction> FetchEntityList(string sSPName, params object[] args)
 {
  return (IEntityObjectList<ListImmzReaction>)base.FindStoredProcedure(sSPName, args);
 }

  /// <summary>
  /// Returns all ListImmzReaction objects.
  /// Warning: Do not use this method to iterate over all instances.  You should use a SELECT for that.
  /// </summary>
  public new IEntityObjectList<ListImmzReaction> FindAllObjects()
 {
  // Loads every row into memory; the pick list is expected to be small.
  return (IEntityObjectList<ListImmzReaction>)base.FindAllObjects();
 }

  /// <summary>
  /// Stored Procedure interface method
  /// </summary>
  /// <param name="sSPName">Stored Procedure Name</param>
  /// <param name="args">Stored Procedure Arguments</param>
  public IEntityObjectList<ListImmzReaction> ReplaceEntityList(string sSPName, params object[] args)
 {
  // Unlike FetchEntityList, this goes through the context and replaces data for rows already
  // loaded.
  return (IEntityObjectList<ListImmzReaction>)Context.ReplaceEntityList(sSPName, args);
 }

 /// <summary>
 /// Returns a limited list of objects based on the qualifier passed into the function.
 /// </summary>
 /// <param name="limit">The max number of rows to return.</param>
 /// <param name="qualifierFormat">Format for generating the qualifier used to filter the list.</param>
 /// <param name="parameters">The values to use to generate the qualifier.</param>
 /// <returns>Zero to many list of objects.</returns>
 public new IEntityObjectList<ListImmzReaction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
 {
  // limit caps the number of rows returned; the qualifier is built the same way as in Find.
  Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
  return (IEntityObjectList<ListImmzReaction>)base.FindWithLimit(limit, q);
 }
 }
}// cyviRix.Prm.BusinessObject

using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Factory for GarvivexListFPLSchedule
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class GarvivexListFPLScheduleFactory : ObjectFactoryTable<GarvivexListFPLSchedule>
  {

		/// <summary>
		/// Constructor for GarvivexListFPLScheduleFactory
		/// </summary>
		/// <param name="context">ObjectContext</param>
		public GarvivexListFPLScheduleFactory(ObjectContext context)
			: base(context)
		{ }

  #region Public Methods

    /// <summary>
    /// Creates a GarvivexListFPLSchedule instance and its associated data objects.
    /// </summary>
    /// <returns>GarvivexListFPLSchedule</returns>
		public GarvivexListFPLSchedule CreateObject(System.Guid pkvalue)
			{ return base.CreateObject(new object[]{pkvalue}); }
		/// <summary>
    /// Reloads a particular GarvivexListFPLSchedule by its primary key.
    /// </summary>
    /// <param name="arg0">The unique ID</param>
    /// <returns>GarvivexListFPLSchedule</returns>
		public new GarvivexListFPLSchedule ReplaceObject(System.Guid arg0)
			{ return base.ReloadObject(new object[]{arg0}); }

		/// <summary>
    /// Finds a particular GarvivexListFPLSchedule by its primary key
    /// or returns null if no such GarvivexListFPLSchedule exists.
    /// </summary>
    /// <param name="arg0">The unique ID</param>
    /// <returns>GarvivexListFPLSchedule</returns>
		public new GarvivexListFPLSchedule FindObject(System.Guid arg0)
      { return base.FindObject(new object[]{arg0}); }
    /// <summary>
    /// Returns a list of GarvivexListFPLSchedules which match the given qualifier.
    /// </summary>
    /// <param name="q">The qualifier rule. see class documentation for more details.</param>
    /// <returns>GarvivexListFPLScheduleList</returns>
    public new IEntityObjectList<GarvivexListFPLSchedule> Find(Qualifier q)
      { return base.Find(q); }

    /// <summary>
    /// Returns a list of GarvivexListFPLSchedules which match the given qualifier.
    /// </summary>
    /// <param name="qualifierFormat">The qualifier rule. see class documentation for more details.</param>
    /// <param name="parameters">The qualifier parameters. see class documentation for more details.</param>
    /// <returns>GarvivexListFPLScheduleList</returns>
    public IEntityObjectList<GarvivexListFPLSchedule> Find(string qualifierFormat, params object[] parameters)
    {
      // Placeholders in qualifierFormat are filled from parameters by Qualifier.Format, so values
      // are not spliced into the text.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
    }

    /// <summary>
    /// Executes the stored procedure and return its result as an EntityObjectList.
    /// </summary>
    /// <returns>IEntityObjectList<GarvivexListFPLSchedule></returns>
    public IEntityObjectList<GarvivexListFPLSchedule> FetchEntityList(string sSPName, params Object[] args)
        { return (IEntityObjectList<GarvivexListFPLSchedule>) base.FindStoredProcedure(sSPName, args); }

    /// <summary>
    /// This method finds all GarvivexListFPLSchedules with no limit on the number of
    /// GarvivexListFPLSchedules returned.
    /// </summary>
    /// <returns>IEntityObjectList<GarvivexListFPLSchedule></returns>
    public IEntityObjectList<GarvivexListFPLSchedule> FindAllObjects()
        { return (IEntityObjectList<GarvivexListFPLSchedule>) base.FindAllObjects(); }

    /// <summary>
    /// Goes through the context rather than the base factory. The cast assumes the stored procedure
    /// returns rows shaped like this table.
    /// </summary>
    public IEntityObjectList<GarvivexListFPLSchedule> ReplaceEntityList(string sSPName, params object[] args)
      { return (IEntityObjectList<GarvivexListFPLSchedule>)Context.ReplaceEntityList(sSPName, args); }


		/// <summary>
		/// This method returns a list of GarvivexListFPLSchedules, including those already modified
		/// in the current transaction, dependent on the given Qualifier. It is the same as calling Find,
    /// but it will also limit the number of objects returned in the list by the given limit.
		/// </summary>
    /// <param name="limit">The maximum number of GarvivexListFPLSchedules to return in the list.</param>
		/// <param name="qualifierFormat">The qualifier rule. see documentation for more details.</param>
    /// <param name="parameters">The qualifier parameters. see documentation for more details.</param>
		/// <returns>An GarvivexListFPLSchedule list</returns>
		public IEntityObjectList<GarvivexListFPLSchedule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps how many objects come back. The qualifier is built the same way as in
			// Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListFPLSchedule>)base.FindWithLimit(limit, q);
		}
    #endregion
  }
}

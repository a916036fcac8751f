using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// <para> Target Table : <c>ReleRxWSPharmacyAreaCode</c> . </para>
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ReleRxWSPharmacyAreaCodeFactory : ObjectFactoryTable<ReleRxWSPharmacyAreaCode>
  {
		/// <summary>
		/// Instantiate ReleRxWSPharmacyAreaCodeFactory 
		/// </summary>
		/// <param name="context">ObjectContext for this Factory object.</param>
    public ReleRxWSPharmacyAreaCodeFactory(ObjectContext context) : base(context)
		{
		}

    /// <summary>
    /// <para> Target Table query value with PK clause ( <c>ReleRxWSPharmacyAreaCodeUid</c> ) . </para>
    /// <para> <c>ReleRxWSPharmacyAreaCodeUid</c> <see cref="System.Guid" /> . </para>
    /// </summary>
    /// <param name="pkvalue"><see cref="System.Guid" /> Value for PK Column <c>ReleRxWSPharmacyAreaCodeUid</c> .</param>
    /// <exception cref="DataException"> database query exception or record not unique. </exception>
		public ReleRxWSPharmacyAreaCode CreateObject( Guid pkvalue ) 
		{
			// The lookup uses the Guid primary key. The documented DataException covers a failed
			// query or more than one row.
			return base.CreateObject( pkvalue ) ;
		}

    /// <summary>
    /// <para> Replace Target Table data with PK clause ( <c>ReleRxWSPharmacyAreaCodeUid</c> ) . </para>
    /// <para> <c>ReleRxWSPharmacyAreaCodeUid</c> <see cref="System.Guid" /> . </para>
		/// </summary>
    /// <param name="arg0"><see cref="System.Guid" /> Value for PK Column <c>ReleRxWSPharmacyAreaCodeUid</c> .</param>
    /// <exception cref="DataException"> database query exception or record not unique. </exception>
		public ReleRxWSPharmacyAreaCode ReplaceObject(Guid arg0) 
		{
			// This reloads by primary key, so the row is fetched again rather than taken from what
			// the context holds.
			return this.ReloadObject( arg0 ) ;
		}

    /// <summary>
    /// <para> Find Target Table query value with PK clause ( <c>ReleRxWSPharmacyAreaCodeUid</c> ) . </para>
    /// <para> <c>ReleRxWSPharmacyAreaCodeUid</c> <see cref="System.Guid" /> . </para>
		/// </summary>
    /// <param name="arg0"><see cref="System.Guid" /> Value for PK Column <c>ReleRxWSPharmacyAreaCodeUid</c> .</param>
    /// <exception cref="DataException"> database query exception or record not unique. </exception>
		public ReleRxWSPharmacyAreaCode FindObject( Guid arg0 ) 
		{
			return base.FindObject( arg0 ) ;
		}

    /// <summary>
    /// <para> Find Target Table with predefined query </para>
		/// </summary>
    /// <param name="q">Where Clause object on this Factory.</param>
    /// <exception cref="DataException"> database query exception or record not unique. </exception>
		public IEntityObjectList<ReleRxWSPharmacyAreaCode> Find(Qualifier q) 
		{
			return base.Find( q ) ;
		}

    /// <summary>
    /// <para> Find Target Table with predefined pattern query clause.  </para>
		/// </summary>
    /// <param name="qualifierFormat">Where Clause object on this Factory.</param>
    /// <param name="parameters">Array of parameter value for <paramref name="qualifierFormat" />.</param>
    /// <exception cref="DataException"> database query exception or record not unique. </exception>
		public IEntityObjectList<ReleRxWSPharmacyAreaCode> Find(String qualifierFormat, params Object[] parameters) 
		{
      // The parameters are bound through Qualifier.Format instead of being joined into the string.
      Qualifier q = Qualifier.Format( qualifierFormat , parameters ) ;
			return base.Find( q ) ;
		}

    /// <summary>
    /// <para> Fetch Target Result from predefined <c><paramref name="sSPName" /></c> result . </para>
    /// </summary>
    /// <param name="sSPName">Stored Procedure Name.</param>
    /// <param name="args">Stored Procedure Parameter list.</param>
    /// <exception cref="DataException"> Invalid Database Query or Stored Procedure.</exception>
    public IEntityObjectList<ReleRxWSPharmacyAreaCode> FetchEntityList(string sSPName, params Object[] args) 
		{
			// The cast requires the stored procedure to return rows shaped like
			// ReleRxWSPharmacyAreaCode.
			return (IEntityObjectList<ReleRxWSPharmacyAreaCode>) base.FindStoredProcedure(sSPName, args ) ;
		}

    /// <summary>
    /// <para> Find All Target Table data with predefined query </para>
    /// </summary>
    public IEntityObjectList<ReleRxWSPharmacyAreaCode> FindAllObjects() 
		{
			return (IEntityObjectList<ReleRxWSPharmacyAreaCode>) base.FindAllObjects() ;
		}

    /// <summary>
    /// <para> Replace Target Table data with predefined <c><paramref name="sSPName" /></c> result data. </para>
    /// <para> Previous registered data based on Target Table will be replaced by result of new <c>replacelist</c>. </para>
    /// </summary>
    /// <param name="sSPName">Stored Procedure Name.</param>
    /// <param name="args">Stored Procedure Parameter list.</param>
    /// <exception cref="DataException"> Invalid Database Query or Stored Procedure.</exception>
    public IEntityObjectList<ReleRxWSPharmacyAreaCode> ReplaceEntityList(string sSPName, params Object[] args) 
		{
			// This goes through the context, so entities already registered for this table are
			// replaced by the procedure's result.
			return (IEntityObjectList<ReleRxWSPharmacyAreaCode>) base.Context.ReplaceEntityList( sSPName, args ) ;
		}

    /// <summary>
    /// <para> Find Target Table with predefined query </para>
    /// </summary>
    /// <param name="limit">Data limit count.</param>
    /// <param name="qualifierFormat">Where Clause object on this Factory.</param>
    /// <param name="parameters">Array of parameter value for <paramref name="qualifierFormat" />.</param>
    /// <exception cref="DataException"> database query exception or record not unique. </exception>
		public IEntityObjectList<ReleRxWSPharmacyAreaCode> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters) 
		{
      // The limit caps how many rows are returned. The filter is built the same way as in Find.
      Qualifier q = Qualifier.Format( qualifierFormat , parameters ) ;
			return (IEntityObjectList<ReleRxWSPharmacyAreaCode>) base.FindWithLimit( limit, q ) ;
		}
  }
}

using System;

namespace cyviRix.Prm.BusinessObject
{
    #region ListStudentStatusFactory<T>

    /// <summary>
    /// <para>
    /// Table <c>ListStudentStatus</c> has a potential <i>many</i> relationship with table <c>Patient</c><br/>
    /// Table <c>Patient</c> has a potential <i>one</i> relationship with table <c>ListStudentStatus</c><br/>
    /// </para>
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListStudentStatusFactory : global::Neo.Framework.ObjectFactoryTable<ListStudentStatus>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ListStudentStatusFactory"/> class.
        /// </summary>
        /// <param name="context">The context this factory object will create entity objects.</param>
        public ListStudentStatusFactory(global::Neo.Core.ObjectContext context) : base(context) { }
        #endregion

        #region Intrinsic

        #region Create & Replace

        #region CreateObject
        /// <summary>
        /// Creates a new row with the given key; the entity constructor then fills Inactive,
        /// LastModifiedDate and UserDefined but keeps this key.
        /// </summary>
        public ListStudentStatus CreateObject(System.Guid pkvalue) 
        {
			return base.CreateObject(new object[] { pkvalue });            }
        #endregion

        #endregion //Create & Replace

        #region Find

        /// <summary>
        /// Retrieves a given <see cref="ListStudentStatus"/> object with the 
        /// following Primary Key values.
        /// <para>
        /// 	<b>Primary Key values:</b>
        /// 	<br/>@StudentStatusUid=<paramref name="arg0"/>
        /// </para>
        /// </summary>
        /// <returns>
        /// 	A <see cref="ListStudentStatus"/>. If no rows are found, the return is <c>null</c>.
        /// </returns>
        /// <remarks>
        /// <para>
        /// 	<b>SQLQuery</b>
        /// 	<br/><c> SELECT * FROM dbo.fListStudentStatusSelect(NULL,NULL,NULL,@StudentStatusUid,NULL,NULL,NULL,NULL,NULL)</c>
        /// </para>
        /// </remarks>
        public ListStudentStatus ReplaceObject(System.Guid arg0)
        {
			// ReloadObject fetches the row again from the database and replaces the cached copy in
			// the context.
			return base.ReloadObject(new object[] { arg0 });
		}

        /// <summary>
        /// Looks the row up by primary key; the documented result is null when no row exists.
        /// </summary>
        public ListStudentStatus FindObject(System.Guid arg0)
        {

		    return FindObject(new object[] {arg0});                        
        }




        public global::Neo.Core.IEntityObjectList<ListStudentStatus> Find(global::Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public global::Neo.Core.IEntityObjectList<ListStudentStatus> Find(string qualifierFormat, params object[] parameters)
		{
            // The qualifier is built here and does not go through the relation's Find.
            global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
			
		#region EntityListFromQualifier
        /// <summary>
        /// Runs the named stored procedure with args in order; its result columns must map to
        /// ListStudentStatus.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ListStudentStatus> FetchEntityList(string sSPName, params object[] args)
        {
            return (global::Neo.Core.IEntityObjectList<ListStudentStatus>)base.FindStoredProcedure(sSPName, args);                
        }
        #endregion

        #region FindAllObjects
        /// <summary>
        /// Retrieves all rows of <see cref="ListStudentStatus"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// 	<b>SQLQuery</b>
        /// 	<br/><c> SELECT * FROM [dbo].[fListStudentStatusSelect](NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL)</c>
        /// </para>
        /// </remarks>
        public global::Neo.Core.IEntityObjectList<ListStudentStatus> FindAllObjects()
        {
            return (global::Neo.Core.IEntityObjectList<ListStudentStatus>)base.FindAllObjects();
        }
        #endregion

        #region SafeExecuteEntityList
        /// <summary>
        /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList, which replaces rows
        /// already loaded into the context.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ListStudentStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (global::Neo.Core.IEntityObjectList<ListStudentStatus>)this.Context.ReplaceEntityList(sSPName, args);
        }
        #endregion

		/// <summary>
		/// limit caps how many rows are returned for the qualifier.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ListStudentStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters )
        {         
            global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (global::Neo.Core.IEntityObjectList<ListStudentStatus>)base.FindWithLimit(limit, q);
        }
		#endregion //Find

		#endregion //Intrinsic
    }

    #endregion

}

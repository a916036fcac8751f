using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// Provides access to instances of parent entity.
	/// For example, this class can retrieve a single eClaimFileDetails by its GUID.
	/// This class also provides access to named Find and Stored Procedure operations from related eClaimFileDetails.
	/// 
	/// WARNING: THIS FILE IS GENERATED; DO NOT EDIT 
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class eClaimFileDetailsFactory : ObjectFactoryTable<eClaimFileDetails>
	{
        /// <summary>
        /// Creates an instance of eClaimFileDetailsentity factory. 
        /// </summary>
        /// <param name="context"></param>
        public eClaimFileDetailsFactory(ObjectContext context) : base( context ){ }

        #region Factory Methods

        /// <summary>
        /// Create a new eClaimFileDetails for the given primary keys.
        /// </summary>
        /// <param name="pkvalue"></param>
        /// <returns></returns>
        public eClaimFileDetails CreateObject(System.Guid pkvalue)
        {
            return CreateObject(new object[] { pkvalue });
        } 

        /// <summary>
        /// Fetch and replace the current eClaimFileDetails for the given primary keys.
        /// </summary>
        /// <param name="arg0"></param>
        /// <returns></returns>
        public eClaimFileDetails ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        } 

        /// <summary>
        /// Finds a matching instance of class for the given primary keys.
        /// </summary>
        /// <param name="arg0"></param>
        /// <returns>Returns null if no match is found or if EClaimFileDetailsUid is null</returns>
        public eClaimFileDetails FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 } );
        }


        /// <summary>
        /// Finds the instances of eClaimFileDetails matching the provided qualifier.
        /// </summary>
        /// <param name="q">The structured query qualifier.</param>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> Find(Qualifier q)
        {
            return base.Find( q );
        }

        /// <summary>
        /// Constructs a new qualifier with the provided format and parameters.
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find( q );
        }

        /// <summary>
        /// Finds the results of the given stored procedure name and parameters.
        /// 
        /// The result of the operation is a typed IEntityObjectList of the eClaimFileDetails type.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> FetchEntityList(string sSPName, params object[] args)
		{
            return ( IEntityObjectList<eClaimFileDetails> ) FindStoredProcedure( sSPName, args );
        }

        #region FindAllObjects
        /// <summary>
        /// Return a typed version of the List 
        /// </summary>
        public IEntityObjectList<eClaimFileDetails> FindAllObjects()
        {
            return ( IEntityObjectList<eClaimFileDetails> ) base.FindAllObjects();
        }
        #endregion FindAllObjects


        /// <summary>
		/// Returns a IEntityObjectList&lt;eClaimFileDetails&gt; resulting from the execution of the given stored procedure and parameters.
		/// The current set of objects from this type will be cleared before any new
		/// objects are added as part of this operation.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> ReplaceEntityList(string sSPName, params object[] args)
        {
            return ( IEntityObjectList<eClaimFileDetails> ) Context.ReplaceEntityList( sSPName, args );
        }

        /// <summary>
        /// Constructs a new qualifier with the provided format and parameters.
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
             Qualifier q = Qualifier.Format(qualifierFormat, parameters);
             return (IEntityObjectList<eClaimFileDetails>) FindWithLimit( limit, q );
        }
        #endregion


    }
}

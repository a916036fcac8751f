namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

        /// <summary>
        /// ViewERAErrorsFactory is used to retrieve ViewERAErrors objects
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class ViewERAErrorsFactory : ObjectFactoryView< ViewERAErrors >
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public ViewERAErrorsFactory(ObjectContext context) : base(context)
            {
            }
			
			/// <summary>
			/// Finds object in cache, replaces it with a new object from database
			/// </summary>
			
			public ViewERAErrors ReplaceObject( System.Guid arg0 )
			{
				// The key is passed as a one-element array because the primary key consists of the
				// single Guid column Uid.
				return ReloadObject( new object[] { arg0 } );
			}
			
			

            /// <summary>
            /// Finds an object in the local cache by it's primary key.
            /// </summary>
			
            public ViewERAErrors FindObject( System.Guid arg0 )
            {
				// Searches only the local cache and does not query the database.
				object [] args = new object[] { (object) arg0 };
                
                return FindObject( args );
            }
            
            /// <summary>
            /// Finds entity objects in local cache, base on a given query, and returns them as list.
            /// </summary>
            public IEntityObjectList< ViewERAErrors > Find( Qualifier q )
            {
                return base.Find( q );
            }
            
            /// <summary>
			/// Finds entity objects in local cache based on a given qualifier, and returns them as list.
			/// qualifierFormat is a string that is similar to a formatstring as in String.Format, or like the first parameter to Debug.Print.
			/// It contains the qualifer in readable form and any number of formatparameters that will be used to build the qualifier.
			/// </summary>
            public IEntityObjectList< ViewERAErrors > Find ( string qualifierFormat, params object[] parameters )
            {
                // The format string and its parameters are turned into a Qualifier before the
                // cache lookup, so a malformed format fails inside Qualifier.Format.
                Qualifier q = Qualifier.Format( qualifierFormat, parameters );
                return base.Find( q );
            }
            
            /// <summary>
            /// Runs the named stored procedure, and its rows must fit the ViewERAErrors schema for
            /// the cast to the typed list to work.
            /// </summary>
            public IEntityObjectList< ViewERAErrors > FetchEntityList( string sSPName, params object[] args )
            {
                return (IEntityObjectList< ViewERAErrors >)base.FindStoredProcedure( sSPName, args );
            }
            
            public IEntityObjectList< ViewERAErrors > FindAllObjects()
            {
                return (IEntityObjectList< ViewERAErrors >)base.FindAllObjects();
            }
            
            // This is for replacing entity objects
			
			public IEntityObjectList< ViewERAErrors > ReplaceEntityList( string sSPName, params object[] args )
			{
				return (IEntityObjectList< ViewERAErrors >)Context.ReplaceEntityList( sSPName, args );
			}
			
			

        }
}

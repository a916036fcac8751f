/*
 * Gives typed, query-only access to ValidateUser rows through an ObjectFactoryView. Each method
 * passes its key, Qualifier or stored procedure name to the base, or to the context for
 * ReplaceEntityList, and returns ValidateUser results. Unlike the table factory, it offers no
 * CreateObject.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Security.Principal;
    using Neo.Core;
    
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ValidateUserFactory : ObjectFactoryView<ValidateUser> {   

        public ValidateUserFactory(ObjectContext context)
            : base(context) { 
        }

        /// <summary>
        /// Despite its name, this reloads the object for the key through the base ReloadObject.
        /// </summary>
        public ValidateUser ReplaceObject(Guid arg0) {
            return base.ReloadObject(arg0);
            }

        public ValidateUser FindObject(Guid arg0) {
            return base.FindObject(arg0);
            }

        public IEntityObjectList<ValidateUser> Find(Qualifier q) {
            return base.Find( q );
            }


        public IEntityObjectList<ValidateUser> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
            }

        /// <summary>
        /// The as cast yields null if the base returns a list of another type.
        /// </summary>
        public IEntityObjectList<ValidateUser> FetchEntityList(string sSPName, params object[] args) {
            return base.FindStoredProcedure( sSPName, args ) as IEntityObjectList<ValidateUser>;
            }

        public IEntityObjectList<ValidateUser> FindAllObjects() {
            return base.FindAllObjects() as IEntityObjectList<ValidateUser>;
            }

        /// <summary>
        /// The direct cast throws InvalidCastException, rather than returning null, on a mismatched
        /// list type.
        /// </summary>
        public IEntityObjectList<ValidateUser> ReplaceEntityList(string sSPName, params object[] args) {
            return ( IEntityObjectList<ValidateUser>) this.Context.ReplaceEntityList(sSPName, args );
            }
        }
}

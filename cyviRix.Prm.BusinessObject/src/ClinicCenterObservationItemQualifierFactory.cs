/*
 * Gives typed entry points for creating, loading and querying ClinicCenterObservationItemQualifier
 * objects within one ObjectContext. Each method packs its arguments for the generic
 * ObjectFactoryTable base or the context, and casts an untyped result back to the typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ClinicCenterObservationItemQualifierFactory : ObjectFactoryTable<ClinicCenterObservationItemQualifier>
    {
        public ClinicCenterObservationItemQualifierFactory(ObjectContext context) : base(context) {}
        
        /// <summary>
        /// The single Guid key is wrapped in a one-element array, which is the key form the base
        /// methods take.
        /// </summary>
        public ClinicCenterObservationItemQualifier CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[]{pkvalue});
        }
        
        /// <summary>
        /// Delegates to the base ReloadObject with the key as a one-element array.
        /// </summary>
        public ClinicCenterObservationItemQualifier ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[]{ arg0});
        }

        public ClinicCenterObservationItemQualifier FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }

        public IEntityObjectList<ClinicCenterObservationItemQualifier> Find(Qualifier q) {
          return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs it through
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ClinicCenterObservationItemQualifier> Find(string qualifierFormat, params object[] parameters) {
  				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
					return Find(q);
			}
			
			  /// <summary>
			  /// Runs the named stored procedure with the given arguments and casts the result to
			  /// the typed list.
			  /// </summary>
			  public IEntityObjectList<ClinicCenterObservationItemQualifier> FetchEntityList(string sSPName, params object[] args)
        {
						return (IEntityObjectList<ClinicCenterObservationItemQualifier>)base.FindStoredProcedure(sSPName, args);
				}

        public IEntityObjectList<ClinicCenterObservationItemQualifier> FindAllObjects()
        {
            return (IEntityObjectList<ClinicCenterObservationItemQualifier>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than a factory method, passing the
        /// stored procedure name and arguments.
        /// </summary>
        public IEntityObjectList<ClinicCenterObservationItemQualifier> ReplaceEntityList(string sSPName, params object[] args){
  				return (IEntityObjectList<ClinicCenterObservationItemQualifier>)base.Context.ReplaceEntityList(sSPName, args);
  			}
  			
  			/// <summary>
  			/// Formats the qualifier in the same way as Find, then asks the base class for at most
  			/// limit matching objects.
  			/// </summary>
  			public IEntityObjectList<ClinicCenterObservationItemQualifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
  				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
					return (IEntityObjectList<ClinicCenterObservationItemQualifier>)base.FindWithLimit(limit, q);
			}
    }
}

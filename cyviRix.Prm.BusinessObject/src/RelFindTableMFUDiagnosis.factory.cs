/*
 * Creates, loads and queries RelFindTableMFUDiagnosis objects for one ObjectContext through the
 * ObjectFactoryTable base, giving its methods typed signatures. Single-object methods wrap the
 * Guid key in a one-element array for the base calls. Query methods either build a Qualifier from
 * a format string and parameters or name a stored procedure, and they cast the untyped results to
 * the typed list interface.
 */
using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
   // Object ObjectFactory Class
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class RelFindTableMFUDiagnosisFactory : Neo.Framework.ObjectFactoryTable<RelFindTableMFUDiagnosis>
   {
      public RelFindTableMFUDiagnosisFactory(Neo.Core.ObjectContext context) : base(context)
      {
      }

      /// <summary>
      /// Wraps the single Guid key in the object array form that the base methods take.
      /// </summary>
      public RelFindTableMFUDiagnosis CreateObject(System.Guid pkvalue)
      {
            return base.CreateObject(new object[] { pkvalue });
      }

      /// <summary>
      /// Despite its name, forwards to the base ReloadObject with the key.
      /// </summary>
      public new RelFindTableMFUDiagnosis ReplaceObject(System.Guid arg0)
      {
            return (RelFindTableMFUDiagnosis)base.ReloadObject(new object[] { arg0 });
      }

      public RelFindTableMFUDiagnosis FindObject(System.Guid arg0)
      {
            return (RelFindTableMFUDiagnosis)base.FindObject(new object[] {arg0});
      }

      public new Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> Find(Neo.Core.Qualifier q)
      {
         return base.Find(q);
      }

      /// <summary>
      /// Qualifier.Format combines the format string with the parameters into a Qualifier, and the
      /// query then runs as the Qualifier overload does.
      /// </summary>
      public new Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> Find(string qualifierFormat, params object[] parameters)
      {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
      }

      public Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> FetchEntityList(string sSPName, params object[] args) 
      {
            return (Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis>)this.FindStoredProcedure(sSPName, args);
      }

      public Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> FindAllObjects()
      {
            return (Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis>)base.FindAllObjects();
      }



      /// <summary>
      /// Goes through the context's ReplaceEntityList rather than the factory's
      /// FindStoredProcedure, which FetchEntityList uses.
      /// </summary>
      public Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> ReplaceEntityList(string sSPName, params object[] args) 
      {
            return (Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis>)this.Context.ReplaceEntityList(sSPName, args);
      }


      /// <summary>
      /// Builds the qualifier the same way Find does and passes it, with the limit, to the
      /// inherited Qualifier overload of FindWithLimit.
      /// </summary>
      public Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
         return (Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis>)this.FindWithLimit(limit, q);
      }
   }
}

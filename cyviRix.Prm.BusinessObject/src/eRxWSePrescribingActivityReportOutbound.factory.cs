/*
 * Creates, finds and loads outbound activity report records within one ObjectContext. Single-Guid
 * keys are wrapped in one-element arrays for the generic table factory, format strings are turned
 * into Qualifiers, and list results from stored procedures or the base class are cast to typed
 * lists.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
   [ExcludeFromCodeCoverage]
   public class eRxWSePrescribingActivityReportOutboundFactory : ObjectFactoryTable<eRxWSePrescribingActivityReportOutbound>
   {
      public eRxWSePrescribingActivityReportOutboundFactory(ObjectContext context) : base(context)
      {
      }
      
      /// <summary>
      /// The Guid becomes the only element of the key array, so the primary key has one column.
      /// </summary>
      public eRxWSePrescribingActivityReportOutbound CreateObject(System.Guid pkvalue)
      {
         return base.CreateObject(new object[]{pkvalue});
      }
      
      /// <summary>
      /// Despite its name, this calls ReloadObject with the given key.
      /// </summary>
      public eRxWSePrescribingActivityReportOutbound ReplaceObject(System.Guid arg0)
      {
         return base.ReloadObject(new object[]{arg0});
      }
      
      public eRxWSePrescribingActivityReportOutbound FindObject(System.Guid arg0)
      {
         return base.FindObject(new object[]{arg0});
      }
      
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> Find(Qualifier q)
      {
         return base.Find(q);
      }
      
      /// <summary>
      /// The format string and its parameters are combined by Qualifier.Format before the search
      /// runs.
      /// </summary>
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> Find(string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q);
      }
      
      /// <summary>
      /// Runs the named stored procedure with the given arguments and casts the resulting list.
      /// </summary>
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> FetchEntityList(string sSPName, params object[] args)
      {
         return (IEntityObjectList<eRxWSePrescribingActivityReportOutbound>)FindStoredProcedure(sSPName, args);
      }
      
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> FindAllObjects()
      {
         return (IEntityObjectList<eRxWSePrescribingActivityReportOutbound>)base.FindAllObjects();
      }
      
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> ReplaceEntityList(string sSPName, params object[] args)
      {
         return (IEntityObjectList<eRxWSePrescribingActivityReportOutbound>)Context.ReplaceEntityList(sSPName, args);
      }
      
      /// <summary>
      /// Same qualifier building as Find, with the result size capped by limit.
      /// </summary>
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return (IEntityObjectList<eRxWSePrescribingActivityReportOutbound>)base.FindWithLimit(limit, q);
      }
   }
}

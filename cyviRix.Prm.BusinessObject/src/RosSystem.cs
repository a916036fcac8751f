/*
 * Represents a review-of-systems entry as an entity with clinic-center and provider overrides.
 * GetProperty exposes Name and Inactive by name. The Effective and Hide properties read and write
 * through KdbUtilities. The static loaders fetch systems or their symptom links, choosing the sort
 * order from the provider's ROSOrder setting where one applies.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
   public class RosSystem : RosSystemBase, IKdb, IKdbView
   {
      public RosSystem (DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
      {
      }

      #region IView methods

      /// <summary>
      /// Only "Inactive" and "Name" are answered here; any other name falls through to the base
      /// lookup.
      /// </summary>
      public override object GetProperty(string propName)
      {
         switch(propName)
         {
            case "Inactive" : return Inactive;
            case "Name" : return Name;
            default : return base.GetProperty(propName);
         }
      }
      #endregion

      #region Read-only Properties
      /// <summary>
      /// Gives the interface a uniform key by returning RosSystemUid.
      /// </summary>
      public Guid Uid
      {
         get
         {
            return RosSystemUid;
         }
      }
      public string Name
      {
         get
         {
            return base.RosSystem.Name;
         }
      }
      public bool Inactive
      {
         get
         {
            return base.RosSystem.Inactive;
         }
      }
      #endregion

      #region IKdbView

      #region Methods

      /// <summary>
      /// Passes false, so looking up a missing override does not create one.
      /// </summary>
      public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
      {
         return GetClinicCenterKdbHide(clinicCenterUid, false);
      }

      /// <summary>
      /// Overrides are matched on "Uid" against the string form of the clinic center's Guid.
      /// </summary>
      public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
      {
         return ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
      }

      public IKdbOverride GetProviderKdbHide(Guid providerUid)
      {
         return GetProviderKdbHide(providerUid, false);
      }

      public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
      {
         return ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
      }


      /// <summary>
      /// Passes through the bool result of DeleteGeneric, keyed the same way as the lookup.
      /// </summary>
      public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
      {
         return ClinicCenterOverride.DeleteGeneric("Uid", clinicCenterUid.ToString());
      }

      public bool DeleteProviderOverride(Guid providerUid)
      {
         return ProviderOverride.DeleteGeneric("Uid", providerUid.ToString());
      }


      #endregion


      #region Read-only Properties

      /// <summary>
      /// The getter reads "Name" through KdbUtilities with true as its third argument. The setter
      /// writes "Name" the same way.
      /// </summary>
      public string EffectiveName
      {
         get
         {
            return KdbUtilities.GetProperty<string>(this, "Name", true);
         }
         set
         {
            KdbUtilities.SetProperty(this, "Name", value);
         }
      }
      /// <summary>
      /// The display order is resolved against the KdbOverride.generic type. The load methods sort
      /// on this value when the order is UserDefined.
      /// </summary>
      public int EffectiveDisplayOrder
      {
         get
         {
            return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder", null);
         }
         set
         {
            KdbUtilities.SetProperty(this, "DisplayOrder", value);
         }
      }

      public bool Hide
      {
         get
         {
            return KdbUtilities.GetProperty<bool>(this, "Hide", false);
         }
         set
         {
            KdbUtilities.SetProperty(this, "Hide", value);
         }
      }

      #endregion
      #endregion




      #region Static Methods

      /// <summary>
      /// The out order starts as UserDefined and stays that way when providerUid is empty or no
      /// provider is found. Alphabetical sorts on effective name alone. HeadToToe sorts on
      /// DisplayOrder, then effective name, so two systems that both have DisplayOrder 1 fall in
      /// name order. Any other order sorts on effective display order, then name.
      /// </summary>
      public static IEntityObjectList<RosSystem> LoadRos(ObjectContext objectContext, Guid providerUid, bool loadSpans, out ProviderBase.ROSOrders rosOrder)
      {
         rosOrder = ProviderBase.ROSOrders.UserDefined;
         //First, determine ROSOrder for the provider
         if (providerUid != Guid.Empty)
         {
            Provider provider = objectContext.GetObjectFromTable<Provider>(providerUid);
            if (provider != null)
               rosOrder = provider.ROSOrder;
         }

         FetchSpecification<RosSystem> fetchSpec = new FetchSpecification<RosSystem>(objectContext);

         if (loadSpans)
         {
            // When loadSpans is true, the system list, the symptom links and the linked symptoms
            // are fetched together with the systems.
            fetchSpec.Spans = new string[] { "ListSystem", "RelRosSystemSymptom", "RelRosSystemSymptomRosSystem.RosSymptom" };
         }

         // HeadToToe uses the stored DisplayOrder column and ignores overrides; only
         // UserDefined uses the effective order.
         if (rosOrder == ProviderBase.ROSOrders.Alphabetical)
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("BusinessObject.EffectiveName", SortDirection.Ascending) };
         else if (rosOrder == ProviderBase.ROSOrders.HeadToToe)
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending), new PropertyComparer("BusinessObject.EffectiveName", SortDirection.Ascending) };
         else
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("BusinessObject.EffectiveDisplayOrder", SortDirection.Ascending), new PropertyComparer("BusinessObject.EffectiveName", SortDirection.Ascending) };

         var list = fetchSpec.GetObjects();
         // Marks the fetch's entity map as loaded only after GetObjects has returned.
         objectContext.MarkAsLoaded(fetchSpec.EntityMap);
         return list;
      }

      /// <summary>
      /// Async methods cannot have out parameters, so the chosen order comes back as the Value of
      /// the pair, next to the list. The sort choice is the same as in LoadRos.
      /// </summary>
      public static async Task<KeyValuePair<IEntityObjectList<RosSystem>,ProviderBase.ROSOrders>> LoadRosAsync(IObjectContextAsync objectContext, Guid providerUid, bool loadSpans)
      {
         ProviderBase.ROSOrders rosOrder = ProviderBase.ROSOrders.UserDefined;
         IEntityObjectList<RosSystem> list;
         if (providerUid != Guid.Empty)
         {
            var provider = await objectContext.GetObjectFromTableAsync<Provider>(providerUid);
            if (provider != null)
               rosOrder = provider.ROSOrder;
         }
         var fetchSpec = new FetchSpecification(typeof(RosSystem));

         if (loadSpans)
         {
            fetchSpec.Spans = new string[] { "ListSystem", "RelRosSystemSymptom", "RelRosSystemSymptomRosSystem.RosSymptom" };
         }

         if (rosOrder == ProviderBase.ROSOrders.Alphabetical)
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("BusinessObject.EffectiveName", SortDirection.Ascending) };
         else if (rosOrder == ProviderBase.ROSOrders.HeadToToe)
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending), new PropertyComparer("BusinessObject.EffectiveName", SortDirection.Ascending) };
         else
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("BusinessObject.EffectiveDisplayOrder", SortDirection.Ascending), new PropertyComparer("BusinessObject.EffectiveName", SortDirection.Ascending) };

         // After this fetch, the context is cast to ObjectContext for MarkAsLoaded. Passing any
         // other IObjectContextAsync implementation throws InvalidCastException there.
         list = await objectContext.GetObjectsAsync<RosSystem>(fetchSpec);

         ((ObjectContext)objectContext).MarkAsLoaded(fetchSpec.EntityMap);
         return new KeyValuePair<IEntityObjectList<RosSystem>, ProviderBase.ROSOrders>(list, rosOrder);
      }

      /// <summary>
      /// Filters the links to one system by RosSystemUid. They always sort by effective display
      /// order, then name, without any provider lookup, and without MarkAsLoaded.
      /// </summary>
      public static IEntityObjectList<RelRosSystemSymptom> LoadRosSymptom(ObjectContext objectContext, Guid systemUid, bool loadSpans)
      {
         FetchSpecification<RelRosSystemSymptom> fetchSpec = new FetchSpecification<RelRosSystemSymptom>(objectContext);
         fetchSpec.Qualifier = Qualifier.Format("RosSystemUid={0}", systemUid);
         if (loadSpans)
         {
            fetchSpec.Spans = new string[] { "ListSymptom" };
         }
         fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("BusinessObject.EffectiveDisplayOrder", SortDirection.Ascending), new PropertyComparer("BusinessObject.EffectiveName", SortDirection.Ascending) };

         return fetchSpec.GetObjects();
      }

      /// <summary>
      /// Uses the same filter and sort as LoadRosSymptom, through the async context, with a
      /// non-generic fetch specification.
      /// </summary>
      public static async Task<IEntityObjectList<RelRosSystemSymptom>> LoadRosSymptomAsync(IObjectContextAsync objectContext, Guid systemUid, bool loadSpans)
      {
         FetchSpecification fetchSpec = new FetchSpecification(typeof(RelRosSystemSymptom));
         fetchSpec.Qualifier = Qualifier.Format("RosSystemUid={0}", systemUid);
         if (loadSpans)
         {
            fetchSpec.Spans = new string[] { "ListSymptom" };
         }
         fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("BusinessObject.EffectiveDisplayOrder", SortDirection.Ascending), new PropertyComparer("BusinessObject.EffectiveName", SortDirection.Ascending) };

         var list = await objectContext.GetObjectsAsync<RelRosSystemSymptom>(fetchSpec);
         return list;
      }
      #endregion
   }
}

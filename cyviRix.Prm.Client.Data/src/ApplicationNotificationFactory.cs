using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;
using log4net;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.Data
{
	/// <summary>
	/// This delegate is used when a class requests from the factory to be notified when a specific object is updated.
	/// </summary>
	public delegate void BusinessObjectUpdated( Type type, Guid uid, object[] parms );

	/// <summary>
	/// This class contains a business object event method and the uids for which the method should be informed of when an update has occured.
	/// Null uids always notify the object.
	/// </summary>
	public class BusinessObjectInfo
	{
		#region Fields
		protected BusinessObjectUpdated businessObjectDelegate;
		protected Guid[] uids;
		protected string ownerClass;
		protected string ownerClassTrace;
		#endregion

		public BusinessObjectInfo(BusinessObjectUpdated businessObjectDelegate, Guid[] uids)
		{
			this.businessObjectDelegate = businessObjectDelegate;
			this.uids = uids;
			// A form name stored in the thread's named data slot takes priority. Otherwise the
			// delegate target's type name is used, which throws for a static method because Target
			// is null.
			ownerClass = System.Threading.Thread.GetData( System.Threading.Thread.GetNamedDataSlot( "PRMFormName" ) ) as string;
			if( string.IsNullOrEmpty(ownerClass) )
				ownerClass = businessObjectDelegate.Target.GetType().Name;
		}

		#region Properties

		/// <summary>
		/// Returns the method delegate
		/// </summary>
		public BusinessObjectUpdated BusinessObjectDelegate
		{
			get{ return businessObjectDelegate; }
		}

		/// <summary>
		/// Returns the uids associated in this delegate.  Null uids notify when any object is updated
		/// </summary>
		public Guid[] Uids
		{
			get{ return uids; }
		}

		/// <summary>
		/// Throws when uids is null. Callers check Uids for null first.
		/// </summary>
		public bool HasUid( Guid uid)
		{
			foreach(Guid uidValue in this.uids)
				if( uidValue == uid )
					return true;
			return false;
		}

		public string OwnerClass
		{
			get{ return ownerClass; }
		}

		public string OwnerClassTrace
		{
			get{ return ownerClassTrace; }
		}

		#endregion
	}

	/// <summary>
	/// Summary description for ApplicationNotificationFactory. Used to subscribe and notify
	/// of object changes in the app.
	/// </summary>
	public class ApplicationNotificationFactory
	{
		#region Fields
		protected static ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
		private Dictionary<Type, List<BusinessObjectInfo>> subscribersByType;
		private List<IMobileRouting> mobileRoutingSubscribers;

		#endregion

		public ApplicationNotificationFactory()
		{
			mobileRoutingSubscribers = new List<IMobileRouting>();
			subscribersByType = new Dictionary<Type, List<BusinessObjectInfo>>();
		}

		/// <summary>
		/// Subscribe to a specific event for a business object for any uid
		/// </summary>
		/// <param name="businessObject"></param>
		/// <param name="businessObjectUpdatedDelegate"></param>
		public void SubscribeBusinessObjectUpdated( Type businessObject, BusinessObjectUpdated businessObjectUpdatedDelegate)
		{
			// Cast to Guid[] so that null selects the params overload and means every uid, not an
			// array holding one element.
			SubscribeBusinessObjectUpdated( businessObject, businessObjectUpdatedDelegate, (Guid[])null);
		}

		/// <summary>
		/// Subscribe to a specific event for a business object. Optional UID
		/// </summary>
		/// <param name="businessObject"></param>
		/// <param name="businessObjectUpdatedDelegate"></param>
		public void SubscribeBusinessObjectUpdated( Type businessObject, BusinessObjectUpdated businessObjectUpdatedDelegate, params Guid[] uids)
		{
			if( logger.IsDebugEnabled )
				logger.Debug( businessObjectUpdatedDelegate.Target.GetType().Name + " is subscribing to events about " + businessObject.Name + " for uids of " + Uty.UidsToString( uids ));

			List<BusinessObjectInfo> subscribers;
			lock( subscribersByType )
			{
				if( !subscribersByType.TryGetValue( businessObject, out subscribers) )
				{
					subscribers = new List<BusinessObjectInfo>();
					subscribersByType.Add( businessObject, subscribers);
				}
			}
			// A target has at most one subscription per type. A new subscribe replaces the earlier
			// one whatever its uids were.
			BusinessObjectInfo foundInfo = GetBusinessObjectInfoByTarget(businessObjectUpdatedDelegate.Target, subscribers);

			if( foundInfo != null )
			{
				if( logger.IsDebugEnabled )
					logger.Debug( businessObjectUpdatedDelegate.Target.GetType().Name + " is replacing existing subscription for " + businessObject.Name );
				lock( subscribersByType ) subscribers.Remove(foundInfo);
			}
			// An empty uid array removes any existing subscription and adds nothing. Null
			// subscribes to every uid.
			if( uids == null || uids.Length > 0 )
			{
				lock( subscribersByType )
				{
					subscribers.Add( new BusinessObjectInfo( businessObjectUpdatedDelegate, uids ));
				}
			}
		}

		/// <summary>
		/// A null selection returns without touching the existing subscription. An empty selection
		/// falls through to the empty-array case and unsubscribes.
		/// </summary>
		public void SubscribeBusinessObjectUpdated( Type businessObject, BusinessObjectUpdated businessObjectUpdatedDelegate, SelectedItemsCollection selectedItems )
		{
			if( selectedItems == null )
			{
				return;
			}

			Guid[] uids = new Guid[selectedItems.Count];
			for( int kint = 0; kint < selectedItems.Count; kint++ )
			{
				uids[kint] = selectedItems.Item(kint).GuidKey;
			}

			SubscribeBusinessObjectUpdated( businessObject, businessObjectUpdatedDelegate, uids);
		}

		public void SubscribeBusinessObjectUpdated( IMobileRouting mobileRouting )
		{
			lock( mobileRoutingSubscribers )
				mobileRoutingSubscribers.Add( mobileRouting );
		}

		public void UnsubscribeBusinessObjectUpdated( IMobileRouting mobileRouting )
		{
			lock( mobileRoutingSubscribers )
				mobileRoutingSubscribers.Remove( mobileRouting );
		}

		/// <summary>
		/// Unsubscribes an object from a specific event for a business object
		/// </summary>
		/// <param name="businessObject">The object type that the delegate is subscribed to</param>
		/// <param name="target">The 'this' of the object giving the unsubscribe notification</param>
		public void UnSubscribeBusinessObjectUpdated( Type businessObject, object target )
		{
			List<BusinessObjectInfo> subscribers;

			lock( subscribersByType )
			{
				if( !subscribersByType.TryGetValue( businessObject, out subscribers) )
				{
					if( logger.IsDebugEnabled )
						logger.Debug( "The unsubscription of " + target.GetType().Name + " of object " + businessObject.Name + " was not found with any subscriptions");
					return;
				}
			}
			BusinessObjectInfo foundInfo = GetBusinessObjectInfoByTarget( target, subscribers);
			
			if( foundInfo == null )
			{
				if( logger.IsDebugEnabled )
					logger.Debug( "The unsubscription of " + target.GetType().Name + " of object " + businessObject.Name + " was not found for this object" );
				return;
			}
			if( logger.IsDebugEnabled )
				logger.Debug( "The unsubscription of " + target.GetType().Name + " of object " + businessObject.Name + " was successful" );
			lock( subscribersByType )
				subscribers.Remove(foundInfo);

			lock( subscribersByType )
			{
				// An empty list is removed so the dictionary holds only types that still have
				// subscribers.
				if( subscribers.Count == 0 )
					subscribersByType.Remove( businessObject );				
			}
		}

		/// <summary>
		/// Notifies anyone who is registered for this object that a specific object has been updated. This notify does not update the UI
		/// </summary>
		/// <param name="businessObject"></param>
		/// <param name="uid"></param>
		public void NotifyBusinessObjectSyncUpdate( Type businessObject, Guid uid)
		{
			if( logger.IsDebugEnabled )
				logger.Debug( "The notify event was fired for " + businessObject.Name + " with uid of " + uid.ToString() + " and parameters of " + Uty.ObjectsToString( (object[])null ) );

			List<BusinessObjectInfo> subscribers;

			// Mobile routing handlers are told first and are not filtered by uid or type.
			lock( mobileRoutingSubscribers )
			{
				foreach( IMobileRouting mobileRouting in mobileRoutingSubscribers )
				{
						mobileRouting.NotifyBusinessObjectUpdate( businessObject, uid, new object[0] );
				}
			}

			lock( subscribersByType)
			{
				if( !subscribersByType.TryGetValue( businessObject, out subscribers) )
				{
					return;
				}
			}

			lock( subscribersByType)
			{
				// Iterates backwards under the lock, so a handler that unsubscribes during the
				// call removes an index already visited.
				for( int kint = subscribers.Count - 1; kint >= 0; kint-- )
				{
					BusinessObjectInfo subscriber = subscribers[kint];
					if( subscriber.Uids == null || subscriber.HasUid( uid ))
					{
						subscriber.BusinessObjectDelegate.DynamicInvoke( new object[3]{ businessObject, uid, null} );
					}
				}
			}
		}

		/// <summary>
		/// Notifies anyone who is registered for this object that a specific object has been updated.
		/// </summary>
		/// <param name="businessObject"></param>
		/// <param name="uid"></param>
		public void NotifyBusinessObjectUpdate( Type businessObject, Guid uid)
		{
			object[] parms = new object[]{};
			NotifyBusinessObjectUpdate( businessObject, uid, parms );
		}
		public void NotifyBusinessObjectUpdate( Type businessObject, Guid uid, string parm )
		{
			NotifyBusinessObjectUpdate( businessObject, uid, new object[]{parm} );
		}
		public void NotifyBusinessObjectUpdate( Type businessObject, Guid uid, Guid parm )
		{
			NotifyBusinessObjectUpdate( businessObject, uid, new object[]{parm} );
		}
		public void NotifyBusinessObjectUpdate( Type businessObject, Guid uid, Guid parm1, string parm2 )
		{
			NotifyBusinessObjectUpdate( businessObject, uid, new object[]{parm1, parm2} );
		}
		public void NotifyBusinessObjectUpdate( Type businessObject, Guid uid, bool parm )
		{
			NotifyBusinessObjectUpdate( businessObject, uid, new object[]{parm} );
		}
		public void NotifyBusinessObjectUpdate( Type businessObject, Guid uid, DateTime parm )
		{
			NotifyBusinessObjectUpdate( businessObject, uid, new object[]{parm} );
		}
		private void NotifyBusinessObjectUpdate( Type businessObject, Guid uid, object[] parms )
		{
			if( logger.IsDebugEnabled )
				logger.Debug( "The notify event was fired for " + businessObject.Name + " with uid of " + uid.ToString() + " and parameters of " + Uty.ObjectsToString(parms) );

			List<BusinessObjectInfo> subscribers;

			lock( mobileRoutingSubscribers )
			{
				foreach( IMobileRouting mobileRouting in mobileRoutingSubscribers )
				{
					mobileRouting.NotifyBusinessObjectUpdate( businessObject, uid, parms );
				}
			}

			lock( subscribersByType)
			{
				if( !subscribersByType.TryGetValue( businessObject, out subscribers) )
				{
					return;
				}
			}

			lock( subscribersByType)
			{
				for( int kint = subscribers.Count - 1; kint >= 0; kint-- )
				{
					BusinessObjectInfo subscriber = subscribers[kint];
					//is the subscriber interested in the uids specified and are there uids to check?
					if( subscriber.Uids == null || subscriber.HasUid( uid ))
					{
						// Controls are marshalled with BeginInvoke, so their handlers run later on
						// the UI thread. A control with no handle yet gets no notification.
						Control control = subscriber.BusinessObjectDelegate.Target as Control;
						if( control != null )
						{
							//let the form take care of itself and be invoked
							if( control.IsHandleCreated )
							{
								control.BeginInvoke( subscriber.BusinessObjectDelegate, new object[3]{ businessObject, uid, parms} );
							}
						}
						else
						{
							IParentForm parentFormControl = subscriber.BusinessObjectDelegate.Target as IParentForm;
							if( parentFormControl != null )
							{
								// An IParentForm target that is not itself a Control is marshalled
								// through its form.
								if( parentFormControl.Form.IsHandleCreated )
									parentFormControl.Form.BeginInvoke( subscriber.BusinessObjectDelegate, new object[3]{ businessObject, uid, parms} );
							}
							else
							{
								// Any other target runs at once on the caller's thread while the
								// subscriber lock is held.
								subscriber.BusinessObjectDelegate.DynamicInvoke( new object[3]{ businessObject, uid, parms} );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns a snapshot built under the lock, so callers can enumerate it without racing
		/// subscribe or unsubscribe. The copies take their owner name from the caller's thread, not
		/// from the original subscriber.
		/// </summary>
		public Dictionary<Type, List<BusinessObjectInfo>> SubscribersByType
		{
			get
			{
				lock( subscribersByType )
				{
					Dictionary<Type, List<BusinessObjectInfo>> subscribersDuplicateByType = new Dictionary<Type, List<BusinessObjectInfo>>();
					foreach( Type key in subscribersByType.Keys )
					{
						List<BusinessObjectInfo> subscribersDuplicate = new List<BusinessObjectInfo>();
						List<BusinessObjectInfo> subscribers;

						if( subscribersByType.TryGetValue( key, out subscribers) )
						{						
							foreach( BusinessObjectInfo subscriber in subscribers )
							{
								subscribersDuplicate.Add( new BusinessObjectInfo( subscriber.BusinessObjectDelegate, subscriber.Uids ) );
							}
							subscribersDuplicateByType.Add( key, subscribersDuplicate );
						}
					}

					return subscribersDuplicateByType;
				}
			}
		}

		/// <summary>
		/// Reference equality on Target, so a static delegate matches only a null target.
		/// </summary>
		protected BusinessObjectInfo GetBusinessObjectInfoByTarget( object target, List<BusinessObjectInfo> subscribers)
		{
			if( subscribers != null )
			{
				lock( subscribersByType) 
					for( int kint = subscribers.Count - 1; kint >= 0; kint-- )
					{
						BusinessObjectInfo subscriber = subscribers[kint] as BusinessObjectInfo;
						if( subscriber != null && subscriber.BusinessObjectDelegate != null && subscriber.BusinessObjectDelegate.Target == target )
						{
							return (BusinessObjectInfo)subscriber;
						}
					}
			}
			return null;
		}
	}
}

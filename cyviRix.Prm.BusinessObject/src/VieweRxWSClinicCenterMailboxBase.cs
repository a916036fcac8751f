/*
 * Wraps one DataRow of the VieweRxWSClinicCenterMailbox view as a read-only typed object: each
 * column is a getter over GetRowValue, and nothing here sets a value. IsDBNullValue, IsComplete
 * and GetProperty read the row directly to tell DBNull from real values. GetProperty maps DBNull
 * strings and the date to null, while Guid columns go straight to their getters. Only
 * IsDBNullValue takes the context's EntityObjectLock read lock for the map's table; the other
 * members read the row without that lock.
 */
#pragma warning disable


namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;


	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[ExcludeFromCodeCoverage]
	public class VieweRxWSClinicCenterMailboxBase : EntityObject<VieweRxWSClinicCenterMailbox>
	{
		public VieweRxWSClinicCenterMailboxBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			 : base(aRow, aContext)
		{ 
			if (this.IsCreated) {  } //avoid warning
		}

		//eRxWSPrescriberUid
		public virtual System.Guid eRxWSPrescriberUid
		{get { return GetRowValue<System.Guid>("eRxWSPrescriberUid"); }}
		//eRxWSClinicCenterUid
		public virtual System.Guid eRxWSClinicCenterUid
		{get { return GetRowValue<System.Guid>("eRxWSClinicCenterUid"); }}
		//eRxWSPharmacyClearinghouseUid
		public virtual System.Guid eRxWSPharmacyClearinghouseUid
		{get { return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid"); }}
		//eRxWSMessageTypeUid
		public virtual System.Guid eRxWSMessageTypeUid
		{get { return GetRowValue<System.Guid>("eRxWSMessageTypeUid"); }}
		//PrescriberID
		public virtual System.String PrescriberID
		{get { return (System.String)GetRowValue<System.String>("PrescriberID"); }}
		//TransmissionType
		public virtual System.String TransmissionType
		{get { return GetRowValue<System.String>("TransmissionType", true); }}
		//InboundMessageProcessURL
		public virtual System.String InboundMessageProcessURL
		{get { return (System.String)GetRowValue<System.String>("InboundMessageProcessURL"); }}
		//InboundMessageRoutingURL
		public virtual System.String InboundMessageRoutingURL
		{get { return (System.String)GetRowValue<System.String>("InboundMessageRoutingURL"); }}
		//ClientID
		public virtual System.String ClientID
		{get { return (System.String)GetRowValue<System.String>("ClientID", true); }}
		//MachineID
		public virtual System.String MachineID
		{get { return (System.String)GetRowValue<System.String>("MachineID", true); }}
		//Username
		public virtual System.String Username
		{get { return (System.String)GetRowValue<System.String>("Username"); }}
		//Password
		public virtual System.String Password
		{get { return (System.String)GetRowValue<System.String>("Password"); }}
		//InboundConnectionID
		public virtual System.String InboundConnectionID
		{get { return (System.String)GetRowValue<System.String>("InboundConnectionID"); }}
		//OutboundConnectionID
		public virtual System.String OutboundConnectionID
		{get { return (System.String)GetRowValue<System.String>("OutboundConnectionID"); }}
		//LastModifiedDate
		public virtual System.DateTime LastModifiedDate
		{get
			{
			// Like the TransmissionType, ClientID and MachineID getters, this one passes true as
			// GetRowValue's second argument.
			System.DateTime returnValue = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
			// DateTime.MinValue is returned as is, so the unset value stays recognizable. Any
			// other value goes through ToLocalTime, which treats a value of Unspecified kind as
			// UTC.
			if (returnValue != System.DateTime.MinValue)
				returnValue = returnValue.ToLocalTime();
			return returnValue;
			}
		}
		//LastModifiedByUid
		public virtual System.Guid LastModifiedByUid
		{get { return GetRowValue<System.Guid>("LastModifiedByUid"); }}

		public override bool IsDBNullValue(string propName)
		{
			 // The whole column check runs inside a read lock keyed by the map's table name, and
			 // the lambda's bool becomes the result.
			 return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () => {
			switch (propName) { 
				case "eRxWSPrescriberUid":
					return this.Row["eRxWSPrescriberUid"]==System.DBNull.Value;
				case "eRxWSClinicCenterUid":
					return this.Row["eRxWSClinicCenterUid"]==System.DBNull.Value;
				case "eRxWSPharmacyClearinghouseUid":
					return this.Row["eRxWSPharmacyClearinghouseUid"]==System.DBNull.Value;
				case "eRxWSMessageTypeUid":
					return this.Row["eRxWSMessageTypeUid"]==System.DBNull.Value;
				case "PrescriberID":
					return this.Row["PrescriberID"]==System.DBNull.Value;
				case "TransmissionType":
					return this.Row["TransmissionType"]==System.DBNull.Value;
				case "InboundMessageProcessURL":
					return this.Row["InboundMessageProcessURL"]==System.DBNull.Value;
				case "InboundMessageRoutingURL":
					return this.Row["InboundMessageRoutingURL"]==System.DBNull.Value;
				case "ClientID":
					return this.Row["ClientID"]==System.DBNull.Value;
				case "MachineID":
					return this.Row["MachineID"]==System.DBNull.Value;
				case "Username":
					return this.Row["Username"]==System.DBNull.Value;
				case "Password":
					return this.Row["Password"]==System.DBNull.Value;
				case "InboundConnectionID":
					return this.Row["InboundConnectionID"]==System.DBNull.Value;
				case "OutboundConnectionID":
					return this.Row["OutboundConnectionID"]==System.DBNull.Value;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"]==System.DBNull.Value;
				case "LastModifiedByUid":
					return this.Row["LastModifiedByUid"]==System.DBNull.Value;
				// An unknown name reports false instead of throwing.
				default:
					return false;
			}
			} );
		}

	    public override bool IsComplete
	    {
	        get
	        {
	            // True only when these five columns all hold values. The others, including
	            // eRxWSPrescriberUid and eRxWSClinicCenterUid, may be DBNull. This property reads
	            // the row without taking the lock that IsDBNullValue uses.
	            return this.Row["eRxWSPharmacyClearinghouseUid"]!=System.DBNull.Value&&
	this.Row["eRxWSMessageTypeUid"]!=System.DBNull.Value&&
	this.Row["TransmissionType"]!=System.DBNull.Value&&
	this.Row["ClientID"]!=System.DBNull.Value&&
	this.Row["MachineID"]!=System.DBNull.Value;
	        }
        }

		public override System.Object GetProperty(string propName)
		{
			switch (propName) { 
				// Guid columns are returned through their getters with no DBNull check here.
				case "eRxWSPrescriberUid":
					 return this.eRxWSPrescriberUid;
				case "eRxWSClinicCenterUid":
					 return this.eRxWSClinicCenterUid;
				case "eRxWSPharmacyClearinghouseUid":
					 return this.eRxWSPharmacyClearinghouseUid;
				case "eRxWSMessageTypeUid":
					 return this.eRxWSMessageTypeUid;
				case "PrescriberID":
					// Checking the raw row first makes a DBNull string come back as null instead
					// of going through the getter.
					if (this.Row["PrescriberID"] == System.DBNull.Value)
						return null;
					return this.PrescriberID;
				case "TransmissionType":
					if (this.Row["TransmissionType"] == System.DBNull.Value)
						return null;
					return this.TransmissionType;
				case "InboundMessageProcessURL":
					if (this.Row["InboundMessageProcessURL"] == System.DBNull.Value)
						return null;
					return this.InboundMessageProcessURL;
				case "InboundMessageRoutingURL":
					if (this.Row["InboundMessageRoutingURL"] == System.DBNull.Value)
						return null;
					return this.InboundMessageRoutingURL;
				case "ClientID":
					if (this.Row["ClientID"] == System.DBNull.Value)
						return null;
					return this.ClientID;
				case "MachineID":
					if (this.Row["MachineID"] == System.DBNull.Value)
						return null;
					return this.MachineID;
				case "Username":
					if (this.Row["Username"] == System.DBNull.Value)
						return null;
					return this.Username;
				case "Password":
					if (this.Row["Password"] == System.DBNull.Value)
						return null;
					return this.Password;
				case "InboundConnectionID":
					if (this.Row["InboundConnectionID"] == System.DBNull.Value)
						return null;
					return this.InboundConnectionID;
				case "OutboundConnectionID":
					if (this.Row["OutboundConnectionID"] == System.DBNull.Value)
						return null;
					return this.OutboundConnectionID;
				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
					// The boxed value is the local-time date produced by the LastModifiedDate
					// getter, not the raw stored value.
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					 return this.LastModifiedByUid;
				default:
					// Names that are not columns of this view are passed to the base GetProperty.
					return base.GetProperty(propName);
			}
		}
	}
}
#pragma warning restore

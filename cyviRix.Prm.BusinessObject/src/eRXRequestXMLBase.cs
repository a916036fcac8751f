/*
 * Exposes named values held by an XmlProperty of an entity, under the root name eRxRequestXML, as
 * typed C# properties. Each typed property reads and writes through the XmlProperty base's
 * GetProperty<T> and SetProperty. The three name-based overrides switch on the property name and
 * route back to those typed properties, so access by name and typed access share one storage path.
 * In all three overrides, a name outside the list throws InvalidPropertyException. The typed
 * properties call base explicitly, which keeps them from re-entering these overrides.
 */
using System;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Binds to the property propName of entity eo, passing the same root name that RootName
	/// returns, so the two strings must be kept in step.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxRequestXMLBase : XmlProperty
	{
		// Constructor
		public eRxRequestXMLBase(IEntityObject eo, string propName)
			: base(eo, propName, "eRxRequestXML")
		{
		}

		/// <summary>
	    /// The root name of the XML.
	    /// </summary>
	    public static string RootName
       	{
            // Static copy of the root name handed to the base constructor, so callers can get it
            // without an instance.
            get { return "eRxRequestXML"; }
       	}


        public virtual string exportMajorVersion
        {
            // Calls base.GetProperty<T> directly. Calling this.GetProperty<T> would dispatch to
            // the override below, which reads this property again and recurses without end.
            get { return base.GetProperty<string>("exportMajorVersion"); }
            // Calls base.SetProperty for the same reason: the SetProperty override assigns back
            // through this setter.
            set { base.SetProperty("exportMajorVersion", value); }
        }

        public virtual string exportMinorVersion
        {
            get { return base.GetProperty<string>("exportMinorVersion"); }
            set { base.SetProperty("exportMinorVersion", value); }
        }

        /// <summary>
        /// Guid properties are plain Guid, so SetProperty turns a null input into Guid.Empty for
        /// them.
        /// </summary>
        public virtual System.Guid OutboundUid
        {
            get { return base.GetProperty<System.Guid>("OutboundUid"); }
            set { base.SetProperty("OutboundUid", value); }
        }

        public virtual System.Guid eRxMessageTypeUid
        {
            get { return base.GetProperty<System.Guid>("eRxMessageTypeUid"); }
            set { base.SetProperty("eRxMessageTypeUid", value); }
        }

        public virtual System.Guid SubmitByUid
        {
            get { return base.GetProperty<System.Guid>("SubmitByUid"); }
            set { base.SetProperty("SubmitByUid", value); }
        }

        public virtual string RelatesToMessageID
        {
            get { return base.GetProperty<string>("RelatesToMessageID"); }
            set { base.SetProperty("RelatesToMessageID", value); }
        }

        public virtual string RxReferenceNumber
        {
            get { return base.GetProperty<string>("RxReferenceNumber"); }
            set { base.SetProperty("RxReferenceNumber", value); }
        }

        public virtual string OrderNumber
        {
            get { return base.GetProperty<string>("OrderNumber"); }
            set { base.SetProperty("OrderNumber", value); }
        }

        /// <summary>
        /// Nullable, so SetProperty maps a null input to null here instead of to a default value.
        /// </summary>
        public virtual System.Nullable<System.DateTime> OrderDateTime
        {
            get { return base.GetProperty<System.Nullable<System.DateTime>>("OrderDateTime"); }
            set { base.SetProperty("OrderDateTime", value); }
        }

        public virtual System.Nullable<bool> Processed
        {
            get { return base.GetProperty<System.Nullable<bool>>("Processed"); }
            set { base.SetProperty("Processed", value); }
        }

        public virtual System.Nullable<bool> Successful
        {
            get { return base.GetProperty<System.Nullable<bool>>("Successful"); }
            set { base.SetProperty("Successful", value); }
        }

        public virtual string SendResponse
        {
            get { return base.GetProperty<string>("SendResponse"); }
            set { base.SetProperty("SendResponse", value); }
        }

        public virtual string MessageXML
        {
            get { return base.GetProperty<string>("MessageXML"); }
            set { base.SetProperty("MessageXML", value); }
        }

        public virtual System.Guid TransmissionConfigurationUid
        {
            get { return base.GetProperty<System.Guid>("TransmissionConfigurationUid"); }
            set { base.SetProperty("TransmissionConfigurationUid", value); }
        }

        public virtual string DigestValue
        {
            get { return base.GetProperty<string>("DigestValue"); }
            set { base.SetProperty("DigestValue", value); }
        }

        public virtual string SignatureValue
        {
            get { return base.GetProperty<string>("SignatureValue"); }
            set { base.SetProperty("SignatureValue", value); }
        }

        public virtual string X509Data
        {
            get { return base.GetProperty<string>("X509Data"); }
            set { base.SetProperty("X509Data", value); }
        }

        public virtual string MedicationDataValue
        {
            get { return base.GetProperty<string>("MedicationDataValue"); }
            set { base.SetProperty("MedicationDataValue", value); }
        }



        /// <summary>
        /// Boxes the typed value: a Guid property yields a boxed Guid, and a nullable property with
        /// no value yields null.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "exportMajorVersion":
                    return this.exportMajorVersion;
                case "exportMinorVersion":
                    return this.exportMinorVersion;
                case "OutboundUid":
                    return this.OutboundUid;
                case "eRxMessageTypeUid":
                    return this.eRxMessageTypeUid;
                case "SubmitByUid":
                    return this.SubmitByUid;
                case "RelatesToMessageID":
                    return this.RelatesToMessageID;
                case "RxReferenceNumber":
                    return this.RxReferenceNumber;
                case "OrderNumber":
                    return this.OrderNumber;
                case "OrderDateTime":
                    return this.OrderDateTime;
                case "Processed":
                    return this.Processed;
                case "Successful":
                    return this.Successful;
                case "SendResponse":
                    return this.SendResponse;
                case "MessageXML":
                    return this.MessageXML;
                case "TransmissionConfigurationUid":
                    return this.TransmissionConfigurationUid;
                case "DigestValue":
                    return this.DigestValue;
                case "SignatureValue":
                    return this.SignatureValue;
                case "X509Data":
                    return this.X509Data;
                case "MedicationDataValue":
                    return this.MedicationDataValue;
                default:
                    // Unknown names throw instead of deferring to a base lookup, and the message
                    // carries both the name and the runtime type.
                    throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }

        /// <summary>
        /// (T)(object) boxes the value and then casts it, so T must match the property's type.
        /// GetProperty&lt;string&gt;("OrderNumber") works, while
        /// GetProperty&lt;int&gt;("OrderNumber") throws at the cast.
        /// </summary>
        public override T GetProperty<T>(string propName)
        {
            switch (propName)
            {
                case "exportMajorVersion":
                    return (T)(object)this.exportMajorVersion;
                case "exportMinorVersion":
                    return (T)(object)this.exportMinorVersion;
                case "OutboundUid":
                    return (T)(object)this.OutboundUid;
                case "eRxMessageTypeUid":
                    return (T)(object)this.eRxMessageTypeUid;
                case "SubmitByUid":
                    return (T)(object)this.SubmitByUid;
                case "RelatesToMessageID":
                    return (T)(object)this.RelatesToMessageID;
                case "RxReferenceNumber":
                    return (T)(object)this.RxReferenceNumber;
                case "OrderNumber":
                    return (T)(object)this.OrderNumber;
                case "OrderDateTime":
                    return (T)(object)this.OrderDateTime;
                case "Processed":
                    return (T)(object)this.Processed;
                case "Successful":
                    return (T)(object)this.Successful;
                case "SendResponse":
                    return (T)(object)this.SendResponse;
                case "MessageXML":
                    return (T)(object)this.MessageXML;
                case "TransmissionConfigurationUid":
                    return (T)(object)this.TransmissionConfigurationUid;
                case "DigestValue":
                    return (T)(object)this.DigestValue;
                case "SignatureValue":
                    return (T)(object)this.SignatureValue;
                case "X509Data":
                    return (T)(object)this.X509Data;
                case "MedicationDataValue":
                    return (T)(object)this.MedicationDataValue;
                default:
                    // Unknown names throw, as in the non-generic overload.
                    throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }

        /// <summary>
        /// Converts loosely typed input to each property's type before assigning through the typed
        /// setter. Null maps to null for strings and nullable types and to Guid.Empty for Guid
        /// properties.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "exportMajorVersion":
                    // Convert.ChangeType to string formats non-string input, so the int 7 is
                    // stored as "7".
                    this.exportMajorVersion = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "exportMinorVersion":
                    this.exportMinorVersion = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "OutboundUid":
                    // Guid inputs are cast, not converted: a boxed Guid passes, but a string
                    // holding a Guid's text throws InvalidCastException.
                    this.OutboundUid = (System.Guid)(value == null ? System.Guid.Empty : value);
                    return;
                case "eRxMessageTypeUid":
                    this.eRxMessageTypeUid = (System.Guid)(value == null ? System.Guid.Empty : value);
                    return;
                case "SubmitByUid":
                    this.SubmitByUid = (System.Guid)(value == null ? System.Guid.Empty : value);
                    return;
                case "RelatesToMessageID":
                    this.RelatesToMessageID = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "RxReferenceNumber":
                    this.RxReferenceNumber = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "OrderNumber":
                    this.OrderNumber = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "OrderDateTime":
                    // The input is converted to DateTime and then wrapped as nullable. A string is
                    // parsed by Convert.ChangeType, which throws FormatException if the string is
                    // not a date.
                    this.OrderDateTime = (DateTime?)(value == null ? (DateTime?)null : (DateTime?)Convert.ChangeType(value, typeof(DateTime)));
                    return;
                case "Processed":
                    // Convert.ChangeType to bool accepts a bool, the strings "True" or "False" in
                    // any casing, and numbers, where any non-zero number gives true. So 0 gives
                    // false and 5 gives true.
                    this.Processed = (bool?)(value == null ? (bool?)null : (bool?)Convert.ChangeType(value, typeof(bool)));
                    return;
                case "Successful":
                    this.Successful = (bool?)(value == null ? (bool?)null : (bool?)Convert.ChangeType(value, typeof(bool)));
                    return;
                case "SendResponse":
                    this.SendResponse = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "MessageXML":
                    this.MessageXML = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "TransmissionConfigurationUid":
                    // Same direct cast as OutboundUid, so null sets this property to Guid.Empty.
                    this.TransmissionConfigurationUid = (System.Guid)(value == null ? System.Guid.Empty : value);
                    return;
                case "DigestValue":
                    this.DigestValue = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "SignatureValue":
                    this.SignatureValue = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "X509Data":
                    this.X509Data = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                case "MedicationDataValue":
                    this.MedicationDataValue = (string)(value == null ? (string)null : (string)Convert.ChangeType(value, typeof(string)));
                    return;
                default:
                    // Unknown names throw, as in both GetProperty overloads.
                    throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
	}
}

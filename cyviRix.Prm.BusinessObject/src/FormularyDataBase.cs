/*
 * Wraps a named property of an entity object as a typed record of formulary fields, and each field
 * is read and written by its name through the XmlProperty base. There are thirty C# properties:
 * twenty-seven strings, two PrmDateTime values and one nullable bool. These properties are the
 * typed route. The GetProperty and SetProperty overrides are the by-name route: they map a name
 * string onto one of those properties, so both routes end in the same base calls. A name must
 * match exactly, including case, and any name not in the list makes every by-name method throw
 * InvalidPropertyException.
 */
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using System;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every member below is a fixed mapping between a field name and a base-class call. A new
    /// field therefore has to be added in four places: a property, both GetProperty overrides and
    /// SetProperty. If only the property is added, the typed route works but the by-name route
    /// rejects the name.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyDataBase : XmlProperty
    {
        /// <summary>
        /// Forwards the owning entity and its property name to the base, together with the literal
        /// "FormularyData", which is the same string RootName returns.
        /// </summary>
        public FormularyDataBase(IEntityObject eo, string propName) : base(eo, propName, "FormularyData")
        {
        }

        /// <summary>
        /// Static, so the literal can be read without an instance; no code in this class reads it.
        /// </summary>
        public static string RootName
        {
            get { return "FormularyData"; }
        }

        /// <summary>
        /// Each property calls base.GetProperty and base.SetProperty with its own name. The base
        /// keyword makes these non-virtual calls into XmlProperty, so they do not come back into
        /// the overrides below, which themselves call these properties. Without base, the by-name
        /// overrides and the properties would call each other with no end.
        /// </summary>
        public virtual string FormularyID
        {
            get { return base.GetProperty<string>("FormularyID"); }
            set { base.SetProperty("FormularyID", value); }
        }

        public virtual string AlternativeID
        {
            get { return base.GetProperty<string>("AlternativeID"); }
            set { base.SetProperty("AlternativeID", value); }
        }

        public virtual string FormularyStatus
        {
            get { return base.GetProperty<string>("FormularyStatus"); }
            set { base.SetProperty("FormularyStatus", value); }
        }

        public virtual string FlatCopayAmount
        {
            get { return base.GetProperty<string>("FlatCopayAmount"); }
            set { base.SetProperty("FlatCopayAmount", value); }
        }

        public virtual string PercentCopayRate
        {
            get { return base.GetProperty<string>("PercentCopayRate"); }
            set { base.SetProperty("PercentCopayRate", value); }
        }

        public virtual string FirstCopayTerm
        {
            get { return base.GetProperty<string>("FirstCopayTerm"); }
            set { base.SetProperty("FirstCopayTerm", value); }
        }

        public virtual string CopayTier
        {
            get { return base.GetProperty<string>("CopayTier"); }
            set { base.SetProperty("CopayTier", value); }
        }

        public virtual string CoverageRestrictions
        {
            get { return base.GetProperty<string>("CoverageRestrictions"); }
            set { base.SetProperty("CoverageRestrictions", value); }
        }

        public virtual string MailOrderUtilized
        {
            get { return base.GetProperty<string>("MailOrderUtilized"); }
            set { base.SetProperty("MailOrderUtilized", value); }
        }

        public virtual string Initiative
        {
            get { return base.GetProperty<string>("Initiative"); }
            set { base.SetProperty("Initiative", value); }
        }

        public virtual string DeliveryMethod
        {
            get { return base.GetProperty<string>("DeliveryMethod"); }
            set { base.SetProperty("DeliveryMethod", value); }
        }

        public virtual string DURIndicator
        {
            get { return base.GetProperty<string>("DURIndicator"); }
            set { base.SetProperty("DURIndicator", value); }
        }

        public virtual string OSInitialFormularyStatus
        {
            get { return base.GetProperty<string>("OSInitialFormularyStatus"); }
            set { base.SetProperty("OSInitialFormularyStatus", value); }
        }

        public virtual string OSFlatCopayAmount
        {
            get { return base.GetProperty<string>("OSFlatCopayAmount"); }
            set { base.SetProperty("OSFlatCopayAmount", value); }
        }

        public virtual string OSPercentCopayRate
        {
            get { return base.GetProperty<string>("OSPercentCopayRate"); }
            set { base.SetProperty("OSPercentCopayRate", value); }
        }

        public virtual string OSFirstCopayTerm
        {
            get { return base.GetProperty<string>("OSFirstCopayTerm"); }
            set { base.SetProperty("OSFirstCopayTerm", value); }
        }

        public virtual string OSCopayTier
        {
            get { return base.GetProperty<string>("OSCopayTier"); }
            set { base.SetProperty("OSCopayTier", value); }
        }

        public virtual string OSNDC
        {
            get { return base.GetProperty<string>("OSNDC"); }
            set { base.SetProperty("OSNDC", value); }
        }

        public virtual string OSRXNORMCode
        {
            get { return base.GetProperty<string>("OSRXNORMCode"); }
            set { base.SetProperty("OSRXNORMCode", value); }
        }

        public virtual string OSDrugName
        {
            get { return base.GetProperty<string>("OSDrugName"); }
            set { base.SetProperty("OSDrugName", value); }
        }

        public virtual string OSCoverageRestrictions
        {
            get { return base.GetProperty<string>("OSCoverageRestrictions"); }
            set { base.SetProperty("OSCoverageRestrictions", value); }
        }

        /// <summary>
        /// The first of two PrmDateTime fields; it is stored and read as PrmDateTime rather than as
        /// a string, so a by-name generic read needs a T that this type can be cast to.
        /// </summary>
        public virtual PrmDateTime LastUploadDateTime
        {
            get { return base.GetProperty<PrmDateTime>("LastUploadDateTime"); }
            set { base.SetProperty("LastUploadDateTime", value); }
        }

        public virtual string PMBCMessageID
        {
            get { return base.GetProperty<string>("PMBCMessageID"); }
            set { base.SetProperty("PMBCMessageID", value); }
        }

        public virtual string ORxBin
        {
            get { return base.GetProperty<string>("ORxBin"); }
            set { base.SetProperty("ORxBin", value); }
        }

        public virtual string ORxGroup
        {
            get { return base.GetProperty<string>("ORxGroup"); }
            set { base.SetProperty("ORxGroup", value); }
        }

        public virtual string ORxPCN
        {
            get { return base.GetProperty<string>("ORxPCN"); }
            set { base.SetProperty("ORxPCN", value); }
        }

        /// <summary>
        /// The only field that is neither a string nor a date, and null means no value. A by-name
        /// read with T = bool? returns null in that case. With T = bool the same read throws
        /// NullReferenceException, because (T)(object)null cannot unbox to a value type.
        /// </summary>
        public virtual bool? IsSpecialtySureScripts
        {
            get { return base.GetProperty<bool?>("IsSpecialtySureScripts"); }
            set { base.SetProperty("IsSpecialtySureScripts", value); }
        }

        public virtual string RFSMessageID
        {
            get { return base.GetProperty<string>("RFSMessageID"); }
            set { base.SetProperty("RFSMessageID", value); }
        }

        public virtual PrmDateTime SpecialtySureScriptsDownloadDateTime
        {
            get { return base.GetProperty<PrmDateTime>("SpecialtySureScriptsDownloadDateTime"); }
            set { base.SetProperty("SpecialtySureScriptsDownloadDateTime", value); }
        }

        public virtual string ConnectiveRxTransactionID
        {
            get { return base.GetProperty<string>("ConnectiveRxTransactionID"); }
            set { base.SetProperty("ConnectiveRxTransactionID", value); }
        }

        /// <summary>
        /// Returns the field boxed as object by comparing propName with each name in turn, using
        /// ordinal, case-sensitive string equality; the first match wins. For example, "OSNDC"
        /// returns the OSNDC property, while "osndc", an empty string or a null name matches
        /// nothing and reaches the throw.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The names are all distinct, so the order of these checks does not change any result,
            // and a new field can go anywhere in the chain.
            if (propName == "FormularyID") return FormularyID;
            if (propName == "AlternativeID") return AlternativeID;
            if (propName == "FormularyStatus") return FormularyStatus;
            if (propName == "FlatCopayAmount") return FlatCopayAmount;
            if (propName == "PercentCopayRate") return PercentCopayRate;
            if (propName == "FirstCopayTerm") return FirstCopayTerm;
            if (propName == "CopayTier") return CopayTier;
            if (propName == "CoverageRestrictions") return CoverageRestrictions;
            if (propName == "MailOrderUtilized") return MailOrderUtilized;
            if (propName == "Initiative") return Initiative;
            if (propName == "DeliveryMethod") return DeliveryMethod;
            if (propName == "DURIndicator") return DURIndicator;
            if (propName == "OSInitialFormularyStatus") return OSInitialFormularyStatus;
            if (propName == "OSFlatCopayAmount") return OSFlatCopayAmount;
            if (propName == "OSPercentCopayRate") return OSPercentCopayRate;
            if (propName == "OSFirstCopayTerm") return OSFirstCopayTerm;
            if (propName == "OSCopayTier") return OSCopayTier;
            if (propName == "OSNDC") return OSNDC;
            if (propName == "OSRXNORMCode") return OSRXNORMCode;
            if (propName == "OSDrugName") return OSDrugName;
            if (propName == "OSCoverageRestrictions") return OSCoverageRestrictions;
            if (propName == "LastUploadDateTime") return LastUploadDateTime;
            if (propName == "PMBCMessageID") return PMBCMessageID;
            if (propName == "ORxBin") return ORxBin;
            if (propName == "ORxGroup") return ORxGroup;
            if (propName == "ORxPCN") return ORxPCN;
            if (propName == "IsSpecialtySureScripts") return IsSpecialtySureScripts;
            if (propName == "RFSMessageID") return RFSMessageID;
            if (propName == "SpecialtySureScriptsDownloadDateTime") return SpecialtySureScriptsDownloadDateTime;
            if (propName == "ConnectiveRxTransactionID") return ConnectiveRxTransactionID;
            // Reached only when no name matched; the message carries the rejected name and the
            // runtime type, which is this class or a subclass of it.
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
        }

        /// <summary>
        /// Uses the same name table as the non-generic overload, but casts the field to T through
        /// object. T must therefore be the field's own type, a base type or interface of it, or
        /// object. GetProperty&lt;string&gt;("CopayTier") works,
        /// GetProperty&lt;int&gt;("CopayTier") throws InvalidCastException, and a null string field
        /// comes back as null for any reference type T.
        /// </summary>
        public override T GetProperty<T>(string propName)
        {
            // The (object) step is needed because C# allows no direct cast from a concrete type to
            // an unconstrained T; the value is first boxed or widened, then cast.
            if (propName == "FormularyID") return (T)(object)FormularyID;
            if (propName == "AlternativeID") return (T)(object)AlternativeID;
            if (propName == "FormularyStatus") return (T)(object)FormularyStatus;
            if (propName == "FlatCopayAmount") return (T)(object)FlatCopayAmount;
            if (propName == "PercentCopayRate") return (T)(object)PercentCopayRate;
            if (propName == "FirstCopayTerm") return (T)(object)FirstCopayTerm;
            if (propName == "CopayTier") return (T)(object)CopayTier;
            if (propName == "CoverageRestrictions") return (T)(object)CoverageRestrictions;
            if (propName == "MailOrderUtilized") return (T)(object)MailOrderUtilized;
            if (propName == "Initiative") return (T)(object)Initiative;
            if (propName == "DeliveryMethod") return (T)(object)DeliveryMethod;
            if (propName == "DURIndicator") return (T)(object)DURIndicator;
            if (propName == "OSInitialFormularyStatus") return (T)(object)OSInitialFormularyStatus;
            if (propName == "OSFlatCopayAmount") return (T)(object)OSFlatCopayAmount;
            if (propName == "OSPercentCopayRate") return (T)(object)OSPercentCopayRate;
            if (propName == "OSFirstCopayTerm") return (T)(object)OSFirstCopayTerm;
            if (propName == "OSCopayTier") return (T)(object)OSCopayTier;
            if (propName == "OSNDC") return (T)(object)OSNDC;
            if (propName == "OSRXNORMCode") return (T)(object)OSRXNORMCode;
            if (propName == "OSDrugName") return (T)(object)OSDrugName;
            if (propName == "OSCoverageRestrictions") return (T)(object)OSCoverageRestrictions;
            if (propName == "LastUploadDateTime") return (T)(object)LastUploadDateTime;
            if (propName == "PMBCMessageID") return (T)(object)PMBCMessageID;
            if (propName == "ORxBin") return (T)(object)ORxBin;
            if (propName == "ORxGroup") return (T)(object)ORxGroup;
            if (propName == "ORxPCN") return (T)(object)ORxPCN;
            if (propName == "IsSpecialtySureScripts") return (T)(object)IsSpecialtySureScripts;
            if (propName == "RFSMessageID") return (T)(object)RFSMessageID;
            if (propName == "SpecialtySureScriptsDownloadDateTime") return (T)(object)SpecialtySureScriptsDownloadDateTime;
            if (propName == "ConnectiveRxTransactionID") return (T)(object)ConnectiveRxTransactionID;
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
        }

        /// <summary>
        /// Converts value to the field's type with Convert.ChangeType and then assigns it through
        /// the typed property, so any input works where a conversion exists. For example,
        /// SetProperty("CopayTier", 3) stores "3", formatted with the current culture. A null value
        /// skips conversion and stores null, and each branch returns at once after its single
        /// assignment.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // A string target accepts any IConvertible value. An object that is not IConvertible
            // and is not already a string makes Convert.ChangeType throw InvalidCastException
            // before anything is assigned.
            if (propName == "FormularyID") { FormularyID = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "AlternativeID") { AlternativeID = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "FormularyStatus") { FormularyStatus = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "FlatCopayAmount") { FlatCopayAmount = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "PercentCopayRate") { PercentCopayRate = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "FirstCopayTerm") { FirstCopayTerm = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "CopayTier") { CopayTier = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "CoverageRestrictions") { CoverageRestrictions = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "MailOrderUtilized") { MailOrderUtilized = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "Initiative") { Initiative = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "DeliveryMethod") { DeliveryMethod = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "DURIndicator") { DURIndicator = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSInitialFormularyStatus") { OSInitialFormularyStatus = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSFlatCopayAmount") { OSFlatCopayAmount = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSPercentCopayRate") { OSPercentCopayRate = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSFirstCopayTerm") { OSFirstCopayTerm = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSCopayTier") { OSCopayTier = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSNDC") { OSNDC = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSRXNORMCode") { OSRXNORMCode = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSDrugName") { OSDrugName = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "OSCoverageRestrictions") { OSCoverageRestrictions = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            // PrmDateTime goes through the same Convert.ChangeType call, so the input must be
            // something ChangeType can turn into a PrmDateTime. Otherwise an exception is thrown
            // and the field keeps its old value.
            if (propName == "LastUploadDateTime") { LastUploadDateTime = (value == null) ? null : (cyviRix.Framework.Types.PrmDateTime)Convert.ChangeType(value, typeof(cyviRix.Framework.Types.PrmDateTime)); return; }
            if (propName == "PMBCMessageID") { PMBCMessageID = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "ORxBin") { ORxBin = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "ORxGroup") { ORxGroup = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "ORxPCN") { ORxPCN = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            // Convert.ChangeType does not accept a Nullable<bool> target type, so a non-null
            // value is converted to bool and then wrapped; a bool already in hand is better assigned through
            // the property directly.
            if (propName == "IsSpecialtySureScripts") { IsSpecialtySureScripts = (value == null) ? null : (System.Nullable<bool>)(bool)Convert.ChangeType(value, typeof(System.Boolean)); return; }
            if (propName == "RFSMessageID") { RFSMessageID = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            if (propName == "SpecialtySureScriptsDownloadDateTime") { SpecialtySureScriptsDownloadDateTime = (value == null) ? null : (cyviRix.Framework.Types.PrmDateTime)Convert.ChangeType(value, typeof(cyviRix.Framework.Types.PrmDateTime)); return; }
            if (propName == "ConnectiveRxTransactionID") { ConnectiveRxTransactionID = (value == null) ? null : (System.String)Convert.ChangeType(value, typeof(System.String)); return; }
            // Unknown names throw here only after no branch has assigned anything, so a failed
            // call leaves every field as it was.
            throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
        }
    }
}

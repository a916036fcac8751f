/*
 * Exposes thirteen named values kept inside an XML-backed property of an entity, under the root
 * name MessageData. Each typed accessor reads and writes through the XmlProperty base by its own
 * name string. The three by-name overrides route a name to the matching accessor, so a value set
 * by name or by accessor reaches the base under the same key. Every property here is either a
 * string or a Guid, and a name missing from the dispatch chains throws InvalidPropertyException.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageDataBase : XmlProperty {
		
		/// <summary>
		/// The literal handed to the base matches the one RootName returns, so change both together
		/// or the two will disagree.
		/// </summary>
		public MessageDataBase(IEntityObject eo, string propName) : 
				base(eo, propName, "MessageData") {
		}
		
		/// <summary>
		/// Being static, the root name can be read without creating an instance.
		/// </summary>
		public static string RootName {
			get {
				return "MessageData";
			}
		}
		
		/// <summary>
		/// The UidList properties are plain strings; no parsing or separator is enforced here.
		/// </summary>
		public virtual string PayerCreditUidList {
			get {
				// The base. prefix calls XmlProperty's GetProperty<T> directly. A virtual call
				// here would land in this class's override, which calls back into this getter and
				// recurses without end.
				return base.GetProperty<string>("PayerCreditUidList");
			}
			set {
				// The base. call is non-virtual, so it cannot reach this class's SetProperty
				// override, which calls this setter and would otherwise loop.
				base.SetProperty("PayerCreditUidList", value);
			}
		}
		
		public virtual string SuperbillUidList {
			get {
				return base.GetProperty<string>("SuperbillUidList");
			}
			set {
				base.SetProperty("SuperbillUidList", value);
			}
		}
		
		public virtual string Note {
			get {
				return base.GetProperty<string>("Note");
			}
			set {
				base.SetProperty("Note", value);
			}
		}
		
		public virtual string Comment {
			get {
				return base.GetProperty<string>("Comment");
			}
			set {
				base.SetProperty("Comment", value);
			}
		}
		
		public virtual string Source {
			get {
				return base.GetProperty<string>("Source");
			}
			set {
				base.SetProperty("Source", value);
			}
		}
		
		public virtual string Acceptance {
			get {
				return base.GetProperty<string>("Acceptance");
			}
			set {
				base.SetProperty("Acceptance", value);
			}
		}
		
		/// <summary>
		/// Guid properties default to Guid.Empty when unset; SetProperty maps null to Guid.Empty,
		/// so an empty value and a cleared one cannot be told apart.
		/// </summary>
		public virtual System.Guid AmendmentSourceUid {
			get {
				return base.GetProperty<System.Guid>("AmendmentSourceUid");
			}
			set {
				base.SetProperty("AmendmentSourceUid", value);
			}
		}
		
		public virtual string AmendmentSource {
			get {
				return base.GetProperty<string>("AmendmentSource");
			}
			set {
				base.SetProperty("AmendmentSource", value);
			}
		}
		
		public virtual System.Guid RecordDisclosureAuditUid {
			get {
				return base.GetProperty<System.Guid>("RecordDisclosureAuditUid");
			}
			set {
				base.SetProperty("RecordDisclosureAuditUid", value);
			}
		}
		
		public virtual string MessageBodyHtml {
			get {
				return base.GetProperty<string>("MessageBodyHtml");
			}
			set {
				base.SetProperty("MessageBodyHtml", value);
			}
		}
		
		public virtual System.Guid ProviderDirectoryUid {
			get {
				return base.GetProperty<System.Guid>("ProviderDirectoryUid");
			}
			set {
				base.SetProperty("ProviderDirectoryUid", value);
			}
		}
		
		/// <summary>
		/// A new property needs an accessor here plus a branch in each of the three by-name methods
		/// below, spelled the same in all four places.
		/// </summary>
		public virtual System.Guid MessageUid {
			get {
				return base.GetProperty<System.Guid>("MessageUid");
			}
			set {
				base.SetProperty("MessageUid", value);
			}
		}
		
		public virtual string AttachmentUidList {
			get {
				return base.GetProperty<string>("AttachmentUidList");
			}
			set {
				base.SetProperty("AttachmentUidList", value);
			}
		}
		
		/// <summary>
		/// Dispatches by exact, case-sensitive name; any name not listed throws
		/// InvalidPropertyException rather than returning null.
		/// </summary>
		public override object GetProperty(string propName) {
			// Guid values come back boxed as Guid, so for those names this method never returns
			// null.
			if (propName == "PayerCreditUidList") {
				return PayerCreditUidList;
			}
			if (propName == "SuperbillUidList") {
				return SuperbillUidList;
			}
			if (propName == "Note") {
				return Note;
			}
			if (propName == "Comment") {
				return Comment;
			}
			if (propName == "Source") {
				return Source;
			}
			if (propName == "Acceptance") {
				return Acceptance;
			}
			if (propName == "AmendmentSourceUid") {
				return AmendmentSourceUid;
			}
			if (propName == "AmendmentSource") {
				return AmendmentSource;
			}
			if (propName == "RecordDisclosureAuditUid") {
				return RecordDisclosureAuditUid;
			}
			if (propName == "MessageBodyHtml") {
				return MessageBodyHtml;
			}
			if (propName == "ProviderDirectoryUid") {
				return ProviderDirectoryUid;
			}
			if (propName == "MessageUid") {
				return MessageUid;
			}
			if (propName == "AttachmentUidList") {
				return AttachmentUidList;
			}
			// GetType() reports the runtime class, so a subclass's name appears in the message.
			throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
		}
		
		/// <summary>
		/// The cast through object throws InvalidCastException when T does not match the stored
		/// type, for example asking for string on a Guid property.
		/// </summary>
		public override T GetProperty<T>(string propName) {
			if (propName == "PayerCreditUidList") {
				// Casting through object lets the compiler accept a conversion to an unconstrained
				// T. With T as object every property succeeds; for example,
				// GetProperty<object>("MessageUid") yields a boxed Guid.
				return ((T)(object)(PayerCreditUidList));
			}
			if (propName == "SuperbillUidList") {
				return ((T)(object)(SuperbillUidList));
			}
			if (propName == "Note") {
				return ((T)(object)(Note));
			}
			if (propName == "Comment") {
				return ((T)(object)(Comment));
			}
			if (propName == "Source") {
				return ((T)(object)(Source));
			}
			if (propName == "Acceptance") {
				return ((T)(object)(Acceptance));
			}
			if (propName == "AmendmentSourceUid") {
				return ((T)(object)(AmendmentSourceUid));
			}
			if (propName == "AmendmentSource") {
				return ((T)(object)(AmendmentSource));
			}
			if (propName == "RecordDisclosureAuditUid") {
				return ((T)(object)(RecordDisclosureAuditUid));
			}
			if (propName == "MessageBodyHtml") {
				return ((T)(object)(MessageBodyHtml));
			}
			if (propName == "ProviderDirectoryUid") {
				return ((T)(object)(ProviderDirectoryUid));
			}
			if (propName == "MessageUid") {
				return ((T)(object)(MessageUid));
			}
			if (propName == "AttachmentUidList") {
				return ((T)(object)(AttachmentUidList));
			}
			// Unknown names throw the same exception as the non-generic overload, so both lookups
			// behave alike for bad names.
			throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
		}
		
		/// <summary>
		/// String properties accept any value Convert.ChangeType can turn into a string, e.g. the
		/// int 42 becomes "42"; Guid properties need an actual Guid, since a direct cast of a Guid
		/// string throws.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			if (propName == "PayerCreditUidList") {
				// A non-string value goes through Convert.ChangeType with the current culture, so
				// 1.5 may be stored as "1,5" under some cultures. A value that is neither a string
				// nor IConvertible throws InvalidCastException.
				PayerCreditUidList = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "SuperbillUidList") {
				SuperbillUidList = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "Note") {
				Note = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "Comment") {
				Comment = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "Source") {
				Source = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "Acceptance") {
				Acceptance = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "AmendmentSourceUid") {
				// This is an unbox rather than a conversion. A boxed Guid works, but any other
				// type, a byte array included, throws InvalidCastException.
				AmendmentSourceUid = value == null? System.Guid.Empty: ((System.Guid)(value));
				return ;
			}
			if (propName == "AmendmentSource") {
				AmendmentSource = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "RecordDisclosureAuditUid") {
				RecordDisclosureAuditUid = value == null? System.Guid.Empty: ((System.Guid)(value));
				return ;
			}
			if (propName == "MessageBodyHtml") {
				MessageBodyHtml = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "ProviderDirectoryUid") {
				ProviderDirectoryUid = value == null? System.Guid.Empty: ((System.Guid)(value));
				return ;
			}
			if (propName == "MessageUid") {
				MessageUid = value == null? System.Guid.Empty: ((System.Guid)(value));
				return ;
			}
			if (propName == "AttachmentUidList") {
				AttachmentUidList = value == null? null: ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			// Names are matched case-sensitively, so "note" lands here and throws rather than
			// setting Note.
			throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
		}
	}
}

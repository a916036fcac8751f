/*
 * Read-only entity over one DataRow of the ViewAttachmentGroup view. Each column is exposed as a
 * typed property read through GetRowValue, and no property has a setter. IsDBNullValue and
 * GetProperty let callers work by column name. IsDBNullValue tests for DBNull under the context's
 * read lock for the table. GetProperty returns null for DBNull in the string, int and date columns
 * before calling the typed getter. IsComplete reports whether the four columns it checks all hold
 * values.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ViewAttachmentGroupBase : EntityObject<ViewAttachmentGroup> {
	    /// <summary>
	    /// Row and context go to the base EntityObject; every getter below reads through that row.
	    /// </summary>
	    public ViewAttachmentGroupBase (System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
	        if (this.IsCreated) {}
	    }
	    
		/// <summary>
		/// Guid getters return whatever GetRowValue gives for the column; GetProperty passes them
		/// on without a DBNull check.
		/// </summary>
		public virtual System.Guid RelAttachmentGroupUid {
			get {return GetRowValue<System.Guid>("RelAttachmentGroupUid");}
		}

		public virtual System.Guid AttachmentGroupUid {
			get {return GetRowValue<System.Guid>("AttachmentGroupUid");}
		}

		public virtual string AttachmentGroup {
			get {return GetRowValue<string>("AttachmentGroup");}
		}

		public virtual string Notes {
			get {return GetRowValue<string>("Notes");}
		}

		public virtual System.Guid AttachmentTypeUid {
			get {return GetRowValue<System.Guid>("AttachmentTypeUid");}
		}

		public virtual string AttachmentType {
			get {return GetRowValue<string>("AttachmentType");}
		}

		public virtual int AttachmentTypeColor {
			get {return GetRowValue<int>("AttachmentTypeColor");}
		}		

		/// <summary>
		/// Returns null when the column holds DBNull, otherwise the int from AttachmentTypeColor.
		/// The test and the read run inside the context's read lock on this table, keyed by the
		/// map's TableName.
		/// </summary>
		public virtual int? AttachmentTypeColorNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var value = base.Row["AttachmentTypeColor"];
					if (value == DBNull.Value) return null;
					return (int?)AttachmentTypeColor;
				});
			}
		}	

		public virtual string FileExtension {
			get {return GetRowValue<string>("FileExtension");}
		}

		public virtual string AttachmentMethod {
			get {return GetRowValue<string>("AttachmentMethod", true);}
		}

		public virtual System.Guid PatientUid {
			get {return GetRowValue<System.Guid>("PatientUid");}
		}

		public virtual string Patient {
			get {return GetRowValue<string>("Patient");}
		}

		public virtual System.Guid VisitUid {
			get {return GetRowValue<System.Guid>("VisitUid");}
		}

		public virtual NeoDate VisitDate {
			get {return GetRowValue<NeoDate>("VisitDate");}
		}

		public virtual System.Guid AccountResponsiblePartyUid {
			get {return GetRowValue<System.Guid>("AccountResponsiblePartyUid");}
		}

		public virtual string ResponsibleParty {
			get {return GetRowValue<string>("ResponsibleParty");}
		}

		public virtual System.Guid ObservationOrderUid {
			get {return GetRowValue<System.Guid>("ObservationOrderUid");}
		}

		public virtual System.Guid MessageUid {
			get {return GetRowValue<System.Guid>("MessageUid");}
		}

		public virtual string AttachmentLocation {
			get {return GetRowValue<string>("AttachmentLocation", true);}
		}

		public virtual System.Guid DepositUid {
			get {return GetRowValue<System.Guid>("DepositUid");}
		}

		public virtual System.Guid PatientProviderRelationshipUid {
			get {return GetRowValue<System.Guid>("PatientProviderRelationshipUid");}
		}

		public virtual System.Guid PatientReferralUid {
			get {return GetRowValue<System.Guid>("PatientReferralUid");}
		}

		/// <summary>
		/// DateTime.MinValue is passed through unchanged; any other value goes through ToLocalTime.
		/// For example, a UTC value of 14:00 read on a machine at UTC+2 comes back as 16:00.
		/// </summary>
		public virtual DateTime LastModifiedDate {
			get {
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
		}
		
		/// <summary>
		/// The whole switch runs inside the read lock for this table. A name that is not a column
		/// of the view returns false rather than throwing, so it reads as a non-null value.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch (propName) {
				case "RelAttachmentGroupUid":
					return base.Row["RelAttachmentGroupUid"] == DBNull.Value;
				case "AttachmentGroupUid":
					return base.Row["AttachmentGroupUid"] == DBNull.Value;
				case "AttachmentGroup":
					return base.Row["AttachmentGroup"] == DBNull.Value;
				case "Notes":
					return base.Row["Notes"] == DBNull.Value;
				case "AttachmentTypeUid":
					return base.Row["AttachmentTypeUid"] == DBNull.Value;
				case "AttachmentType":
					return base.Row["AttachmentType"] == DBNull.Value;
				case "AttachmentTypeColor":
					return base.Row["AttachmentTypeColor"] == DBNull.Value;
				case "FileExtension":
					return base.Row["FileExtension"] == DBNull.Value;
				case "AttachmentMethod":
					return base.Row["AttachmentMethod"] == DBNull.Value;
				case "PatientUid":
					return base.Row["PatientUid"] == DBNull.Value;
				case "Patient":
					return base.Row["Patient"] == DBNull.Value;
				case "VisitUid":
					return base.Row["VisitUid"] == DBNull.Value;
				case "VisitDate":
					return base.Row["VisitDate"] == DBNull.Value;
				case "AccountResponsiblePartyUid":
					return base.Row["AccountResponsiblePartyUid"] == DBNull.Value;
				case "ResponsibleParty":
					return base.Row["ResponsibleParty"] == DBNull.Value;
				case "ObservationOrderUid":
					return base.Row["ObservationOrderUid"] == DBNull.Value;
				case "MessageUid":
					return base.Row["MessageUid"] == DBNull.Value;
				case "AttachmentLocation":
					return base.Row["AttachmentLocation"] == DBNull.Value;
				case "DepositUid":
					return base.Row["DepositUid"] == DBNull.Value;
				case "PatientProviderRelationshipUid":
					return base.Row["PatientProviderRelationshipUid"] == DBNull.Value;
				case "PatientReferralUid":
					return base.Row["PatientReferralUid"] == DBNull.Value;
				case "LastModifiedDate":
					return base.Row["LastModifiedDate"] == DBNull.Value;
				default:
					return false;
				}
			});	
		}

		/// <summary>
		/// True only when RelAttachmentGroupUid, AttachmentGroupUid, AttachmentMethod and
		/// AttachmentLocation all hold values; the trailing true only ends the chain of &amp;&amp;
		/// terms.
		/// </summary>
		public override bool IsComplete {
			get {
				return 
				base.Row["RelAttachmentGroupUid"] != DBNull.Value &&
				base.Row["AttachmentGroupUid"] != DBNull.Value &&
				base.Row["AttachmentMethod"] != DBNull.Value &&
				base.Row["AttachmentLocation"] != DBNull.Value &&
				true;
			}
		}

		/// <summary>
		/// String, int and date columns are checked for DBNull first and return null, so callers
		/// get null instead of what the typed getter would return. Guid columns skip that check and
		/// return the getter's value. LastModifiedDate comes back already converted to local time.
		/// Unknown names go to the base GetProperty.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelAttachmentGroupUid":
					return RelAttachmentGroupUid;
				case "AttachmentGroupUid":
					return AttachmentGroupUid;
				case "AttachmentGroup":
					if(base.Row["AttachmentGroup"] == DBNull.Value) return null;
					return AttachmentGroup;
				case "Notes":
					if(base.Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "AttachmentTypeUid":
					return AttachmentTypeUid;
				case "AttachmentType":
					if(base.Row["AttachmentType"] == DBNull.Value) return null;
					return AttachmentType;
				case "AttachmentTypeColor":
					if(base.Row["AttachmentTypeColor"] == DBNull.Value) return null;
					return AttachmentTypeColor;
				case "FileExtension":
					if(base.Row["FileExtension"] == DBNull.Value) return null;
					return FileExtension;
				case "AttachmentMethod":
					if(base.Row["AttachmentMethod"] == DBNull.Value) return null;
					return AttachmentMethod;
				case "PatientUid":
					return PatientUid;
				case "Patient":
					if(base.Row["Patient"] == DBNull.Value) return null;
					return Patient;
				case "VisitUid":
					return VisitUid;
				case "VisitDate":
					if(base.Row["VisitDate"] == DBNull.Value) return null;
					return VisitDate;
				case "AccountResponsiblePartyUid":
					return AccountResponsiblePartyUid;
				case "ResponsibleParty":
					if(base.Row["ResponsibleParty"] == DBNull.Value) return null;
					return ResponsibleParty;
				case "ObservationOrderUid":
					return ObservationOrderUid;
				case "MessageUid":
					return MessageUid;
				case "AttachmentLocation":
					if(base.Row["AttachmentLocation"] == DBNull.Value) return null;
					return AttachmentLocation;
				case "DepositUid":
					return DepositUid;
				case "PatientProviderRelationshipUid":
					return PatientProviderRelationshipUid;
				case "PatientReferralUid":
					return PatientReferralUid;
				case "LastModifiedDate":
					if(base.Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}

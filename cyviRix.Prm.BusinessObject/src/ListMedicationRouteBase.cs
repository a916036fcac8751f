/*
 * Maps one row of a medication route table onto typed properties and links it to one
 * MasterSnomedDescription through the DescriptionUid column. New rows get default values in the
 * constructor. The typed properties read and write through GetRowValue and SetRowValue. The
 * name-based IsDBNullValue, GetProperty and SetProperty switch on the column name and handle
 * unknown names themselves or pass them to the base. Most raw Row access is wrapped in the
 * context's EntityObjectLock, keyed by the table name from emap.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The generic argument ties this base to ListMedicationRoute, so the inherited entity and
	/// factory machinery works on that type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationRouteBase : EntityObject<ListMedicationRoute>
	{
		/// <summary>
		/// Defaults are filled only for newly created rows and only where a value is still DBNull,
		/// so values a caller sets beforehand are kept. The write lock is held per table name while
		/// the row is written.
		/// </summary>
		public ListMedicationRouteBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// All five default checks run inside one write-lock call rather than one lock per
				// column.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
					// A fresh Guid is made only when the caller has not already put a key in the
					// row.
					if (Row["MedicationRouteUid"] == DBNull.Value)
						Row["MedicationRouteUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = (int)0;
					// UtcNow is stored as it is, because the LastModifiedDate property treats the
					// row value as UTC and converts it to local time on read.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					// The short cast keeps the stored value an Int16, matching the UserDefined
					// property type, just as DisplayOrder gets an int zero.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;
					});
			}
			// This runs for loaded rows as well as new ones, because it sits outside the IsCreated
			// block.
			AddRelation("Description", base.EntityMap.GetRelationInfo("Description"));
		}
		/// <summary>
		/// The primary key column, filled by the constructor for new rows when no key was supplied.
		/// </summary>
		public virtual System.Guid MedicationRouteUid { get { return GetRowValue<System.Guid>("MedicationRouteUid", false); } set { SetRowValue<System.Guid>("MedicationRouteUid", value, true); } }
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } set { SetRowValue<string>("ExternalID", value, false); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } set { SetRowValue<bool>("Inactive", value, true); } }
		public virtual string Name { get { return GetRowValue<string>("Name", true); } set { SetRowValue<string>("Name", value, true); } }
		public virtual string Notes { get { return GetRowValue<string>("Notes", false); } set { SetRowValue<string>("Notes", value, false); } }
		public virtual string ProfessionalInstructions { get { return GetRowValue<string>("ProfessionalInstructions", false); } set { SetRowValue<string>("ProfessionalInstructions", value, false); } }
		public virtual string PatientInstructions { get { return GetRowValue<string>("PatientInstructions", false); } set { SetRowValue<string>("PatientInstructions", value, false); } }
		public virtual string PrescriptionText { get { return GetRowValue<string>("PrescriptionText", false); } set { SetRowValue<string>("PrescriptionText", value, false); } }
		public virtual int DisplayOrder { get { return GetRowValue<int>("DisplayOrder", true); } set { SetRowValue<int>("DisplayOrder", value, true); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		/// <summary>
		/// The row holds UTC and the property exposes local time. MinValue passes through unchanged
		/// both ways, so an unset date is not shifted by the time zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { var x = GetRowValue<System.DateTime>("LastModifiedDate", true); return (x == DateTime.MinValue) ? x : x.ToLocalTime(); } set { var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true); } }
		public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }
		public virtual string SnomedConceptID { get { return GetRowValue<string>("SnomedConceptID", false); } set { SetRowValue<string>("SnomedConceptID", value, false); } }
		/// <summary>
		/// Both Description and DescriptionPreferred read this foreign key. Setting it here changes
		/// the key without going through SetRelatedObject.
		/// </summary>
		public virtual System.Guid DescriptionUid { get { return GetRowValue<System.Guid>("DescriptionUid", false); } set { SetRowValue<System.Guid>("DescriptionUid", value, false); } }

#region Relationships

		public virtual MasterSnomedDescription Description
		{
			get
			{
				// The foreign key is read under the read lock, but the related object is fetched
				// after the lock is released.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DescriptionUid"]);
				// A DBNull key returns null without a lookup. Any non-null key, including
				// Guid.Empty, is passed on to GetRelatedObject.
				if (val != DBNull.Value) return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", val);
				return null;
			}
			// Same setter as DescriptionPreferred, so assigning either property updates the same
			// DescriptionUid column.
			set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
		}
		/// <summary>
		/// Unlike Description, this loads the description straight from the table with
		/// optimistic-only load rules and not through the registered relation.
		/// </summary>
		public virtual MasterSnomedDescription DescriptionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var val = Row["DescriptionUid"];
					// Here the table lookup runs while the read lock is still held, whereas
					// Description fetches after releasing it.
					if (val != DBNull.Value) return Context.GetObjectFromTable<MasterSnomedDescription>(val, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
		}
#endregion
		/// <summary>
		/// Unknown property names report false, not true, so a bad name looks like a value that is
		/// present.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
			// Each case tests the raw row cell instead of calling the typed getter, so no type
			// conversion happens.
			switch (propName)
			{
				case "MedicationRouteUid":
					return Row["MedicationRouteUid"] == DBNull.Value;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "Name":
					return Row["Name"] == DBNull.Value;
				case "Notes":
					return Row["Notes"] == DBNull.Value;
				case "ProfessionalInstructions":
					return Row["ProfessionalInstructions"] == DBNull.Value;
				case "PatientInstructions":
					return Row["PatientInstructions"] == DBNull.Value;
				case "PrescriptionText":
					return Row["PrescriptionText"] == DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "SnomedConceptID":
					return Row["SnomedConceptID"] == DBNull.Value;
				case "DescriptionUid":
					return Row["DescriptionUid"] == DBNull.Value;
				default:
					return false;
			}
			});
		}

		/// <summary>
		/// Only the required columns are checked; the optional ones and LastModifiedDate may still
		/// be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			// A row made by the constructor already has four of these five columns filled, so Name
			// is the one a caller must still set before this becomes true. The trailing true only
			// lets every line end with &&.
			return (
  				Row["MedicationRouteUid"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["Name"] != DBNull.Value &&
				Row["DisplayOrder"] != DBNull.Value &&
				Row["UserDefined"] != DBNull.Value &&
				true);
			}
		}
		/// <summary>
		/// Nullable columns come back as null when DBNull. The Guid columns return the typed getter
		/// directly, which yields its own value for a missing key rather than null.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
		// Guid columns have no DBNull check here, unlike the string and number columns below.
		case "MedicationRouteUid":
			return this.MedicationRouteUid;
		case "ExternalID":
			return (Row["ExternalID"] == DBNull.Value) ? null : this.ExternalID;
		case "Inactive":
			// The cast to object lets the conditional combine null with a value type; without it
			// the expression would not compile.
			return (Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
		case "Name":
			return (Row["Name"] == DBNull.Value) ? null : this.Name;
		case "Notes":
			return (Row["Notes"] == DBNull.Value) ? null : this.Notes;
		case "ProfessionalInstructions":
			return (Row["ProfessionalInstructions"] == DBNull.Value) ? null : this.ProfessionalInstructions;
		case "PatientInstructions":
			return (Row["PatientInstructions"] == DBNull.Value) ? null : this.PatientInstructions;
		case "PrescriptionText":
			return (Row["PrescriptionText"] == DBNull.Value) ? null : this.PrescriptionText;
		case "DisplayOrder":
			return (Row["DisplayOrder"] == DBNull.Value) ? null : (object)this.DisplayOrder;
		case "LastModifiedByUid":
			return this.LastModifiedByUid;
		case "LastModifiedDate":
			// Goes through the property, so the caller gets local time, not the UTC value stored
			// in the row.
			return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
		case "UserDefined":
			return (Row["UserDefined"] == DBNull.Value) ? null : (object)this.UserDefined;
		case "SnomedConceptID":
			return (Row["SnomedConceptID"] == DBNull.Value) ? null : this.SnomedConceptID;
		case "DescriptionUid":
			return this.DescriptionUid;
		// Description is the only relationship name handled here; DescriptionPreferred and any
		// other name fall through to the base.
		case "Description":
			return this.Description;
				default:
					return base.GetProperty(propName);
			}

		}
		/// <summary>
		/// A null string or number writes DBNull under the write lock. A null Guid is stored as
		/// Guid.Empty instead, so it cannot be told apart from an explicit empty Guid.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MedicationRouteUid":
					// Guid does not implement IConvertible, so Convert.ChangeType only passes
					// through a value that is already a Guid. A Guid given as a string throws
					// InvalidCastException.
					this.MedicationRouteUid = (value == null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ExternalID":
					// The null branch writes DBNull straight into the row under the write lock
					// instead of calling the property setter.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ProfessionalInstructions":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProfessionalInstructions"] = DBNull.Value);
					else
						this.ProfessionalInstructions = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "PatientInstructions":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientInstructions"] = DBNull.Value);
					else
						this.PatientInstructions = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "PrescriptionText":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrescriptionText"] = DBNull.Value);
					else
						this.PrescriptionText = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (value == null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "SnomedConceptID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = DBNull.Value);
					else
						this.SnomedConceptID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DescriptionUid":
					// A null value becomes Guid.Empty and is passed to the property setter, not
					// written as DBNull.
					this.DescriptionUid = (value == null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				default:
					// Names not matched above, including Description, are left for the base class
					// to handle.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

/*
 * Presents one DataRow of the message-type table as a typed entity object. Raw row reads and
 * writes go through Context.EntityObjectLock, keyed by emap.TableName, which is the table name
 * from the entity map. The constructor fills defaults on newly created rows and registers the
 * clearinghouse relation. The typed properties, their nullable companions, and the name-based
 * GetProperty, SetProperty and IsDBNullValue all read and write the same row cells, with DBNull
 * standing for a missing value. LastModifiedDate is kept in UTC in the row and handed out in local
 * time.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <para>The Base class for {@link ListeRxWSMessageType}.</para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListeRxWSMessageTypeBase : EntityObject<ListeRxWSMessageType>
	{
		/// <remarks>Called by the framework to create the object using this row.
		/// When the object is newly created, sets default values for some columns.</remarks>
		/// <exclude/>
		public ListeRxWSMessageTypeBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults apply only to newly created objects. Rows loaded from the store keep
			// whatever they hold, including DBNull.
			if (IsCreated)
			{
				// One write lock covers all three checks and assignments, so code using the same
				// table lock cannot slip in between a DBNull test and the write that follows it.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () =>
			{
				// Each default is written only while the cell is still DBNull, so a value already
				// present in the row is kept.
				if (this.Row["eRxWSMessageTypeUid"] == System.DBNull.Value)
				{
					this.Row["eRxWSMessageTypeUid"] = System.Guid.NewGuid();
				}
				if (this.Row["TransactionType"] == System.DBNull.Value)
				{
					// A new message type defaults to the SCRIPT transaction type; TransactionType
					// is one of the six columns IsComplete requires.
					this.Row["TransactionType"] = "SCRIPT";
				}
				if (this.Row["LastModifiedDate"] == System.DBNull.Value)
				{
					 // This is stored as UTC; the LastModifiedDate getter converts it to local
					 // time on read.
					 this.Row["LastModifiedDate"]  = System.DateTime.UtcNow;
				}
			 });
		  }
			// This runs for every instance, new or loaded, and registers the relation under the
			// same name that GetProperty answers to, with its details taken from the entity map.
			AddRelation("eRxWSPharmacyClearinghouse", base.EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));

		}



		#region Properties



		/// <exclude/>
		public virtual System.Guid eRxWSMessageTypeUid
		{
			// The typed accessors pass the column name to GetRowValue and SetRowValue on the base;
			// the boolean flags differ between columns and are passed through as they stand.
			get { return GetRowValue<System.Guid>("eRxWSMessageTypeUid", false); }
			set { SetRowValue<System.Guid>("eRxWSMessageTypeUid", value, true); }
		}


		/// <exclude/>
		public virtual System.Guid eRxWSPharmacyClearinghouseUid
		{
			get { return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false); }
			set { SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, true); }
		}


		/// <exclude/>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", true); }
			set { SetRowValue<string>("ExternalID", value, true); }
		}


		/// <exclude/>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}


		/// <exclude/>
		public virtual string Tag
		{
			get { return GetRowValue<string>("Tag", true); }
			set { SetRowValue<string>("Tag", value, true); }
		}


		/// <exclude/>
		public virtual string TransactionType
		{
			get { return GetRowValue<string>("TransactionType", true); }
			set { SetRowValue<string>("TransactionType", value, true); }
		}


		/// <exclude/>
		public virtual string TranslatorAQN
		{
			// The four AQN columns are not among those IsComplete checks, so they may stay DBNull
			// on an object that counts as complete.
			get { return GetRowValue<string>("TranslatorAQN", false); }
			set { SetRowValue<string>("TranslatorAQN", value, false); }
		}


		/// <exclude/>
		public virtual string TransmissionAQN
		{
			get { return GetRowValue<string>("TransmissionAQN", false); }
			set { SetRowValue<string>("TransmissionAQN", value, false); }
		}


		/// <exclude/>
		public virtual string InterfaceDetailsAQN
		{
			get { return GetRowValue<string>("InterfaceDetailsAQN", false); }
			set { SetRowValue<string>("InterfaceDetailsAQN", value, false); }
		}


		/// <exclude/>
		public virtual string GeneratorAQN
		{
			get { return GetRowValue<string>("GeneratorAQN", false); }
			set { SetRowValue<string>("GeneratorAQN", value, false); }
		}


		/// <exclude/>
		public virtual short RestrictTo
		{
			get { return GetRowValue<System.Int16>("RestrictTo", false); }
			set { SetRowValue<System.Int16>("RestrictTo", value, false); }
		}

		/// <exclude/>
		public virtual short? RestrictToNull
		{
			get
			{
				object vRestrictTo;
				// The raw cell is read under the read lock. DBNull yields null; any other value is
				// read back through RestrictTo. Example: a cell holding 3 returns 3, and an empty
				// cell returns null rather than a number.
				return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName,
					 () =>
				 {
					 vRestrictTo = this.Row["RestrictTo"];
					 if (vRestrictTo == System.DBNull.Value)
					 {
						 return null;
					 }
					 return this.RestrictTo;
				 });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () =>
				 {
					 // Null clears the column to DBNull directly, while a value goes through the
					 // RestrictTo setter, all inside one write lock.
					 if (!value.HasValue)
					 {
						 this.Row["RestrictTo"] = System.DBNull.Value;
					 }
					 else
					  this.RestrictTo = value.Value;
				  });
			}
		}


		/// <exclude/>
		public virtual short eMedHx_ClaimData
		{
			get { return GetRowValue<System.Int16>("eMedHx_ClaimData", false); }
			set { SetRowValue<System.Int16>("eMedHx_ClaimData", value, false); }
		}

		/// <exclude/>
		public virtual short? eMedHx_ClaimDataNull
		{
			get
			{
				object veMedHx_ClaimData;
				// This follows the same pattern as RestrictToNull: DBNull maps to null, and
				// otherwise the value comes from eMedHx_ClaimData.
				return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName,
					 () =>
				 {
					 veMedHx_ClaimData = this.Row["eMedHx_ClaimData"];
					 if (veMedHx_ClaimData == System.DBNull.Value)
					 {
						 return null;
					 }
					 return this.eMedHx_ClaimData;
				 });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () =>
				 {
					 // Null writes DBNull straight to the cell; a value goes through the typed
					 // setter.
					 if (!value.HasValue)
					 {
						 this.Row["eMedHx_ClaimData"] = System.DBNull.Value;
					 }
					 else
					  this.eMedHx_ClaimData = value.Value;
				  });
			}
		}


		/// <exclude/>
		public virtual short eMedHx_FillData
		{
			get { return GetRowValue<System.Int16>("eMedHx_FillData", false); }
			set { SetRowValue<System.Int16>("eMedHx_FillData", value, false); }
		}

		/// <exclude/>
		public virtual short? eMedHx_FillDataNull
		{
			get
			{
				object veMedHx_FillData;
				// This follows the same pattern as RestrictToNull, reading through eMedHx_FillData
				// when the cell is not DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName,
					 () =>
				 {
					 veMedHx_FillData = this.Row["eMedHx_FillData"];
					 if (veMedHx_FillData == System.DBNull.Value)
					 {
						 return null;
					 }
					 return this.eMedHx_FillData;
				 });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () =>
				 {
					 if (!value.HasValue)
					 {
						 this.Row["eMedHx_FillData"] = System.DBNull.Value;
					 }
					 else
					  this.eMedHx_FillData = value.Value;
				  });
			}
		}

		/// <exclude/>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime time = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through untouched as the empty marker instead of
				// being shifted by the time zone. Any other value, stored in UTC, is converted to
				// local time. Example: a stored 10:00 UTC reads as 12:00 on a machine at UTC+2.
				return time != DateTime.MinValue ? time.ToLocalTime() : time;
			}
			set
			{
				DateTime propValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// MinValue is stored as is, so the getter's MinValue check gives it back
				// unchanged; other values are stored in UTC. A value of Unspecified kind is
				// treated as local by ToUniversalTime.
				SetRowValue<System.DateTime>("LastModifiedDate", propValue == DateTime.MinValue ? propValue : propValue.ToUniversalTime(), true);
			}
		}


		/// <exclude/>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}



		#endregion

		#region Foreign Objects
		/// <summary>
		///		Returns {@link ListeRxWSPharmacyClearinghouse}
		///	</summary>
		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
		{
			get
			{
				// Only the key read is held under the read lock; GetRelatedObject resolves the
				// object after the lock is released.
				object eRxWSPharmacyClearinghouseUid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
					 () =>
				 {
					 return this.Row["eRxWSPharmacyClearinghouseUid"];
				 });
				// A DBNull key means no clearinghouse is linked, and null is returned.
				if (eRxWSPharmacyClearinghouseUid != System.DBNull.Value)
					return (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", eRxWSPharmacyClearinghouseUid);
				return null;
			}
			set
			{
				// Setting links the clearinghouse through the eRxWSPharmacyClearinghouseUid column
				// that the getter reads back.
				SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}

		/// <summary>
		///		Returns {@link ListeRxWSPharmacyClearinghouse}
		///	</summary>
		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
		{
			get
			{
				// Unlike eRxWSPharmacyClearinghouse, this lookup goes straight to
				// Context.GetObjectFromTable with LoadRules.Preferred and runs while the read lock
				// is still held.
				return Context.EntityObjectLock.PerformUsingReadLock<ListeRxWSPharmacyClearinghouse>(emap.TableName,
					 () =>
				 {
					 object eRxWSPharmacyClearinghouseUid = this.Row["eRxWSPharmacyClearinghouseUid"];
					 if (eRxWSPharmacyClearinghouseUid != System.DBNull.Value)
						 return Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(eRxWSPharmacyClearinghouseUid, ObjectContext.LoadRules.Preferred);
					 return null;
				 });
			}
			set
			{
				SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}

		#endregion

		/// <exclude/>
		public override bool IsDBNullValue(string propName)
		{
			// This reports, under the read lock, whether the named column is DBNull. An unknown
			// property name returns false rather than throwing, so a misspelt name looks like a
			// column that holds a value.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
				 () =>
			 {
				 switch (propName)
				 {
					 case "eRxWSMessageTypeUid":
						 return Row["eRxWSMessageTypeUid"] == System.DBNull.Value;
					 case "eRxWSPharmacyClearinghouseUid":
						 return Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value;
					 case "ExternalID":
						 return Row["ExternalID"] == System.DBNull.Value;
					 case "Name":
						 return Row["Name"] == System.DBNull.Value;
					 case "Tag":
						 return Row["Tag"] == System.DBNull.Value;
					 case "TransactionType":
						 return Row["TransactionType"] == System.DBNull.Value;
					 case "TranslatorAQN":
						 return Row["TranslatorAQN"] == System.DBNull.Value;
					 case "TransmissionAQN":
						 return Row["TransmissionAQN"] == System.DBNull.Value;
					 case "InterfaceDetailsAQN":
						 return Row["InterfaceDetailsAQN"] == System.DBNull.Value;
					 case "GeneratorAQN":
						 return Row["GeneratorAQN"] == System.DBNull.Value;
					 case "RestrictTo":
						 return Row["RestrictTo"] == System.DBNull.Value;
					 case "eMedHx_ClaimData":
						 return Row["eMedHx_ClaimData"] == System.DBNull.Value;
					 case "eMedHx_FillData":
						 return Row["eMedHx_FillData"] == System.DBNull.Value;
					 case "LastModifiedDate":
						 return Row["LastModifiedDate"] == System.DBNull.Value;
					 case "LastModifiedByUid":
						 return Row["LastModifiedByUid"] == System.DBNull.Value;
					 default:
						 return false;
				 }
			 });
		}


		/// <exclude/>
		public override bool IsComplete
		{
			get
			{
				// A row counts as complete only when these six columns are all non-null. A freshly
				// created object already has its uid and TransactionType from the constructor, so
				// it still needs the clearinghouse uid, ExternalID, Name and Tag.
				return
				   Row["eRxWSMessageTypeUid"] != System.DBNull.Value &&
				   Row["eRxWSPharmacyClearinghouseUid"] != System.DBNull.Value &&
				   Row["ExternalID"] != System.DBNull.Value &&
				   Row["Name"] != System.DBNull.Value &&
				   Row["Tag"] != System.DBNull.Value &&
				   Row["TransactionType"] != System.DBNull.Value
			;
			}
		}

		/// <exclude/>
		public override object GetProperty(string propName)
		{
			// For string, short and date columns, DBNull comes back as null. The three Guid
			// columns are returned through their typed getters without a DBNull check.
			switch (propName)
			{
				case "eRxWSMessageTypeUid":
					 return eRxWSMessageTypeUid;
				case "eRxWSPharmacyClearinghouseUid":
					 return eRxWSPharmacyClearinghouseUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) return null;
					 return ExternalID;
				case "Name":
					if (Row["Name"] == System.DBNull.Value) return null;
					 return Name;
				case "Tag":
					if (Row["Tag"] == System.DBNull.Value) return null;
					 return Tag;
				case "TransactionType":
					if (Row["TransactionType"] == System.DBNull.Value) return null;
					 return TransactionType;
				case "TranslatorAQN":
					if (Row["TranslatorAQN"] == System.DBNull.Value) return null;
					 return TranslatorAQN;
				case "TransmissionAQN":
					if (Row["TransmissionAQN"] == System.DBNull.Value) return null;
					 return TransmissionAQN;
				case "InterfaceDetailsAQN":
					if (Row["InterfaceDetailsAQN"] == System.DBNull.Value) return null;
					 return InterfaceDetailsAQN;
				case "GeneratorAQN":
					if (Row["GeneratorAQN"] == System.DBNull.Value) return null;
					 return GeneratorAQN;
				case "RestrictTo":
					if (Row["RestrictTo"] == System.DBNull.Value) return null;
					 return RestrictTo;
				case "eMedHx_ClaimData":
					if (Row["eMedHx_ClaimData"] == System.DBNull.Value) return null;
					 return eMedHx_ClaimData;
				case "eMedHx_FillData":
					if (Row["eMedHx_FillData"] == System.DBNull.Value) return null;
					 return eMedHx_FillData;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					 return LastModifiedDate;
				case "LastModifiedByUid":
					 return LastModifiedByUid;
				// The relation name returns the related object itself, not its key.
				case "eRxWSPharmacyClearinghouse":
					 return eRxWSPharmacyClearinghouse;
				default:
					 // Names not listed here are answered by the base class.
					 return base.GetProperty(propName);
			}
		}


		/// <exclude/>
		public override void SetProperty(string propName, object value)
		{
			// Non-null values are converted with Convert.ChangeType before going through the typed
			// setter. For example, the string "5" for RestrictTo becomes the short 5, while 40000,
			// being outside the Int16 range, makes Convert.ChangeType throw OverflowException.
			switch (propName)
			{
				case "eRxWSMessageTypeUid":
					// For Guid columns, null becomes Guid.Empty rather than DBNull, so these
					// columns are never set to DBNull through SetProperty.
					eRxWSMessageTypeUid = (System.Guid)Convert.ChangeType(
						  value == null ? System.Guid.Empty : value
						 , typeof(System.Guid));
					break;
				case "eRxWSPharmacyClearinghouseUid":
					eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(
						  value == null ? System.Guid.Empty : value
						 , typeof(System.Guid));
					break;
				case "ExternalID":
					// For the other columns, null writes DBNull straight into the cell under the
					// write lock, bypassing the typed setter.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["ExternalID"] = System.DBNull.Value; });
					else
						ExternalID = (string)Convert.ChangeType(
									  value
									 , typeof(string));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["Name"] = System.DBNull.Value; });
					else
						Name = (string)Convert.ChangeType(
									  value
									 , typeof(string));
					break;
				case "Tag":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["Tag"] = System.DBNull.Value; });
					else
						Tag = (string)Convert.ChangeType(
									  value
									 , typeof(string));
					break;
				case "TransactionType":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["TransactionType"] = System.DBNull.Value; });
					else
						TransactionType = (string)Convert.ChangeType(
									  value
									 , typeof(string));
					break;
				case "TranslatorAQN":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["TranslatorAQN"] = System.DBNull.Value; });
					else
						TranslatorAQN = (string)Convert.ChangeType(
									  value
									 , typeof(string));
					break;
				case "TransmissionAQN":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["TransmissionAQN"] = System.DBNull.Value; });
					else
						TransmissionAQN = (string)Convert.ChangeType(
									  value
									 , typeof(string));
					break;
				case "InterfaceDetailsAQN":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["InterfaceDetailsAQN"] = System.DBNull.Value; });
					else
						InterfaceDetailsAQN = (string)Convert.ChangeType(
									  value
									 , typeof(string));
					break;
				case "GeneratorAQN":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["GeneratorAQN"] = System.DBNull.Value; });
					else
						GeneratorAQN = (string)Convert.ChangeType(
									  value
									 , typeof(string));
					break;
				case "RestrictTo":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["RestrictTo"] = System.DBNull.Value; });
					else
						RestrictTo = (System.Int16)Convert.ChangeType(
									  value
									 , typeof(System.Int16));
					break;
				case "eMedHx_ClaimData":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["eMedHx_ClaimData"] = System.DBNull.Value; });
					else
						eMedHx_ClaimData = (System.Int16)Convert.ChangeType(
									  value
									 , typeof(System.Int16));
					break;
				case "eMedHx_FillData":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["eMedHx_FillData"] = System.DBNull.Value; });
					else
						eMedHx_FillData = (System.Int16)Convert.ChangeType(
									  value
									 , typeof(System.Int16));
					break;
				case "LastModifiedDate":
					// A non-null value is converted to UTC here and again inside the
					// LastModifiedDate setter; that second ToUniversalTime leaves a value already
					// of UTC kind unchanged.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					 () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
					else
						LastModifiedDate = ((System.DateTime)Convert.ChangeType(
									  value
									 , typeof(System.DateTime))).ToUniversalTime();
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(
						  value == null ? System.Guid.Empty : value
						 , typeof(System.Guid));
					break;
				default:
					// Names not listed here go to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

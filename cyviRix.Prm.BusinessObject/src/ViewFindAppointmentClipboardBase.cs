using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
#region File ViewFindAppointmentClipboardBase.cs

	///<summary>
	/// This object represents the properties and methods of a ViewFindAppointmentClipboard.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindAppointmentClipboardBase : EntityObject<ViewFindAppointmentClipboard>
	{
		#region Constructors...

		/// <summary>
		/// Reading IsCreated sets up object state in the constructor without calling a virtual
		/// member.
		/// </summary>
		public ViewFindAppointmentClipboardBase( System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// can't call virtual methods in constructor
			var init = this.IsCreated;
			
		}

		#endregion // Constructors

		#region Public Properties...
		
		///<summary>
		/// The database column AppointmentUid. 
		///</summary>
		///<value>The AppointmentUid for this object.</value>
		public virtual Guid AppointmentUid
		{
			get
			{
				// With false passed here a DBNull Guid column yields the default value, so an
				// empty Guid can mean either a real null or an unset key; use IsDBNullValue to
				// tell them apart.
				return this.GetRowValue<System.Guid>("AppointmentUid", false);
			}
		}
		
		///<summary>
		/// The database column ExternalID. 
		///</summary>
		///<value>The ExternalID for this object.</value>
		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<string>("ExternalID", false);
			}
		}
		
		///<summary>
		/// The database column PatientName. 
		///</summary>
		///<value>The PatientName for this object.</value>
		public virtual string PatientName
		{
			get
			{
				return this.GetRowValue<string>("PatientName", false);
			}
		}
		
		///<summary>
		/// The database column StartDateTime. 
		///</summary>
		///<value>The StartDateTime for this object.</value>
		public virtual DateTime StartDateTime
		{
			get
			{
				// DateTime.MinValue stands for an unset time and is returned unchanged, because
				// converting it to local time could shift it before MinValue.
				var datetime = this.GetRowValue<System.DateTime>("StartDateTime", false);
				if (datetime != DateTime.MinValue) {
					// Stored as UTC, matching UtcToLocal in the map; for example 14:00 UTC reads
					// as 09:00 in a UTC-5 zone.
					return datetime.ToLocalTime();
				} else {
					return datetime;
				}
			}
		}
		
		///<summary>
		///Used to return null if StartDateTime is not set.
		///</summary>
		///<value>A nullable DateTime for StartDateTime.</value>
		public virtual DateTime? StartDateTimeNull
		{
			get
			{
			// Reading under the table lock keeps the null check and the read of StartDateTime on
			// the same row state.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new System.Func<DateTime?>( () =>	
			{
				object o = this.Row["StartDateTime"];
				if (o == System.DBNull.Value) {
					return null;
				} else {
					// Goes through StartDateTime so the nullable form gets the same UTC to local
					// shift as the plain one.
					return (System.DateTime?)this.StartDateTime;
				}
			} ));
			}
		}
		
		///<summary>
		/// The database column CalendarUid. 
		///</summary>
		///<value>The CalendarUid for this object.</value>
		public virtual Guid CalendarUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("CalendarUid", false);
			}
		}

		
		///<summary>
		/// The database column TimeZone. 
		///</summary>
		///<value>The TimeZone for this object.</value>
		public virtual string TimeZone
		{
			get
			{
				return this.GetRowValue<string>("TimeZone", false);
			}
		}
		
		///<summary>
		/// The database column PhoneNumber. 
		///</summary>
		///<value>The PhoneNumber for this object.</value>
		public virtual string PhoneNumber
		{
			get
			{
				return this.GetRowValue<string>("PhoneNumber", false);
			}
		}
		
		///<summary>
		/// The database column PhoneTypeName. 
		///</summary>
		///<value>The PhoneTypeName for this object.</value>
		public virtual string PhoneTypeName
		{
			get
			{
				return this.GetRowValue<string>("PhoneTypeName", false);
			}
		}
		
		///<summary>
		/// The database column AppointmentType. 
		///</summary>
		///<value>The AppointmentType for this object.</value>
		public virtual string AppointmentType
		{
			get
			{
				return this.GetRowValue<string>("AppointmentType", false);
			}
		}
		
		///<summary>
		/// The database column ProviderName. 
		///</summary>
		///<value>The ProviderName for this object.</value>
		public virtual string ProviderName
		{
			get
			{
				return this.GetRowValue<string>("ProviderName", false);
			}
		}
		
		///<summary>
		/// The database column ServiceSiteName. 
		///</summary>
		///<value>The ServiceSiteName for this object.</value>
		public virtual string ServiceSiteName
		{
			get
			{
				return this.GetRowValue<string>("ServiceSiteName", false);
			}
		}
		
		///<summary>
		/// The database column Notes. 
		///</summary>
		///<value>The Notes for this object.</value>
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes", false);
			}
		}
		
		///<summary>
		/// The database column PatientUid. 
		///</summary>
		///<value>The PatientUid for this object.</value>
		public virtual Guid PatientUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PatientUid", false);
			}
		}

		
		///<summary>
		/// The database column ProviderUid. 
		///</summary>
		///<value>The ProviderUid for this object.</value>
		public virtual Guid ProviderUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProviderUid", false);
			}
		}
		
		///<summary>
		/// The database column ScheduleType. 
		///</summary>
		///<value>The ScheduleType for this object.</value>
		public virtual short ScheduleType
		{
			get
			{
				// ScheduleType is the only column read with true, matching its place among the
				// required columns.
				return this.GetRowValue<System.Int16>("ScheduleType", true);
			}
		}
		
		///<summary>
		/// The database column AppointmentTypeUid. 
		///</summary>
		///<value>The AppointmentTypeUid for this object.</value>
		public virtual Guid AppointmentTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("AppointmentTypeUid", false);
			}
		}

		
		///<summary>
		/// The database column ServiceSiteUid. 
		///</summary>
		///<value>The ServiceSiteUid for this object.</value>
		public virtual Guid ServiceSiteUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
		}

		
		///<summary>
		/// The database column Reason. 
		///</summary>
		///<value>The Reason for this object.</value>
		public virtual string Reason
		{
			get
			{
				return this.GetRowValue<string>("Reason", false);
			}
		}


		///<summary>
		/// The database column AppointmentTypeName. 
		///</summary>
		///<value>The AppointmentTypeName for this object.</value>
		public virtual string AppointmentTypeName
		{
			get
			{
				return this.GetRowValue<string>("AppointmentTypeName", false);
			}
		}
		
		///<summary>
		/// The database column ApptTypeColor. 
		///</summary>
		///<value>The ApptTypeColor for this object.</value>
		public virtual string ApptTypeColor
		{
			get
			{
				return this.GetRowValue<string>("ApptTypeColor", false);
			}
		}
		
		///<summary>
		/// The database column Birthdate. 
		///</summary>
		///<value>The Birthdate for this object.</value>
		public virtual Neo.Core.NeoDate Birthdate
		{
			get
			{
				// Birthdate is read as NeoDate with no time zone shift, so a birthday never moves
				// to the previous or next day.
				return this.GetRowValue<Neo.Core.NeoDate>("Birthdate", false);
			}
		}
		
		///<summary>
		/// The database column MedicalRecordNumber. 
		///</summary>
		///<value>The MedicalRecordNumber for this object.</value>
		public virtual string MedicalRecordNumber
		{
			get
			{
				return this.GetRowValue<string>("MedicalRecordNumber", false);
			}
		}
		
		/// <summary>
		/// Indicates the whether a column of the underlying data row is DBNull. 
		/// </summary>
		/// <param name="propName">Name of the object property that access the database column</param>
		/// <returns>Returns true if the column value is DBNull.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Every lookup runs under the read lock for this view's table, so a row being changed
			// elsewhere is not seen half written.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new System.Func<bool>( () =>	
			{
				switch (propName)
				{
					case "AppointmentUid":
						return Row["AppointmentUid"] == System.DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == System.DBNull.Value;
					case "PatientName":
						return Row["PatientName"] == System.DBNull.Value;
					case "StartDateTime":
						return Row["StartDateTime"] == System.DBNull.Value;
					case "CalendarUid":
						return Row["CalendarUid"] == System.DBNull.Value;
					case "TimeZone":
						return Row["TimeZone"] == System.DBNull.Value;
					case "PhoneNumber":
						return Row["PhoneNumber"] == System.DBNull.Value;
					case "PhoneTypeName":
						return Row["PhoneTypeName"] == System.DBNull.Value;
					case "AppointmentType":
						return Row["AppointmentType"] == System.DBNull.Value;
					case "ProviderName":
						return Row["ProviderName"] == System.DBNull.Value;
					case "ServiceSiteName":
						return Row["ServiceSiteName"] == System.DBNull.Value;
					case "Notes":
						return Row["Notes"] == System.DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == System.DBNull.Value;
					case "ProviderUid":
						return Row["ProviderUid"] == System.DBNull.Value;
					case "ScheduleType":
						return Row["ScheduleType"] == System.DBNull.Value;
					case "AppointmentTypeUid":
						return Row["AppointmentTypeUid"] == System.DBNull.Value;
					case "ServiceSiteUid":
						return Row["ServiceSiteUid"] == System.DBNull.Value;
					case "Reason":
						return Row["Reason"] == System.DBNull.Value;
					case "AppointmentTypeName":
						return Row["AppointmentTypeName"] == System.DBNull.Value;
					case "ApptTypeColor":
						return Row["ApptTypeColor"] == System.DBNull.Value;
					case "Birthdate":
						return Row["Birthdate"] == System.DBNull.Value;
					case "MedicalRecordNumber":
						return Row["MedicalRecordNumber"] == System.DBNull.Value;
					default :
						// An unknown name reports false, not DBNull, so a misspelled name looks
						// like a set value.
						return false;
				}
			} ));
		}

		public override bool IsComplete
		{
			get
			{
				// An object counts as complete once the three required columns hold values; the
				// other nullable columns do not count.
				return (Row["AppointmentUid"] != System.DBNull.Value) &&  (Row["CalendarUid"] != System.DBNull.Value) &&  (Row["ScheduleType"] != System.DBNull.Value);
			}
		}
		
		/// <summary>
		/// Nullable text and date columns return null for DBNull, but the Guid columns return the
		/// property value directly, which is an empty Guid when the column is null.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AppointmentUid":
					return this.AppointmentUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value)
						return null;
					return this.ExternalID;
				case "PatientName":
					if (Row["PatientName"] == System.DBNull.Value)
						return null;
					return this.PatientName;
				case "StartDateTime":
					if (Row["StartDateTime"] == System.DBNull.Value)
						return null;
					// Returns the local time, not the stored UTC value.
					return this.StartDateTime;
				case "CalendarUid":
					return this.CalendarUid;
				case "TimeZone":
					if (Row["TimeZone"] == System.DBNull.Value)
						return null;
					return this.TimeZone;
				case "PhoneNumber":
					if (Row["PhoneNumber"] == System.DBNull.Value)
						return null;
					return this.PhoneNumber;
				case "PhoneTypeName":
					if (Row["PhoneTypeName"] == System.DBNull.Value)
						return null;
					return this.PhoneTypeName;
				case "AppointmentType":
					if (Row["AppointmentType"] == System.DBNull.Value)
						return null;
					return this.AppointmentType;
				case "ProviderName":
					if (Row["ProviderName"] == System.DBNull.Value)
						return null;
					return this.ProviderName;
				case "ServiceSiteName":
					if (Row["ServiceSiteName"] == System.DBNull.Value)
						return null;
					return this.ServiceSiteName;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value)
						return null;
					return this.Notes;
				case "PatientUid":
					return this.PatientUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "ScheduleType":
					if (Row["ScheduleType"] == System.DBNull.Value)
						return null;
					return this.ScheduleType;
				case "AppointmentTypeUid":
					return this.AppointmentTypeUid;
				case "ServiceSiteUid":
					return this.ServiceSiteUid;
				case "Reason":
					if (Row["Reason"] == System.DBNull.Value)
						return null;
					return this.Reason;
				case "AppointmentTypeName":
					if (Row["AppointmentTypeName"] == System.DBNull.Value)
						return null;
					return this.AppointmentTypeName;
				case "ApptTypeColor":
					if (Row["ApptTypeColor"] == System.DBNull.Value)
						return null;
					return this.ApptTypeColor;
				case "Birthdate":
					if (Row["Birthdate"] == System.DBNull.Value)
						return null;
					return this.Birthdate;
				case "MedicalRecordNumber":
					if (Row["MedicalRecordNumber"] == System.DBNull.Value)
						return null;
					return this.MedicalRecordNumber;
				default:
					return base.GetProperty(propName);
			}
		} // GetProperty
		#endregion // Public Properties
	}

#endregion File ViewFindAppointmentClipboardBase.cs

#region File ViewFindAppointmentClipboardRelation.cs

	/// <summary>
	/// Gives typed copies of the ViewFindAppointmentClipboard objects reached through one relation
	/// of a source object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindAppointmentClipboardRelation : ObjectRelationBase<ViewFindAppointmentClipboard>
	{
		#region ViewFindAppointmentClipboardRelation constructors
		
		public ViewFindAppointmentClipboardRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{

		}

		public ViewFindAppointmentClipboardRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Makes a copy of ViewFindAppointmentClipboardList who are also related to the source IEntityObject through <code>ViewFindAppointmentClipboardRelation</code>. The rows in the copied list are marked readonly.
		/// </summary>
		/// <returns>An IEntityObjectList of ViewFindAppointmentClipboard.</returns>
		public IEntityObjectList<ViewFindAppointmentClipboard> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindAppointmentClipboard> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAppointmentClipboard>();
			// The copy is marked read only, so changes to the returned list do not reach the
			// relation.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Makes a copy of ViewFindAppointmentClipboard who are also related to the source IEntityObject through <code>ViewFindAppointmentClipboardRelation</code> and sorts them.
		/// </summary>
		/// <param name="propName">The name of the <see cref="ViewFindAppointmentClipboard" /> property this IEntityObjectList is sorted by.</param>
		/// <param name="dir">The <see cref="SortDirection" />, which is either Ascending or Descending.</param>
		/// <returns>A List of ViewFindAppointmentClipboard who are also related to the source IEntityObject through <code>ViewFindAppointmentClipboardRelation</code> and sorts them.</returns>
		public IEntityObjectList<ViewFindAppointmentClipboard> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindAppointmentClipboard> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAppointmentClipboard>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Makes a copy of ViewFindAppointmentClipboard who are also related to the source IEntityObject through <code>ViewFindAppointmentClipboardRelation</code> and sorts them.
		/// </summary>
		/// <param name="propertyNames">An <see cref="Array" /> of property names this IEntityObjectList is sorted by.</param>
		/// <param name="dir">The <see cref="SortDirection" />, which is either Ascending or Descending.</param>
		/// <returns>A List of ViewFindAppointmentClipboard who are also related to the source IEntityObject through <code>ViewFindAppointmentClipboardRelation</code> sorted by the given properties and direction.</returns>
		public IEntityObjectList<ViewFindAppointmentClipboard> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindAppointmentClipboard> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAppointmentClipboard>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Makes a copy of ViewFindAppointmentClipboard who are also related to the source IEntityObject through <code>ViewFindAppointmentClipboardRelation</code> and sorts them.
		/// </summary>
		/// <param name="comparer">The comparer to use.</param>
		/// <returns>A List of ViewFindAppointmentClipboard who are also related to the source IEntityObject through <code>ViewFindAppointmentClipboardRelation</code> and sorts them.</returns>
		public IEntityObjectList<ViewFindAppointmentClipboard> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindAppointmentClipboard> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAppointmentClipboard>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns a qualified subset of ViewFindAppointmentClipboard who are also related to the source IEntityObject through <code>ViewFindAppointmentClipboardRelation</code>.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier's format string.</param>
		/// <param name="parameters">The formatting parameters.</param>
		/// <returns>An IEntityObjectList of ViewFindAppointmentClipboard.</returns>
		public new IEntityObjectList<ViewFindAppointmentClipboard> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result, so the base must build a list of ViewFindAppointmentClipboard
			// for the cast to hold.
			return (IEntityObjectList<ViewFindAppointmentClipboard>) base.Find(qualifierFormat, parameters);
		}

		
		#endregion
	}

#endregion File ViewFindAppointmentClipboardRelation.cs

#region File ViewFindAppointmentClipboardFactory.cs

	/// <summary>
	/// Typed entry points for loading ViewFindAppointmentClipboard objects, all keyed by the single
	/// Guid AppointmentUid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindAppointmentClipboardFactory : ObjectFactoryView<ViewFindAppointmentClipboard>
	{
		public ViewFindAppointmentClipboardFactory(ObjectContext context) : base(context)
		{
		}

		public ViewFindAppointmentClipboard ReplaceObject(Guid arg0)
		{
			// Reloads from the database rather than returning the object already held, so its
			// values come from the current view.
			return ReloadObject(new object[]{arg0});
		}

		public ViewFindAppointmentClipboard FindObject(Guid arg0)
		{
			return (ViewFindAppointmentClipboard)this.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ViewFindAppointmentClipboard> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewFindAppointmentClipboard>) base.Find(q);
		}

		public IEntityObjectList<ViewFindAppointmentClipboard> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier first, and the typed Find
			// then runs that query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		public IEntityObjectList<ViewFindAppointmentClipboard> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindAppointmentClipboard>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFindAppointmentClipboard> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindAppointmentClipboard>) base.FindAllObjects();
		}

		public IEntityObjectList<ViewFindAppointmentClipboard> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindAppointmentClipboard>) Context.ReplaceEntityList(sSPName, args);
		}
	}

#endregion File ViewFindAppointmentClipboardFactory.cs

}

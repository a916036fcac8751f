/*
 * Exposes one row of a cache-machine/patient view as a read-only entity: each property reads its
 * DataRow column through GetRowValue, and none has a setter. IsDBNullValue checks a column for
 * DBNull while holding the context's read lock for the mapped table. GetProperty maps a property
 * name to its boxed value, returning null for DBNull columns. IsComplete checks that six specific
 * columns are non-null.
 */
using Neo.Core;
using System;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewCacheMachinePatientBase : EntityObject<ViewCacheMachinePatient>
	{ 
		public ViewCacheMachinePatientBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			bool isCreated = this.IsCreated;
		}
		
		#region Methods
		#endregion

        /// <summary>
        /// Backed by short, so the Action column holds 0, 1 or 2. The Action property reads that
        /// column as this enum.
        /// </summary>
        public enum Actions : short
        {
            Normal = 0,
            Add = 1,
            Purge = 2
        }

		#region Properties
		public virtual System.Guid CacheMachinePatientUid
		{
			get { return GetRowValue<System.Guid>("CacheMachinePatientUid"); } 
		}
		
		public virtual System.Guid CacheMachineUid
		{
			get { return GetRowValue<System.Guid>("CacheMachineUid"); } 
		}
		
		public virtual String CacheMachine
		{
			// The non-key string getters that GetProperty also reaches after its own DBNull check.
			get { return GetRowValue<String>("CacheMachine", true); } 
		}

        /// <summary>
        /// The row value is read directly as the Actions enum, so a stored value of 2 comes back as
        /// Purge.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ViewCacheMachinePatientBase.Actions Action
        {
            get { return GetRowValue<cyviRix.Prm.BusinessObject.ViewCacheMachinePatientBase.Actions>("Action", true); } 
		}
		
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid"); } 
		}
		
		public virtual String FirstName
		{
			get { return GetRowValue<String>("FirstName"); } 
		}
		
		public virtual String LastName
		{
			get { return GetRowValue<String>("LastName", true); } 
		}
		
		public virtual String Patient
		{
			get { return GetRowValue<String>("Patient"); } 
		}
		
		public virtual String MedicalRecordNumber
		{
			get { return GetRowValue<String>("MedicalRecordNumber"); } 
		}
		
		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID"); } 
		}
		
		public virtual NeoDate Birthdate
		{
			get { return GetRowValue<NeoDate>("Birthdate"); } 
		}
		#endregion

		public override bool IsDBNullValue(string propName)
		{
			// Runs the whole switch inside PerformUsingReadLock, using the context's
			// EntityObjectLock and the mapped table name, and returns the delegate's result. An
			// unknown property name returns false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, delegate{ 
				switch(propName)
				{
						case "CacheMachinePatientUid":
						return base.Row["CacheMachinePatientUid"] == System.DBNull.Value;
						case "CacheMachineUid":
						return base.Row["CacheMachineUid"] == System.DBNull.Value;
						case "CacheMachine":
						return base.Row["CacheMachine"] == System.DBNull.Value;
						case "Action":
						return base.Row["Action"] == System.DBNull.Value;
						case "PatientUid":
						return base.Row["PatientUid"] == System.DBNull.Value;
						case "FirstName":
						return base.Row["FirstName"] == System.DBNull.Value;
						case "LastName":
						return base.Row["LastName"] == System.DBNull.Value;
						case "Patient":
						return base.Row["Patient"] == System.DBNull.Value;
						case "MedicalRecordNumber":
						return base.Row["MedicalRecordNumber"] == System.DBNull.Value;
						case "ExternalID":
						return base.Row["ExternalID"] == System.DBNull.Value;
						case "Birthdate":
						return base.Row["Birthdate"] == System.DBNull.Value;
					default:
						return false;
				}
			 });
		}

		public override bool IsComplete
		{
			// True only when CacheMachinePatientUid, CacheMachineUid, CacheMachine, Action,
			// PatientUid and LastName are all non-null. FirstName, Patient, MedicalRecordNumber,
			// ExternalID and Birthdate may still be null.
			get{ return base.Row["CacheMachinePatientUid"] != System.DBNull.Value &&base.Row["CacheMachineUid"] != System.DBNull.Value &&base.Row["CacheMachine"] != System.DBNull.Value &&base.Row["Action"] != System.DBNull.Value &&base.Row["PatientUid"] != System.DBNull.Value &&base.Row["LastName"] != System.DBNull.Value ; }
		}

		public override Object GetProperty(string propName)
		{
			// The three Guid properties are returned straight from their getters. Every other
			// known column is first checked against DBNull and gives null instead of a value; for
			// example, a null Birthdate returns null, not a NeoDate. Unknown names go to the base
			// implementation.
			switch(propName)
			{
					case "CacheMachinePatientUid":
						return this.CacheMachinePatientUid;
					case "CacheMachineUid":
						return this.CacheMachineUid;
					case "CacheMachine":
						if (base.Row["CacheMachine"] == System.DBNull.Value)
							return null;
						else
							return this.CacheMachine;
					case "Action":
						if (base.Row["Action"] == System.DBNull.Value)
							return null;
						else
							return this.Action;
					case "PatientUid":
						return this.PatientUid;
					case "FirstName":
						if (base.Row["FirstName"] == System.DBNull.Value)
							return null;
						else
							return this.FirstName;
					case "LastName":
						if (base.Row["LastName"] == System.DBNull.Value)
							return null;
						else
							return this.LastName;
					case "Patient":
						if (base.Row["Patient"] == System.DBNull.Value)
							return null;
						else
							return this.Patient;
					case "MedicalRecordNumber":
						if (base.Row["MedicalRecordNumber"] == System.DBNull.Value)
							return null;
						else
							return this.MedicalRecordNumber;
					case "ExternalID":
						if (base.Row["ExternalID"] == System.DBNull.Value)
							return null;
						else
							return this.ExternalID;
					case "Birthdate":
						if (base.Row["Birthdate"] == System.DBNull.Value)
							return null;
						else
							return this.Birthdate;
					default:
						return base.GetProperty(propName);
			}
		}
	} 
}

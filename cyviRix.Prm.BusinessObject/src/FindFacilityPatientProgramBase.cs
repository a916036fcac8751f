/*
 * Wraps one DataRow of the FindFacilityPatientProgram view as an entity object and exposes its
 * seven columns as read-only typed properties. When the object is newly created, the constructor
 * fills the empty key, Inactive and UserDefined columns with defaults under the context's write
 * lock for this table. IsDBNullValue checks a named column for DBNull under the read lock,
 * IsComplete checks that the four required columns hold values, and GetProperty maps a column name
 * to its value, turning DBNull into null.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for FindFacilityPatientProgram implementations
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FindFacilityPatientProgramBase : EntityObject<FindFacilityPatientProgram>
	{
		public FindFacilityPatientProgramBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

			// Defaults are applied only when IsCreated is true; rows that are not newly created
			// keep whatever values they already hold.
			if (IsCreated) {
				// The lock is keyed by this entity's table name, so these writes go through the
				// same lock that IsDBNullValue later reads under.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Each default is written only while its column is DBNull, so a value already
					// placed in the row is never overwritten; the key gets a fresh Guid.
					if (base.Row["PatientProgramUid"] == DBNull.Value) {
						base.Row["PatientProgramUid"] = System.Guid.NewGuid();
					}
					if (base.Row["Inactive"] == DBNull.Value) {
						base.Row["Inactive"] = false;
					}
					// After the constructor, a new row has a key, Inactive false and UserDefined
					// 1, so Name is the only required column IsComplete still finds empty.
					if (base.Row["UserDefined"] == DBNull.Value) {
						base.Row["UserDefined"] = 1;
					}
				});
			}
		}



        #region Public Properties

		/// <summary>
		/// Gets the value of PatientProgramUid. 
		/// </summary>
		public virtual System.Guid PatientProgramUid
		{
			// Unlike the other columns, GetProperty returns this key without first checking it for
			// DBNull.
			get { return GetRowValue<System.Guid>("PatientProgramUid"); }
		}


		/// <summary>
		/// Gets the value of ExternalID. 
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID"); }
		}


		/// <summary>
		/// Gets the value of Name. 
		/// </summary>
		public virtual string Name
		{
			// Name, Inactive and UserDefined pass true to GetRowValue, and no other getter here
			// does; they are three of the four columns IsComplete requires.
			get { return GetRowValue<string>("Name", true); }
		}


		/// <summary>
		/// Gets the value of Inactive. 
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}


		/// <summary>
		/// Gets the value of ToolbarText. 
		/// </summary>
		public virtual string ToolbarText
		{
			get { return GetRowValue<string>("ToolbarText"); }
		}


		/// <summary>
		/// Gets the value of UserDefined. 
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
		}


		/// <summary>
		/// Gets the value of Notes. 
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes"); }
		}


        #endregion

	

		/// <summary>
		/// Returns true only for one of the seven known column names whose row value is DBNull; any
		/// other name, misspelled ones included, returns false, so an unknown name looks the same
		/// as a filled column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName) {
					case "PatientProgramUid":
						return (base.Row["PatientProgramUid"] == DBNull.Value);
					case "ExternalID":
						return (base.Row["ExternalID"] == DBNull.Value);
					case "Name":
						return (base.Row["Name"] == DBNull.Value);
					case "Inactive":
						return (base.Row["Inactive"] == DBNull.Value);
					case "ToolbarText":
						return (base.Row["ToolbarText"] == DBNull.Value);
					case "UserDefined":
						return (base.Row["UserDefined"] == DBNull.Value);
					case "Notes":
						return (base.Row["Notes"] == DBNull.Value);
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// The three nullable columns ExternalID, ToolbarText and Notes are not checked, so a row
		/// with only the four required columns filled counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get {
				if (base.Row["PatientProgramUid"] == DBNull.Value) return false;
				if (base.Row["Name"] == DBNull.Value) return false;
				if (base.Row["Inactive"] == DBNull.Value) return false;
				if (base.Row["UserDefined"] == DBNull.Value) return false;


	    		return true;
			}
		}

		/// <summary>
		/// Returns the value of the specified property
		/// </summary>
		/// <param name="propName">Name of the property to retrieve</param>
		/// <returns>The property value</returns>
		public override object GetProperty(string propName)
		{
			// For every column except the key, DBNull is checked first and returned as null, so
			// the typed getter is reached only when the row holds a value.
			switch (propName) {
				case "PatientProgramUid":
					return this.PatientProgramUid;
				case "ExternalID":
					if(base.Row["ExternalID"] == DBNull.Value) return null;
					return this.ExternalID;
				case "Name":
					if(base.Row["Name"] == DBNull.Value) return null;
					return this.Name;
				case "Inactive":
					if(base.Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				case "ToolbarText":
					if(base.Row["ToolbarText"] == DBNull.Value) return null;
					return this.ToolbarText;
				case "UserDefined":
					if(base.Row["UserDefined"] == DBNull.Value) return null;
					return this.UserDefined;
				case "Notes":
					if(base.Row["Notes"] == DBNull.Value) return null;
					return this.Notes;
				default:
					// Names that are not columns of this view are passed to the base class.
					return base.GetProperty(propName);
			}
		}
	}
}

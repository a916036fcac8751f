/*
 * Typed business object over one ListRelationalOperator DataRow. Each property reads or writes the
 * column of the same name through GetRowValue and SetRowValue. The constructor builds the single
 * relation to RelEduFormObservationItem. GetProperty and SetProperty give access by name, turning
 * DBNull into null on reads and null into DBNull on most writes. IsDBNullValue and IsComplete
 * inspect the raw row. LastModifiedDate is written to the row as universal time and read back as
 * local time, while DateTime.MinValue passes through in both directions unconverted.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	// Class generator version 3.0

	///
	///
	///Class generated for Neo. 

	#region ListRelationalOperatorBase 

	[ExcludeFromCodeCoverage] public class ListRelationalOperatorBase : EntityObject<ListRelationalOperator>
	{
		/// <summary>
		/// Created once in the constructor and exposed read-only through
		/// RelEduFormObservationItemRelationalOperator.
		/// </summary>
		private readonly RelEduFormObservationItemRelation _RelEduFormObservationItemRelationalOperator;

		#region CONSTRUCTOR

		public ListRelationalOperatorBase( DataRow aRow, ObjectContext aContext )
			: base( aRow, aContext )
		{
			bool IsCreated = this.IsCreated; /// ERROR TRAP: This 'hack' to ensure that the object has finished
			/// initializing. EntityObject's constructor secretly
			/// calls an abstract GetPkInitializer() method, which
			/// implementors can use to set default values when an
			/// object is created. It doesn't officially count as
			/// finished initializing until SetValues is set to NULL
			/// inside EntityObject's constructor. Therefore, we can't
			/// include the ObjectRelationBase constructors directly
			/// with the initialization list, as they all test for
			/// IsCreated and may not be created yet. 

			/// BEGIN NOTES: This class represents the Business Object.
			/// Because some of these objects are auto-generated, 
			/// all global addition should go into the ListRelationalOperator class which is a class
			/// that inherits from this class. You should add methods that are
			/// global to the business object here as a 'place holder', but write your
			/// code in the inherited class. This is necessary because the auto-generator
			/// will overwrite this class, but will not overwrite ListRelationalOperator 
			/// END NOTES 

			/// BEGIN INSTANTIATE RELATION 
			_RelEduFormObservationItemRelationalOperator = new RelEduFormObservationItemRelation(this, "RelEduFormObservationItemRelationalOperator", Rule.None, Rule.None);
			// The same relation name appears three times here: when the relation object is built,
			// in the EntityMap lookup, and as the registration key. All three must stay identical.
			AddRelation("RelEduFormObservationItemRelationalOperator", EntityMap.GetRelationInfo("RelEduFormObservationItemRelationalOperator"), _RelEduFormObservationItemRelationalOperator);
			/// END INSTANTIATE RELATION 
		}

		#endregion

		#region CORE PROPERTIES

		public virtual System.Guid RelationalOperatorUid
		{
			get { return this.GetRowValue<System.Guid>("RelationalOperatorUid", false); }
			set { this.SetRowValue<System.Guid>("RelationalOperatorUid", value); }
		}

		public virtual string ExternalID
		{
			get { return this.GetRowValue<System.String>("ExternalID", false); }
			set { this.SetRowValue<System.String>("ExternalID", value, false); }
		}

		public virtual bool Inactive
		{
			get { return this.GetRowValue<System.Boolean>("Inactive"); }
			set { this.SetRowValue<System.Boolean>("Inactive", value); }
		}

		public virtual string Name
		{
			get { return this.GetRowValue<System.String>("Name"); }
			set { this.SetRowValue<System.String>("Name", value); }
		}

		public virtual string RelationalOperator
		{
			get { return this.GetRowValue<System.String>("RelationalOperator"); }
			set { this.SetRowValue<System.String>("RelationalOperator", value); }
		}

		public virtual string ANSICode
		{
			get { return this.GetRowValue<System.String>("ANSICode", false); }
			set { this.SetRowValue<System.String>("ANSICode", value, false); }
		}

		public virtual string Notes
		{
			get { return this.GetRowValue<System.String>("Notes", false); }
			set { this.SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual int DisplayOrder
		{
			get { return this.GetRowValue<System.Int32>("DisplayOrder"); }
			set { this.SetRowValue<System.Int32>("DisplayOrder", value); }
		}

		public virtual short UserDefined
		{
			get { return this.GetRowValue<System.Int16>("UserDefined"); }
			set { this.SetRowValue<System.Int16>("UserDefined", value); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				// A stored MinValue is returned as is, so an unset date round-trips without being
				// shifted by the local offset.
				System.DateTime result = this.GetRowValue<System.DateTime>("LastModifiedDate");
				if (result != DateTime.MinValue)
				{
					return result.ToLocalTime();
				}
				else
				{
					return result;
				}
			}
			set 
			{ 
				DateTime dt;
				dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// The value is converted to universal time before it is stored. For example, in a
				// UTC+2 zone, setting 12:00 local writes 10:00, and the getter's ToLocalTime gives
				// 12:00 back.
				this.SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime());
			}
		}

		#endregion

		#region RELATION PROPERTIES

		public RelEduFormObservationItemRelation RelEduFormObservationItemRelationalOperator
		{
			get { return _RelEduFormObservationItemRelationalOperator; }
		}

		#endregion

		#region BASIC METHODS

		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside the context's read lock for this table. Unknown names return
			// false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName,()=>{
				switch (propName)
				{
					case "RelationalOperatorUid": return (Row["RelationalOperatorUid"] == DBNull.Value);
					case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
					case "Inactive": return (Row["Inactive"] == DBNull.Value);
					case "Name": return (Row["Name"] == DBNull.Value);
					case "RelationalOperator": return (Row["RelationalOperator"] == DBNull.Value);
					case "ANSICode": return (Row["ANSICode"] == DBNull.Value);
					case "Notes": return (Row["Notes"] == DBNull.Value);
					case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					default : return false;
				}});
		}

		public override bool IsComplete
		{
			get
			{
				// True only when these six columns hold values. ExternalID, ANSICode, Notes,
				// LastModifiedByUid and LastModifiedDate may still be DBNull.
				return ((Row["RelationalOperatorUid"] != DBNull.Value)
					&& (Row["Inactive"] != DBNull.Value)
					&& (Row["Name"] != DBNull.Value)
					&& (Row["RelationalOperator"] != DBNull.Value)
					&& (Row["DisplayOrder"] != DBNull.Value)
					&& (Row["UserDefined"] != DBNull.Value));
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// This case and LastModifiedByUid return the typed getter's result directly,
				// without the DBNull-to-null check that the other cases apply.
				case "RelationalOperatorUid" : return this.RelationalOperatorUid;
				case "ExternalID" : return (Row["ExternalID"] == DBNull.Value) ? null : (object)this.ExternalID;
				case "Inactive" : return (Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
				case "Name" : return (Row["Name"] == DBNull.Value) ? null : (object)this.Name;
				case "RelationalOperator" : return (Row["RelationalOperator"] == DBNull.Value) ? null : (object)this.RelationalOperator;
				case "ANSICode" : return (Row["ANSICode"] == DBNull.Value) ? null : (object)this.ANSICode;
				case "Notes" : return (Row["Notes"] == DBNull.Value) ? null : (object)this.Notes;
				case "DisplayOrder" : return (Row["DisplayOrder"] == DBNull.Value) ? null : (object)this.DisplayOrder;
				case "UserDefined" : return (Row["UserDefined"] == DBNull.Value) ? null : (object)this.UserDefined;
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
				// Names that are not columns of this row are handled by the base EntityObject.
				default : return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value is stored as Guid.Empty, not DBNull. Because Guid does not
				// implement IConvertible, Convert.ChangeType throws InvalidCastException for
				// anything that is not already a Guid, such as a Guid string.
				case "RelationalOperatorUid" : this.RelationalOperatorUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid)); return;
				// A null value writes DBNull directly to the row under the table's write lock,
				// bypassing the typed setter. Any other value is converted first; for example, the
				// int 5 becomes "5".
				case "ExternalID" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["ExternalID"] = DBNull.Value); }); return; } this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				case "Inactive" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["Inactive"] = DBNull.Value); }); return; } this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); return;
				case "Name" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["Name"] = DBNull.Value); }); return; } this.Name = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				case "RelationalOperator" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["RelationalOperator"] = DBNull.Value); }); return; } this.RelationalOperator = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				case "ANSICode" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["ANSICode"] = DBNull.Value); }); return; } this.ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				case "Notes" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["Notes"] = DBNull.Value); }); return; } this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); return;
				// Convert.ChangeType parses or narrows as needed. For example, the string "7"
				// becomes 7, and a long above Int32.MaxValue throws OverflowException.
				case "DisplayOrder" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["DisplayOrder"] = DBNull.Value); }); return; } this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); return;
				// Narrowing to Int16 means a value such as 40000 throws OverflowException before
				// anything is written.
				case "UserDefined" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["UserDefined"] = DBNull.Value); }); return; } this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); return;
				// Like the key column, this one stores Guid.Empty for null instead of DBNull.
				case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid)); return;
				// Non-null values go through the LastModifiedDate setter, so they are converted to
				// universal time. A null value skips that setter and stores DBNull.
				case "LastModifiedDate" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,()=>{ return (Row["LastModifiedDate"] = DBNull.Value); }); return; } this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); return;
				default : base.SetProperty(propName, value); return;
			}
		}

		#endregion

	}
	#endregion
}

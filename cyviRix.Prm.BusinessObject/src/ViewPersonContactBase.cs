namespace cyviRix.Prm.BusinessObject
{
	using System;
	

    /// <summary>
	/// Class <see cref="ViewPersonContactBase" /> represents the behaviors 
	/// of an entity object that maps to the view, 'ViewPersonContact'.
	/// </summary>
	/// <version>$Id$</version>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPersonContactBase : Neo.Framework.EntityObject<ViewPersonContact>, Neo.Core.IHasCustomType
	{

		#region indexer

		/// <summary>
		/// Reads the row under the table's read lock so the null check sees a consistent row.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PersonContactUid": return row["PersonContactUid"] == DBNull.Value;
					case "PersonUid": return row["PersonUid"] == DBNull.Value;
					case "ContactPersonUid": return row["ContactPersonUid"] == DBNull.Value;
					case "FullName": return row["FullName"] == DBNull.Value;
					// Phone columns are XML and always surfaced through a Phone wrapper, so they
					// are never reported as DBNull even when the row value is.
					case "Phone1": return false;	// XML is always non-null.
					case "Phone2": return false;	// XML is always non-null.
					case "Phone3": return false;	// XML is always non-null.
					case "Phone4": return false;	// XML is always non-null.
					case "ContactRelationshipUid": return row["ContactRelationshipUid"] == DBNull.Value;
					case "Relationship": return row["Relationship"] == DBNull.Value;
					case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value;
					case "EmergencyContact": return row["EmergencyContact"] == DBNull.Value;
					case "AuthorizedToMakzenmeRiaDecisions": return row["AuthorizedToMakzenmeRiaDecisions"] == DBNull.Value;
					case "AllowHIPAARelease": return row["AllowHIPAARelease"] == DBNull.Value;
					case "HIPAARelease": return row["HIPAARelease"] == DBNull.Value;
					case "PowerOfAttorney": return row["PowerOfAttorney"] == DBNull.Value;
					// Unknown names report non-null instead of throwing.
					default: return false;
				}
			}
			);
		}
		
		
		/// <summary>
		/// Checks the eight columns that ViewPersonContactMap.IsRequired marks as required; keep
		/// both lists in step.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
						// check all 'required' properties for null.
						return (row["PersonContactUid"] != DBNull.Value) 
		                    && (row["PersonUid"] != DBNull.Value) 
		                    && (row["ContactPersonUid"] != DBNull.Value) 
		                    && (row["DisplayOrder"] != DBNull.Value) 
		                    && (row["EmergencyContact"] != DBNull.Value) 
		                    && (row["AuthorizedToMakzenmeRiaDecisions"] != DBNull.Value) 
		                    && (row["AllowHIPAARelease"] != DBNull.Value) 
		                    && (row["PowerOfAttorney"] != DBNull.Value) 
						;
			}
		}
		
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				case "PersonContactUid": return this.PersonContactUid;
				case "PersonUid": return this.PersonUid;
				case "ContactPersonUid": return this.ContactPersonUid;
				// Nullable columns return null rather than going through the typed getter when the
				// cell is DBNull.
				case "FullName": return row["FullName"] == DBNull.Value ? null : (Object)this.FullName;
				// Phone properties always return a wrapper object, never null.
				case "Phone1": return this.Phone1;
				case "Phone2": return this.Phone2;
				case "Phone3": return this.Phone3;
				case "Phone4": return this.Phone4;
				case "ContactRelationshipUid": return this.ContactRelationshipUid;
				case "Relationship": return row["Relationship"] == DBNull.Value ? null : (Object)this.Relationship;
				case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value ? null : (Object)this.DisplayOrder;
				case "EmergencyContact": return row["EmergencyContact"] == DBNull.Value ? null : (Object)this.EmergencyContact;
				case "AuthorizedToMakzenmeRiaDecisions": return row["AuthorizedToMakzenmeRiaDecisions"] == DBNull.Value ? null : (Object)this.AuthorizedToMakzenmeRiaDecisions;
				case "AllowHIPAARelease": return row["AllowHIPAARelease"] == DBNull.Value ? null : (Object)this.AllowHIPAARelease;
				case "HIPAARelease": return row["HIPAARelease"] == DBNull.Value ? null : (Object)this.HIPAARelease;
				case "PowerOfAttorney": return row["PowerOfAttorney"] == DBNull.Value ? null : (Object)this.PowerOfAttorney;
				default: return base.GetProperty(propName);
			}
		}
		#endregion
		#region constructors

		public ViewPersonContactBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext )
			: base(aRow, aContext)
		{
			// Reads IsCreated only for its side effect in the base class; the value is discarded.
			var aTouch = this.IsCreated;
		}

		#endregion
		
		
		/// <summary>
		/// Phone wrappers are created lazily on first access and cached until ReloadProperties
		/// clears them.
		/// </summary>
		protected Phone phone1 = null;
		
		protected Phone phone2 = null;
		
		protected Phone phone3 = null;
		
		protected Phone phone4 = null;

		#region Public Properties

		/// <summary>
		/// Property <see cref="PersonContactUid" />
		/// maps to the database column 'ViewPersonContact.PersonContactUid' with a Not Required data type.
		/// </summary>
		public virtual System.Guid PersonContactUid
		{
			get { return GetRowValue<System.Guid>("PersonContactUid", false); }
		}
		/// <summary>
		/// Property <see cref="PersonUid" />
		/// maps to the database column 'ViewPersonContact.PersonUid' with a Not Required data type.
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get { return GetRowValue<System.Guid>("PersonUid", false); }
		}
		/// <summary>
		/// Property <see cref="ContactPersonUid" />
		/// maps to the database column 'ViewPersonContact.ContactPersonUid' with a Not Required data type.
		/// </summary>
		public virtual System.Guid ContactPersonUid
		{
			get { return GetRowValue<System.Guid>("ContactPersonUid", false); }
		}
		/// <summary>
		/// Property <see cref="FullName" />
		/// maps to the database column 'ViewPersonContact.FullName' with a Not Required data type.
		/// </summary>
		public virtual System.String FullName
		{
			get { return GetRowValue<System.String>("FullName", false); }
		}
		/// <summary>
		/// Property <see cref="Phone1" />
		/// maps to the database column 'ViewPersonContact.Phone1' with a Not Required data type.
		/// </summary>
		public virtual Phone Phone1
		{
			get
			{
				// One wrapper per column name, bound to this entity so it reads and writes row
				// "Phone1".
				if ( phone1 == null )
				{
					phone1 = new Phone(this, "Phone1");
				}
				return phone1;
			}
		}
		/// <summary>
		/// Property <see cref="Phone2" />
		/// maps to the database column 'ViewPersonContact.Phone2' with a Not Required data type.
		/// </summary>
		public virtual Phone Phone2
		{
			get
			{
				if ( phone2 == null )
				{
					phone2 = new Phone(this, "Phone2");
				}
				return phone2;
			}
		}
		/// <summary>
		/// Property <see cref="Phone3" />
		/// maps to the database column 'ViewPersonContact.Phone3' with a Not Required data type.
		/// </summary>
		public virtual Phone Phone3
		{
			get
			{
				if ( phone3 == null )
				{
					phone3 = new Phone(this, "Phone3");
				}
				return phone3;
			}
		}
		/// <summary>
		/// Property <see cref="Phone4" />
		/// maps to the database column 'ViewPersonContact.Phone4' with a Not Required data type.
		/// </summary>
		public virtual Phone Phone4
		{
			get
			{
				if ( phone4 == null )
				{
					phone4 = new Phone(this, "Phone4");
				}
				return phone4;
			}
		}
		/// <summary>
		/// Property <see cref="ContactRelationshipUid" />
		/// maps to the database column 'ViewPersonContact.ContactRelationshipUid' with a Not Required data type.
		/// </summary>
		public virtual System.Guid ContactRelationshipUid
		{
			get { return GetRowValue<System.Guid>("ContactRelationshipUid", false); }
		}
		/// <summary>
		/// Property <see cref="Relationship" />
		/// maps to the database column 'ViewPersonContact.Relationship' with a Not Required data type.
		/// </summary>
		public virtual System.String Relationship
		{
			get { return GetRowValue<System.String>("Relationship", false); }
		}
		/// <summary>
		/// Property <see cref="DisplayOrder" />
		/// maps to the database column 'ViewPersonContact.DisplayOrder' with a Required data type.
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			// Passing true marks a required column; the getter is not expected to meet DBNull
			// here.
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
		}
		/// <summary>
		/// Property <see cref="EmergencyContact" />
		/// maps to the database column 'ViewPersonContact.EmergencyContact' with a Required data type.
		/// </summary>
		public virtual System.Boolean EmergencyContact
		{
			get { return GetRowValue<System.Boolean>("EmergencyContact", true); }
		}
		/// <summary>
		/// Property <see cref="AuthorizedToMakzenmeRiaDecisions" />
		/// maps to the database column 'ViewPersonContact.AuthorizedToMakzenmeRiaDecisions' with a Required data type.
		/// </summary>
		public virtual System.Boolean AuthorizedToMakzenmeRiaDecisions
		{
			get { return GetRowValue<System.Boolean>("AuthorizedToMakzenmeRiaDecisions", true); }
		}
		/// <summary>
		/// Property <see cref="AllowHIPAARelease" />
		/// maps to the database column 'ViewPersonContact.AllowHIPAARelease' with a Required data type.
		/// </summary>
		public virtual AllowHIPAAReleases AllowHIPAARelease
		{
			// The stored SMALLINT is read as this enum; values outside 0 to 4 have no named
			// member.
			get { return GetRowValue<AllowHIPAAReleases>("AllowHIPAARelease", true); }
		}
		/// <summary>
		/// Property <see cref="HIPAARelease" />
		/// maps to the database column 'ViewPersonContact.HIPAARelease' with a Not Required data type.
		/// </summary>
		public virtual System.String HIPAARelease
		{
			get { return GetRowValue<System.String>("HIPAARelease", false); }
		}
		/// <summary>
		/// Property <see cref="PowerOfAttorney" />
		/// maps to the database column 'ViewPersonContact.PowerOfAttorney' with a Required data type.
		/// </summary>
		public virtual System.Boolean PowerOfAttorney
		{
			get { return GetRowValue<System.Boolean>("PowerOfAttorney", true); }
		}
		#endregion
		#region Custom Properties
		#region AllowHIPAARelease
		/// <summary>
		/// Backed by short to match the SMALLINT column and the Int16 DataColumn type.
		/// </summary>
		public  enum AllowHIPAAReleases : short
		 {
			NA	= 0, 
			All	= 1, 
			Only	= 2, 
			Except	= 3, 
			None	= 4, 
			
		}

		#endregion
		#endregion
		#region required fields list

		/// <summary>
		/// Resets or reloads any object that maintains a changes-only cache of it's values.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if ( phone1 != null )
			{
				var notify = phone1 as System.ComponentModel.INotifyPropertyChanged;
			    if (notify != null)
			    {
			        notify.PropertyChanged -= CustomTypePropertyChanged;
			    }
                phone1 = null;
			}
			if ( phone2 != null )
			{
				var notify = phone2 as System.ComponentModel.INotifyPropertyChanged;
			    if (notify != null)
			    {
			        notify.PropertyChanged -= CustomTypePropertyChanged;
			    }
                phone2 = null;
			}
			if ( phone3 != null )
			{
				var notify = phone3 as System.ComponentModel.INotifyPropertyChanged;
			    if (notify != null)
			    {
			        notify.PropertyChanged -= CustomTypePropertyChanged;
			    }
                phone3 = null;
			}
			if ( phone4 != null )
			{
				var notify = phone4 as System.ComponentModel.INotifyPropertyChanged;
			    if (notify != null)
			    {
			        notify.PropertyChanged -= CustomTypePropertyChanged;
			    }
                phone4 = null;
			}
		
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		public override void Validate()
		{
			// Only wrappers that were actually created are serialised back into their XML column;
			// untouched phones leave the row value as loaded.
			if ( phone1 != null )
			{
				row["Phone1"] = phone1.Serialize();
			}
			if ( phone2 != null )
			{
				row["Phone2"] = phone2.Serialize();
			}
			if ( phone3 != null )
			{
				row["Phone3"] = phone3.Serialize();
			}
			if ( phone4 != null )
			{
				row["Phone4"] = phone4.Serialize();
			}
			
			// Base validation runs after the phones are written so it sees their serialised
			// values.
			base.Validate();
		}
		#endregion
		
	}

}

/*
 * Wraps one row of the ViewFindPESymptom result as a read-only entity and exposes each column
 * through a typed getter that reads from the underlying DataRow. Eight of the columns hold
 * serialized override data. Each of these has a backing field that is filled on first access with
 * a KdbOverride built from this entity and the column name, and callers then work on that cached
 * object rather than on the raw column. Validate writes each override that has been created back
 * into its column before running the base validation. ReloadProperties detaches and discards the
 * cached overrides so the next access builds them again from the row. IsDBNullValue, IsComplete
 * and GetProperty let generic callers ask about columns by name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for the symptom lookup view. No plain column has a setter, so the only values
	/// this class writes back to its row are the serialized overrides in Validate.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindPESymptomBase : EntityObject<ViewFindPESymptom>, IHasCustomType
    {
		/// <summary>
		/// Cached override objects, one per override column. Each field stays null until its
		/// property getter first runs, so a null field means that override has not been touched
		/// since load or since the last ReloadProperties. Validate skips null fields, and
		/// ReloadProperties sets them all back to null.
		/// </summary>
		protected KdbOverride symptomClinicCenterOverride;
		protected KdbOverride symptomProviderOverride;
		protected KdbOverride systemClinicCenterOverride;
		protected KdbOverride systemProviderOverride;
		protected KdbOverride parentSystemClinicCenterOverride;
		protected KdbOverride parentSystemProviderOverride;
		protected KdbOverride templateClinicCenterOverride;
		protected KdbOverride templateProviderOverride;

        public ViewFindPESymptomBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            var notused = IsCreated;    // force create of rows that must be inserted in the database 
        }

        #region ** Property accessors **


        public virtual System.Guid RelPETemplateSymptomUid { get { return this.GetRowValue<System.Guid>("RelPETemplateSymptomUid", false); }  }

        public virtual System.Guid RelPETemplateSystemUid { get { return this.GetRowValue<System.Guid>("RelPETemplateSystemUid", false); }  }

        public virtual System.Guid RelPETemplateParentSystemUid { get { return this.GetRowValue<System.Guid>("RelPETemplateParentSystemUid", false); }  }

        public virtual System.Guid PETemplateUid { get { return this.GetRowValue<System.Guid>("PETemplateUid", false); }  }

        public virtual System.Guid PEParentSystemUid { get { return this.GetRowValue<System.Guid>("PEParentSystemUid", false); }  }

        public virtual System.Guid PESystemUid { get { return this.GetRowValue<System.Guid>("PESystemUid", false); }  }

        public virtual System.Guid PESymptomUid { get { return this.GetRowValue<System.Guid>("PESymptomUid", false); }  }

        /// <summary>
		/// This is a unique identifyer used for outside communication between the box's and the server.
		///</summary>
        public virtual System.Guid AgeGroupUid { get { return this.GetRowValue<System.Guid>("AgeGroupUid", false); }  }

        /// <summary>
		///   Used to determine the display order or position of the symptom in the symptom list display 
		/// </summary>
        public virtual System.Int32 DisplayOrder { get { return this.GetRowValue<System.Int32>("DisplayOrder", true); }  }

        /// <summary>
		///  Administrative Gender
		///       Used For Demographic information. This is a way to split a patient into a male or female category. There are no other options at this time.
		/// </summary>
        public virtual System.Guid GenderUid { get { return this.GetRowValue<System.Guid>("GenderUid", false); }  }

        /// <summary>
		///   Indicates wherrin cyviRixEHR the information was user defined or created by cyviRix
		///Further Info on Xml: Type 1 has XML. The contains a general description of the symptom.
		/// </summary>
        public virtual System.Int16 UserDefined { get { return this.GetRowValue<System.Int16>("UserDefined", true); }  }

        /// <summary>
		/// Indicates if a symptom allows bilaterality in the interface 
		/// </summary>
        public virtual System.Boolean AllowsBilaterality { get { return this.GetRowValue<System.Boolean>("AllowsBilaterality", true); }  }

		/// <summary>
		/// The override is built on first access from this entity and the column name, then cached
		/// in symptomClinicCenterOverride, and later reads return the same instance until
		/// ReloadProperties clears it. Changes made to the returned object reach the row only when
		/// Validate serializes it, so reading the SymptomClinicCenterOverride column directly
		/// before Validate shows the value as loaded.
		/// </summary>
		public virtual KdbOverride SymptomClinicCenterOverride
		{
			get
			{
				if (symptomClinicCenterOverride == null)
					symptomClinicCenterOverride = new KdbOverride(this, "SymptomClinicCenterOverride");
		
				return symptomClinicCenterOverride;
			}
		}
		/// <summary>
		/// Same lazy pattern, cached in symptomProviderOverride and written to the
		/// SymptomProviderOverride column by Validate.
		/// </summary>
		public virtual KdbOverride SymptomProviderOverride
		{
			get
			{
				if (symptomProviderOverride == null)
					symptomProviderOverride = new KdbOverride(this, "SymptomProviderOverride");
		
				return symptomProviderOverride;
			}
		}

        /// <summary>
		/// External ID - Represents the unique string id received from an external KnowledgeBase.
		/// </summary>
        public virtual System.String ExternalID { get { return this.GetRowValue<System.String>("ExternalID", false); }  }

        /// <summary>
		///   Name of the symptom.
		/// </summary>
        public virtual System.String Name { get { return this.GetRowValue<System.String>("Name", true); }  }

        /// <summary>
		///   Contains notes that are from an external knowledgebase. Notes are a package milestone. Notes are usually updated as part o the yearly upgrade.
		/// </summary>
        public virtual System.String Notes { get { return this.GetRowValue<System.String>("Notes", false); }  }

        /// <summary>
		///   Name of the system.
		/// </summary>
        public virtual System.String SystemName { get { return this.GetRowValue<System.String>("SystemName", true); }  }

        /// <summary>
		///   Used to determine the display order or position of the system in the symptom list display 
		/// </summary>
        public virtual System.Int32 SystemDisplayOrder { get { return this.GetRowValue<System.Int32>("SystemDisplayOrder", true); }  }

		/// <summary>
		/// Same lazy pattern for the system-level override, cached in systemClinicCenterOverride
		/// and serialized to SystemClinicCenterOverride.
		/// </summary>
		public virtual KdbOverride SystemClinicCenterOverride
		{
			get
			{
				if (systemClinicCenterOverride == null)
					systemClinicCenterOverride = new KdbOverride(this, "SystemClinicCenterOverride");
		
				return systemClinicCenterOverride;
			}
		}
		/// <summary>
		/// Cached in systemProviderOverride and serialized to SystemProviderOverride by Validate;
		/// cleared by ReloadProperties like the others.
		/// </summary>
		public virtual KdbOverride SystemProviderOverride
		{
			get
			{
				if (systemProviderOverride == null)
					systemProviderOverride = new KdbOverride(this, "SystemProviderOverride");
		
				return systemProviderOverride;
			}
		}

        /// <summary>
		///   Name of the Parent System.
		/// </summary>
        public virtual System.String ParentSystemName { get { return this.GetRowValue<System.String>("ParentSystemName", true); }  }

        /// <summary>
		///   Used to determine the display order or position of the parent system in the symptom list display 
		/// </summary>
        public virtual System.Int32 ParentSystemDisplayOrder { get { return this.GetRowValue<System.Int32>("ParentSystemDisplayOrder", true); }  }

		/// <summary>
		/// Same lazy pattern for the parent system level, cached in
		/// parentSystemClinicCenterOverride.
		/// </summary>
		public virtual KdbOverride ParentSystemClinicCenterOverride
		{
			get
			{
				if (parentSystemClinicCenterOverride == null)
					parentSystemClinicCenterOverride = new KdbOverride(this, "ParentSystemClinicCenterOverride");
		
				return parentSystemClinicCenterOverride;
			}
		}
		/// <summary>
		/// Cached in parentSystemProviderOverride; the column name passed to KdbOverride must match
		/// the column name Validate writes, or the loaded and saved data would refer to different
		/// columns.
		/// </summary>
		public virtual KdbOverride ParentSystemProviderOverride
		{
			get
			{
				if (parentSystemProviderOverride == null)
					parentSystemProviderOverride = new KdbOverride(this, "ParentSystemProviderOverride");
		
				return parentSystemProviderOverride;
			}
		}

        /// <summary>
		///   The name of the physical exam template.
		/// </summary>
        public virtual System.String PETemplateName { get { return this.GetRowValue<System.String>("PETemplateName", true); }  }

		/// <summary>
		/// Same lazy pattern for the template level, cached in templateClinicCenterOverride.
		/// </summary>
		public virtual KdbOverride TemplateClinicCenterOverride
		{
			get
			{
				if (templateClinicCenterOverride == null)
					templateClinicCenterOverride = new KdbOverride(this, "TemplateClinicCenterOverride");
		
				return templateClinicCenterOverride;
			}
		}
		/// <summary>
		/// Cached in templateProviderOverride, the last of the eight overrides handled in
		/// ReloadProperties and Validate.
		/// </summary>
		public virtual KdbOverride TemplateProviderOverride
		{
			get
			{
				if (templateProviderOverride == null)
					templateProviderOverride = new KdbOverride(this, "TemplateProviderOverride");
		
				return templateProviderOverride;
			}
		}

        /// <summary>
		///  Contains information on if a symptom is active.
		///  A symptm will be inactive it hospial says do not display it in the symptoms list.
		/// </summary>
        public virtual System.Boolean Inactive { get { return this.GetRowValue<System.Boolean>("Inactive", true); }  }
        #endregion

        #region ** IsDBNullValue, IsComplete **

        /// <summary>
        /// Reports whether a named column holds DBNull, evaluated inside a read lock taken on the
        /// context's entity lock for this map's table. The eight override names always report
        /// false, because they are exposed as objects built by their getters rather than as raw
        /// column values. Unknown names also return false instead of throwing, so a misspelled name
        /// reads as not null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate ()
                {
                    switch (propName)
                    {
						case "RelPETemplateSymptomUid": return Row["RelPETemplateSymptomUid"] == DBNull.Value;
						case "RelPETemplateSystemUid": return Row["RelPETemplateSystemUid"] == DBNull.Value;
						case "RelPETemplateParentSystemUid": return Row["RelPETemplateParentSystemUid"] == DBNull.Value;
						case "PETemplateUid": return Row["PETemplateUid"] == DBNull.Value;
						case "PEParentSystemUid": return Row["PEParentSystemUid"] == DBNull.Value;
						case "PESystemUid": return Row["PESystemUid"] == DBNull.Value;
						case "PESymptomUid": return Row["PESymptomUid"] == DBNull.Value;
						case "AgeGroupUid": return Row["AgeGroupUid"] == DBNull.Value;
						case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
						case "GenderUid": return Row["GenderUid"] == DBNull.Value;
						case "UserDefined": return Row["UserDefined"] == DBNull.Value;
						case "AllowsBilaterality": return Row["AllowsBilaterality"] == DBNull.Value;
						case "SymptomClinicCenterOverride": return false;
						case "SymptomProviderOverride": return false;
						case "ExternalID": return Row["ExternalID"] == DBNull.Value;
						case "Name": return Row["Name"] == DBNull.Value;
						case "Notes": return Row["Notes"] == DBNull.Value;
						case "SystemName": return Row["SystemName"] == DBNull.Value;
						case "SystemDisplayOrder": return Row["SystemDisplayOrder"] == DBNull.Value;
						case "SystemClinicCenterOverride": return false;
						case "SystemProviderOverride": return false;
						case "ParentSystemName": return Row["ParentSystemName"] == DBNull.Value;
						case "ParentSystemDisplayOrder": return Row["ParentSystemDisplayOrder"] == DBNull.Value;
						case "ParentSystemClinicCenterOverride": return false;
						case "ParentSystemProviderOverride": return false;
						case "PETemplateName": return Row["PETemplateName"] == DBNull.Value;
						case "TemplateClinicCenterOverride": return false;
						case "TemplateProviderOverride": return false;
						case "Inactive": return Row["Inactive"] == DBNull.Value;
						default: return false;
					}
				});
		}

		
        /// <summary>
        /// True only when each listed column holds a value. RelPETemplateSystemUid, AgeGroupUid,
        /// GenderUid, ExternalID, Notes and the eight override columns are not checked, so a row
        /// missing only those still counts as complete. For example, a row with Notes and GenderUid
        /// set to DBNull and every listed column filled returns true.
        /// </summary>
        public override bool IsComplete
        {
            get {  
					return Row["RelPETemplateSymptomUid"] != DBNull.Value 
						&& Row["RelPETemplateParentSystemUid"] != DBNull.Value 
						&& Row["PETemplateUid"] != DBNull.Value 
						&& Row["PEParentSystemUid"] != DBNull.Value 
						&& Row["PESystemUid"] != DBNull.Value 
						&& Row["PESymptomUid"] != DBNull.Value 
						&& Row["DisplayOrder"] != DBNull.Value 
						&& Row["UserDefined"] != DBNull.Value 
						&& Row["AllowsBilaterality"] != DBNull.Value 
						&& Row["Name"] != DBNull.Value 
						&& Row["SystemName"] != DBNull.Value 
						&& Row["SystemDisplayOrder"] != DBNull.Value 
						&& Row["ParentSystemName"] != DBNull.Value 
						&& Row["ParentSystemDisplayOrder"] != DBNull.Value 
						&& Row["PETemplateName"] != DBNull.Value 
						&& Row["Inactive"] != DBNull.Value 
				;	
			}
        }
       #endregion

        #region ** Untyped Accessors **

        /// <summary>
        /// Used to retrieve value in any generic manner to capture variables in reporting, lists and indexers
        /// </summary>
        /// <param name="propName">This is the property name at runtime</param>
        /// <returns></returns>
        public override object GetProperty(string propName)
        {
            // Maps a property name to a boxed value for reporting, lists and indexers. Numeric,
            // string and boolean columns are checked against DBNull first, so a missing value
            // comes back as null instead of what the typed getter would produce. For example, a
            // DBNull DisplayOrder yields null, while a stored 3 yields a boxed Int32 of 3.
            switch (propName)
            {
				// The Guid columns, including AgeGroupUid and GenderUid, go straight through their
				// typed getters with no DBNull check, so the boxed result here is never null for
				// them.
				case "RelPETemplateSymptomUid": return RelPETemplateSymptomUid;
				case "RelPETemplateSystemUid": return RelPETemplateSystemUid;
				case "RelPETemplateParentSystemUid": return RelPETemplateParentSystemUid;
				case "PETemplateUid": return PETemplateUid;
				case "PEParentSystemUid": return PEParentSystemUid;
				case "PESystemUid": return PESystemUid;
				case "PESymptomUid": return PESymptomUid;
				case "AgeGroupUid": return AgeGroupUid;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "GenderUid": return GenderUid;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)(Int16)UserDefined;
				case "AllowsBilaterality": return Row["AllowsBilaterality"] == DBNull.Value ? null : (object)(Boolean)AllowsBilaterality;
				// Override names return the cached KdbOverride, creating it if needed. Reading one
				// by name therefore has the same side effect as calling the typed getter.
				case "SymptomClinicCenterOverride": return SymptomClinicCenterOverride;
				case "SymptomProviderOverride": return SymptomProviderOverride;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)(String)ExternalID;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object)(String)Name;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)(String)Notes;
				case "SystemName": return Row["SystemName"] == DBNull.Value ? null : (object)(String)SystemName;
				case "SystemDisplayOrder": return Row["SystemDisplayOrder"] == DBNull.Value ? null : (object)SystemDisplayOrder;
				case "SystemClinicCenterOverride": return SystemClinicCenterOverride;
				case "SystemProviderOverride": return SystemProviderOverride;
				case "ParentSystemName": return Row["ParentSystemName"] == DBNull.Value ? null : (object)(String)ParentSystemName;
				case "ParentSystemDisplayOrder": return Row["ParentSystemDisplayOrder"] == DBNull.Value ? null : (object)ParentSystemDisplayOrder;
				case "ParentSystemClinicCenterOverride": return ParentSystemClinicCenterOverride;
				case "ParentSystemProviderOverride": return ParentSystemProviderOverride;
				case "PETemplateName": return Row["PETemplateName"] == DBNull.Value ? null : (object)(String)PETemplateName;
				case "TemplateClinicCenterOverride": return TemplateClinicCenterOverride;
				case "TemplateProviderOverride": return TemplateProviderOverride;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)(Boolean)Inactive;
            }

            // Names not matched above fall through to the base entity's lookup.
            return base.GetProperty(propName);
        }
       #endregion

		/// <summary>
		/// Drops every cached override so that each is rebuilt from the row on its next access.
		/// Before clearing a field, it removes CustomTypePropertyChanged from that object's
		/// PropertyChanged event, so the discarded object no longer calls into this entity. Any
		/// edits to a cached override that Validate has not yet serialized are lost, because the
		/// row still holds the earlier serialized value.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// The newly created delegate compares equal to a subscribed one with the same method
			// and target, so the removal matches the existing handler even though it is a
			// different delegate instance.
			if (symptomClinicCenterOverride != null)
				((INotifyPropertyChanged) symptomClinicCenterOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			symptomClinicCenterOverride = null;

			if (symptomProviderOverride != null)
				((INotifyPropertyChanged) symptomProviderOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			symptomProviderOverride = null;

			if (systemClinicCenterOverride != null)
				((INotifyPropertyChanged) systemClinicCenterOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			systemClinicCenterOverride = null;

			if (systemProviderOverride != null)
				((INotifyPropertyChanged) systemProviderOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			systemProviderOverride = null;

			if (parentSystemClinicCenterOverride != null)
				((INotifyPropertyChanged) parentSystemClinicCenterOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			parentSystemClinicCenterOverride = null;

			if (parentSystemProviderOverride != null)
				((INotifyPropertyChanged) parentSystemProviderOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			parentSystemProviderOverride = null;

			if (templateClinicCenterOverride != null)
				((INotifyPropertyChanged) templateClinicCenterOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			templateClinicCenterOverride = null;

			if (templateProviderOverride != null)
				((INotifyPropertyChanged) templateProviderOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			templateProviderOverride = null;

		}
		
		/// <summary>
		/// Serializes each override that has been created into its column, then calls the base
		/// validation so it sees the updated row. Overrides that were never accessed are skipped,
		/// which leaves their columns exactly as loaded.
		/// </summary>
		public override void Validate()
		{
			if (symptomClinicCenterOverride != null)
				row["SymptomClinicCenterOverride"] = symptomClinicCenterOverride.Serialize();

			if (symptomProviderOverride != null)
				row["SymptomProviderOverride"] = symptomProviderOverride.Serialize();

			if (systemClinicCenterOverride != null)
				row["SystemClinicCenterOverride"] = systemClinicCenterOverride.Serialize();

			if (systemProviderOverride != null)
				row["SystemProviderOverride"] = systemProviderOverride.Serialize();

			if (parentSystemClinicCenterOverride != null)
				row["ParentSystemClinicCenterOverride"] = parentSystemClinicCenterOverride.Serialize();

			if (parentSystemProviderOverride != null)
				row["ParentSystemProviderOverride"] = parentSystemProviderOverride.Serialize();

			if (templateClinicCenterOverride != null)
				row["TemplateClinicCenterOverride"] = templateClinicCenterOverride.Serialize();

			if (templateProviderOverride != null)
				row["TemplateProviderOverride"] = templateProviderOverride.Serialize();

			// This call must stay after the serialization steps. If it ran first, the base
			// validation would see the row before the override changes were written into it.
			base.Validate();
		}

    }
}

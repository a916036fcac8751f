/*
 * Exposes each DataRow of the ViewFindPEDescription view as an entity with typed getters, plus a
 * relation type and a factory that load lists of such entities through the Neo framework. Plain
 * columns are read on each access through GetRowValue. The ten override columns are instead
 * wrapped on first use in KdbOverridePE or KdbOverride objects, which are cached in protected
 * fields. Those cached objects are the state the members share: ReloadProperties detaches and
 * discards them, and Validate serializes each one that exists back into its Row column before the
 * base validation runs. GetProperty and IsDBNullValue give name-based access to the same columns
 * for callers that work with property names rather than typed getters.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    		/// <summary>
    		/// Entity base for one view row; the row and context go straight to EntityObject, and
    		/// the only per-instance state added here is the ten lazily built override objects.
    		/// </summary>
    		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindPEDescriptionBase : EntityObject<ViewFindPEDescription>, IHasCustomType
	{                   
		/// <summary>
		/// Holds nothing of its own at construction; every override field starts null and is filled
		/// only when its property or GetProperty is first read.
		/// </summary>
		public ViewFindPEDescriptionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
		}
		 
		/// <summary>
		/// The Guid getters pass false as GetRowValue's second argument, while the int, bool and
		/// short getters and the Name, SymptomName, SystemName, ParentSystemName and PETemplateName
		/// getters pass true; GetProperty returns the Guid getters directly but tests the other
		/// columns for DBNull first.
		/// </summary>
		public virtual System.Guid RelPETemplateDescriptionUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPETemplateDescriptionUid", false);
			}
		}
				
		public virtual System.Guid RelPETemplateSymptomUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPETemplateSymptomUid", false);
			}
		}
				
		/// <summary>
		/// This is the one Rel...Uid column that IsComplete does not require to be non-null, so a
		/// row can count as complete while it is DBNull.
		/// </summary>
		public virtual System.Guid RelPETemplateSystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPETemplateSystemUid", false);
			}
		}
				
		public virtual System.Guid RelPETemplateParentSystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPETemplateParentSystemUid", false);
			}
		}
				
		public virtual System.Guid PETemplateUid
		{
			get
			{
				return GetRowValue<System.Guid>("PETemplateUid", false);
			}
		}
				
		public virtual System.Guid PEParentSystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("PEParentSystemUid", false);
			}
		}
				
		public virtual System.Guid PESystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("PESystemUid", false);
			}
		}
				
		public virtual System.Guid PESymptomUid
		{
			get
			{
				return GetRowValue<System.Guid>("PESymptomUid", false);
			}
		}
				
		public virtual System.Guid PEDescriptionUid
		{
			get
			{
				return GetRowValue<System.Guid>("PEDescriptionUid", false);
			}
		}
				
		/// <summary>
		/// Exposed as a plain int; a caller that needs to tell DBNull apart should use
		/// IsDBNullValue or GetProperty, which returns null boxed from Nullable&lt;int&gt; when the
		/// cell is DBNull.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<int>("DisplayOrder", true);
			}
		}
				
		/// <summary>
		/// LifeLong and the other bool flags below are all required by IsComplete, and GetProperty
		/// maps each to a nullable bool.
		/// </summary>
		public virtual bool LifeLong
		{
			get
			{
				return GetRowValue<bool>("LifeLong", true);
			}
		}
				
		public virtual int SymptomDisplayOrder
		{
			get
			{
				return GetRowValue<int>("SymptomDisplayOrder", true);
			}
		}
				
		public virtual int SystemDisplayOrder
		{
			get
			{
				return GetRowValue<int>("SystemDisplayOrder", true);
			}
		}
				
		public virtual int ParentSystemDisplayOrder
		{
			get
			{
				return GetRowValue<int>("ParentSystemDisplayOrder", true);
			}
		}
				
		/// <summary>
		/// AgeGroupUid and GenderUid are left out of IsComplete's checks, so either may be DBNull
		/// in a complete row.
		/// </summary>
		public virtual System.Guid AgeGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("AgeGroupUid", false);
			}
		}
				
		public virtual System.Guid GenderUid
		{
			get
			{
				return GetRowValue<System.Guid>("GenderUid", false);
			}
		}
				
		/// <summary>
		/// Read as a 16-bit short, not an int; GetProperty boxes it through Nullable&lt;short&gt;
		/// so a DBNull cell comes back as null.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
		}
				
		public virtual bool NormalFlag
		{
			get
			{
				return GetRowValue<bool>("NormalFlag", true);
			}
		}
				
		public virtual bool DefaultFlag
		{
			get
			{
				return GetRowValue<bool>("DefaultFlag", true);
			}
		}
				
		public virtual bool CountAsBullet
		{
			get
			{
				return GetRowValue<bool>("CountAsBullet", true);
			}
		}
				
		/// <summary>
		/// The three bilaterality flags each read their own column; this getter does not combine
		/// the parent system, system and symptom values.
		/// </summary>
		public virtual bool PEParentSystemAllowsBilaterality
		{
			get
			{
				return GetRowValue<bool>("PEParentSystemAllowsBilaterality", true);
			}
		}
				
		public virtual bool PESystemAllowsBilaterality
		{
			get
			{
				return GetRowValue<bool>("PESystemAllowsBilaterality", true);
			}
		}
				
		public virtual bool PESymptomAllowsBilaterality
		{
			get
			{
				return GetRowValue<bool>("PESymptomAllowsBilaterality", true);
			}
		}
				
		/// <summary>
		/// Cache for the description clinic-center override; null means not built yet or discarded
		/// by ReloadProperties, and Validate writes it back to the row only while it is non-null.
		/// </summary>
		protected KdbOverridePE descriptionClinicCenterOverride;
		/// <summary>
		/// Built on first read from this entity and the column name, and the same instance is
		/// returned until ReloadProperties clears the field; the two description overrides use
		/// KdbOverridePE, the other eight use KdbOverride.
		/// </summary>
		public virtual KdbOverridePE DescriptionClinicCenterOverride
		{
			get
			{
				if(descriptionClinicCenterOverride == null)
				{
					descriptionClinicCenterOverride =  new KdbOverridePE(this, "DescriptionClinicCenterOverride");
				}
				return descriptionClinicCenterOverride;
			}
		}
		
		protected KdbOverridePE descriptionProviderOverride;
		/// <summary>
		/// Same lazy build-and-cache pattern as DescriptionClinicCenterOverride, bound to the
		/// DescriptionProviderOverride column.
		/// </summary>
		public virtual KdbOverridePE DescriptionProviderOverride
		{
			get
			{
				if(descriptionProviderOverride == null)
				{
					descriptionProviderOverride =  new KdbOverridePE(this, "DescriptionProviderOverride");
				}
				return descriptionProviderOverride;
			}
		}
				
		/// <summary>
		/// ExternalID and Notes are optional strings: they pass false to GetRowValue, IsComplete
		/// ignores them, and GetProperty gives null for a DBNull cell.
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
		}
				
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
		}
				
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
		}
				
		/// <summary>
		/// Not among IsComplete's required columns, and GetProperty returns it without a DBNull
		/// test, like the other Guid columns.
		/// </summary>
		public virtual System.Guid RelEMKeyComponentBulletUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelEMKeyComponentBulletUid", false);
			}
		}
				
		public virtual string SymptomName
		{
			get
			{
				return GetRowValue<string>("SymptomName", true);
			}
		}
				
		/// <summary>
		/// Cache for the symptom clinic-center override; it follows the same lifecycle as the
		/// description override fields: built on read, cleared by ReloadProperties, serialized by
		/// Validate.
		/// </summary>
		protected KdbOverride symptomClinicCenterOverride;
		public virtual KdbOverride SymptomClinicCenterOverride
		{
			get
			{
				if(symptomClinicCenterOverride == null)
				{
					symptomClinicCenterOverride =  new KdbOverride(this, "SymptomClinicCenterOverride");
				}
				return symptomClinicCenterOverride;
			}
		}
		
		protected KdbOverride symptomProviderOverride;
		public virtual KdbOverride SymptomProviderOverride
		{
			get
			{
				if(symptomProviderOverride == null)
				{
					symptomProviderOverride =  new KdbOverride(this, "SymptomProviderOverride");
				}
				return symptomProviderOverride;
			}
		}
				
		public virtual string SystemName
		{
			get
			{
				return GetRowValue<string>("SystemName", true);
			}
		}
				
		/// <summary>
		/// A short column that IsComplete requires; GetProperty maps a DBNull cell to a null
		/// Nullable&lt;short&gt;.
		/// </summary>
		public virtual short SystemColorID
		{
			get
			{
				return GetRowValue<short>("SystemColorID", true);
			}
		}
				
		/// <summary>
		/// System-level override caches; each pair has a clinic-center and a provider variant bound
		/// to its own column name.
		/// </summary>
		protected KdbOverride systemClinicCenterOverride;
		public virtual KdbOverride SystemClinicCenterOverride
		{
			get
			{
				if(systemClinicCenterOverride == null)
				{
					systemClinicCenterOverride =  new KdbOverride(this, "SystemClinicCenterOverride");
				}
				return systemClinicCenterOverride;
			}
		}
		
		protected KdbOverride systemProviderOverride;
		public virtual KdbOverride SystemProviderOverride
		{
			get
			{
				if(systemProviderOverride == null)
				{
					systemProviderOverride =  new KdbOverride(this, "SystemProviderOverride");
				}
				return systemProviderOverride;
			}
		}
				
		public virtual string ParentSystemName
		{
			get
			{
				return GetRowValue<string>("ParentSystemName", true);
			}
		}
				
		/// <summary>
		/// Parent-system override caches, managed the same way as the system pair above.
		/// </summary>
		protected KdbOverride parentSystemClinicCenterOverride;
		public virtual KdbOverride ParentSystemClinicCenterOverride
		{
			get
			{
				if(parentSystemClinicCenterOverride == null)
				{
					parentSystemClinicCenterOverride =  new KdbOverride(this, "ParentSystemClinicCenterOverride");
				}
				return parentSystemClinicCenterOverride;
			}
		}
		
		protected KdbOverride parentSystemProviderOverride;
		public virtual KdbOverride ParentSystemProviderOverride
		{
			get
			{
				if(parentSystemProviderOverride == null)
				{
					parentSystemProviderOverride =  new KdbOverride(this, "ParentSystemProviderOverride");
				}
				return parentSystemProviderOverride;
			}
		}
				
		public virtual string PETemplateName
		{
			get
			{
				return GetRowValue<string>("PETemplateName", true);
			}
		}
				
		/// <summary>
		/// Template-level override caches, the last pair that ReloadProperties clears and Validate
		/// serializes.
		/// </summary>
		protected KdbOverride templateClinicCenterOverride;
		public virtual KdbOverride TemplateClinicCenterOverride
		{
			get
			{
				if(templateClinicCenterOverride == null)
				{
					templateClinicCenterOverride =  new KdbOverride(this, "TemplateClinicCenterOverride");
				}
				return templateClinicCenterOverride;
			}
		}
		
		protected KdbOverride templateProviderOverride;
		public virtual KdbOverride TemplateProviderOverride
		{
			get
			{
				if(templateProviderOverride == null)
				{
					templateProviderOverride =  new KdbOverride(this, "TemplateProviderOverride");
				}
				return templateProviderOverride;
			}
		}
				
		/// <summary>
		/// Inactive is required by IsComplete, while AnyInactive below is not, which is why only
		/// AnyInactive gets a nullable companion property.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
		}
				
		/// <summary>
		/// Reads with false and may be DBNull; AnyInactiveNull is the form that reports that case
		/// as null instead of going through this bool getter.
		/// </summary>
		public virtual bool AnyInactive
		{
			get
			{
				return GetRowValue<bool>("AnyInactive", false);
			}
		}

        // This is readable version of the Nullable type.  
        public virtual System.Nullable<bool> AnyInactiveNull
        {
            // Reads the raw cell under the context's read lock for this map's table; a DBNull cell
            // yields null, otherwise the bool getter's result is returned, so a cell holding true
            // gives true.
            get
            {
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,                    
                    () =>
                    {
                    	object val = Row["AnyInactive"];
                        return val == System.DBNull.Value ? (System.Nullable<bool>)null : 
                                    	this.AnyInactive;
                    });
            }
         }
		/// <summary>
		/// Answers whether a named property's cell is DBNull, inside the same read lock that
		/// AnyInactiveNull uses, so the row is read under that lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,                    
			() =>
			{
		 			
					// A chain of name tests evaluated top to bottom: each data column compares its
					// own cell with DBNull, every override property answers false without touching
					// the row, and any name not listed also gives false.
					return 
					 propName == "RelPETemplateDescriptionUid" ? Row["RelPETemplateDescriptionUid"] == System.DBNull.Value : 
		 			
					 propName == "RelPETemplateSymptomUid" ? Row["RelPETemplateSymptomUid"] == System.DBNull.Value : 
		 			
					 propName == "RelPETemplateSystemUid" ? Row["RelPETemplateSystemUid"] == System.DBNull.Value : 
		 			
					 propName == "RelPETemplateParentSystemUid" ? Row["RelPETemplateParentSystemUid"] == System.DBNull.Value : 
		 			
					 propName == "PETemplateUid" ? Row["PETemplateUid"] == System.DBNull.Value : 
		 			
					 propName == "PEParentSystemUid" ? Row["PEParentSystemUid"] == System.DBNull.Value : 
		 			
					 propName == "PESystemUid" ? Row["PESystemUid"] == System.DBNull.Value : 
		 			
					 propName == "PESymptomUid" ? Row["PESymptomUid"] == System.DBNull.Value : 
		 			
					 propName == "PEDescriptionUid" ? Row["PEDescriptionUid"] == System.DBNull.Value : 
		 			
					 propName == "DisplayOrder" ? Row["DisplayOrder"] == System.DBNull.Value : 
		 			
					 propName == "LifeLong" ? Row["LifeLong"] == System.DBNull.Value : 
		 			
					 propName == "SymptomDisplayOrder" ? Row["SymptomDisplayOrder"] == System.DBNull.Value : 
		 			
					 propName == "SystemDisplayOrder" ? Row["SystemDisplayOrder"] == System.DBNull.Value : 
		 			
					 propName == "ParentSystemDisplayOrder" ? Row["ParentSystemDisplayOrder"] == System.DBNull.Value : 
		 			
					 propName == "AgeGroupUid" ? Row["AgeGroupUid"] == System.DBNull.Value : 
		 			
					 propName == "GenderUid" ? Row["GenderUid"] == System.DBNull.Value : 
		 			
					 propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value : 
		 			
					 propName == "NormalFlag" ? Row["NormalFlag"] == System.DBNull.Value : 
		 			
					 propName == "DefaultFlag" ? Row["DefaultFlag"] == System.DBNull.Value : 
		 			
					 propName == "CountAsBullet" ? Row["CountAsBullet"] == System.DBNull.Value : 
		 			
					 propName == "PEParentSystemAllowsBilaterality" ? Row["PEParentSystemAllowsBilaterality"] == System.DBNull.Value : 
		 			
					 propName == "PESystemAllowsBilaterality" ? Row["PESystemAllowsBilaterality"] == System.DBNull.Value : 
		 			
					 propName == "PESymptomAllowsBilaterality" ? Row["PESymptomAllowsBilaterality"] == System.DBNull.Value : 
		 			
					 propName == "DescriptionClinicCenterOverride" ? false : 
		 			
					 propName == "DescriptionProviderOverride" ? false : 
		 			
					 propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value : 
		 			
					 propName == "Name" ? Row["Name"] == System.DBNull.Value : 
		 			
					 propName == "Notes" ? Row["Notes"] == System.DBNull.Value : 
		 			
					 propName == "RelEMKeyComponentBulletUid" ? Row["RelEMKeyComponentBulletUid"] == System.DBNull.Value : 
		 			
					 propName == "SymptomName" ? Row["SymptomName"] == System.DBNull.Value : 
		 			
					 propName == "SymptomClinicCenterOverride" ? false : 
		 			
					 propName == "SymptomProviderOverride" ? false : 
		 			
					 propName == "SystemName" ? Row["SystemName"] == System.DBNull.Value : 
		 			
					 propName == "SystemColorID" ? Row["SystemColorID"] == System.DBNull.Value : 
		 			
					 propName == "SystemClinicCenterOverride" ? false : 
		 			
					 propName == "SystemProviderOverride" ? false : 
		 			
					 propName == "ParentSystemName" ? Row["ParentSystemName"] == System.DBNull.Value : 
		 			
					 propName == "ParentSystemClinicCenterOverride" ? false : 
		 			
					 propName == "ParentSystemProviderOverride" ? false : 
		 			
					 propName == "PETemplateName" ? Row["PETemplateName"] == System.DBNull.Value : 
		 			
					 propName == "TemplateClinicCenterOverride" ? false : 
		 			
					 propName == "TemplateProviderOverride" ? false : 
		 			
					 propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value : 
		 			
					 propName == "AnyInactive" ? Row["AnyInactive"] == System.DBNull.Value : false; 
		 		});  
		}
		/// <summary>
		/// True only when every listed column is non-null; the omitted columns are
		/// RelPETemplateSystemUid, AgeGroupUid, GenderUid, ExternalID, Notes,
		/// RelEMKeyComponentBulletUid, AnyInactive and all ten override columns.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["RelPETemplateDescriptionUid"] != System.DBNull.Value && 
					Row["RelPETemplateSymptomUid"] != System.DBNull.Value && 
					Row["RelPETemplateParentSystemUid"] != System.DBNull.Value && 
					Row["PETemplateUid"] != System.DBNull.Value && 
					Row["PEParentSystemUid"] != System.DBNull.Value && 
					Row["PESystemUid"] != System.DBNull.Value && 
					Row["PESymptomUid"] != System.DBNull.Value && 
					Row["PEDescriptionUid"] != System.DBNull.Value && 
					Row["DisplayOrder"] != System.DBNull.Value && 
					Row["LifeLong"] != System.DBNull.Value && 
					Row["SymptomDisplayOrder"] != System.DBNull.Value && 
					Row["SystemDisplayOrder"] != System.DBNull.Value && 
					Row["ParentSystemDisplayOrder"] != System.DBNull.Value && 
					Row["UserDefined"] != System.DBNull.Value && 
					Row["NormalFlag"] != System.DBNull.Value && 
					Row["DefaultFlag"] != System.DBNull.Value && 
					Row["CountAsBullet"] != System.DBNull.Value && 
					Row["PEParentSystemAllowsBilaterality"] != System.DBNull.Value && 
					Row["PESystemAllowsBilaterality"] != System.DBNull.Value && 
					Row["PESymptomAllowsBilaterality"] != System.DBNull.Value && 
					Row["Name"] != System.DBNull.Value && 
					Row["SymptomName"] != System.DBNull.Value && 
					Row["SystemName"] != System.DBNull.Value && 
					Row["SystemColorID"] != System.DBNull.Value && 
					Row["ParentSystemName"] != System.DBNull.Value && 
					Row["PETemplateName"] != System.DBNull.Value && 
					Row["Inactive"] != System.DBNull.Value;
			}
		}

		
		/// <summary>
		/// Maps a property name to its boxed value for name-based callers; names not handled here
		/// fall through to the base class, so only this class's own columns are resolved locally.
		/// </summary>
		public override object GetProperty(string propName)
		{     
			switch (propName)
			{
				// Guid columns are returned straight from their getters with no DBNull test,
				// unlike the value-type and string columns further down.
				case "RelPETemplateDescriptionUid":
					return RelPETemplateDescriptionUid;
				case "RelPETemplateSymptomUid":
					return RelPETemplateSymptomUid;
				case "RelPETemplateSystemUid":
					return RelPETemplateSystemUid;
				case "RelPETemplateParentSystemUid":
					return RelPETemplateParentSystemUid;
				case "PETemplateUid":
					return PETemplateUid;
				case "PEParentSystemUid":
					return PEParentSystemUid;
				case "PESystemUid":
					return PESystemUid;
				case "PESymptomUid":
					return PESymptomUid;
				case "PEDescriptionUid":
					return PEDescriptionUid;
				case "DisplayOrder":
					// A DBNull cell returns null boxed from Nullable<int>, otherwise the getter's
					// int; for example a cell holding 3 gives a boxed 3, and a DBNull cell gives
					// null rather than whatever the getter would produce.
					return Row["DisplayOrder"] == System.DBNull.Value ? (System.Nullable<int>)null :
 					DisplayOrder;
				case "LifeLong":
					return Row["LifeLong"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					LifeLong;
				case "SymptomDisplayOrder":
					return Row["SymptomDisplayOrder"] == System.DBNull.Value ? (System.Nullable<int>)null :
 					SymptomDisplayOrder;
				case "SystemDisplayOrder":
					return Row["SystemDisplayOrder"] == System.DBNull.Value ? (System.Nullable<int>)null :
 					SystemDisplayOrder;
				case "ParentSystemDisplayOrder":
					return Row["ParentSystemDisplayOrder"] == System.DBNull.Value ? (System.Nullable<int>)null :
 					ParentSystemDisplayOrder;
				case "AgeGroupUid":
					return AgeGroupUid;
				case "GenderUid":
					return GenderUid;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? (System.Nullable<short>)null :
 					UserDefined;
				case "NormalFlag":
					return Row["NormalFlag"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					NormalFlag;
				case "DefaultFlag":
					return Row["DefaultFlag"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					DefaultFlag;
				case "CountAsBullet":
					return Row["CountAsBullet"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					CountAsBullet;
				case "PEParentSystemAllowsBilaterality":
					return Row["PEParentSystemAllowsBilaterality"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					PEParentSystemAllowsBilaterality;
				case "PESystemAllowsBilaterality":
					return Row["PESystemAllowsBilaterality"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					PESystemAllowsBilaterality;
				case "PESymptomAllowsBilaterality":
					return Row["PESymptomAllowsBilaterality"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					PESymptomAllowsBilaterality;
				// Asking for an override through GetProperty builds and caches it just as the
				// property does, so a later Validate will serialize it into the row.
				case "DescriptionClinicCenterOverride":
					return DescriptionClinicCenterOverride;
				case "DescriptionProviderOverride":
					return DescriptionProviderOverride;
				case "ExternalID":
					// String columns use an object cast so both branches of the conditional share
					// a type; a DBNull cell gives null.
					return Row["ExternalID"] == System.DBNull.Value ? (object)null :
 					ExternalID;
				case "Name":
					return Row["Name"] == System.DBNull.Value ? (object)null :
 					Name;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value ? (object)null :
 					Notes;
				case "RelEMKeyComponentBulletUid":
					return RelEMKeyComponentBulletUid;
				case "SymptomName":
					return Row["SymptomName"] == System.DBNull.Value ? (object)null :
 					SymptomName;
				case "SymptomClinicCenterOverride":
					return SymptomClinicCenterOverride;
				case "SymptomProviderOverride":
					return SymptomProviderOverride;
				case "SystemName":
					return Row["SystemName"] == System.DBNull.Value ? (object)null :
 					SystemName;
				case "SystemColorID":
					return Row["SystemColorID"] == System.DBNull.Value ? (System.Nullable<short>)null :
 					SystemColorID;
				case "SystemClinicCenterOverride":
					return SystemClinicCenterOverride;
				case "SystemProviderOverride":
					return SystemProviderOverride;
				case "ParentSystemName":
					return Row["ParentSystemName"] == System.DBNull.Value ? (object)null :
 					ParentSystemName;
				case "ParentSystemClinicCenterOverride":
					return ParentSystemClinicCenterOverride;
				case "ParentSystemProviderOverride":
					return ParentSystemProviderOverride;
				case "PETemplateName":
					return Row["PETemplateName"] == System.DBNull.Value ? (object)null :
 					PETemplateName;
				case "TemplateClinicCenterOverride":
					return TemplateClinicCenterOverride;
				case "TemplateProviderOverride":
					return TemplateProviderOverride;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					Inactive;
				case "AnyInactive":
					return Row["AnyInactive"] == System.DBNull.Value ? (System.Nullable<bool>)null :
 					AnyInactive;
				// Any name not matched above is resolved by EntityObject, which lets base
				// properties keep working through the same call.
				default:
					return base.GetProperty(propName);
			}
		}             
		  
		/// <summary>
		/// Drops every cached override so the next read rebuilds it from the current row; any
		/// unsaved change in a dropped override is lost unless Validate ran first.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if(descriptionClinicCenterOverride != null)
			{
				// Viewing the override through INotifyPropertyChanged lets the entity's
				// CustomTypePropertyChanged handler be removed, so the discarded object no longer
				// raises events into this entity.
				INotifyPropertyChanged inotify = descriptionClinicCenterOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				// Clearing the field is what makes the property getter build a fresh override on
				// its next read.
				descriptionClinicCenterOverride = null;
			}
			if(descriptionProviderOverride != null)
			{
				INotifyPropertyChanged inotify = descriptionProviderOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				descriptionProviderOverride = null;
			}
			if(symptomClinicCenterOverride != null)
			{
				INotifyPropertyChanged inotify = symptomClinicCenterOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				symptomClinicCenterOverride = null;
			}
			if(symptomProviderOverride != null)
			{
				INotifyPropertyChanged inotify = symptomProviderOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				symptomProviderOverride = null;
			}
			if(systemClinicCenterOverride != null)
			{
				INotifyPropertyChanged inotify = systemClinicCenterOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				systemClinicCenterOverride = null;
			}
			if(systemProviderOverride != null)
			{
				INotifyPropertyChanged inotify = systemProviderOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				systemProviderOverride = null;
			}
			if(parentSystemClinicCenterOverride != null)
			{
				INotifyPropertyChanged inotify = parentSystemClinicCenterOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				parentSystemClinicCenterOverride = null;
			}
			if(parentSystemProviderOverride != null)
			{
				INotifyPropertyChanged inotify = parentSystemProviderOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				parentSystemProviderOverride = null;
			}
			if(templateClinicCenterOverride != null)
			{
				INotifyPropertyChanged inotify = templateClinicCenterOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				templateClinicCenterOverride = null;
			}
			if(templateProviderOverride != null)
			{
				INotifyPropertyChanged inotify = templateProviderOverride;
				if(inotify != null)
				{
					inotify.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				templateProviderOverride = null;
			}
		}

		/// <summary>
		/// Pushes every override that has been built back into the row as serialized data, then
		/// runs the base validation.
		/// </summary>
		public override void Validate()
		{
			if(descriptionClinicCenterOverride != null)
			{
				// Only an override that exists is serialized; one never read leaves its column
				// exactly as loaded.
				Row["DescriptionClinicCenterOverride"] = descriptionClinicCenterOverride.Serialize();
			}
			if(descriptionProviderOverride != null)
			{
				Row["DescriptionProviderOverride"] = descriptionProviderOverride.Serialize();
			}
			if(symptomClinicCenterOverride != null)
			{
				Row["SymptomClinicCenterOverride"] = symptomClinicCenterOverride.Serialize();
			}
			if(symptomProviderOverride != null)
			{
				Row["SymptomProviderOverride"] = symptomProviderOverride.Serialize();
			}
			if(systemClinicCenterOverride != null)
			{
				Row["SystemClinicCenterOverride"] = systemClinicCenterOverride.Serialize();
			}
			if(systemProviderOverride != null)
			{
				Row["SystemProviderOverride"] = systemProviderOverride.Serialize();
			}
			if(parentSystemClinicCenterOverride != null)
			{
				Row["ParentSystemClinicCenterOverride"] = parentSystemClinicCenterOverride.Serialize();
			}
			if(parentSystemProviderOverride != null)
			{
				Row["ParentSystemProviderOverride"] = parentSystemProviderOverride.Serialize();
			}
			if(templateClinicCenterOverride != null)
			{
				Row["TemplateClinicCenterOverride"] = templateClinicCenterOverride.Serialize();
			}
			if(templateProviderOverride != null)
			{
				Row["TemplateProviderOverride"] = templateProviderOverride.Serialize();
			}
			// Called last so the base validation sees the serialized override values already
			// written into the row.
			base.Validate();
		}				
	}                  

	/// <summary>
	///  One to many relation object. It is used to find a set of ViewFindPEDescription
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindPEDescriptionRelation : ObjectRelationBase<ViewFindPEDescription>
	{
		/// <summary>
		/// Both constructors pass the owning entity and relation name to ObjectRelationBase; the
		/// second also passes update and delete rules.
		/// </summary>
		public ViewFindPEDescriptionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ViewFindPEDescriptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
				
		/// <summary>
		/// Returns unsorted, readable entity list for a relation
		/// </summary>
		/// <returns>Readable entity list</returns>
		public IEntityObjectList<ViewFindPEDescription> GetReadOnlyList()
		{
			// Starts from an empty list made by the context's entity map factory, then has the
			// base copy the relation's members into it and mark it read-only.
			IEntityObjectList<ViewFindPEDescription> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPEDescription>();
		 	base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns sorted list of the relation and sorted on a single property name. 
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>Sorted list</returns>
        public IEntityObjectList<ViewFindPEDescription> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindPEDescription> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPEDescription>();
		 	// Same empty-list start as GetReadOnlyList, but the base copies and sorts by one
		 	// property in the given direction instead of making it read-only.
		 	CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns sorted list of the relation and sorted on multiple property names.
		/// </summary>
		/// <param name="propertyNames">An array of property names</param>
		/// <param name="dir">Sort direction, it's the same for all sortable properties</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<ViewFindPEDescription> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindPEDescription> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPEDescription>();
		 	// Sorts on several property names, all with the same direction.
		 	CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns sorted list of the relation using an IComparer
		/// </summary>
		/// <param name="comparer">Comparer to sort the list</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<ViewFindPEDescription> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFindPEDescription> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPEDescription>();
		 	// Ordering comes entirely from the supplied comparer.
		 	CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list, so the result must be an
		/// IEntityObjectList&lt;ViewFindPEDescription&gt; or the cast throws.
		/// </summary>
		public new IEntityObjectList<ViewFindPEDescription> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindPEDescription>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	///  Represents the entity object factory to find ViewFindPEDescription.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindPEDescriptionFactory : ObjectFactoryView<ViewFindPEDescription>
	{ 
		/// <summary>
		/// The factory is bound to one ObjectContext, which later lookups and ReplaceEntityList go
		/// through.
		/// </summary>
		public ViewFindPEDescriptionFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Delegates to ReloadObject with the single Guid key.
		/// </summary>
		public ViewFindPEDescription ReplaceObject(System.Guid profileID) 		
		{
			return ReloadObject(profileID);
		}
						
		/// <summary>
		/// Finds entity list based on the primary key values
		/// </summary>
        public ViewFindPEDescription FindObject(System.Guid profileID) 
		{
			// The key is wrapped in a one-element array, so the view is looked up by a single Guid
			// primary key.
			return (ViewFindPEDescription)base.FindObject(new object[] { profileID});
		}

		/// <summary>
		/// Finds entity list based on a given qualifier
		/// </summary>
		/// <param name="q">Given qualifier</param>
		public new IEntityObjectList<ViewFindPEDescription> Find(Qualifier q)
		{
			// Passes the qualifier on to the base Find and returns its typed list unchanged.
			return base.Find(q);
		}

        /// <summary>
		/// Finds entity list based on a qualifier created by using the format string
		/// </summary>
		/// <param name="qualifierFormat">Format string</param>
		/// <param name="parameters">Parameter list</param>
		public new IEntityObjectList<ViewFindPEDescription> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, and the lookup
			// then goes through the same base Find as the Qualifier overload.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			 return base.Find(qual); 
		}
						
		/// <summary>
		/// Finds entity list based on the provided stored procedure SQL statements and their parameters
		/// </summary>
		/// <param name="sSPName">Stored Procedure name</param>
		/// <param name="args">Parameter list</param>
		public IEntityObjectList<ViewFindPEDescription> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the untyped
			// result to the typed list.
			return (IEntityObjectList<ViewFindPEDescription>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all entity list
		/// </summary>
		public new IEntityObjectList<ViewFindPEDescription> FindAllObjects()
		{
			// Casts the base result so callers get the typed list of every object.
			return (IEntityObjectList<ViewFindPEDescription>)base.FindAllObjects();
		}
								
		                
		/// <summary>
		/// For the files that need to be migrated, *EntityList is replaced with Replace*EntityList. 
		/// All *EntityList are hardcoded depend on the number of input parameters for each entity type.
		/// This method is used to find a list of entity object based on the given store procedure name and its parameters.
		/// The returned list is backed by the current context.
		/// </summary>
		/// <param name="sSPName">Stored Procedure name</param>
		/// <param name="args">Parameter list</param>
		public IEntityObjectList<ViewFindPEDescription> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory's base class, casting its result to
			// the typed list.
			return (IEntityObjectList<ViewFindPEDescription>)Context.ReplaceEntityList(sSPName, args);
        }				
	}
}

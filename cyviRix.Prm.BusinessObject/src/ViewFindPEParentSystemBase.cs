#pragma warning disable 0168,1587
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using System.Data;
	using System.Reflection;
	
	using Neo.Core;
	using Neo.Framework;
	using Framework = Neo.Framework;
	using Neo.Core.Util;

	#region ViewFindPEParentSystemBase
	/// <summary>
	/// Represents the Base class for <see cref="ViewFindPEParentSystem"/>
	/// </summary> 
	[ExcludeFromCodeCoverage]
	public class ViewFindPEParentSystemBase : Neo.Framework.EntityObject<ViewFindPEParentSystem>,  IHasCustomType
	{
		
		/// <summary>
		/// The empty IsCreated block leaves new instances with no default values.
		/// </summary>
		public ViewFindPEParentSystemBase(DataRow aRow, ObjectContext aContext)
			: base(aRow,  aContext)
		{
			if (!this.IsCreated)
			{
			}
		}
		
		/// <summary>
		/// Get property 'RelPETemplateParentSystemUid'.
		/// </summary>
		public virtual System.Guid RelPETemplateParentSystemUid
		{
			// The second argument separates nullable columns (false) from required ones (true),
			// matching the nullability checked in IsComplete.
			get{return GetRowValue<System.Guid>("RelPETemplateParentSystemUid",false); }
		}


		/// <summary>
		/// Get property 'PETemplateUid'.
		/// </summary>
		public virtual System.Guid PETemplateUid
		{
			get{return GetRowValue<System.Guid>("PETemplateUid",false); }
		}


		/// <summary>
		/// Get property 'PEParentSystemUid'.
		/// </summary>
		public virtual System.Guid PEParentSystemUid
		{
			get{return GetRowValue<System.Guid>("PEParentSystemUid",false); }
		}


		/// <summary>
		/// Get property 'AgeGroupUid'.
		/// </summary>
		public virtual System.Guid AgeGroupUid
		{
			get{return GetRowValue<System.Guid>("AgeGroupUid",false); }
		}


		/// <summary>
		/// Get property 'DisplayOrder'.
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			// Required columns are passed true. GetProperty still checks for DBNull itself before
			// reading, so a null cell comes back as null and not as a default.
			get{return GetRowValue<System.Int32>("DisplayOrder",true); } 
		}


		/// <summary>
		/// Get property 'GenderUid'.
		/// </summary>
		public virtual System.Guid GenderUid
		{
			get{return GetRowValue<System.Guid>("GenderUid",false); }
		}


		/// <summary>
		/// Get property 'ColorID'.
		/// </summary>
		public virtual System.Int16 ColorID
		{
			get{return GetRowValue<System.Int16>("ColorID",true); } 
		}


		/// <summary>
		/// Get property 'UserDefined'.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get{return GetRowValue<System.Int16>("UserDefined",true); } 
		}


		/// <summary>
		/// Get property 'ParentSystemClinicCenterOverride'.
		/// </summary>
		public virtual KdbOverride ParentSystemClinicCenterOverride
		{
			get
			{
				if (parentSystemClinicCenterOverride == null)
				{
				    // The override wrapper is built lazily on first access and then cached.
				    // Validate writes it back only if it was created, so an override never read
				    // keeps its stored row value.
				    parentSystemClinicCenterOverride = new KdbOverride(this, "ParentSystemClinicCenterOverride");
				}
				return parentSystemClinicCenterOverride;
			}
		}

		protected KdbOverride parentSystemClinicCenterOverride;
	

		/// <summary>
		/// Get property 'ParentSystemProviderOverride'.
		/// </summary>
		public virtual KdbOverride ParentSystemProviderOverride
		{
			get
			{
				if (parentSystemProviderOverride == null)
				{
				    parentSystemProviderOverride = new KdbOverride(this, "ParentSystemProviderOverride");
				}
				return parentSystemProviderOverride;
			}
		}

		protected KdbOverride parentSystemProviderOverride;
	

		/// <summary>
		/// Get property 'ExternalID'.
		/// </summary>
		public virtual System.String ExternalID
		{
			get{return GetRowValue<System.String>("ExternalID",false); }
		}


		/// <summary>
		/// Get property 'Name'.
		/// </summary>
		public virtual System.String Name
		{
			get{return GetRowValue<System.String>("Name",true); } 
		}


		/// <summary>
		/// Get property 'Notes'.
		/// </summary>
		public virtual System.String Notes
		{
			get{return GetRowValue<System.String>("Notes",false); }
		}


		/// <summary>
		/// Get property 'TemplateName'.
		/// </summary>
		public virtual System.String TemplateName
		{
			get{return GetRowValue<System.String>("TemplateName",true); } 
		}


		/// <summary>
		/// Get property 'TemplateClinicCenterOverride'.
		/// </summary>
		public virtual KdbOverride TemplateClinicCenterOverride
		{
			get
			{
				if (templateClinicCenterOverride == null)
				{
				    templateClinicCenterOverride = new KdbOverride(this, "TemplateClinicCenterOverride");
				}
				return templateClinicCenterOverride;
			}
		}

		protected KdbOverride templateClinicCenterOverride;
	

		/// <summary>
		/// Get property 'TemplateProviderOverride'.
		/// </summary>
		public virtual KdbOverride TemplateProviderOverride
		{
			get
			{
				if (templateProviderOverride == null)
				{
				    templateProviderOverride = new KdbOverride(this, "TemplateProviderOverride");
				}
				return templateProviderOverride;
			}
		}

		protected KdbOverride templateProviderOverride;
	

		/// <summary>
		/// Get property 'Inactive'.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get{return GetRowValue<System.Boolean>("Inactive",true); } 
		}


		/// <summary>
		/// Override of IsDBNullValue, which handles both overridden and non-overridden properties
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Row reads are done under the context's read lock for this table, so they do not race
			// with writers on the same context.
			return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
			{
			    switch(propName) 
			    {
			        case "RelPETemplateParentSystemUid":
			            return ( base.Row[ "RelPETemplateParentSystemUid" ] == DBNull.Value );
			        
			        case "PETemplateUid":
			            return ( base.Row[ "PETemplateUid" ] == DBNull.Value );
			        
			        case "PEParentSystemUid":
			            return ( base.Row[ "PEParentSystemUid" ] == DBNull.Value );
			        
			        case "AgeGroupUid":
			            return ( base.Row[ "AgeGroupUid" ] == DBNull.Value );
			        
			        case "DisplayOrder":
			            return ( base.Row[ "DisplayOrder" ] == DBNull.Value );
			        
			        case "GenderUid":
			            return ( base.Row[ "GenderUid" ] == DBNull.Value );
			        
			        case "ColorID":
			            return ( base.Row[ "ColorID" ] == DBNull.Value );
			        
			        case "UserDefined":
			            return ( base.Row[ "UserDefined" ] == DBNull.Value );
			        
			        case "ParentSystemClinicCenterOverride":
			            // Override properties are never reported as DBNull, because their getters
			            // always return a wrapper object even when the column holds no XML.
			            return ( false );
			        
			        case "ParentSystemProviderOverride":
			            return ( false );
			        
			        case "ExternalID":
			            return ( base.Row[ "ExternalID" ] == DBNull.Value );
			        
			        case "Name":
			            return ( base.Row[ "Name" ] == DBNull.Value );
			        
			        case "Notes":
			            return ( base.Row[ "Notes" ] == DBNull.Value );
			        
			        case "TemplateName":
			            return ( base.Row[ "TemplateName" ] == DBNull.Value );
			        
			        case "TemplateClinicCenterOverride":
			            return ( false );
			        
			        case "TemplateProviderOverride":
			            return ( false );
			        
			        case "Inactive":
			            return ( base.Row[ "Inactive" ] == DBNull.Value );
			        
			        default:
			            return ( false );
			            
			    }
			});
		}

		/// <summary>
		/// Indicates if this instance is complete(no DBNull or required properties are empty)
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Every column treated as required for this record must be present. Nullable ones
				// such as AgeGroupUid, GenderUid, ExternalID, Notes and the overrides are not
				// checked.
				return 	  ( base.Row[ "RelPETemplateParentSystemUid" ] != DBNull.Value )
					&& ( base.Row[ "PETemplateUid" ] != DBNull.Value )
					&& ( base.Row[ "PEParentSystemUid" ] != DBNull.Value )
					&& ( base.Row[ "DisplayOrder" ] != DBNull.Value )
					&& ( base.Row[ "ColorID" ] != DBNull.Value )
					&& ( base.Row[ "UserDefined" ] != DBNull.Value )
					&& ( base.Row[ "Name" ] != DBNull.Value )
					&& ( base.Row[ "TemplateName" ] != DBNull.Value )
					&& ( base.Row[ "Inactive" ] != DBNull.Value )
;
			}
		}



		/// <summary>
		/// Gets a specified attribute(property) for the ViewFindPEParentSystem
		/// specified by the PropertyName
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName) 
			{
        			case "RelPETemplateParentSystemUid":
            			return RelPETemplateParentSystemUid;
        			case "PETemplateUid":
            			return PETemplateUid;
        			case "PEParentSystemUid":
            			return PEParentSystemUid;
        			case "AgeGroupUid":
            			// AgeGroupUid and GenderUid are read through their getters without a
            			// DBNull check, unlike the nullable string columns.
            			return AgeGroupUid;
        			case "DisplayOrder":
            			// Value-type columns are returned as nullable, so a DBNull cell yields
            			// null instead of a default such as 0 or false.
            			return base.Row[ "DisplayOrder" ] == DBNull.Value ? (int?) null : DisplayOrder;
        			case "GenderUid":
            			return GenderUid;
        			case "ColorID":
            			return base.Row[ "ColorID" ] == DBNull.Value ? (short?) null : ColorID;
        			case "UserDefined":
            			return base.Row[ "UserDefined" ] == DBNull.Value ? (short?) null : UserDefined;
        			case "ParentSystemClinicCenterOverride":
            			return ParentSystemClinicCenterOverride;
        			case "ParentSystemProviderOverride":
            			return ParentSystemProviderOverride;
        			case "ExternalID":
            			return base.Row[ "ExternalID" ] == DBNull.Value ? (string) null : ExternalID;
        			case "Name":
            			return base.Row[ "Name" ] == DBNull.Value ? (string) null : Name;
        			case "Notes":
            			return base.Row[ "Notes" ] == DBNull.Value ? (string) null : Notes;
        			case "TemplateName":
            			return base.Row[ "TemplateName" ] == DBNull.Value ? (string) null : TemplateName;
        			case "TemplateClinicCenterOverride":
            			return TemplateClinicCenterOverride;
        			case "TemplateProviderOverride":
            			return TemplateProviderOverride;
        			case "Inactive":
            			return base.Row[ "Inactive" ] == DBNull.Value ? (bool?) null : Inactive;

				default :
					return base.GetProperty(propName);
			}
		}
		

		/// <summary>
		/// Reloads custom properties after snapshotting the object.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// Each cached wrapper is unhooked from CustomTypePropertyChanged before it is dropped,
			// so a discarded wrapper can no longer raise change events on this object. The next
			// getter call then rebuilds it from the restored row.
			if(parentSystemClinicCenterOverride != null)
			{
				 ( parentSystemClinicCenterOverride ).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				parentSystemClinicCenterOverride = null;
			}
			if(parentSystemProviderOverride != null)
			{
				 ( parentSystemProviderOverride ).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				parentSystemProviderOverride = null;
			}
			if(templateClinicCenterOverride != null)
			{
				 ( templateClinicCenterOverride ).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				templateClinicCenterOverride = null;
			}
			if(templateProviderOverride != null)
			{
				 ( templateProviderOverride ).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				templateProviderOverride = null;
			}
		}


		/// <summary>
		/// Validates the state of the object.
		/// </summary>
		public override void Validate()
		{
			// Cached override wrappers are serialized back into their XML columns before base
			// validation runs, so validation sees the current override values.
			if (parentSystemClinicCenterOverride != null)
			{
				row["ParentSystemClinicCenterOverride"] = parentSystemClinicCenterOverride.Serialize();
			}
			if (parentSystemProviderOverride != null)
			{
				row["ParentSystemProviderOverride"] = parentSystemProviderOverride.Serialize();
			}
			if (templateClinicCenterOverride != null)
			{
				row["TemplateClinicCenterOverride"] = templateClinicCenterOverride.Serialize();
			}
			if (templateProviderOverride != null)
			{
				row["TemplateProviderOverride"] = templateProviderOverride.Serialize();
			}
			base.Validate();
		}
    }
	#endregion		
	#region ViewFindPEParentSystemRelation
	/// <summary>
	/// Represents the Base class for <see cref="ViewFindPEParentSystemRelation"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindPEParentSystemRelation : ObjectRelationBase<ViewFindPEParentSystem>
	{
	
		/// <summary>
		/// Creates an ViewFindPEParentSystemRelation with an entity object.
		/// </summary>
		public ViewFindPEParentSystemRelation(IEntityObject eo, string aRelation)
		: base (eo, aRelation)
		{
		}
		
		/// <summary>
		/// Creates an ViewFindPEParentSystemRelation with an entity object, setting specific update and delete rules.
		/// </summary>
		/// <param name="eo">The parent of this relation</param>
		/// <param name="aRelation">The name of the relation</param>
		/// <param name="updateRule">Rule specifying action for updating this relation</param>
		/// <param name="deleteRule">Rule specifying action for deleting this relation</param>
		public ViewFindPEParentSystemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base (eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a filled list of ViewFindPEParentSystem for this relation.
		/// </summary>
		/// <returns>Returns a read only list that can not be used to persisting data. Attempting to save the returned list will result in an exception.</returns>
		public IEntityObjectList<ViewFindPEParentSystem> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindPEParentSystem> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPEParentSystem>();
			// The copy is marked read-only, so trying to save it raises an exception.
			this.CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		
		/// <summary>
		/// Returns a filled list of ViewFindPEParentSystem for this relation.
		/// </summary>
		/// <returns>Returns a list that is sorted based on the specific propName and sort direction. The list is read only and can not be used to persisting data. Attempting to save the returned list will result in an exception.</returns>
		public IEntityObjectList<ViewFindPEParentSystem> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindPEParentSystem> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPEParentSystem>();
			this.CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		
		/// <summary>
		/// Returns a filled list of ViewFindPEParentSystem for this relation.
		/// </summary>
		/// <returns>Returns a list that is sorted based on the specific propName and sort direction. The list is read only and can not be used to persisting data. Attempting to save the returned list will result in an exception.</returns>
		public IEntityObjectList<ViewFindPEParentSystem> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindPEParentSystem> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPEParentSystem>();
			this.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		
		/// <summary>
		/// Returns a filled list of ViewFindPEParentSystem for this relation.
		/// </summary>
		/// <returns>Returns a list that is sorted based on the IComparer Implementation. The list is read only and can not be used to persisting data. Attempting to save the returned list will result in an exception.</returns>
		public IEntityObjectList<ViewFindPEParentSystem> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFindPEParentSystem> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPEParentSystem>();
			this.CopyToListAndSort(aList, comparer);
			return aList;
		}
		
		/// <summary>
		/// Finds a ViewFindPEParentSystem from this Relation.
		/// </summary>
		/// <remarks>
		/// <para> The parameters passed in are parsed specifically by the Find SQL provider, which means the Find method can be useful to quickly filter out potential results. For example:
		/// <code>"employee.Category.ParentCategoryId = {0} or Price &lt; {1} or Name like 'C%'", ParentCategoryId, Price</code>
		/// The parameters are inserted into the format and the result is used as the qualifier. In this case, one can see an example of referencing a parent relation column while filtering.
		/// </para>
		/// </remarks>
		/// <param name="qualifierFormat">The format of the qualifier.</param>
		/// <param name="parameters">The parameters used in filling the format of the qualifier.</param>
		/// <returns>A filled instance of ViewFindPEParentSystem EntityObjectList.</returns>
		public IEntityObjectList<ViewFindPEParentSystem> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list. The qualifier string goes to the Find SQL
			// provider, with the parameters filled into its placeholders.
			return (IEntityObjectList<ViewFindPEParentSystem>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
#pragma warning restore 0168,1587

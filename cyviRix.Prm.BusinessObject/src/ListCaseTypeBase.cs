using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// In addition to being an EntityObject, this partial class defines constants that you can use when working with ListCaseType. 
	/// <para>
	/// The constants are only for use with language-based string literals. If you use a variable to refer to a property name or column name you must use
	/// the actual string value because C# compiler does not accept constants as arguments to an attribute.
	/// </para>
	/// </summary>	
	public partial class ListCaseType
	{
		#region Property Name Constants
		public static class PropertyNames
		{
		/// <summary>
		/// Constant holding the name of the <see cref="CaseTypeUid"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string CaseTypeUid="CaseTypeUid";
		/// <summary>
		/// Constant holding the name of the <see cref="ExternalID"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string ExternalID="ExternalID";
		/// <summary>
		/// Constant holding the name of the <see cref="DisplayAlertsOnVisits"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string DisplayAlertsOnVisits="DisplayAlertsOnVisits";
		/// <summary>
		/// Constant holding the name of the <see cref="Inactive"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string Inactive="Inactive";
		/// <summary>
		/// Constant holding the name of the <see cref="Name"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string Name="Name";
		/// <summary>
		/// Constant holding the name of the <see cref="Notes"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string Notes="Notes";
		/// <summary>
		/// Constant holding the name of the <see cref="UserDefined"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string UserDefined="UserDefined";
		/// <summary>
		/// Constant holding the name of the <see cref="LastModifiedByUid"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string LastModifiedByUid="LastModifiedByUid";
		/// <summary>
		/// Constant holding the name of the <see cref="LastModifiedDate"/> property of the <see cref="ListCaseType"/> class.
		/// </summary>
		public const string LastModifiedDate="LastModifiedDate";
		/// <summary>
		/// Constant holding the name of the property of the <see cref="ListCaseType"/> class that represents
		/// the relation <see cref="ListCaseTypeModuleRelation"/>
		/// </summary>
		public const string ListCaseTypeModuleCaseType="ListCaseTypeModuleCaseType";
		/// <summary>
		/// Constant holding the name of the property of the <see cref="ListCaseType"/> class that represents
		/// the relation <see cref="ListCaseTypePhaseRelation"/>
		/// </summary>
		public const string ListCaseTypePhaseCaseType="ListCaseTypePhaseCaseType";
		/// <summary>
		/// Constant holding the name of the property of the <see cref="ListCaseType"/> class that represents
		/// the relation <see cref="PatientCaseRelation"/>
		/// </summary>
		public const string PatientCaseCaseType="PatientCaseCaseType";
		/// <summary>
		/// Constant holding the name of the property of the <see cref="ListCaseType"/> class that represents
		/// the relation <see cref="RelObservationGroupObservationRelation"/>
		/// </summary>
		public const string RelObservationGroupObservationCaseType="RelObservationGroupObservationCaseType";
		}
		#endregion
	}

	/// <summary>
	/// This is an custom <see cref="EntityObject">object</see> that contains all the strongly named properties for the <see cref="ListCaseType"/> entity object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCaseTypeBase : EntityObject<ListCaseType>
	{
		#region Private Members
		/// <summary>
		/// Relation handles are created once in the constructor and never reassigned; the getters
		/// return these same instances.
		/// </summary>
		private readonly ListCaseTypeModuleRelation _ListCaseTypeModuleCaseType;
		private readonly ListCaseTypePhaseRelation _ListCaseTypePhaseCaseType;
		private readonly PatientCaseRelation _PatientCaseCaseType;
		private readonly RelObservationGroupObservationRelation _RelObservationGroupObservationCaseType;
		#endregion//Private Members

		/// <summary>
		/// Creates a new instance of the <see cref="EntityObject&lt;ListCaseType&gt;"/> class with the
		/// values from the row and context provided.
		/// </summary>
		/// <param name="aRow">An instance of <see cref="System.Data.DataRow">DataRow</see> that holds that initial values for this object.</param>
		/// <param name="aContext">The <see cref="ObjectContext"/> to which to attach this object.</param>
		public ListCaseTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			
			//Set default values for non-nullable columns in the database
			if(IsCreated)	this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>
			{
							// Defaults apply only to newly created objects, under the table write
							// lock, and only where the column is still DBNull, so values already
							// supplied are kept.
							if(Row[ListCaseType.PropertyNames.CaseTypeUid] == DBNull.Value) 
					Row[ListCaseType.PropertyNames.CaseTypeUid] = System.Guid.NewGuid();
							if(Row[ListCaseType.PropertyNames.DisplayAlertsOnVisits] == DBNull.Value) 
					Row[ListCaseType.PropertyNames.DisplayAlertsOnVisits] = false;
							if(Row[ListCaseType.PropertyNames.Inactive] == DBNull.Value) 
					Row[ListCaseType.PropertyNames.Inactive] = false;
							if(Row[ListCaseType.PropertyNames.UserDefined] == DBNull.Value) 
					Row[ListCaseType.PropertyNames.UserDefined] = 1;
							if(Row[ListCaseType.PropertyNames.LastModifiedDate] == DBNull.Value) 
					Row[ListCaseType.PropertyNames.LastModifiedDate] = System.DateTime.UtcNow;
				
			});

			// Each relation is built before it is registered with AddRelation, because AddRelation
			// needs the instance together with the map's relation info under the same name.
			_ListCaseTypeModuleCaseType = new ListCaseTypeModuleRelation(this, "ListCaseTypeModuleCaseType", Rule.None, Rule.None);
			AddRelation(ListCaseType.PropertyNames.ListCaseTypeModuleCaseType, base.EntityMap.GetRelationInfo(ListCaseType.PropertyNames.ListCaseTypeModuleCaseType), _ListCaseTypeModuleCaseType);
			// This is the only relation created with Rule.Cascade as its delete rule; the others
			// use Rule.None for both update and delete.
			_ListCaseTypePhaseCaseType = new ListCaseTypePhaseRelation(this, "ListCaseTypePhaseCaseType", Rule.None, Rule.Cascade);
			AddRelation(ListCaseType.PropertyNames.ListCaseTypePhaseCaseType, base.EntityMap.GetRelationInfo(ListCaseType.PropertyNames.ListCaseTypePhaseCaseType), _ListCaseTypePhaseCaseType);
			_PatientCaseCaseType = new PatientCaseRelation(this, "PatientCaseCaseType", Rule.None, Rule.None);
			AddRelation(ListCaseType.PropertyNames.PatientCaseCaseType, base.EntityMap.GetRelationInfo(ListCaseType.PropertyNames.PatientCaseCaseType), _PatientCaseCaseType);
			_RelObservationGroupObservationCaseType = new RelObservationGroupObservationRelation(this, "RelObservationGroupObservationCaseType", Rule.None, Rule.None);
			AddRelation(ListCaseType.PropertyNames.RelObservationGroupObservationCaseType, base.EntityMap.GetRelationInfo(ListCaseType.PropertyNames.RelObservationGroupObservationCaseType), _RelObservationGroupObservationCaseType);
		}//end constructor

		#region Property definitions
		/// <summary>
		/// Gets or sets the value for the <see cref="CaseTypeUid"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a Guid.</value>
		public virtual System.Guid CaseTypeUid 
		{
			// The second argument to GetRowValue differs by column, true for Name, Inactive and
			// similar and false for ExternalID, Notes and the Guid columns; keep it consistent
			// when adding properties.
			get { return (System.Guid)GetRowValue<System.Guid>(ListCaseType.PropertyNames.CaseTypeUid, false);}
			set { SetRowValue<System.Guid>(ListCaseType.PropertyNames.CaseTypeUid, value, true);}
		}
		
		

		/// <summary>
		/// Gets or sets the value for the <see cref="ExternalID"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a String.</value>
		public virtual string ExternalID 
		{
			get { return GetRowValue<string>(ListCaseType.PropertyNames.ExternalID, false);}
			set { SetRowValue<string>(ListCaseType.PropertyNames.ExternalID, value, false);}
		}
		
		

		/// <summary>
		/// Gets or sets the value for the <see cref="DisplayAlertsOnVisits"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a Boolean.</value>
		public virtual System.Boolean DisplayAlertsOnVisits 
		{
			get { return (System.Boolean)GetRowValue<System.Boolean>(ListCaseType.PropertyNames.DisplayAlertsOnVisits, true);}
			set { SetRowValue<System.Boolean>(ListCaseType.PropertyNames.DisplayAlertsOnVisits, value, true);}
		}
		
		

		/// <summary>
		/// Gets or sets the value for the <see cref="Inactive"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a Boolean.</value>
		public virtual System.Boolean Inactive 
		{
			get { return (System.Boolean)GetRowValue<System.Boolean>(ListCaseType.PropertyNames.Inactive, true);}
			set { SetRowValue<System.Boolean>(ListCaseType.PropertyNames.Inactive, value, true);}
		}
		
		

		/// <summary>
		/// Gets or sets the value for the <see cref="Name"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a String.</value>
		public virtual string Name 
		{
			get { return GetRowValue<string>(ListCaseType.PropertyNames.Name, true);}
			set { SetRowValue<string>(ListCaseType.PropertyNames.Name, value, true);}
		}
		
		

		/// <summary>
		/// Gets or sets the value for the <see cref="Notes"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a String.</value>
		public virtual string Notes 
		{
			get { return GetRowValue<string>(ListCaseType.PropertyNames.Notes, false);}
			set { SetRowValue<string>(ListCaseType.PropertyNames.Notes, value, false);}
		}
		
		

		/// <summary>
		/// Gets or sets the value for the <see cref="UserDefined"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a Short.</value>
		public virtual System.Int16 UserDefined 
		{
			get { return (System.Int16)GetRowValue<System.Int16>(ListCaseType.PropertyNames.UserDefined, true);}
			set { SetRowValue<System.Int16>(ListCaseType.PropertyNames.UserDefined, value, true);}
		}
		
		

		/// <summary>
		/// Gets or sets the value for the <see cref="LastModifiedByUid"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a Guid.</value>
		public virtual System.Guid LastModifiedByUid 
		{
			// The column allows DBNull, but this getter is cast to a non-nullable Guid;
			// GetProperty returns this value directly without a DBNull check.
			get { return (System.Guid)GetRowValue<System.Guid>(ListCaseType.PropertyNames.LastModifiedByUid, false);}
			set { SetRowValue<System.Guid>(ListCaseType.PropertyNames.LastModifiedByUid, value, false);}
		}
		
		

		/// <summary>
		/// Gets or sets the value for the <see cref="LastModifiedDate"/> property in the EntityObject.
		/// </summary>
		/// <value>Its a DateTime.</value>
		public virtual System.DateTime LastModifiedDate 
		{
			// MinValue is returned unchanged because converting it to local time could move it
			// below the smallest DateTime. Other values are stored in UTC and returned in local
			// time.
			get { var dt = (System.DateTime)GetRowValue<System.DateTime>(ListCaseType.PropertyNames.LastModifiedDate, true); return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime(); }
			// Stored in UTC with the same MinValue exception as the getter, so reading back a
			// value that was set returns the same local time.
			set { var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>(ListCaseType.PropertyNames.LastModifiedDate, dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}
		
		/// <summary>
		/// Gets the value for the <see cref="ListCaseTypeModuleRelation"/> that refers to the relation called <c>ListCaseTypeModule</c>
		/// </summary>
		/// <value>The <see cref="PropertyRelationBase"/> instance that represents the named property.</value>
		public ListCaseTypeModuleRelation ListCaseTypeModuleCaseType 
		{
			get 
			{ 
				return _ListCaseTypeModuleCaseType;				
			}
		}

		/// <summary>
		/// Gets the value for the <see cref="ListCaseTypePhaseRelation"/> that refers to the relation called <c>ListCaseTypePhase</c>
		/// </summary>
		/// <value>The <see cref="PropertyRelationBase"/> instance that represents the named property.</value>
		public ListCaseTypePhaseRelation ListCaseTypePhaseCaseType 
		{
			get 
			{ 
				return _ListCaseTypePhaseCaseType;				
			}
		}

		/// <summary>
		/// Gets the value for the <see cref="PatientCaseRelation"/> that refers to the relation called <c>PatientCase</c>
		/// </summary>
		/// <value>The <see cref="PropertyRelationBase"/> instance that represents the named property.</value>
		public PatientCaseRelation PatientCaseCaseType 
		{
			get 
			{ 
				return _PatientCaseCaseType;				
			}
		}

		/// <summary>
		/// Gets the value for the <see cref="RelObservationGroupObservationRelation"/> that refers to the relation called <c>RelObservationGroupObservation</c>
		/// </summary>
		/// <value>The <see cref="PropertyRelationBase"/> instance that represents the named property.</value>
		public RelObservationGroupObservationRelation RelObservationGroupObservationCaseType 
		{
			get 
			{ 
				return _RelObservationGroupObservationCaseType;				
			}
		}

		#endregion//Property definitions

		#region Methods
		/// <summary>
		/// Returns whether or not the the underlying column value for the property is <see cref="System.DBNull">DBNull</see>.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>True if the underlying value is <see cref="DBNull"/>.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Reads the row under the table read lock; a name that matches no property gives false
			// and does not throw.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
				()=>{				switch(propName)
				{
											case ListCaseType.PropertyNames.CaseTypeUid:
				{
					return Row[ListCaseType.PropertyNames.CaseTypeUid] == DBNull.Value;
				} 
											case ListCaseType.PropertyNames.ExternalID:
				{
					return Row[ListCaseType.PropertyNames.ExternalID] == DBNull.Value;
				} 
											case ListCaseType.PropertyNames.DisplayAlertsOnVisits:
				{
					return Row[ListCaseType.PropertyNames.DisplayAlertsOnVisits] == DBNull.Value;
				} 
											case ListCaseType.PropertyNames.Inactive:
				{
					return Row[ListCaseType.PropertyNames.Inactive] == DBNull.Value;
				} 
											case ListCaseType.PropertyNames.Name:
				{
					return Row[ListCaseType.PropertyNames.Name] == DBNull.Value;
				} 
											case ListCaseType.PropertyNames.Notes:
				{
					return Row[ListCaseType.PropertyNames.Notes] == DBNull.Value;
				} 
											case ListCaseType.PropertyNames.UserDefined:
				{
					return Row[ListCaseType.PropertyNames.UserDefined] == DBNull.Value;
				} 
											case ListCaseType.PropertyNames.LastModifiedByUid:
				{
					return Row[ListCaseType.PropertyNames.LastModifiedByUid] == DBNull.Value;
				} 
											case ListCaseType.PropertyNames.LastModifiedDate:
				{
					return Row[ListCaseType.PropertyNames.LastModifiedDate] == DBNull.Value;
				} 
						}

			return false;

				});
		}

		/// <summary>
		/// Returns whether the underlying data row of the object has all the required column values populated (i.e. non-DBNull) or not.
		/// </summary>
		/// <value>True if all required columns are populated with non-DBNull data.</value>
		public override bool IsComplete
		{
			// Checks only the required columns; LastModifiedDate is not checked, even though the
			// constructor fills it in.
			get
			{
												if(Row[ListCaseType.PropertyNames.CaseTypeUid] == DBNull.Value) return false; 
												if(Row[ListCaseType.PropertyNames.DisplayAlertsOnVisits] == DBNull.Value) return false; 
												if(Row[ListCaseType.PropertyNames.Inactive] == DBNull.Value) return false; 
												if(Row[ListCaseType.PropertyNames.Name] == DBNull.Value) return false; 
												if(Row[ListCaseType.PropertyNames.UserDefined] == DBNull.Value) return false; 
				return true;
			}
		}

		/// <summary>
		/// Returns the property value on the <see cref="EntityObject"/> given the property name.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>A <see cref="Object"/> containing the property value.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName) 
			{
								// The Guid columns return their typed value with no DBNull check,
								// unlike the nullable columns below, which return null for DBNull.
								case ListCaseType.PropertyNames.CaseTypeUid:
					return CaseTypeUid;
								case ListCaseType.PropertyNames.ExternalID:
				{
					if(Row[ListCaseType.PropertyNames.ExternalID] == DBNull.Value)  return null;
					return ExternalID;
				}
								case ListCaseType.PropertyNames.DisplayAlertsOnVisits:
				{
					if(Row[ListCaseType.PropertyNames.DisplayAlertsOnVisits] == DBNull.Value)  return null;
					return DisplayAlertsOnVisits;
				}
								case ListCaseType.PropertyNames.Inactive:
				{
					if(Row[ListCaseType.PropertyNames.Inactive] == DBNull.Value)  return null;
					return Inactive;
				}
								case ListCaseType.PropertyNames.Name:
				{
					if(Row[ListCaseType.PropertyNames.Name] == DBNull.Value)  return null;
					return Name;
				}
								case ListCaseType.PropertyNames.Notes:
				{
					if(Row[ListCaseType.PropertyNames.Notes] == DBNull.Value)  return null;
					return Notes;
				}
								case ListCaseType.PropertyNames.UserDefined:
				{
					if(Row[ListCaseType.PropertyNames.UserDefined] == DBNull.Value)  return null;
					return UserDefined;
				}
								case ListCaseType.PropertyNames.LastModifiedByUid:
					return LastModifiedByUid;
								case ListCaseType.PropertyNames.LastModifiedDate:
				{
					if(Row[ListCaseType.PropertyNames.LastModifiedDate] == DBNull.Value)  return null;
					return LastModifiedDate;
				}
								default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the property value on the <see cref="EntityObject"/> given the property name.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <param name="value">A <see cref="Object"/> containing the new property value.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) 
			{
								case ListCaseType.PropertyNames.CaseTypeUid:
					// Null becomes Guid.Empty rather than DBNull, so the key column is never
					// cleared through this path.
					CaseTypeUid = (System.Guid)Convert.ChangeType(value==null ? Guid.Empty : value, typeof(System.Guid));
					break;
										case ListCaseType.PropertyNames.ExternalID:
				{
					// Null writes DBNull directly under the write lock and skips the typed setter,
					// which cannot take null.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row[ListCaseType.PropertyNames.ExternalID] = DBNull.Value);
						break;
					}
					else
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));					
					break;
				}
										case ListCaseType.PropertyNames.DisplayAlertsOnVisits:
				{
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row[ListCaseType.PropertyNames.DisplayAlertsOnVisits] = DBNull.Value);
						break;
					}
					else
						DisplayAlertsOnVisits = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));					
					break;
				}
										case ListCaseType.PropertyNames.Inactive:
				{
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row[ListCaseType.PropertyNames.Inactive] = DBNull.Value);
						break;
					}
					else
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));					
					break;
				}
										case ListCaseType.PropertyNames.Name:
				{
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row[ListCaseType.PropertyNames.Name] = DBNull.Value);
						break;
					}
					else
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));					
					break;
				}
										case ListCaseType.PropertyNames.Notes:
				{
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row[ListCaseType.PropertyNames.Notes] = DBNull.Value);
						break;
					}
					else
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));					
					break;
				}
										case ListCaseType.PropertyNames.UserDefined:
				{
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row[ListCaseType.PropertyNames.UserDefined] = DBNull.Value);
						break;
					}
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));					
					break;
				}
								case ListCaseType.PropertyNames.LastModifiedByUid:
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null ? Guid.Empty : value, typeof(System.Guid));
					break;
										case ListCaseType.PropertyNames.LastModifiedDate:
				{
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row[ListCaseType.PropertyNames.LastModifiedDate] = DBNull.Value);
						break;
					}
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));					
					break;
				}
								default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion//Methods
	}//end class ListCaseTypeBase

	#region class:ListCaseTypeRelation
	/// <summary>
	/// This is an custom <see cref="ObjectRelationBase&lt;ListCaseType&gt;"/> object that contains information about the relation between <see cref="ListCaseType"/> and some class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCaseTypeRelation : ObjectRelationBase<ListCaseType>
	{
		/// <summary>
		/// Creates instance of ListCaseTypeRelation object.
		/// </summary>
		/// <param name="eo"><see cref="IEntityObject"/> that owns this ListCaseTypeRelation.</param>
		/// <param name="aRelation">The string name of the Relation.</param>
		public ListCaseTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <summary>
		/// Creates instance of ListCaseTypeRelation object.
		/// </summary>
		/// <param name="eo"><see cref="IEntityObject"/> that owns this ListCaseTypeRelation.</param>
		/// <param name="aRelation">The string name of the Relation.</param>
		/// <param name="updateRule">A <see cref="Rule"/> indicating the update rule that the database should enforce.</param>
		/// <param name="deleteRule">A <see cref="Rule"/> indicating the delete rule that the database should enforce.</param>
		public ListCaseTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		/// <summary>
		/// Creates a read only list from the current relation 
		/// used to cast down for outer join and left join properties.
		/// </summary>
		/// <returns>An <see cref="IEntityObjectList&lt;ListCaseType&gt;"/>.</returns>
		public IEntityObjectList<ListCaseType> GetReadOnlyList()
		{
			// Fills a new list and makes it read-only, so changes to the relation afterwards do
			// not appear in it.
			IEntityObjectList<ListCaseType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseType>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Returns a sorted <see cref="IEntityObjectList" /> that contains the <see cref="ListCaseType">ListCaseType's</see> in the current <see cref="ListCaseTypeRelation"/> sorted by the property given.
		/// </summary>
		/// <param name="propName">The name of the property the objects should be sorted on.</param>
		/// <param name="dir">The <see cref="SortDirection"/> of the sort.</param>
		/// <returns>An <see cref="IEntityObjectList&lt;ListCaseType&gt;"/>.</returns>
		public IEntityObjectList<ListCaseType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListCaseType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseType>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Returns a sorted <see cref="IEntityObjectList" /> that contains the <see cref="ListCaseType">ListCaseType's</see> in the current <see cref="ListCaseTypeRelation"/> sorted by the property given.
		/// </summary>
		/// <param name="propertyNames">An array containing the names of the properties the objects should be sorted on.</param>
		/// <param name="dir">The <see cref="SortDirection"/> of the sort.</param>
		/// <returns>An <see cref="IEntityObjectList&lt;ListCaseType&gt;"/>.</returns>
		public IEntityObjectList<ListCaseType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListCaseType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseType>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Returns a sorted <see cref="IEntityObjectList" /> that contains the <see cref="ListCaseType">ListCaseType's</see> in the current <see cref="ListCaseTypeRelation"/> using the comparer given.
		/// </summary>
		/// <param name="comparer">The <see cref="IComparer"/> that will be used to sort the list.</param>
		/// <returns>An <see cref="IEntityObjectList&lt;ListCaseType&gt;"/>.</returns>
		public IEntityObjectList<ListCaseType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListCaseType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseType>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Returns a list of objects that matches the qualifier given.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier in string format. See remarks.</param>
		/// <param name="parameters">zero or more parameters to be used to substitute qualifiers in the string.  See remarks.</param>
		/// <returns>An <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> where each element matches the qualifier.</returns>
		public new IEntityObjectList<ListCaseType> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to cast its result to the typed list.
			return (IEntityObjectList<ListCaseType>)base.Find(qualifierFormat, parameters);
		}
	}//end class:ListCaseTypeRelation
	#endregion//class:ListCaseTypeRelation

	#region class:ListCaseTypeFactory
	/// <summary>
	/// This public class is a custom <see cref="ObjectFactoryTable&lt;ListCaseType&gt;"/> object
	/// that contains methods to find, create and replace <see cref="ListCaseType"/> objects in a given <see cref="ObjectContext"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCaseTypeFactory : ObjectFactoryTable<ListCaseType>
	{
		/// <summary>
		/// Creates a new instance of the ListCaseTypeFactory for the given <see cref="ObjectContext"/>.
		/// </summary>
		/// <param name="context"></param>
		public ListCaseTypeFactory(ObjectContext context) : base(context){}
		/// <summary>
		/// Creates a new <see cref="ListCaseType"/> object in the current <see cref="ObjectContext"/>.
		/// </summary>
		/// <returns>A new instance of <see cref="ListCaseType"/> in the current context.</returns>
		public ListCaseType CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in an array in the order of the primary key columns.
			return base.CreateObject(new object[]{pkvalue});		
		}
		/// <summary>
		/// Replaces the current <see cref="ListCaseType"/> object in the current context
		/// with a complete instance of the object in non-modified mode with null extended properties.
		/// </summary>
		/// <returns>An instance of <see cref="ListCaseType"/> in the current context.</returns>
		public new ListCaseType ReplaceObject(System.Guid arg0)
		{
			// Named ReplaceObject but calls ReloadObject, so the object is read again by its key.
			return base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Retrieves an instance of <see cref="ListCaseType"/> from the current <see cref="ObjectContext"/>, given a primary key.
		/// </summary>
		/// <param name="arg0">System.Guid representing CaseTypeUid</param>
		/// <returns>An instance of <see cref="ListCaseType"/> that has the ObjectState property set to
		/// one of the valid states of an <see cref="ObjectState"/>.</returns>
		/// <remarks>
		/// <para>
		///    This method only looks in the current <see cref="ObjectContext"/> and does not go to the database to fetch the information.
		/// </para>
		/// <para>
		/// If the object does not exist in the current context, then this method will return a null value.
		/// </para>
		/// <para>
		/// However, it is possible that the object may have been deleted in the current context, in which case
		/// the returned <see cref="ListCaseType"/> object's <see cref="ObjectState"/> and <see cref="ChangeRecordType"/>
		/// will be set to the right values.
		/// </para>
		/// </remarks>
		public new ListCaseType FindObject(System.Guid arg0)
		{
			// Looks only in the context and returns null when the key is not loaded there.
			return base.FindObject(new object[]{arg0});
		}
		/// <summary>
		/// Returns a new <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> from the database based on the
		/// <see cref="Qualifier"/> given.
		/// </summary>
		/// <param name="q">The qualifier that holds the criteria for which objects to fetch.</param>
		/// <returns>A <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> of <see cref="ListCaseType">ListCaseTypes</see> that matches the qualifier.</returns>
		/// <remarks>
		/// <para>
		/// This method uses the <see cref="ObjectContext"/> that owns the factory to find the objects.
		/// </para>
		/// <para>
		/// If an object exists in the database and is already present in the current context, and the
		/// qualifier matches the values of the already present object, then the method will return the
		/// already present instance of the object with the object state and the change record type 
		/// set to the proper value.
		/// </para>
		/// </remarks>
		public new IEntityObjectList<ListCaseType> Find(Qualifier q)
		{
			return (IEntityObjectList<ListCaseType>)base.Find(q);
		}
		
		/// <summary>
		/// Returns an <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> that contains all objects that match the string qualifier given.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier in string format. See remarks.</param>
		/// <param name="parameters">zero or more parameters to be used to substitute qualifiers in the string.  See remarks.</param>
		/// <returns>
		/// An <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> where each element matches the criteria.
		/// </returns>
		/// <remarks>
		/// <para>
		/// The object context for this factory must already have an open database connection.
		/// </para>
		/// The qualifier string may be in the following format:
		/// <code>String.Format(qualifierFormat,parameters)</code>
		/// Please refer to the .Net framework documentation for String.Format.
		/// <para>
		/// Instead of passing in a parameter you can substitute a <see cref="Qualifier"/> object.
		/// </para>
		/// <para>
		/// Some examples:
		/// <code>
		/// Find("LastName='Smith'");
		/// Find("LastName={0}","Smith");
		/// Find(QualifierFactory.Attribute("LastName").Eq("Smith"));
		/// Find("LastName={0}",QualifierFactory.Attribute("LastName2").Eq("Smith"));
		/// </code>
		/// Each of the above method calls are exactly identical to each other, and produce the same output.
		/// </para>
		/// </remarks>
		public IEntityObjectList<ListCaseType> Find(string qualifierFormat, params object[] parameters)
		{
			// Formats the qualifier first, so parameters can be literal values or Qualifier
			// objects.
			Qualifier whereClause = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCaseType>)base.Find(whereClause);
		}

		/// <summary>
		/// Returns an <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> that contains the objects that match the string qualifier given,
		/// holding at most the number of elements given.
		/// </summary>
		/// <param name="limit">The maximum number of objects to return.</param>
		/// <param name="qualifierFormat">The qualifier in string format.</param>
		/// <param name="parameters">zero or more parameters to be used to substitute qualifiers in the string.</param>
		/// <returns>
		/// An <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> where each element matches the criteria.
		/// </returns>
		public IEntityObjectList<ListCaseType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier whereClause = Qualifier.Format(qualifierFormat, parameters);
			// limit caps how many rows are returned.
			return (IEntityObjectList<ListCaseType>)base.FindWithLimit(limit, whereClause); 	
		}

		/// <summary>
		/// Fetches an array of <see cref="ListCaseType"/> using a given  stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure that has the proper select statement.</param>
		/// <param name="args">The list of arguments for the procedure.</param>
		/// <returns>An <see cref="Array"/> of <see cref="ListCaseType"/> of <see cref="ListCaseType">ListCaseTypes</see> that matches the query in the stored procedure.</returns>
		/// <remarks>
		/// <para>
		/// This method uses the <see cref="ObjectContext"/> that owns the factory to find the objects.
		/// </para>
		/// <para>
		/// If an object exists in the database and is already present in the current context, and the
		/// query matches the values of the already present object, then the method will return the
		/// already present instance of the object with the object state and the change record type 
		/// set to the proper value.
		/// </para>
		/// <para>
		/// The object context for this factory must already have an open database connection.
		/// </para>
		/// </remarks>
		public IEntityObjectList<ListCaseType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCaseType>)FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Returns a new <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> for all objects of type <see cref="ListCaseType"/> in the database.
		/// </summary>
		/// <returns>A <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> for all the <see cref="ListCaseType">ListCaseType's</see> in the database.</returns>
		/// <remarks>
		/// <para>
		/// This method uses the <see cref="ObjectContext"/> that owns the factory to find the objects.
		/// </para>
		/// <para>
		/// If an object exists in the database and is already present in the current context, then the method 
		/// will return the already present instance of the object with the object state and the change record type 
		/// set to the proper value.
		/// </para>
		/// </remarks>
		public new IEntityObjectList<ListCaseType> FindAllObjects()
		{
			return (IEntityObjectList<ListCaseType>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Returns a fully initialized and fully populated new <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> by reading the ResultSet 
		/// as defined by the stored procedure in the database given.
		/// </summary>
		/// <param name="sSPName">The name of the <see cref="EntityObject"/> in the database to fetch.</param>
		/// <param name="args">The list of arguments for the procedure.</param>
		/// <returns>An <see cref="IEntityObjectList&lt;ListCaseType&gt;"/> of <see cref="ListCaseType">ListCaseTypes</see> that matches the query in the stored procedure.</returns>
		/// <remarks>
		/// <para>
		/// This method uses the <see cref="ObjectContext"/> that owns the factory to find the objects.
		/// </para>
		/// <para>
		/// If an object exists in the database and is already present in the current context, and the
		/// query matches the values of the already present object, then the method will return the
		/// already present instance of the object with the object state and the change record type 
		/// set to the proper value.
		/// </para>
		/// <para>
		/// If an object exists in the database and it is already present in the current context, and the
		/// query matches the values of the already present object, then the method will return the
		/// already present instance of the object but the object will be replaced in the current context
		/// as fully initialized and unmodified.
		/// </para>
		/// <para>
		/// The object context for this factory must already have an open database connection.
		/// </para>
		/// </remarks>		
		
		public IEntityObjectList<ListCaseType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes to the context directly rather than the base factory, so objects already loaded
			// are replaced by their stored state.
			return (IEntityObjectList<ListCaseType>)Context.ReplaceEntityList(sSPName, args);;
		}
	}//end class ListCaseTypeFactory
	#endregion//class:ListCaseTypeFactory

	
}//end namespace

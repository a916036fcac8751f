/*
 * Wraps one DataRow of a care-plan goal table as a typed entity. Each property reads or writes a
 * named column of Row, either through GetRowValue/SetRowValue or directly under the context's
 * EntityObjectLock, which is keyed by the table name from emap. The constructor fills defaults for
 * a newly created row and registers the child relations and the parent lookups. The parent
 * properties then resolve objects from foreign-key Guid columns through the ObjectContext. Colors
 * is the one column held as an object: it is cached in the colors field, built lazily, and written
 * back as serialized text by its setter and by Validate. The string-keyed IsDBNullValue,
 * GetProperty and SetProperty switches mirror the typed properties for callers that address
 * columns by name.
 */
namespace cyviRix.Prm.BusinessObject
{
	
	#region ListCP_GoalBase Class
	
	/// <summary>
	/// This object represents the properties and methods of a ListCP_Goal.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCP_GoalBase : Neo.Framework.EntityObject<ListCP_Goal>, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ListCP_GoalBase" /> class.
		/// </summary>
		public ListCP_GoalBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for a row the context reports as newly created; a row
			// loaded from storage keeps its values, including any DBNull. The four columns filled
			// here are four of the five that IsComplete demands, so a new goal stays incomplete
			// until Name is assigned.
			if (this.IsCreated)
			{
				// All four checks and writes run inside a single write-lock call taken on this
				// entity's table name.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
					
					// Each default is applied only while its column is still DBNull, so values the
					// caller already placed in the row are not overwritten.
					if (this.Row["CP_GoalUid"] == System.DBNull.Value)
					{
						// A fresh random Guid becomes the key of a new goal.
						this.Row["CP_GoalUid"] = System.Guid.NewGuid();
					}
					if (this.Row["UserDefined"] == System.DBNull.Value)
					{
						// New goals start with UserDefined set to 1 and, below, Inactive set to
						// false.
						this.Row["UserDefined"] = 1;
					}
					if (this.Row["Inactive"] == System.DBNull.Value)
					{
						this.Row["Inactive"] = false;
					}

					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// The timestamp is stored in UTC; the LastModifiedDate getter converts it
						// to local time when read.
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
			
			// The history relation is built with System.Data.Rule.None and
			// System.Data.Rule.Cascade, while the care-plan link below gets Rule.None for both.
			// Both objects are kept in readonly fields and exposed unchanged by the child-relation
			// properties.
			this._PatientCP_GoalHistoryCP_Goal = new PatientCP_GoalHistoryRelation(this, "PatientCP_GoalHistoryCP_Goal", System.Data.Rule.None, System.Data.Rule.Cascade);
			// The relation is registered under the same name used to look up its RelationInfo in
			// the entity map, so the two strings must match the map's entry exactly.
			this.AddRelation("PatientCP_GoalHistoryCP_Goal", this.EntityMap.GetRelationInfo("PatientCP_GoalHistoryCP_Goal"), this._PatientCP_GoalHistoryCP_Goal);
			this._RelCP_CarePlan_CP_GoalCP_Goal = new RelCP_CarePlan_CP_GoalRelation(this, "RelCP_CarePlan_CP_GoalCP_Goal", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation("RelCP_CarePlan_CP_GoalCP_Goal", this.EntityMap.GetRelationInfo("RelCP_CarePlan_CP_GoalCP_Goal"), this._RelCP_CarePlan_CP_GoalCP_Goal);
			// These parent relations are registered by name with no relation object of their own;
			// the names match the parent properties and the GetProperty cases further down.
			this.AddRelation("AchieveGoalAnswer", this.EntityMap.GetRelationInfo("AchieveGoalAnswer"));
			this.AddRelation("Answer", this.EntityMap.GetRelationInfo("Answer"));
			this.AddRelation("LOINC", this.EntityMap.GetRelationInfo("LOINC"));
			this.AddRelation("ObservationItem", this.EntityMap.GetRelationInfo("ObservationItem"));
			this.AddRelation("Question", this.EntityMap.GetRelationInfo("Question"));
			this.AddRelation("Description", this.EntityMap.GetRelationInfo("Description"));
		}
		
		#region Class Property Declarations

		/// <summary>
		/// This is the primary key column. Its setter passes true as the last SetRowValue argument,
		/// as do the setters of Name, UserDefined, Inactive and LastModifiedDate, which are the
		/// columns IsComplete requires.
		/// </summary>
		public virtual System.Guid CP_GoalUid 
		{
			get { return this.GetRowValue<System.Guid>("CP_GoalUid", false); }
			set { this.SetRowValue<System.Guid>("CP_GoalUid", value, true); }
		}

		public virtual System.String ExternalID 
		{
			get { return this.GetRowValue<System.String>("ExternalID", false); }
			set { this.SetRowValue<System.String>("ExternalID", value, false); }
		}

		/// <summary>
		/// Name is the only column required by IsComplete that the constructor leaves unset. Its
		/// getter passes true, as the getters of UserDefined, Inactive and LastModifiedDate do.
		/// </summary>
		public virtual System.String Name 
		{
			get { return this.GetRowValue<System.String>("Name", true); }
			set { this.SetRowValue<System.String>("Name", value, true); }
		}

		public virtual System.String Notes 
		{
			get { return this.GetRowValue<System.String>("Notes", false); }
			set { this.SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual System.String GoalValue 
		{
			get { return this.GetRowValue<System.String>("GoalValue", false); }
			set { this.SetRowValue<System.String>("GoalValue", value, false); }
		}

		/// <summary>
		/// This is the plain decimal view of Value1 and has no null state of its own. To tell a
		/// stored DBNull apart, use Value1Null or IsDBNullValue("Value1").
		/// </summary>
		public virtual System.Decimal Value1 
		{
			get { return this.GetRowValue<System.Decimal>("Value1", false); }
			set { this.SetRowValue<System.Decimal>("Value1", value, false); }
		}

		/// <summary>
		/// This is the nullable view of Value1, where DBNull maps to null in both directions. A
		/// non-null value goes through the Value1 setter, so it follows the same SetRowValue path.
		/// For example, setting Value1Null to null makes IsDBNullValue("Value1") true and makes
		/// GetProperty("Value1") return null.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Value1Null
		{
			get
			{
				// The DBNull test and the typed read both happen within one PerformUsingReadLock
				// call on this table.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var v = this.Row["Value1"];
					
					if (v == System.DBNull.Value)
					{
						return default(System.Nullable<System.Decimal>);
					}
					
					return this.Value1;
				});
			}
			set
			{
				// Clearing writes DBNull to the row directly, while any other value is routed
				// through Value1, all inside one write-lock call.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
					
					if (value == null)
					{
						this.Row["Value1"] = System.DBNull.Value;
					}
					else
					{
						this.Value1 = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// Value2 and Value2Null follow the same pattern as Value1 and Value1Null, on their own
		/// column.
		/// </summary>
		public virtual System.Decimal Value2 
		{
			get { return this.GetRowValue<System.Decimal>("Value2", false); }
			set { this.SetRowValue<System.Decimal>("Value2", value, false); }
		}

		public virtual System.Nullable<System.Decimal> Value2Null
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var v = this.Row["Value2"];
					
					if (v == System.DBNull.Value)
					{
						return default(System.Nullable<System.Decimal>);
					}
					
					return this.Value2;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
					
					if (value == null)
					{
						this.Row["Value2"] = System.DBNull.Value;
					}
					else
					{
						this.Value2 = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// On first read, the getter builds a GoalColors bound to this entity and the "Colors"
		/// column and caches it in colors. Later reads return that same instance until the setter
		/// or ReloadProperties drops it.
		/// </summary>
		public virtual GoalColors Colors
		{
			get
			{
				if (this.colors == null)
				{
					this.colors = new GoalColors(this, "Colors");
				}
				
				return this.colors;
			}
			set
			{
				// The old cached instance is detached from CustomTypePropertyChanged and discarded
				// before anything is written, so the next read of Colors builds a new object from
				// the row.
				System.ComponentModel.INotifyPropertyChanged npc = this.colors;
				if (npc != null)
				{
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				}
				this.colors = null;
				
				System.String xml = null;
				
				// The branch depends only on how GoalColors relates to XmlProperty, so every call
				// in a given build takes the same branch.
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(GoalColors)))
				{
					// In this branch the assigned object serializes itself, and assigning null
					// produces null text.
					xml = value?.Serialize();
				}
				else
				{
					xml = Neo.Core.Util.SerializationLib.ToXml(this.Colors);
				}
				
				// Only the serialized text goes into the row; the assigned instance is not kept in
				// colors, which stays null until the next read.
				this.SetRowValue<GoalColors>("Colors", xml, false);
			}
		}

		/// <summary>
		/// OperatorNull below maps DBNull to null in the same way as Value1Null. Through
		/// SetProperty, values outside the Int16 range are rejected by the conversion; for example,
		/// 40000 throws OverflowException.
		/// </summary>
		public virtual System.Int16 Operator 
		{
			get { return this.GetRowValue<System.Int16>("Operator", false); }
			set { this.SetRowValue<System.Int16>("Operator", value, false); }
		}

		public virtual System.Nullable<System.Int16> OperatorNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var v = this.Row["Operator"];
					
					if (v == System.DBNull.Value)
					{
						return default(System.Nullable<System.Int16>);
					}
					
					return this.Operator;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
					
					if (value == null)
					{
						this.Row["Operator"] = System.DBNull.Value;
					}
					else
					{
						this.Operator = value.Value;
					}
				});
			}
		}

		public virtual System.String AQN 
		{
			get { return this.GetRowValue<System.String>("AQN", false); }
			set { this.SetRowValue<System.String>("AQN", value, false); }
		}

		/// <summary>
		/// Foreign-key Guid columns like this one back the parent properties below. Through
		/// SetProperty, a null value becomes Guid.Empty rather than DBNull, so IsDBNullValue stays
		/// false and the parent getter passes Guid.Empty to its lookup instead of returning null.
		/// </summary>
		public virtual System.Guid ObservationItemUid 
		{
			get { return this.GetRowValue<System.Guid>("ObservationItemUid", false); }
			set { this.SetRowValue<System.Guid>("ObservationItemUid", value, false); }
		}

		public virtual System.Guid QuestionUid 
		{
			get { return this.GetRowValue<System.Guid>("QuestionUid", false); }
			set { this.SetRowValue<System.Guid>("QuestionUid", value, false); }
		}

		public virtual System.Guid AnswerUid 
		{
			get { return this.GetRowValue<System.Guid>("AnswerUid", false); }
			set { this.SetRowValue<System.Guid>("AnswerUid", value, false); }
		}

		public virtual System.Guid AchieveGoalAnswerUid 
		{
			get { return this.GetRowValue<System.Guid>("AchieveGoalAnswerUid", false); }
			set { this.SetRowValue<System.Guid>("AchieveGoalAnswerUid", value, false); }
		}

		public virtual System.Guid LOINCUid 
		{
			get { return this.GetRowValue<System.Guid>("LOINCUid", false); }
			set { this.SetRowValue<System.Guid>("LOINCUid", value, false); }
		}

		public virtual System.String SnomedConceptID 
		{
			get { return this.GetRowValue<System.String>("SnomedConceptID", false); }
			set { this.SetRowValue<System.String>("SnomedConceptID", value, false); }
		}

		public virtual System.Guid DescriptionUid 
		{
			get { return this.GetRowValue<System.Guid>("DescriptionUid", false); }
			set { this.SetRowValue<System.Guid>("DescriptionUid", value, false); }
		}

		public virtual System.Int16 UserDefined 
		{
			get { return this.GetRowValue<System.Int16>("UserDefined", true); }
			set { this.SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.Boolean Inactive 
		{
			get { return this.GetRowValue<System.Boolean>("Inactive", true); }
			set { this.SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The value is stored as UTC and returned as local time, and DateTime.MinValue passes
		/// through unconverted in both directions. For example, at UTC+2, assigning a local 10:00
		/// stores 08:00, and reading it returns 10:00 again.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get
			{
				var v = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return v == System.DateTime.MinValue ? v : v.ToLocalTime();
			}
			set
			{
				// Convert to utc if DateTime is not MinValue
				var utcVal = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats a Kind of Unspecified as local time and leaves a Utc
				// value as it is, so callers may pass either local or UTC times.
				this.SetRowValue<System.DateTime>("LastModifiedDate", utcVal == System.DateTime.MinValue ? utcVal : utcVal.ToUniversalTime(), true);
			}
		}
		#endregion

		#region Parent Property and Method Declarations
				
		/// <summary>
		/// The AchieveGoalAnswerUid key is read under the read lock, the lock is released, and the
		/// object is fetched from the ListAnswer table through GetRelatedObject. A DBNull key
		/// yields null without any lookup.
		/// </summary>
		public virtual ListAnswer AchieveGoalAnswer
		{
			get
			{
				var o = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					return this.Row["AchieveGoalAnswerUid"];
				});
				
				if (o != System.DBNull.Value)
				{
					return (ListAnswer)GetRelatedObject("ListAnswer", o);
				}
				
				return null;
			}
			set
			{
				// Assigning a ListAnswer copies its AnswerUid key into AchieveGoalAnswerUid. The
				// Answer property below uses the same ListAnswer table through a different column,
				// so one goal can point at two different answers.
				this.SetRelatedObject(value, "AchieveGoalAnswerUid", "AnswerUid");
			}
		}
		
		/// <summary>
		/// Preferred variants read the same column but fetch through Context.GetObjectFromTable
		/// with LoadRules.Preferred, and they do so while still holding the read lock. Their
		/// setters are identical to those of the plain properties.
		/// </summary>
		public virtual ListAnswer AchieveGoalAnswerPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var o = this.Row["AchieveGoalAnswerUid"];
					
					if (o != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListAnswer>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "AchieveGoalAnswerUid", "AnswerUid");
			}
		}
		
		/// <summary>
		/// This works like AchieveGoalAnswer but follows the AnswerUid column.
		/// </summary>
		public virtual ListAnswer Answer
		{
			get
			{
				var o = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					return this.Row["AnswerUid"];
				});
				
				if (o != System.DBNull.Value)
				{
					return (ListAnswer)GetRelatedObject("ListAnswer", o);
				}
				
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "AnswerUid", "AnswerUid");
			}
		}
		
		public virtual ListAnswer AnswerPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var o = this.Row["AnswerUid"];
					
					if (o != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListAnswer>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "AnswerUid", "AnswerUid");
			}
		}
		
		/// <summary>
		/// This resolves the ListLOINC row keyed by LOINCUid, returning null when that column is
		/// DBNull.
		/// </summary>
		public virtual ListLOINC LOINC
		{
			get
			{
				var o = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					return this.Row["LOINCUid"];
				});
				
				if (o != System.DBNull.Value)
				{
					return (ListLOINC)GetRelatedObject("ListLOINC", o);
				}
				
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "LOINCUid", "LOINCUid");
			}
		}
		
		public virtual ListLOINC LOINCPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var o = this.Row["LOINCUid"];
					
					if (o != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListLOINC>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "LOINCUid", "LOINCUid");
			}
		}
		
		/// <summary>
		/// This resolves the ListObservationItem row keyed by ObservationItemUid, returning null
		/// when that column is DBNull.
		/// </summary>
		public virtual ListObservationItem ObservationItem
		{
			get
			{
				var o = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					return this.Row["ObservationItemUid"];
				});
				
				if (o != System.DBNull.Value)
				{
					return (ListObservationItem)GetRelatedObject("ListObservationItem", o);
				}
				
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
			}
		}
		
		public virtual ListObservationItem ObservationItemPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var o = this.Row["ObservationItemUid"];
					
					if (o != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListObservationItem>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
			}
		}
		
		/// <summary>
		/// This resolves the ListQuestion row keyed by QuestionUid, returning null when that column
		/// is DBNull.
		/// </summary>
		public virtual ListQuestion Question
		{
			get
			{
				var o = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					return this.Row["QuestionUid"];
				});
				
				if (o != System.DBNull.Value)
				{
					return (ListQuestion)GetRelatedObject("ListQuestion", o);
				}
				
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "QuestionUid", "QuestionUid");
			}
		}
		
		public virtual ListQuestion QuestionPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var o = this.Row["QuestionUid"];
					
					if (o != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListQuestion>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "QuestionUid", "QuestionUid");
			}
		}
		
		/// <summary>
		/// Description reads from the MasterSnomedDescription table rather than a list table, keyed
		/// by DescriptionUid; the SnomedConceptID string column is kept separately and is not used
		/// for this lookup.
		/// </summary>
		public virtual MasterSnomedDescription Description
		{
			get
			{
				var o = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					return this.Row["DescriptionUid"];
				});
				
				if (o != System.DBNull.Value)
				{
					return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", o);
				}
				
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}
		
		public virtual MasterSnomedDescription DescriptionPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var o = this.Row["DescriptionUid"];
					
					if (o != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<MasterSnomedDescription>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}
		
		#endregion
		
		#region Child Relations
		
		/// <summary>
		/// The field is assigned once in the constructor and never replaced, so every read of
		/// PatientCP_GoalHistoryCP_Goal returns the same relation object.
		/// </summary>
		private readonly PatientCP_GoalHistoryRelation _PatientCP_GoalHistoryCP_Goal;
				
		private readonly RelCP_CarePlan_CP_GoalRelation _RelCP_CarePlan_CP_GoalCP_Goal;
		
		public PatientCP_GoalHistoryRelation PatientCP_GoalHistoryCP_Goal
		{
			get
			{
				return this._PatientCP_GoalHistoryCP_Goal;
			}
		}

		public RelCP_CarePlan_CP_GoalRelation RelCP_CarePlan_CP_GoalCP_Goal
		{
			get
			{
				return this._RelCP_CarePlan_CP_GoalCP_Goal;
			}
		}

		#endregion
		

		#region Protected Members
			
		/// <summary>
		/// This caches the Colors property; null means the next read rebuilds it from the row.
		/// Validate writes a non-null cache back to the row, so edits made on the cached object
		/// reach the row only through that step or through the Colors setter.
		/// </summary>
		protected GoalColors colors;

		#endregion

		#region IsDBNull Method
			
		/// <summary>
		/// Determines whether a field is set to null in the database.
		/// </summary>
		/// <param name="propName">The property name to check.</param>
		public override System.Boolean IsDBNullValue(System.String propName)
		{
			// All checks run inside one read lock. Colors always reports false, and any name not
			// listed also reports false rather than throwing, so a misspelled name looks like a
			// non-null column.
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				switch (propName)
				{
					case "CP_GoalUid":
						return this.Row["CP_GoalUid"] == System.DBNull.Value;
					case "ExternalID":
						return this.Row["ExternalID"] == System.DBNull.Value;
					case "Name":
						return this.Row["Name"] == System.DBNull.Value;
					case "Notes":
						return this.Row["Notes"] == System.DBNull.Value;
					case "GoalValue":
						return this.Row["GoalValue"] == System.DBNull.Value;
					case "Value1":
						return this.Row["Value1"] == System.DBNull.Value;
					case "Value2":
						return this.Row["Value2"] == System.DBNull.Value;
					case "Colors":
						return false;
					case "Operator":
						return this.Row["Operator"] == System.DBNull.Value;
					case "AQN":
						return this.Row["AQN"] == System.DBNull.Value;
					case "ObservationItemUid":
						return this.Row["ObservationItemUid"] == System.DBNull.Value;
					case "QuestionUid":
						return this.Row["QuestionUid"] == System.DBNull.Value;
					case "AnswerUid":
						return this.Row["AnswerUid"] == System.DBNull.Value;
					case "AchieveGoalAnswerUid":
						return this.Row["AchieveGoalAnswerUid"] == System.DBNull.Value;
					case "LOINCUid":
						return this.Row["LOINCUid"] == System.DBNull.Value;
					case "SnomedConceptID":
						return this.Row["SnomedConceptID"] == System.DBNull.Value;
					case "DescriptionUid":
						return this.Row["DescriptionUid"] == System.DBNull.Value;
					case "UserDefined":
						return this.Row["UserDefined"] == System.DBNull.Value;
					case "Inactive":
						return this.Row["Inactive"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		#endregion
		
		#region IsComplete Method
		
		/// <summary>
		/// Determines whether there are null values in a non-nullable column in the database.
		/// </summary>
		/// <returns>true if the record can be saved.</returns>
		public override System.Boolean IsComplete
		{
			// The check covers the five columns that must not be DBNull. For a new row the
			// constructor has already filled all of them except Name, so an unset Name is what
			// keeps such a row from saving.
			get
			{
				if (this.Row["CP_GoalUid"] == System.DBNull.Value)
					return false;

				if (this.Row["Name"] == System.DBNull.Value)
					return false;

				if (this.Row["UserDefined"] == System.DBNull.Value)
					return false;

				if (this.Row["Inactive"] == System.DBNull.Value)
					return false;

				if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					return false;

				return true;
			}
		}
		#endregion
		
		#region GetProperty Method
		
		/// <summary>
		/// Gets a property. 
		/// Does not throw an exception if the property is not found.
		/// </summary>
		/// <param name="propName">A <see cref="System.String" /> that contains the property name of the object. This can be any valid property name, regardless of casing.</param>
		/// <returns>The property value.</returns>
		public override object GetProperty(string propName)
		{
			// Names are matched by an exact, case-sensitive string switch, and names not listed,
			// including the child relation names, fall through to base.GetProperty. String,
			// number, flag and date columns return null for DBNull, while Guid columns and Colors
			// are returned without that check.
			switch (propName)
			{
				case "CP_GoalUid":
					return this.CP_GoalUid;
				case "ExternalID":
				
					if (this.Row["ExternalID"] == System.DBNull.Value)
					{
						return null;
					}
					return this.ExternalID;
				case "Name":
				
					if (this.Row["Name"] == System.DBNull.Value)
					{
						return null;
					}
					return this.Name;
				case "Notes":
				
					if (this.Row["Notes"] == System.DBNull.Value)
					{
						return null;
					}
					return this.Notes;
				case "GoalValue":
				
					if (this.Row["GoalValue"] == System.DBNull.Value)
					{
						return null;
					}
					return this.GoalValue;
				case "Value1":
				
					if (this.Row["Value1"] == System.DBNull.Value)
					{
						return null;
					}
					return this.Value1;
				case "Value2":
				
					if (this.Row["Value2"] == System.DBNull.Value)
					{
						return null;
					}
					return this.Value2;
				case "Colors":
					// Reading Colors here creates and caches the GoalColors object if it did not
					// exist yet.
					return this.Colors;
				case "Operator":
				
					if (this.Row["Operator"] == System.DBNull.Value)
					{
						return null;
					}
					return this.Operator;
				case "AQN":
				
					if (this.Row["AQN"] == System.DBNull.Value)
					{
						return null;
					}
					return this.AQN;
				case "ObservationItemUid":
					return this.ObservationItemUid;
				case "QuestionUid":
					return this.QuestionUid;
				case "AnswerUid":
					return this.AnswerUid;
				case "AchieveGoalAnswerUid":
					return this.AchieveGoalAnswerUid;
				case "LOINCUid":
					return this.LOINCUid;
				case "SnomedConceptID":
				
					if (this.Row["SnomedConceptID"] == System.DBNull.Value)
					{
						return null;
					}
					return this.SnomedConceptID;
				case "DescriptionUid":
					return this.DescriptionUid;
				case "UserDefined":
				
					if (this.Row["UserDefined"] == System.DBNull.Value)
					{
						return null;
					}
					return this.UserDefined;
				case "Inactive":
				
					if (this.Row["Inactive"] == System.DBNull.Value)
					{
						return null;
					}
					return this.Inactive;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
				
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						return null;
					}
					return this.LastModifiedDate;
				// Parent names return the related object, or null when its key column is DBNull.
				case "AchieveGoalAnswer":
					return this.AchieveGoalAnswer;
				case "Answer":
					return this.Answer;
				case "LOINC":
					return this.LOINC;
				case "ObservationItem":
					return this.ObservationItem;
				case "Question":
					return this.Question;
				case "Description":
					return this.Description;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
		
		#region SetProperty Method
		
		/// <summary>
		/// Sets a property.
		/// </summary>
		/// <param name="propName">A <see cref="System.String" /> that contains the property name of the object. This can be any valid property name, regardless of casing.</param>
		/// <param name="value">The value to set..</param>
		public override void SetProperty(string propName, object value)
		{
			// Most cases convert value with Convert.ChangeType to the column type and go through
			// the typed setter, and null clears the column to DBNull under the write lock. Guid
			// columns instead map null to Guid.Empty, Colors is cast directly, and names not
			// listed go to the base class.
			switch (propName)
			{
				case "CP_GoalUid":
					// Only an actual Guid, or null mapped to Guid.Empty, converts here. A Guid
					// written as a string makes Convert.ChangeType throw InvalidCastException.
					this.CP_GoalUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["ExternalID"] = System.DBNull.Value);
						break;
					}
					
					// Any IConvertible value is turned into text; for example, the integer 42
					// becomes "42".
					this.ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "Name":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Name"] = System.DBNull.Value);
						break;
					}
					
					this.Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Notes"] = System.DBNull.Value);
						break;
					}
					
					this.Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "GoalValue":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["GoalValue"] = System.DBNull.Value);
						break;
					}
					
					this.GoalValue = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "Value1":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Value1"] = System.DBNull.Value);
						break;
					}
					
					// Numeric types and numeric strings convert; for example, "2.5" becomes 2.5m
					// under a culture that uses a dot as the decimal separator.
					this.Value1 = (System.Decimal)System.Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "Value2":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Value2"] = System.DBNull.Value);
						break;
					}
					
					this.Value2 = (System.Decimal)System.Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "Colors":
				
					// This is a direct cast: null passes through to the Colors setter, and any
					// object that is not a GoalColors throws InvalidCastException.
					this.Colors = (GoalColors)value;
					break;
				case "Operator":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Operator"] = System.DBNull.Value);
						break;
					}
					
					// For example, 7 becomes (short)7, while 40000 exceeds Int16 and throws
					// OverflowException.
					this.Operator = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "AQN":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["AQN"] = System.DBNull.Value);
						break;
					}
					
					this.AQN = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "ObservationItemUid":
					this.ObservationItemUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "QuestionUid":
					this.QuestionUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "AnswerUid":
					this.AnswerUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "AchieveGoalAnswerUid":
					this.AchieveGoalAnswerUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LOINCUid":
					this.LOINCUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "SnomedConceptID":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["SnomedConceptID"] = System.DBNull.Value);
						break;
					}
					
					this.SnomedConceptID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "DescriptionUid":
					this.DescriptionUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "UserDefined":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value);
						break;
					}
					
					// The conversion follows the same Int16 rules as Operator, so UserDefined
					// accepts values from -32768 to 32767.
					this.UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "Inactive":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
						break;
					}
					
					// Integers convert by zero or non-zero, so 0 gives false and 5 gives true,
					// while a string must spell true or false.
					this.Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
				
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
						break;
					}
					
					// Convert to utc
					var utcDateTimeVal = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					// The value is converted to UTC here and again by the LastModifiedDate setter;
					// the second conversion leaves an already-UTC value unchanged.
					this.LastModifiedDate = utcDateTimeVal.ToUniversalTime();
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
		
		/// <summary>
		/// Reloads the objects declared virtual (other than Primary DBObject Keys).
		/// </summary>
		public virtual void ReloadProperties()
		{
			// This drops the cached Colors object after detaching its change handler, so the next
			// Colors read starts again from the current row value. Edits on the dropped object
			// that Validate has not yet written to the row are lost.
			if (this.colors != null)
			{
				System.ComponentModel.INotifyPropertyChanged npc = this.colors;
				if (npc != null)
				{
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				}
				this.colors = null;
			}
			
		}
		
		public override void Validate()
		{
			if (this.colors != null)
			{
				// Before base validation runs, the cached Colors object, if any, is serialized
				// back into the row so that changes made on it are included in what gets validated
				// and saved.
				this.row["Colors"] = this.colors.Serialize();
			}
			
			base.Validate();
		}
		
	}
	#endregion
}

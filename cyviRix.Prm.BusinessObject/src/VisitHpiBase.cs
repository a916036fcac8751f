namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Framework;
  using Neo;
#if (!WP8)
  using System.Timers;
#endif
  using Neo.Core;

  /// <summary>
  /// Base object for VisitHpiBase (implements EntityObject)
  /// The strongly-typed collection is VisitHpiCollection.
  /// The DBMap is VisitHpiMap.
  /// Changes made to this file will be overwritten when the system regenerates.
  /// Any customizations belong in cyviRix.Prm.BusinessObject in a file called VisitHpi.cs.
  /// </summary>
  [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated user class")]
  [ExcludeFromCodeCoverage]
  public class VisitHpiBase : EntityObject<VisitHpi>
  {
    public VisitHpiBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      if (this.IsCreated)
      {
        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
        {
        // Initialize fields with default constant values
	  if (this.Row["VisitHpiUid"] == DBNull.Value)
	  {
		this.Row["VisitHpiUid"] = Guid.NewGuid();
	  }
	  if (this.Row["NeedToReview"] == DBNull.Value)
	  {
		this.Row["NeedToReview"] = false;
	  }
	  if (this.Row["ProviderReviewed"] == DBNull.Value)
	  {
		this.Row["ProviderReviewed"] = false;
	  }
	  if (this.Row["Denies"] == DBNull.Value)
	  {
		this.Row["Denies"] = false;
	  }
	  if (this.Row["IsDelete"] == DBNull.Value)
	  {
		this.Row["IsDelete"] = false;
	  }
	  if (this.Row["IsAddendum"] == DBNull.Value)
	  {
		this.Row["IsAddendum"] = false;
	  }
	  if (this.Row["LastModifiedDate"] == DBNull.Value)
	  {
		this.Row["LastModifiedDate"] = DateTime.UtcNow;
	  }
	  return;
	});
      }
		AddRelation("CCSystem", this.EntityMap.GetRelationInfo("CCSystem"));

		AddRelation("Hpi", this.EntityMap.GetRelationInfo("Hpi"));

		AddRelation("HpiCategory", this.EntityMap.GetRelationInfo("HpiCategory"));

		AddRelation("CCSymptom", this.EntityMap.GetRelationInfo("CCSymptom"));

		AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));

    }

	//----------
	// VisitHpiUid

	/// <summary>
	/// Gets or sets the strongly-typed VisitHpiUid.
	/// </summary>
	public virtual System.Guid VisitHpiUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("VisitHpiUid", false);
		}
		set
		{
			this.SetRowValue<System.Guid>("VisitHpiUid", value, true);
		}
	}

	//----------
	// VisitUid

	/// <summary>
	/// Gets or sets the strongly-typed VisitUid.
	/// </summary>
	public virtual System.Guid VisitUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("VisitUid", false);
		}
		set
		{
			this.SetRowValue<System.Guid>("VisitUid", value, true);
		}
	}

	//----------
	// CCSystemUid

	/// <summary>
	/// Gets or sets the strongly-typed CCSystemUid.
	/// </summary>
	public virtual System.Guid CCSystemUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("CCSystemUid", false);
		}
		set
		{
			this.SetRowValue<System.Guid>("CCSystemUid", value, false);
		}
	}

	//----------
	// CCSymptomUid

	/// <summary>
	/// Gets or sets the strongly-typed CCSymptomUid.
	/// </summary>
	public virtual System.Guid CCSymptomUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("CCSymptomUid", false);
		}
		set
		{
			this.SetRowValue<System.Guid>("CCSymptomUid", value, true);
		}
	}

	//----------
	// HpiCategoryUid

	/// <summary>
	/// Gets or sets the strongly-typed HpiCategoryUid.
	/// </summary>
	public virtual System.Guid HpiCategoryUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("HpiCategoryUid", false);
		}
		set
		{
			this.SetRowValue<System.Guid>("HpiCategoryUid", value, true);
		}
	}

	//----------
	// HpiUid

	/// <summary>
	/// Gets or sets the strongly-typed HpiUid.
	/// </summary>
	public virtual System.Guid HpiUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("HpiUid", false);
		}
		set
		{
			this.SetRowValue<System.Guid>("HpiUid", value, true);
		}
	}

	//----------
	// CCSymptomName

	/// <summary>
	/// Gets or sets the strongly-typed CCSymptomName.
	/// </summary>
	public virtual string CCSymptomName
	{
		get
		{
			return this.GetRowValue<string>("CCSymptomName", false);
		}
		set
		{
			this.SetRowValue<string>("CCSymptomName", value, false);
		}
	}

	//----------
	// HpiCategoryName

	/// <summary>
	/// Gets or sets the strongly-typed HpiCategoryName.
	/// </summary>
	public virtual string HpiCategoryName
	{
		get
		{
			return this.GetRowValue<string>("HpiCategoryName", false);
		}
		set
		{
			this.SetRowValue<string>("HpiCategoryName", value, false);
		}
	}

	//----------
	// HpiName

	/// <summary>
	/// Gets or sets the strongly-typed HpiName.
	/// </summary>
	public virtual string HpiName
	{
		get
		{
			return this.GetRowValue<string>("HpiName", false);
		}
		set
		{
			this.SetRowValue<string>("HpiName", value, false);
		}
	}

	//----------
	// CCSymptomDisplayOrder

	/// <summary>
	/// Gets or sets the strongly-typed CCSymptomDisplayOrder.
	/// </summary>
	public virtual int CCSymptomDisplayOrder
	{
		get
		{
			return this.GetRowValue<int>("CCSymptomDisplayOrder", false);
		}
		set
		{
			this.SetRowValue<int>("CCSymptomDisplayOrder", value, false);
		}
	}

	//----------
	// CCSymptomDisplayOrderNull

	/// <summary>
	/// Gets or sets the strongly-typed CCSymptomDisplayOrderNull.
	/// </summary>
	public virtual int? CCSymptomDisplayOrderNull
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["CCSymptomDisplayOrder"];
				if (v == DBNull.Value)
				{
					return default(int?);
				}
				else
				{
					return (int)this.CCSymptomDisplayOrder;
				}
			});
		}
		set
		{
			this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
			{
				if (!value.HasValue)
				{
					this.Row["CCSymptomDisplayOrder"] = DBNull.Value;
					return;
				}
				else
				{
					this.CCSymptomDisplayOrder = value.Value;
					return;
				}
			});
		}
	}

	//----------
	// HpiCategoryDisplayOrder

	/// <summary>
	/// Gets or sets the strongly-typed HpiCategoryDisplayOrder.
	/// </summary>
	public virtual int HpiCategoryDisplayOrder
	{
		get
		{
			return this.GetRowValue<int>("HpiCategoryDisplayOrder", false);
		}
		set
		{
			this.SetRowValue<int>("HpiCategoryDisplayOrder", value, false);
		}
	}

	//----------
	// HpiCategoryDisplayOrderNull

	/// <summary>
	/// Gets or sets the strongly-typed HpiCategoryDisplayOrderNull.
	/// </summary>
	public virtual int? HpiCategoryDisplayOrderNull
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["HpiCategoryDisplayOrder"];
				if (v == DBNull.Value)
				{
					return default(int?);
				}
				else
				{
					return (int)this.HpiCategoryDisplayOrder;
				}
			});
		}
		set
		{
			this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
			{
				if (!value.HasValue)
				{
					this.Row["HpiCategoryDisplayOrder"] = DBNull.Value;
					return;
				}
				else
				{
					this.HpiCategoryDisplayOrder = value.Value;
					return;
				}
			});
		}
	}

	//----------
	// HpiDisplayOrder

	/// <summary>
	/// Gets or sets the strongly-typed HpiDisplayOrder.
	/// </summary>
	public virtual int HpiDisplayOrder
	{
		get
		{
			return this.GetRowValue<int>("HpiDisplayOrder", false);
		}
		set
		{
			this.SetRowValue<int>("HpiDisplayOrder", value, false);
		}
	}

	//----------
	// HpiDisplayOrderNull

	/// <summary>
	/// Gets or sets the strongly-typed HpiDisplayOrderNull.
	/// </summary>
	public virtual int? HpiDisplayOrderNull
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["HpiDisplayOrder"];
				if (v == DBNull.Value)
				{
					return default(int?);
				}
				else
				{
					return (int)this.HpiDisplayOrder;
				}
			});
		}
		set
		{
			this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
			{
				if (!value.HasValue)
				{
					this.Row["HpiDisplayOrder"] = DBNull.Value;
					return;
				}
				else
				{
					this.HpiDisplayOrder = value.Value;
					return;
				}
			});
		}
	}

	//----------
	// Notes

	/// <summary>
	/// Gets or sets the strongly-typed Notes.
	/// </summary>
	public virtual string Notes
	{
		get
		{
			return this.GetRowValue<string>("Notes", false);
		}
		set
		{
			this.SetRowValue<string>("Notes", value, false);
		}
	}

	//----------
	// AddendumNotes

	/// <summary>
	/// Gets or sets the strongly-typed AddendumNotes.
	/// </summary>
	public virtual string AddendumNotes
	{
		get
		{
			return this.GetRowValue<string>("AddendumNotes", false);
		}
		set
		{
			this.SetRowValue<string>("AddendumNotes", value, false);
		}
	}

	//----------
	// FollowupFlag

	/// <summary>
	/// Gets or sets the strongly-typed FollowupFlag.
	/// </summary>
	public virtual short FollowupFlag
	{
		get
		{
			return this.GetRowValue<short>("FollowupFlag", false);
		}
		set
		{
			this.SetRowValue<short>("FollowupFlag", value, false);
		}
	}

	//----------
	// FollowupFlagNull

	/// <summary>
	/// Gets or sets the strongly-typed FollowupFlagNull.
	/// </summary>
	public virtual short? FollowupFlagNull
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["FollowupFlag"];
				if (v == DBNull.Value)
				{
					return default(short?);
				}
				else
				{
					return (short)this.FollowupFlag;
				}
			});
		}
		set
		{
			this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
			{
				if (!value.HasValue)
				{
					this.Row["FollowupFlag"] = DBNull.Value;
					return;
				}
				else
				{
					this.FollowupFlag = value.Value;
					return;
				}
			});
		}
	}

	//----------
	// NeedToReview

	/// <summary>
	/// Gets or sets the strongly-typed NeedToReview.
	/// </summary>
	public virtual bool NeedToReview
	{
		get
		{
			return this.GetRowValue<bool>("NeedToReview", true);
		}
		set
		{
			this.SetRowValue<bool>("NeedToReview", value, true);
		}
	}

	//----------
	// ProviderReviewed

	/// <summary>
	/// Gets or sets the strongly-typed ProviderReviewed.
	/// </summary>
	public virtual bool ProviderReviewed
	{
		get
		{
			return this.GetRowValue<bool>("ProviderReviewed", true);
		}
		set
		{
			this.SetRowValue<bool>("ProviderReviewed", value, true);
		}
	}

	//----------
	// Denies

	/// <summary>
	/// Gets or sets the strongly-typed Denies.
	/// </summary>
	public virtual bool Denies
	{
		get
		{
			return this.GetRowValue<bool>("Denies", true);
		}
		set
		{
			this.SetRowValue<bool>("Denies", value, true);
		}
	}

	//----------
	// IsDelete

	/// <summary>
	/// Gets or sets the strongly-typed IsDelete.
	/// </summary>
	public virtual bool IsDelete
	{
		get
		{
			return this.GetRowValue<bool>("IsDelete", true);
		}
		set
		{
			this.SetRowValue<bool>("IsDelete", value, true);
		}
	}

	//----------
	// IsAddendum

	/// <summary>
	/// Gets or sets the strongly-typed IsAddendum.
	/// </summary>
	public virtual bool IsAddendum
	{
		get
		{
			return this.GetRowValue<bool>("IsAddendum", true);
		}
		set
		{
			this.SetRowValue<bool>("IsAddendum", value, true);
		}
	}

	//----------
	// LastModifiedByUid

	/// <summary>
	/// Gets or sets the strongly-typed LastModifiedByUid.
	/// </summary>
	public virtual System.Guid LastModifiedByUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
		}
		set
		{
			this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		}
	}

	//----------
	// LastModifiedDate

	/// <summary>
	/// Gets or sets the strongly-typed LastModifiedDate.
	/// </summary>
	public virtual System.DateTime LastModifiedDate
	{
		get
		{
			DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);

			if (val != DateTime.MinValue)
			{
				val = val.ToLocalTime();
			}

			return val;
		}
		set
		{
			DateTime val = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));

			if (val != DateTime.MinValue)
			{
				val = val.ToUniversalTime();
			}

			this.SetRowValue<System.DateTime>("LastModifiedDate", val, true);
		}
	}

	//----------
	// Relations

	/// <summary>
	/// Gets or sets the strongly-typed related CCSystem.
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.CCSystem CCSystem
	{
		get
		{
			object v = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				return this.Row["CCSystemUid"];
			});

			if (v != DBNull.Value)
			{
				return (cyviRix.Prm.BusinessObject.CCSystem)this.GetRelatedObject("CCSystem", v);
			}
			else
			{
				return null;
			}
		}
		set
		{
			this.SetRelatedObject(value, "CCSystemUid", "CCSystemUid");
		}
	}

	/// <summary>
	/// Gets or sets a new CCSystem even if one already exists (preferred version).
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.CCSystem CCSystemPreferred
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["CCSystemUid"];
				if (v != DBNull.Value)
				{
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.CCSystem>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
				}
				else
				{
					return null;
				}
			});
		}
		set
		{
			this.SetRelatedObject(value, "CCSystemUid", "CCSystemUid");
		}
	}

	/// <summary>
	/// Gets or sets the strongly-typed related Hpi.
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.ListHpi Hpi
	{
		get
		{
			object v = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				return this.Row["HpiUid"];
			});

			if (v != DBNull.Value)
			{
				return (cyviRix.Prm.BusinessObject.ListHpi)this.GetRelatedObject("ListHpi", v);
			}
			else
			{
				return null;
			}
		}
		set
		{
			this.SetRelatedObject(value, "HpiUid", "HpiUid");
		}
	}

	/// <summary>
	/// Gets or sets a new Hpi even if one already exists (preferred version).
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.ListHpi HpiPreferred
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["HpiUid"];
				if (v != DBNull.Value)
				{
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListHpi>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
				}
				else
				{
					return null;
				}
			});
		}
		set
		{
			this.SetRelatedObject(value, "HpiUid", "HpiUid");
		}
	}

	/// <summary>
	/// Gets or sets the strongly-typed related HpiCategory.
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.ListHpiCategory HpiCategory
	{
		get
		{
			object v = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				return this.Row["HpiCategoryUid"];
			});

			if (v != DBNull.Value)
			{
				return (cyviRix.Prm.BusinessObject.ListHpiCategory)this.GetRelatedObject("ListHpiCategory", v);
			}
			else
			{
				return null;
			}
		}
		set
		{
			this.SetRelatedObject(value, "HpiCategoryUid", "HpiCategoryUid");
		}
	}

	/// <summary>
	/// Gets or sets a new HpiCategory even if one already exists (preferred version).
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.ListHpiCategory HpiCategoryPreferred
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["HpiCategoryUid"];
				if (v != DBNull.Value)
				{
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListHpiCategory>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
				}
				else
				{
					return null;
				}
			});
		}
		set
		{
			this.SetRelatedObject(value, "HpiCategoryUid", "HpiCategoryUid");
		}
	}

	/// <summary>
	/// Gets or sets the strongly-typed related CCSymptom.
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.ListSymptom CCSymptom
	{
		get
		{
			object v = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				return this.Row["CCSymptomUid"];
			});

			if (v != DBNull.Value)
			{
				return (cyviRix.Prm.BusinessObject.ListSymptom)this.GetRelatedObject("ListSymptom", v);
			}
			else
			{
				return null;
			}
		}
		set
		{
			this.SetRelatedObject(value, "CCSymptomUid", "SymptomUid");
		}
	}

	/// <summary>
	/// Gets or sets a new CCSymptom even if one already exists (preferred version).
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.ListSymptom CCSymptomPreferred
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["CCSymptomUid"];
				if (v != DBNull.Value)
				{
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListSymptom>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
				}
				else
				{
					return null;
				}
			});
		}
		set
		{
			this.SetRelatedObject(value, "CCSymptomUid", "SymptomUid");
		}
	}

	/// <summary>
	/// Gets or sets the strongly-typed related Visit.
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.Visit Visit
	{
		get
		{
			object v = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				return this.Row["VisitUid"];
			});

			if (v != DBNull.Value)
			{
				return (cyviRix.Prm.BusinessObject.Visit)this.GetRelatedObject("Visit", v);
			}
			else
			{
				return null;
			}
		}
		set
		{
			this.SetRelatedObject(value, "VisitUid", "VisitUid");
		}
	}

	/// <summary>
	/// Gets or sets a new Visit even if one already exists (preferred version).
	/// </summary>
	public virtual cyviRix.Prm.BusinessObject.Visit VisitPreferred
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				object v = this.Row["VisitUid"];
				if (v != DBNull.Value)
				{
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Visit>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
				}
				else
				{
					return null;
				}
			});
		}
		set
		{
			this.SetRelatedObject(value, "VisitUid", "VisitUid");
		}
	}

    /// <summary>
    /// Returns true if the value of the property propName is DB NULL, false if not.
    /// </summary>
    /// <param name="propName">The name of the property to check.</param>
    /// <returns>True or False depending if the value is DB NULL.</returns>
    public override bool IsDBNullValue(string propName)
    {
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
        {
			return
				(propName == "VisitHpiUid" ? (this.Row["VisitHpiUid"] == DBNull.Value) :
				(propName == "VisitUid" ? (this.Row["VisitUid"] == DBNull.Value) :
				(propName == "CCSystemUid" ? (this.Row["CCSystemUid"] == DBNull.Value) :
				(propName == "CCSymptomUid" ? (this.Row["CCSymptomUid"] == DBNull.Value) :
				(propName == "HpiCategoryUid" ? (this.Row["HpiCategoryUid"] == DBNull.Value) :
				(propName == "HpiUid" ? (this.Row["HpiUid"] == DBNull.Value) :
				(propName == "CCSymptomName" ? (this.Row["CCSymptomName"] == DBNull.Value) :
				(propName == "HpiCategoryName" ? (this.Row["HpiCategoryName"] == DBNull.Value) :
				(propName == "HpiName" ? (this.Row["HpiName"] == DBNull.Value) :
				(propName == "CCSymptomDisplayOrder" ? (this.Row["CCSymptomDisplayOrder"] == DBNull.Value) :
				(propName == "HpiCategoryDisplayOrder" ? (this.Row["HpiCategoryDisplayOrder"] == DBNull.Value) :
				(propName == "HpiDisplayOrder" ? (this.Row["HpiDisplayOrder"] == DBNull.Value) :
				(propName == "Notes" ? (this.Row["Notes"] == DBNull.Value) :
				(propName == "AddendumNotes" ? (this.Row["AddendumNotes"] == DBNull.Value) :
				(propName == "FollowupFlag" ? (this.Row["FollowupFlag"] == DBNull.Value) :
				(propName == "NeedToReview" ? (this.Row["NeedToReview"] == DBNull.Value) :
				(propName == "ProviderReviewed" ? (this.Row["ProviderReviewed"] == DBNull.Value) :
				(propName == "Denies" ? (this.Row["Denies"] == DBNull.Value) :
				(propName == "IsDelete" ? (this.Row["IsDelete"] == DBNull.Value) :
				(propName == "IsAddendum" ? (this.Row["IsAddendum"] == DBNull.Value) :
				(propName == "LastModifiedByUid" ? (this.Row["LastModifiedByUid"] == DBNull.Value) :
				(propName == "LastModifiedDate" ? (this.Row["LastModifiedDate"] == DBNull.Value) : false))))))))))))))))))))));
			});
    }

    /// <summary>
    /// Returns true if all required fields (not including Primary Fields) have values, false if not.
    /// </summary>
    public override bool IsComplete
    {
		get
		{
			return
				this.Row["VisitHpiUid"] != DBNull.Value &&
				this.Row["VisitUid"] != DBNull.Value &&
				this.Row["CCSymptomUid"] != DBNull.Value &&
				this.Row["HpiCategoryUid"] != DBNull.Value &&
				this.Row["HpiUid"] != DBNull.Value &&
				this.Row["NeedToReview"] != DBNull.Value &&
				this.Row["ProviderReviewed"] != DBNull.Value &&
				this.Row["Denies"] != DBNull.Value &&
				this.Row["IsDelete"] != DBNull.Value &&
				this.Row["IsAddendum"] != DBNull.Value;
		}
    }

    /// <summary>
    /// Returns the value of the named property, or null if that property is DB NULL.
    /// </summary>
    /// <param name="propName">The Name of the property to return</param>
    /// <returns>The value of the property.</returns>
    /// <remarks>
    /// If the data row does not contain the specified field a PropNotFound exception will be thrown. 
    /// Other exceptions may be thrown if the field is formatted with default formats.
    /// </remarks>
    public override object GetProperty(string propName)
    {
		switch (propName)
		{
			case "VisitHpiUid": return this.VisitHpiUid;
			case "VisitUid": return this.VisitUid;
			case "CCSystemUid": return this.CCSystemUid;
			case "CCSymptomUid": return this.CCSymptomUid;
			case "HpiCategoryUid": return this.HpiCategoryUid;
			case "HpiUid": return this.HpiUid;
			case "CCSymptomName": return this.Row["CCSymptomName"] == DBNull.Value ? null : this.CCSymptomName;
			case "HpiCategoryName": return this.Row["HpiCategoryName"] == DBNull.Value ? null : this.HpiCategoryName;
			case "HpiName": return this.Row["HpiName"] == DBNull.Value ? null : this.HpiName;
			case "CCSymptomDisplayOrder": return this.Row["CCSymptomDisplayOrder"] == DBNull.Value ? null : (object)this.CCSymptomDisplayOrder;
			case "HpiCategoryDisplayOrder": return this.Row["HpiCategoryDisplayOrder"] == DBNull.Value ? null : (object)this.HpiCategoryDisplayOrder;
			case "HpiDisplayOrder": return this.Row["HpiDisplayOrder"] == DBNull.Value ? null : (object)this.HpiDisplayOrder;
			case "Notes": return this.Row["Notes"] == DBNull.Value ? null : this.Notes;
			case "AddendumNotes": return this.Row["AddendumNotes"] == DBNull.Value ? null : this.AddendumNotes;
			case "FollowupFlag": return this.Row["FollowupFlag"] == DBNull.Value ? null : (object)this.FollowupFlag;
			case "NeedToReview": return this.Row["NeedToReview"] == DBNull.Value ? null : (object)this.NeedToReview;
			case "ProviderReviewed": return this.Row["ProviderReviewed"] == DBNull.Value ? null : (object)this.ProviderReviewed;
			case "Denies": return this.Row["Denies"] == DBNull.Value ? null : (object)this.Denies;
			case "IsDelete": return this.Row["IsDelete"] == DBNull.Value ? null : (object)this.IsDelete;
			case "IsAddendum": return this.Row["IsAddendum"] == DBNull.Value ? null : (object)this.IsAddendum;
			case "LastModifiedByUid": return this.LastModifiedByUid;
			case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
			case "CCSystem": return this.CCSystem;
			case "Hpi": return this.Hpi;
			case "HpiCategory": return this.HpiCategory;
			case "CCSymptom": return this.CCSymptom;
			case "Visit": return this.Visit;
		}

		return base.GetProperty(propName);
    }

    /// <summary>
    /// Sets the value of the named property to the passed in value. To set a property to DB NULL value set it to null in the property set.
    /// </summary>
    /// <param name="propName">The Name of the property to set.</param>
    /// <param name="value">The new value</param>
    /// <seealso cref="EntityObject.IsDBNullValue">EntityObject.IsDBNullValue(string propName)</seealso>
    public override void SetProperty(string propName, object value)
    {
		switch (propName)
		{
			case "VisitHpiUid": this.VisitHpiUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "VisitUid": this.VisitUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "CCSystemUid": this.CCSystemUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "CCSymptomUid": this.CCSymptomUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "HpiCategoryUid": this.HpiCategoryUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "HpiUid": this.HpiUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "CCSymptomName": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["CCSymptomName"] = DBNull.Value; }); break; }
                                 this.CCSymptomName = (string)System.Convert.ChangeType(value, typeof(string));
                                       break;
			case "HpiCategoryName": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["HpiCategoryName"] = DBNull.Value; }); break; }
                                 this.HpiCategoryName = (string)System.Convert.ChangeType(value, typeof(string));
                                       break;
			case "HpiName": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["HpiName"] = DBNull.Value; }); break; }
                                 this.HpiName = (string)System.Convert.ChangeType(value, typeof(string));
                                       break;
			case "CCSymptomDisplayOrder": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["CCSymptomDisplayOrder"] = DBNull.Value; }); break; }
                                 this.CCSymptomDisplayOrder = (int)System.Convert.ChangeType(value, typeof(int));
                                       break;
			case "HpiCategoryDisplayOrder": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["HpiCategoryDisplayOrder"] = DBNull.Value; }); break; }
                                 this.HpiCategoryDisplayOrder = (int)System.Convert.ChangeType(value, typeof(int));
                                       break;
			case "HpiDisplayOrder": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["HpiDisplayOrder"] = DBNull.Value; }); break; }
                                 this.HpiDisplayOrder = (int)System.Convert.ChangeType(value, typeof(int));
                                       break;
			case "Notes": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["Notes"] = DBNull.Value; }); break; }
                                 this.Notes = (string)System.Convert.ChangeType(value, typeof(string));
                                       break;
			case "AddendumNotes": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["AddendumNotes"] = DBNull.Value; }); break; }
                                 this.AddendumNotes = (string)System.Convert.ChangeType(value, typeof(string));
                                       break;
			case "FollowupFlag": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["FollowupFlag"] = DBNull.Value; }); break; }
                                 this.FollowupFlag = (short)System.Convert.ChangeType(value, typeof(short));
                                       break;
			case "NeedToReview": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["NeedToReview"] = DBNull.Value; }); break; }
                                 this.NeedToReview = (bool)System.Convert.ChangeType(value, typeof(bool));
                                       break;
			case "ProviderReviewed": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["ProviderReviewed"] = DBNull.Value; }); break; }
                                 this.ProviderReviewed = (bool)System.Convert.ChangeType(value, typeof(bool));
                                       break;
			case "Denies": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["Denies"] = DBNull.Value; }); break; }
                                 this.Denies = (bool)System.Convert.ChangeType(value, typeof(bool));
                                       break;
			case "IsDelete": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["IsDelete"] = DBNull.Value; }); break; }
                                 this.IsDelete = (bool)System.Convert.ChangeType(value, typeof(bool));
                                       break;
			case "IsAddendum": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["IsAddendum"] = DBNull.Value; }); break; }
                                 this.IsAddendum = (bool)System.Convert.ChangeType(value, typeof(bool));
                                       break;
			case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; }); break; }
                                 this.LastModifiedDate = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                                       break;
			default:
				base.SetProperty(propName, value);
				break;
		}
    }
  }
}

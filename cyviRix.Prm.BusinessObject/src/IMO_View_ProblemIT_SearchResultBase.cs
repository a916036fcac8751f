	/*
	 * Exposes one search-result row as a read-only object: each typed property reads one column
	 * through GetRowValue, and none has a setter. IsDBNullValue and GetProperty give name-based
	 * access to the same eighteen columns. IsDBNullValue runs under the context read lock keyed by
	 * table name. GetProperty maps DBNull to null for most columns and otherwise returns the typed
	 * getter's value. The derived IMO_View_ProblemIT_SearchResult builds its display strings,
	 * custom-code lookups and write-through setters on top of these getters.
	 */
	using System;
	using System.Data;
	using System.Data.Common;
	using Neo.Core;
	using Neo.Framework;

	namespace cyviRix.Prm.BusinessObject
	{
		/// <summary>
		/// The generic argument is the derived search-result class, so the typed base operations
		/// work on IMO_View_ProblemIT_SearchResult.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IMO_View_ProblemIT_SearchResultBase : EntityObject<IMO_View_ProblemIT_SearchResult>
		{
			public IMO_View_ProblemIT_SearchResultBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
			{
				// Reads IsCreated for its side effect on the base object; the value is discarded.
				Boolean b = this.IsCreated;
			}

			#region Methods
			public virtual System.Guid SearchUid
			{
				get
				{
						// The second argument appears to mark whether the column may be null;
						// SearchUid is the key and passed false.
						return this.GetRowValue<System.Guid>("SearchUid", false);
				}				
			}

			/// <summary>
			/// The derived class hides this property with its own Code10, which reads base.Code10
			/// only for non-custom rows and reads the custom record otherwise.
			/// </summary>
			public virtual System.String Code10
			{
				get
				{
						return this.GetRowValue<System.String>("Code10", true);
				}				
			}

			/// <summary>
			/// For a non-custom result, the derived CodeDescription comes from this column rather
			/// than from CodeDescription09.
			/// </summary>
			public virtual System.String CodeDescription10
			{
				get
				{
						return this.GetRowValue<System.String>("CodeDescription10", true);
				}				
			}

			/// <summary>
			/// The property is a non-nullable Decimal, so the derived RAF checks
			/// HccCommunityFactorsNull before it reads this getter.
			/// </summary>
			public virtual System.Decimal HccCommunityFactors
			{
				get
				{
						return this.GetRowValue<System.Decimal>("HccCommunityFactors", false);
				}				
			}

			/// <summary>
			/// Nullable view of HccCommunityFactors: 1.250 in the row gives 1.250, DBNull gives
			/// null instead of a conversion failure.
			/// </summary>
			public virtual System.Nullable<System.Decimal> HccCommunityFactorsNull
			{
				get
				{
					// Row access runs under the context's read lock keyed by table name.
					return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate()
					{
						// The raw row value is indexed so the DBNull test happens before any typed
						// read, and only a non-DBNull value reaches HccCommunityFactors.
						Object value = base.Row[ "HccCommunityFactors" ];
						if (value == DBNull.Value)
						{
							// The default of Nullable<Decimal> is null, so HasValue is false and
							// RAF returns an empty string.
							return default(System.Nullable<System.Decimal>);
						}
						return new System.Nullable<System.Decimal>(this.HccCommunityFactors);
					});
				}
			}

			public virtual System.Int64 LexCode
			{
				get
				{
						return this.GetRowValue<System.Int64>("LexCode", true);
				}				
			}

			/// <summary>
			/// The derived display properties map these flags to short tags: ManifestationCode10
			/// gives MC, Primary10 gives PR, Syn gives SYN and ModifiersExistInSubCodes gives M. A
			/// false flag gives an empty string.
			/// </summary>
			public virtual System.Boolean ManifestationCode10
			{
				get
				{
						return this.GetRowValue<System.Boolean>("ManifestationCode10", true);
				}				
			}

			/// <summary>
			/// Billable10 and Specific10 together pick the derived BillSpecString. For example,
			/// Billable10 true with Specific10 false gives BNS. For non-custom rows, Billable10 is
			/// also the IsBillable value.
			/// </summary>
			public virtual System.Boolean Billable10
			{
				get
				{
						return this.GetRowValue<System.Boolean>("Billable10", true);
				}				
			}

			public virtual System.Boolean Specific10
			{
				get
				{
						return this.GetRowValue<System.Boolean>("Specific10", true);
				}				
			}

			public virtual System.Boolean Primary10
			{
				get
				{
						return this.GetRowValue<System.Boolean>("Primary10", true);
				}				
			}

			/// <summary>
			/// For non-custom rows, the derived Code9 and Code09_ShowSearchResult read this column
			/// directly.
			/// </summary>
			public virtual System.String Code09
			{
				get
				{
						return this.GetRowValue<System.String>("Code09", true);
				}				
			}

			public virtual System.String CodeDescription09
			{
				get
				{
						return this.GetRowValue<System.String>("CodeDescription09", true);
				}				
			}

			public virtual System.String SnoMedCodeList
			{
				get
				{
						// SnoMedCodeList, ModifierCodeList, IMO_ProblemIT_Custom_Uid and IMO_Notes
						// are nullable in the schema yet passed false here, so check IsDBNullValue
						// before reading them directly.
						return this.GetRowValue<System.String>("SnoMedCodeList", false);
				}				
			}

			public virtual System.String ModifierCodeList
			{
				get
				{
						return this.GetRowValue<System.String>("ModifierCodeList", false);
				}				
			}

			public virtual System.Boolean ModifiersExistInSubCodes
			{
				get
				{
						return this.GetRowValue<System.Boolean>("ModifiersExistInSubCodes", true);
				}				
			}

			public virtual System.Boolean Syn
			{
				get
				{
						return this.GetRowValue<System.Boolean>("Syn", true);
				}				
			}

			public virtual System.Int32 DisplayOrder
			{
				get
				{
						return this.GetRowValue<System.Int32>("DisplayOrder", true);
				}				
			}

			/// <summary>
			/// The derived IsCustomCode compares this key with Guid.Empty. The derived customCode
			/// loads a custom record only when the key is non-empty, and it caches that record.
			/// </summary>
			public virtual System.Guid IMO_ProblemIT_Custom_Uid
			{
				get
				{
						return this.GetRowValue<System.Guid>("IMO_ProblemIT_Custom_Uid", false);
				}				
			}

			public virtual System.String IMO_Notes
			{
				get
				{
						return this.GetRowValue<System.String>("IMO_Notes", false);
				}				
			}
			#endregion

			#region Overrides
			/// <summary>
			/// Names not listed fall through to false, so a misspelt property reads as not null.
			/// </summary>
			public override Boolean IsDBNullValue(string propName)
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate()
				{
					// Each case compares the raw row value with DBNull.Value, without going
					// through a typed getter, so no value conversion happens here.
					switch (propName)
					{
						case "SearchUid": return base.Row["SearchUid"] == DBNull.Value;
						case "Code10": return base.Row["Code10"] == DBNull.Value;
						case "CodeDescription10": return base.Row["CodeDescription10"] == DBNull.Value;
						case "HccCommunityFactors": return base.Row["HccCommunityFactors"] == DBNull.Value;
						case "LexCode": return base.Row["LexCode"] == DBNull.Value;
						case "ManifestationCode10": return base.Row["ManifestationCode10"] == DBNull.Value;
						case "Billable10": return base.Row["Billable10"] == DBNull.Value;
						case "Specific10": return base.Row["Specific10"] == DBNull.Value;
						case "Primary10": return base.Row["Primary10"] == DBNull.Value;
						case "Code09": return base.Row["Code09"] == DBNull.Value;
						case "CodeDescription09": return base.Row["CodeDescription09"] == DBNull.Value;
						case "SnoMedCodeList": return base.Row["SnoMedCodeList"] == DBNull.Value;
						case "ModifierCodeList": return base.Row["ModifierCodeList"] == DBNull.Value;
						case "ModifiersExistInSubCodes": return base.Row["ModifiersExistInSubCodes"] == DBNull.Value;
						case "Syn": return base.Row["Syn"] == DBNull.Value;
						case "DisplayOrder": return base.Row["DisplayOrder"] == DBNull.Value;
						case "IMO_ProblemIT_Custom_Uid": return base.Row["IMO_ProblemIT_Custom_Uid"] == DBNull.Value;
						case "IMO_Notes": return base.Row["IMO_Notes"] == DBNull.Value;

					}
					// This is reached only for names outside the eighteen listed cases.
					return false;
				});
			}

			/// <summary>
			/// Checks only the required columns; nullable ones such as HccCommunityFactors and
			/// IMO_Notes do not affect completeness. Unlike IsDBNullValue, no read lock is taken.
			/// </summary>
			public override Boolean IsComplete
			{
				// The && chain stops at the first DBNull, and a single DBNull among the thirteen
				// checked columns makes the result false.
				get{ return 
					(
						base.Row["SearchUid"] != DBNull.Value 
						&& base.Row["Code10"] != DBNull.Value 
						&& base.Row["CodeDescription10"] != DBNull.Value 
						&& base.Row["LexCode"] != DBNull.Value 
						&& base.Row["ManifestationCode10"] != DBNull.Value 
						&& base.Row["Billable10"] != DBNull.Value 
						&& base.Row["Specific10"] != DBNull.Value 
						&& base.Row["Primary10"] != DBNull.Value 
						&& base.Row["Code09"] != DBNull.Value 
						&& base.Row["CodeDescription09"] != DBNull.Value 
						&& base.Row["ModifiersExistInSubCodes"] != DBNull.Value 
						&& base.Row["Syn"] != DBNull.Value 
						&& base.Row["DisplayOrder"] != DBNull.Value 

					); }
			}
			
			/// <summary>
			/// Returns null for DBNull so boxed value types do not fail on conversion; SearchUid
			/// and IMO_ProblemIT_Custom_Uid skip that check.
			/// </summary>
			public override object GetProperty(string propName)
			{
				// Value types come back boxed. For example, a Billable10 of true returns a boxed
				// true, and a DBNull Billable10 returns null.
				switch(propName)
				{
					// There is no DBNull test here, so the raw value goes straight to the typed
					// SearchUid getter.
					case "SearchUid" :
						return this.SearchUid;
					case "Code10" :
						if (base.Row[ "Code10" ] == DBNull.Value)
						{
							return null;
						}
						return this.Code10;
					case "CodeDescription10" :
						if (base.Row[ "CodeDescription10" ] == DBNull.Value)
						{
							return null;
						}
						return this.CodeDescription10;
					case "HccCommunityFactors" :
						if (base.Row[ "HccCommunityFactors" ] == DBNull.Value)
						{
							return null;
						}
						return this.HccCommunityFactors;
					case "LexCode" :
						if (base.Row[ "LexCode" ] == DBNull.Value)
						{
							return null;
						}
						return this.LexCode;
					case "ManifestationCode10" :
						if (base.Row[ "ManifestationCode10" ] == DBNull.Value)
						{
							return null;
						}
						return this.ManifestationCode10;
					case "Billable10" :
						if (base.Row[ "Billable10" ] == DBNull.Value)
						{
							return null;
						}
						return this.Billable10;
					case "Specific10" :
						if (base.Row[ "Specific10" ] == DBNull.Value)
						{
							return null;
						}
						return this.Specific10;
					case "Primary10" :
						if (base.Row[ "Primary10" ] == DBNull.Value)
						{
							return null;
						}
						return this.Primary10;
					case "Code09" :
						if (base.Row[ "Code09" ] == DBNull.Value)
						{
							return null;
						}
						return this.Code09;
					case "CodeDescription09" :
						if (base.Row[ "CodeDescription09" ] == DBNull.Value)
						{
							return null;
						}
						return this.CodeDescription09;
					case "SnoMedCodeList" :
						if (base.Row[ "SnoMedCodeList" ] == DBNull.Value)
						{
							return null;
						}
						return this.SnoMedCodeList;
					case "ModifierCodeList" :
						if (base.Row[ "ModifierCodeList" ] == DBNull.Value)
						{
							return null;
						}
						return this.ModifierCodeList;
					case "ModifiersExistInSubCodes" :
						if (base.Row[ "ModifiersExistInSubCodes" ] == DBNull.Value)
						{
							return null;
						}
						return this.ModifiersExistInSubCodes;
					case "Syn" :
						if (base.Row[ "Syn" ] == DBNull.Value)
						{
							return null;
						}
						return this.Syn;
					case "DisplayOrder" :
						if (base.Row[ "DisplayOrder" ] == DBNull.Value)
						{
							return null;
						}
						return this.DisplayOrder;
					// Like SearchUid, this column skips the DBNull test, although IsComplete does
					// not require it.
					case "IMO_ProblemIT_Custom_Uid" :
						return this.IMO_ProblemIT_Custom_Uid;
					case "IMO_Notes" :
						if (base.Row[ "IMO_Notes" ] == DBNull.Value)
						{
							return null;
						}
						return this.IMO_Notes;

					default:
						// Names outside these cases go to the base EntityObject lookup.
						return base.GetProperty(propName);
				}
			}
			#endregion
		}
	}

/*
 * Wraps one DataRow of the ViewFindDrugClass view as an entity with getters only. The typed
 * getters read cells through GetRowValue. The ...Null companions take the context's read lock,
 * keyed by the map's TableName, and turn DBNull into null. IsDBNullValue and GetProperty give the
 * same columns to callers that only have a column name as a string. The column names here must
 * match the names that ViewFindDrugClassMap adds in WriteBasicSchema.
 */
#pragma warning disable 1591
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public  class ViewFindDrugClassBase : EntityObject<ViewFindDrugClass>
	{

		public ViewFindDrugClassBase(DataRow aRow, ObjectContext aContext) : base ( aRow, aContext)
		{
			// Do not remove, this is to force instantiation of entity map
			// before loading instances of this object.
			bool dummy = this.IsCreated;
		}

		#region ViewFindDrugClassBase Properties
		public virtual System.Guid ClassUid
		{
				get
				{
					return GetRowValue<System.Guid>("ClassUid");
				}
		}
		public virtual System.Int32 ClassID
		{
				get
				{
					return GetRowValue<System.Int32>("ClassID");
				}
		}
		/// <summary>
		/// Under the read lock this reads the raw cell first and calls ClassID only when the cell
		/// holds a value. For example, a DBNull cell yields null and a cell holding 42 yields 42.
		/// </summary>
		public virtual System.Nullable<System.Int32> ClassIDNull
		{
				get
				{
					return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName,delegate{var v = Row["ClassID"];
					if (v == DBNull.Value)
						return null;
					else
						return ClassID;});
				}
		}
		public virtual System.String descsearch
		{
				get
				{
					return GetRowValue<System.String>("descsearch");
				}
		}
		public virtual System.String Name
		{
				get
				{
					return GetRowValue<System.String>("Name");
				}
		}
		public virtual System.String directdruglinkind
		{
				get
				{
					return GetRowValue<System.String>("directdruglinkind");
				}
		}
		/// <summary>
		/// ViewFindDrugClassMap marks every column, including this one, as AllowDBNull. Callers
		/// that can meet an empty cell should therefore read parentidNull rather than this getter.
		/// </summary>
		public virtual System.Int32 parentid
		{
				get
				{
					return GetRowValue<System.Int32>("parentid");
				}
		}
		public virtual System.Nullable<System.Int32> parentidNull
		{
				get
				{
					return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName,delegate{var v = Row["parentid"];
					if (v == DBNull.Value)
						return null;
					else
						return parentid;});
				}
		}
		public virtual System.String formularylevelind
		{
				get
				{
					return GetRowValue<System.String>("formularylevelind");
				}
		}
		/// <summary>
		/// The map gives this column precision 5 and scale 0, so its values are whole numbers of at
		/// most five digits, such as 12345.
		/// </summary>
		public virtual System.Decimal sortnumber
		{
				get
				{
					return GetRowValue<System.Decimal>("sortnumber");
				}
		}
		public virtual System.Nullable<System.Decimal> sortnumberNull
		{
				get
				{
					return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Decimal>>(emap.TableName,delegate{var v = Row["sortnumber"];
					if (v == DBNull.Value)
						return null;
					else
						return sortnumber;});
				}
		}
		public virtual System.String ParentName
		{
				get
				{
					return GetRowValue<System.String>("ParentName");
				}
		}
		public virtual System.String ChildName
		{
				get
				{
					return GetRowValue<System.String>("ChildName");
				}
		}
		#endregion

	    /// <summary>
	    /// The whole switch runs inside the table's read lock. A known column with a value returns
	    /// false, and an unknown name also returns false through default. Only a known column
	    /// holding DBNull breaks out of the switch and reaches return true. For example,
	    /// "sortnumber" holding DBNull gives true, and "Foo" gives false.
	    /// </summary>
	    public override bool IsDBNullValue(string propName)
	    {
	        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
	                                                                            {switch (propName)
	{

					case "ClassUid":
					if (this.Row["ClassUid"] != DBNull.Value)
						return false;
					break;
					case "ClassID":
					if (this.Row["ClassID"] != DBNull.Value)
						return false;
					break;
					case "descsearch":
					if (this.Row["descsearch"] != DBNull.Value)
						return false;
					break;
					case "Name":
					if (this.Row["Name"] != DBNull.Value)
						return false;
					break;
					case "directdruglinkind":
					if (this.Row["directdruglinkind"] != DBNull.Value)
						return false;
					break;
					case "parentid":
					if (this.Row["parentid"] != DBNull.Value)
						return false;
					break;
					case "formularylevelind":
					if (this.Row["formularylevelind"] != DBNull.Value)
						return false;
					break;
					case "sortnumber":
					if (this.Row["sortnumber"] != DBNull.Value)
						return false;
					break;
					case "ParentName":
					if (this.Row["ParentName"] != DBNull.Value)
						return false;
					break;
					case "ChildName":
					if (this.Row["ChildName"] != DBNull.Value)
						return false;
					break;
				default:
					return false;
	}
	return true;});
	    }

		/// <summary>
		/// Every instance reports itself complete, whatever its row holds.
		/// </summary>
		public override bool IsComplete	{	get	{	return true;	}	}

		/// <summary>
		/// Each known column except ClassUid is checked against DBNull and returned as null when
		/// empty. Otherwise the value comes back boxed from its typed getter. Names outside this
		/// view's columns fall through to the base EntityObject lookup.
		/// </summary>
		public override object GetProperty(String propName)
		{
			switch (propName)
			{
				// ClassUid is returned straight from its getter, with no DBNull check before it.
				case "ClassUid":
					return ClassUid;
                 case "ClassID":
					if (this.Row["ClassID"] == DBNull.Value)
						return null;
                    else
					    return ClassID;
				case "descsearch":
					if (this.Row["descsearch"] == DBNull.Value)
						return null;
                    else
					    return descsearch;
				case "Name":
					if (this.Row["Name"] == DBNull.Value)
						return null;
                    else
					    return Name;
				case "directdruglinkind":
					if (this.Row["directdruglinkind"] == DBNull.Value)
						return null;
                    else
					    return directdruglinkind;
				case "parentid":
					if (this.Row["parentid"] == DBNull.Value)
						return null;
                    else
					    return parentid;
				case "formularylevelind":
					if (this.Row["formularylevelind"] == DBNull.Value)
						return null;
                    else
					    return formularylevelind;
				case "sortnumber":
					if (this.Row["sortnumber"] == DBNull.Value)
						return null;
                    else
					    return sortnumber;
				case "ParentName":
					if (this.Row["ParentName"] == DBNull.Value)
						return null;
                    else
					    return ParentName;
				case "ChildName":
					if (this.Row["ChildName"] == DBNull.Value)
						return null;
                    else
					    return ChildName;
				default:
					return base.GetProperty(propName);
			}
		}
	}

}
#pragma warning restore 1591

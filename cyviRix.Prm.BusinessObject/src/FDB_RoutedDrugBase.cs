/*
 * Presents one DataRow of an ObjectContext as read-only typed properties of the FDB_RoutedDrug
 * entity. Every column has a getter built on GetRowValue. Most numeric columns also have a
 * nullable companion ending in Null. That companion tests the raw cell for DBNull under the
 * context's read lock, keyed by the mapped table name, before it calls the plain getter.
 * IsDBNullValue and GetProperty reach the same columns by name string, for code that knows only
 * property names. GetProperty turns DBNull into null and passes unknown names to the base class.
 * IsComplete reports whether the key and the two not-null columns hold values.
 */
using System;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The class holds no state of its own: every property reads through Row and Context from the
	/// base class. A column added to the table needs a getter, an IsDBNullValue clause and a
	/// GetProperty case before it can be reached by name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class  FDB_RoutedDrugBase : EntityObject<FDB_RoutedDrug>
	{
		/// <summary>
		/// Hands the row and its owning context to EntityObject, which exposes them as Row and
		/// Context. Nothing is read from the row here, so construction does not depend on any
		/// column's value.
		/// </summary>
		[DebuggerStepThrough]
		public FDB_RoutedDrugBase(DataRow aRow, ObjectContext aContext) :
			base(aRow,aContext)		
		 {
			if( this.IsCreated ) { }
		}


		/// <summary>
		/// Primary key column. IsComplete requires it to be non-DBNull, and GetProperty returns it
		/// without a DBNull test, so it has no nullable companion.
		/// </summary>
		public virtual System.Guid RoutedDrugUid { get {return GetRowValue<System.Guid>("RoutedDrugUid"); } }

		/// <summary>
		/// Plain typed read through GetRowValue. When the column may hold DBNull, use rmidNull or
		/// GetProperty, which test the raw cell first.
		/// </summary>
		public virtual int rmid { get {return GetRowValue<int>("rmid"); } }
		/// <summary>
		/// Nullable view of rmid. A DBNull cell gives null and any other cell gives the value of
		/// rmid, so a stored 42 comes back as 42 and a missing value comes back as null.
		/// </summary>
		public virtual int? rmidNull
		{
			[DebuggerStepThrough]
			get
			{ 
				// Only the raw cell is read inside PerformUsingReadLock, keyed by emap.TableName.
				// The typed read on the return line is a second access, made through rmid after
				// the lock call has returned.
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["rmid"]));
				// Testing for DBNull before calling rmid means the int getter is reached only for
				// a cell that holds a value. The cast on the null branch gives the conditional the
				// type int?.
				return ((val== System.DBNull.Value)? (int?)null : rmid); 
			}
		}

		/// <summary>
		/// Text columns have no Null companion because string already allows null. To tell a DBNull
		/// cell apart, ask IsDBNullValue("descdisplay") or GetProperty, which maps DBNull to null.
		/// </summary>
		public virtual string descdisplay { get {return GetRowValue<string>("descdisplay"); } }

		public virtual string descsearch { get {return GetRowValue<string>("descsearch"); } }

		public virtual string descaltsearch { get {return GetRowValue<string>("descaltsearch"); } }

		public virtual int mnid { get {return GetRowValue<int>("mnid"); } }
		/// <summary>
		/// Same rule as rmidNull: a DBNull cell gives null, otherwise the value of mnid.
		/// </summary>
		public virtual int? mnidNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["mnid"]));
				return ((val== System.DBNull.Value)? (int?)null : mnid); 
			}
		}

		/// <summary>
		/// Second Guid column. Like the key, it has no nullable companion, and GetProperty returns
		/// it without a DBNull test.
		/// </summary>
		public virtual System.Guid DrugNameUid { get {return GetRowValue<System.Guid>("DrugNameUid"); } }

		public virtual int rtid { get {return GetRowValue<int>("rtid"); } }
		/// <summary>
		/// Same DBNull-to-null rule as rmidNull, applied to the rtid column.
		/// </summary>
		public virtual int? rtidNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["rtid"]));
				return ((val== System.DBNull.Value)? (int?)null : rtid); 
			}
		}

		public virtual int rtgenid_unique { get {return GetRowValue<int>("rtgenid_unique"); } }
		public virtual int? rtgenid_uniqueNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["rtgenid_unique"]));
				return ((val== System.DBNull.Value)? (int?)null : rtgenid_unique); 
			}
		}

		public virtual int rdfmid_unique { get {return GetRowValue<int>("rdfmid_unique"); } }
		public virtual int? rdfmid_uniqueNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["rdfmid_unique"]));
				return ((val== System.DBNull.Value)? (int?)null : rdfmid_unique); 
			}
		}

		public virtual int medid_unique { get {return GetRowValue<int>("medid_unique"); } }
		public virtual int? medid_uniqueNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["medid_unique"]));
				return ((val== System.DBNull.Value)? (int?)null : medid_unique); 
			}
		}

		/// <summary>
		/// nametypecode and reffederallegendcode are read as strings, with no conversion or
		/// trimming in this class.
		/// </summary>
		public virtual string nametypecode { get {return GetRowValue<string>("nametypecode"); } }

		public virtual string reffederallegendcode { get {return GetRowValue<string>("reffederallegendcode"); } }

		/// <summary>
		/// Indicator columns are read as short, not bool, so callers compare them against numbers.
		/// The Null companion returns short? under the same DBNull rule as rmidNull.
		/// </summary>
		public virtual short singleingredientind { get {return GetRowValue<short>("singleingredientind"); } }
		public virtual short? singleingredientindNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["singleingredientind"]));
				return ((val== System.DBNull.Value)? (short?)null : singleingredientind); 
			}
		}

		public virtual short medicaldeviceind { get {return GetRowValue<short>("medicaldeviceind"); } }
		public virtual short? medicaldeviceindNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["medicaldeviceind"]));
				return ((val== System.DBNull.Value)? (short?)null : medicaldeviceind); 
			}
		}

		/// <summary>
		/// obsoletedate is read as a string, not a DateTime. It therefore gets neither the MinValue
		/// check nor the local-time conversion used by LastModifiedDate.
		/// </summary>
		public virtual string obsoletedate { get {return GetRowValue<string>("obsoletedate"); } }

		public virtual short replacedindicator { get {return GetRowValue<short>("replacedindicator"); } }
		public virtual short? replacedindicatorNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["replacedindicator"]));
				return ((val== System.DBNull.Value)? (short?)null : replacedindicator); 
			}
		}

		public virtual short clinicallinkind { get {return GetRowValue<short>("clinicallinkind"); } }
		public virtual short? clinicallinkindNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["clinicallinkind"]));
				return ((val== System.DBNull.Value)? (short?)null : clinicallinkind); 
			}
		}

		public virtual short haspackageddrugsind { get {return GetRowValue<short>("haspackageddrugsind"); } }
		public virtual short? haspackageddrugsindNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["haspackageddrugsind"]));
				return ((val== System.DBNull.Value)? (short?)null : haspackageddrugsind); 
			}
		}

		public virtual short hasequivpackageddrugsind { get {return GetRowValue<short>("hasequivpackageddrugsind"); } }
		public virtual short? hasequivpackageddrugsindNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["hasequivpackageddrugsind"]));
				return ((val== System.DBNull.Value)? (short?)null : hasequivpackageddrugsind); 
			}
		}

		public virtual int genericmnid { get {return GetRowValue<int>("genericmnid"); } }
		/// <summary>
		/// Same DBNull-to-null rule as mnidNull, for the genericmnid column.
		/// </summary>
		public virtual int? genericmnidNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["genericmnid"]));
				return ((val== System.DBNull.Value)? (int?)null : genericmnid); 
			}
		}

		/// <summary>
		/// The status columns below all share one shape: a short getter plus a short? companion.
		/// Each pair names its column both in the getter and in the lock lambda, so a renamed
		/// column must be changed in both places.
		/// </summary>
		public virtual short statusddcm { get {return GetRowValue<short>("statusddcm"); } }
		public virtual short? statusddcmNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusddcm"]));
				return ((val== System.DBNull.Value)? (short?)null : statusddcm); 
			}
		}

		public virtual short statusddim { get {return GetRowValue<short>("statusddim"); } }
		public virtual short? statusddimNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusddim"]));
				return ((val== System.DBNull.Value)? (short?)null : statusddim); 
			}
		}

		public virtual short statusdfim { get {return GetRowValue<short>("statusdfim"); } }
		public virtual short? statusdfimNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusdfim"]));
				return ((val== System.DBNull.Value)? (short?)null : statusdfim); 
			}
		}

		public virtual short statusdt { get {return GetRowValue<short>("statusdt"); } }
		public virtual short? statusdtNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusdt"]));
				return ((val== System.DBNull.Value)? (short?)null : statusdt); 
			}
		}

		public virtual short statusprecgeri { get {return GetRowValue<short>("statusprecgeri"); } }
		public virtual short? statusprecgeriNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusprecgeri"]));
				return ((val== System.DBNull.Value)? (short?)null : statusprecgeri); 
			}
		}

		public virtual short statuspreclact { get {return GetRowValue<short>("statuspreclact"); } }
		public virtual short? statuspreclactNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statuspreclact"]));
				return ((val== System.DBNull.Value)? (short?)null : statuspreclact); 
			}
		}

		public virtual short statusprecpedi { get {return GetRowValue<short>("statusprecpedi"); } }
		public virtual short? statusprecpediNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusprecpedi"]));
				return ((val== System.DBNull.Value)? (short?)null : statusprecpedi); 
			}
		}

		public virtual short statusprecpreg { get {return GetRowValue<short>("statusprecpreg"); } }
		public virtual short? statusprecpregNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusprecpreg"]));
				return ((val== System.DBNull.Value)? (short?)null : statusprecpreg); 
			}
		}

		public virtual short statusside { get {return GetRowValue<short>("statusside"); } }
		public virtual short? statussideNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusside"]));
				return ((val== System.DBNull.Value)? (short?)null : statusside); 
			}
		}

		/// <summary>
		/// statuscode is the only status column read as a string, so unlike its neighbours it has
		/// no Null companion.
		/// </summary>
		public virtual string statuscode { get {return GetRowValue<string>("statuscode"); } }

		public virtual short statusdrc { get {return GetRowValue<short>("statusdrc"); } }
		public virtual short? statusdrcNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["statusdrc"]));
				return ((val== System.DBNull.Value)? (short?)null : statusdrc); 
			}
		}

		public virtual short singledoserouteind { get {return GetRowValue<short>("singledoserouteind"); } }
		public virtual short? singledoserouteindNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["singledoserouteind"]));
				return ((val== System.DBNull.Value)? (short?)null : singledoserouteind); 
			}
		}

		public virtual short canbedosedind { get {return GetRowValue<short>("canbedosedind"); } }
		public virtual short? canbedosedindNull
		{
			[DebuggerStepThrough]
			get
			{ 
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
                    () => (Row["canbedosedind"]));
				return ((val== System.DBNull.Value)? (short?)null : canbedosedind); 
			}
		}

		/// <summary>
		/// Inactive, LastModifiedDate and UserDefined are the only getters that pass true as the
		/// second GetRowValue argument. Inactive and UserDefined are also the columns IsComplete
		/// requires to be non-DBNull.
		/// </summary>
		public virtual bool Inactive { get {return GetRowValue<bool>("Inactive", true); } }

		/// <summary>
		/// DateTime.MinValue is returned as is, so it still equals MinValue for callers who test
		/// for it. Any other value goes through ToLocalTime, which treats Utc and Unspecified kinds
		/// as UTC. For example, a stored 12:00 read on a machine at UTC+2 comes back as 14:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { System.DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", true); return (ret == DateTime.MinValue) ? ret : ret.ToLocalTime(); } }

		/// <summary>
		/// Read without a nullable companion, and GetProperty also returns it without a DBNull
		/// test.
		/// </summary>
		public virtual System.Guid LastModifiedByUid { get {return GetRowValue<System.Guid>("LastModifiedByUid"); } }

		public virtual short UserDefined { get {return GetRowValue<short>("UserDefined", true); } }


		/// <summary>
		/// Answers whether the named column holds DBNull, all inside one read lock. Each clause
		/// compares propName first, and &amp;&amp; short-circuits, so only the matching column's
		/// cell is read. Names are matched exactly: "rmid" with a DBNull cell gives true. "RMID", a
		/// relationship name or any other unlisted name matches no clause and gives false rather
		/// than an error.
		/// </summary>
		[DebuggerStepThrough]
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
				()=> (
				 (((propName == "RoutedDrugUid") && (Row["RoutedDrugUid"] == System.DBNull.Value) )
				  || ((propName == "rmid") && (Row["rmid"] == System.DBNull.Value) )
				  || ((propName == "descdisplay") && (Row["descdisplay"] == System.DBNull.Value) )
				  || ((propName == "descsearch") && (Row["descsearch"] == System.DBNull.Value) )
				  || ((propName == "descaltsearch") && (Row["descaltsearch"] == System.DBNull.Value) )
				  || ((propName == "mnid") && (Row["mnid"] == System.DBNull.Value) )
				  || ((propName == "DrugNameUid") && (Row["DrugNameUid"] == System.DBNull.Value) )
				  || ((propName == "rtid") && (Row["rtid"] == System.DBNull.Value) )
				  || ((propName == "rtgenid_unique") && (Row["rtgenid_unique"] == System.DBNull.Value) )
				  || ((propName == "rdfmid_unique") && (Row["rdfmid_unique"] == System.DBNull.Value) )
				  || ((propName == "medid_unique") && (Row["medid_unique"] == System.DBNull.Value) )
				  || ((propName == "nametypecode") && (Row["nametypecode"] == System.DBNull.Value) )
				  || ((propName == "reffederallegendcode") && (Row["reffederallegendcode"] == System.DBNull.Value) )
				  || ((propName == "singleingredientind") && (Row["singleingredientind"] == System.DBNull.Value) )
				  || ((propName == "medicaldeviceind") && (Row["medicaldeviceind"] == System.DBNull.Value) )
				  || ((propName == "obsoletedate") && (Row["obsoletedate"] == System.DBNull.Value) )
				  || ((propName == "replacedindicator") && (Row["replacedindicator"] == System.DBNull.Value) )
				  || ((propName == "clinicallinkind") && (Row["clinicallinkind"] == System.DBNull.Value) )
				  || ((propName == "haspackageddrugsind") && (Row["haspackageddrugsind"] == System.DBNull.Value) )
				  || ((propName == "hasequivpackageddrugsind") && (Row["hasequivpackageddrugsind"] == System.DBNull.Value) )
				  || ((propName == "genericmnid") && (Row["genericmnid"] == System.DBNull.Value) )
				  || ((propName == "statusddcm") && (Row["statusddcm"] == System.DBNull.Value) )
				  || ((propName == "statusddim") && (Row["statusddim"] == System.DBNull.Value) )
				  || ((propName == "statusdfim") && (Row["statusdfim"] == System.DBNull.Value) )
				  || ((propName == "statusdt") && (Row["statusdt"] == System.DBNull.Value) )
				  || ((propName == "statusprecgeri") && (Row["statusprecgeri"] == System.DBNull.Value) )
				  || ((propName == "statuspreclact") && (Row["statuspreclact"] == System.DBNull.Value) )
				  || ((propName == "statusprecpedi") && (Row["statusprecpedi"] == System.DBNull.Value) )
				  || ((propName == "statusprecpreg") && (Row["statusprecpreg"] == System.DBNull.Value) )
				  || ((propName == "statusside") && (Row["statusside"] == System.DBNull.Value) )
				  || ((propName == "statuscode") && (Row["statuscode"] == System.DBNull.Value) )
				  || ((propName == "statusdrc") && (Row["statusdrc"] == System.DBNull.Value) )
				  || ((propName == "singledoserouteind") && (Row["singledoserouteind"] == System.DBNull.Value) )
				  || ((propName == "canbedosedind") && (Row["canbedosedind"] == System.DBNull.Value) )
				  || ((propName == "Inactive") && (Row["Inactive"] == System.DBNull.Value) )
				  || ((propName == "LastModifiedDate") && (Row["LastModifiedDate"] == System.DBNull.Value) )
				  || ((propName == "LastModifiedByUid") && (Row["LastModifiedByUid"] == System.DBNull.Value) )
				  || ((propName == "UserDefined") && (Row["UserDefined"] == System.DBNull.Value) ) ) ));		
		}

		/// <summary>
		/// True only when RoutedDrugUid, Inactive and UserDefined all hold values; every other
		/// column may be DBNull. Unlike IsDBNullValue and the Null getters, these three cells are
		/// read without PerformUsingReadLock.
		/// </summary>
		public override bool IsComplete
		{
			[DebuggerStepThrough]
			get
			{
				return(	
				//Primary Key(s)
				 (Row["RoutedDrugUid"] != System.DBNull.Value) &&
				//NotNull Fields
				 (Row["Inactive"] != System.DBNull.Value) &&
				 (Row["UserDefined"] != System.DBNull.Value) );
			}
		}

		/// <summary>
		/// Name-based read, used where only a property name string is known. Each listed column is
		/// tested for DBNull on the raw row, outside the read lock, and yields null if it is
		/// DBNull. Otherwise the typed getter's value is returned boxed, as an int, short, bool or
		/// DateTime. Unlisted names, such as relationship names, fall through to base.GetProperty.
		/// </summary>
		[DebuggerStepThrough]
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// RoutedDrugUid, DrugNameUid and LastModifiedByUid are the only cases returned
				// without a DBNull test; all the others map a DBNull cell to null.
				case "RoutedDrugUid": return (object) RoutedDrugUid;
				// The inner (object) cast is needed for value columns: null and int share no type,
				// so without it the conditional would not compile. The string cases below need no
				// such cast.
				case "rmid": return (object) ((Row["rmid"] == System.DBNull.Value) ? null: (object)rmid);
				case "descdisplay": return (object) ((Row["descdisplay"] == System.DBNull.Value) ? null: descdisplay);
				case "descsearch": return (object) ((Row["descsearch"] == System.DBNull.Value) ? null: descsearch);
				case "descaltsearch": return (object) ((Row["descaltsearch"] == System.DBNull.Value) ? null: descaltsearch);
				case "mnid": return (object) ((Row["mnid"] == System.DBNull.Value) ? null: (object)mnid);
				case "DrugNameUid": return (object) DrugNameUid;
				case "rtid": return (object) ((Row["rtid"] == System.DBNull.Value) ? null: (object)rtid);
				case "rtgenid_unique": return (object) ((Row["rtgenid_unique"] == System.DBNull.Value) ? null: (object)rtgenid_unique);
				case "rdfmid_unique": return (object) ((Row["rdfmid_unique"] == System.DBNull.Value) ? null: (object)rdfmid_unique);
				case "medid_unique": return (object) ((Row["medid_unique"] == System.DBNull.Value) ? null: (object)medid_unique);
				case "nametypecode": return (object) ((Row["nametypecode"] == System.DBNull.Value) ? null: nametypecode);
				case "reffederallegendcode": return (object) ((Row["reffederallegendcode"] == System.DBNull.Value) ? null: reffederallegendcode);
				case "singleingredientind": return (object) ((Row["singleingredientind"] == System.DBNull.Value) ? null: (object)singleingredientind);
				case "medicaldeviceind": return (object) ((Row["medicaldeviceind"] == System.DBNull.Value) ? null: (object)medicaldeviceind);
				case "obsoletedate": return (object) ((Row["obsoletedate"] == System.DBNull.Value) ? null: obsoletedate);
				case "replacedindicator": return (object) ((Row["replacedindicator"] == System.DBNull.Value) ? null: (object)replacedindicator);
				case "clinicallinkind": return (object) ((Row["clinicallinkind"] == System.DBNull.Value) ? null: (object)clinicallinkind);
				case "haspackageddrugsind": return (object) ((Row["haspackageddrugsind"] == System.DBNull.Value) ? null: (object)haspackageddrugsind);
				case "hasequivpackageddrugsind": return (object) ((Row["hasequivpackageddrugsind"] == System.DBNull.Value) ? null: (object)hasequivpackageddrugsind);
				case "genericmnid": return (object) ((Row["genericmnid"] == System.DBNull.Value) ? null: (object)genericmnid);
				case "statusddcm": return (object) ((Row["statusddcm"] == System.DBNull.Value) ? null: (object)statusddcm);
				case "statusddim": return (object) ((Row["statusddim"] == System.DBNull.Value) ? null: (object)statusddim);
				case "statusdfim": return (object) ((Row["statusdfim"] == System.DBNull.Value) ? null: (object)statusdfim);
				case "statusdt": return (object) ((Row["statusdt"] == System.DBNull.Value) ? null: (object)statusdt);
				case "statusprecgeri": return (object) ((Row["statusprecgeri"] == System.DBNull.Value) ? null: (object)statusprecgeri);
				case "statuspreclact": return (object) ((Row["statuspreclact"] == System.DBNull.Value) ? null: (object)statuspreclact);
				case "statusprecpedi": return (object) ((Row["statusprecpedi"] == System.DBNull.Value) ? null: (object)statusprecpedi);
				case "statusprecpreg": return (object) ((Row["statusprecpreg"] == System.DBNull.Value) ? null: (object)statusprecpreg);
				case "statusside": return (object) ((Row["statusside"] == System.DBNull.Value) ? null: (object)statusside);
				case "statuscode": return (object) ((Row["statuscode"] == System.DBNull.Value) ? null: statuscode);
				case "statusdrc": return (object) ((Row["statusdrc"] == System.DBNull.Value) ? null: (object)statusdrc);
				case "singledoserouteind": return (object) ((Row["singledoserouteind"] == System.DBNull.Value) ? null: (object)singledoserouteind);
				case "canbedosedind": return (object) ((Row["canbedosedind"] == System.DBNull.Value) ? null: (object)canbedosedind);
				// Boxed bool; the row is tested for DBNull before Inactive is called.
				case "Inactive": return (object) ((Row["Inactive"] == System.DBNull.Value) ? null: (object)Inactive);
				// Goes through LastModifiedDate, so the boxed value has already been converted to
				// local time unless it was DateTime.MinValue.
				case "LastModifiedDate": return (object) ((Row["LastModifiedDate"] == System.DBNull.Value) ? null: (object)LastModifiedDate);
				case "LastModifiedByUid": return (object) LastModifiedByUid;
				case "UserDefined": return (object) ((Row["UserDefined"] == System.DBNull.Value) ? null: (object)UserDefined);
				//Relationship
				default: return base.GetProperty(propName);
			}
		}
}///End of Class

}//end of namespace 

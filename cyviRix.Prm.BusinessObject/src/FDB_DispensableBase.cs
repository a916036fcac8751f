using System;
using System.Linq;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is excluded from coverage measurement. Behaviour beyond column access belongs in
	/// the derived FDB_Dispensable class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FDB_DispensableBase : EntityObject<FDB_Dispensable>
	{
		#region #fields

        #endregion

		#region #c'tors

		/// <summary>
		/// Wraps an existing DataRow that belongs to the given context. Values are read from the
		/// row on each access and never cached, so later changes to the row show through.
		/// </summary>
		public FDB_DispensableBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) 
			: base(aRow, aContext)
		{
			// This check on IsCreated has an empty body and does nothing.
			if (!this.IsCreated) { ; }

		}

		#endregion

		#region #SchemaProperties


		/// <summary>
		/// [Keyword]  This is unique global id for this record
		/// </summary>
		public virtual Guid DispensableUid
		{
			get { return GetRowValue<Guid>("DispensableUid", false); }	
		}

		/// <summary>
		/// Represents a unique System Identifier for each drug dispensable item in FirstDataBank's database.
		/// </summary>
		public virtual int medid
		{
			get { return GetRowValue<int>("medid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Represents a unique System Identifier for each drug dispensable item in FirstDataBank's database.
		/// </summary>
		public virtual System.Nullable<int> medidNull  
		{
			get
			{
				object aValue;
				// The lambda runs inside the read lock on this table, so the DBNull test and the
				// typed read see the same row state.
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["medid"]; 
			            // Any non-null cell is read again through the plain medid getter, so the
			            // nullable and plain values always agree once a value is present.
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.medid; })
				);
			}
		}
		/// <summary>
		/// The drug name(s) and strength information used to label the wrap item.
		/// </summary>
		public virtual string descdisplay
		{
			get { return GetRowValue<string>("descdisplay", false); }	
		}

		/// <summary>
		/// A searchable group of characters for a dispensable item including the drug name(s), dose form, strength, generic indicator, and package size description.
		/// </summary>
		public virtual string descsearch
		{
			get { return GetRowValue<string>("descsearch", false); }	
		}

		/// <summary>
		/// An amended representation of the descsearch column.
		/// </summary>
		public virtual string descaltsearch
		{
			get { return GetRowValue<string>("descaltsearch", false); }	
		}

		/// <summary>
		/// A unique system identifier for each drug name combination.
		/// References 
		/// Child 
		/// Ind  
		/// </summary>
		public virtual int mnid
		{
			get { return GetRowValue<int>("mnid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// A unique system identifier for each drug name combination.
		/// </summary>
		public virtual System.Nullable<int> mnidNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["mnid"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.mnid; })
				);
			}
		}
		/// <summary>
		/// DrugName
		/// </summary>
		public virtual Guid DrugNameUid
		{
			get { return GetRowValue<Guid>("DrugNameUid", false); }	
		}

		/// <summary>
		/// A unique value attached to each route of administration.
		/// </summary>
		public virtual int rtid
		{
			get { return GetRowValue<int>("rtid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// A unique value attached to each route of administration.
		/// </summary>
		public virtual System.Nullable<int> rtidNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["rtid"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.rtid; })
				);
			}
		}
		/// <summary>
		/// Route
		/// </summary>
		public virtual Guid RouteUid
		{
			get { return GetRowValue<Guid>("RouteUid", false); }	
		}

		/// <summary>
		/// A unique six-digit dose form identifier. Links to the doseform datafile.
		/// </summary>
		public virtual int dfid
		{
			get { return GetRowValue<int>("dfid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// A unique six-digit dose form identifier. Links to the doseform datafile.
		/// </summary>
		public virtual System.Nullable<int> dfidNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["dfid"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.dfid; })
				);
			}
		}
		/// <summary>
		/// DoseForm
		/// </summary>
		public virtual Guid DoseFormUid
		{
			get { return GetRowValue<Guid>("DoseFormUid", false); }	
		}

		/// <summary>
		/// Numeric portion of drug strength.
		/// </summary>
		public virtual string strength
		{
			get { return GetRowValue<string>("strength", false); }	
		}

		/// <summary>
		/// A unique drug strength unit-of-meature identifier.
		/// </summary>
		public virtual string strengthunits
		{
			get { return GetRowValue<string>("strengthunits", false); }	
		}

		/// <summary>
		/// A unique six-digit multisource identifier that links to the multsrc datafile. Indicated equivalency, interchangeability based upon ANDA/NDA applications.
		/// </summary>
		public virtual int rmid
		{
			get { return GetRowValue<int>("rmid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// A unique six-digit multisource identifier that links to the multsrc datafile. Indicated equivalency, interchangeability based upon ANDA/NDA applications.
		/// </summary>
		public virtual System.Nullable<int> rmidNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["rmid"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.rmid; })
				);
			}
		}
		/// <summary>
		/// There is no separate note on the origin of rdfmid. The nullable form documents it as not
		/// coming from FDB.
		/// </summary>
		public virtual int rdfmid
		{
			get { return GetRowValue<int>("rdfmid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Not from FDB. This is not an invocable method
		/// </summary>
		public virtual System.Nullable<int> rdfmidNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["rdfmid"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.rdfmid; })
				);
			}
		}
		/// <summary>
		/// The nullable form describes this column as the GCN Sequence Number.
		/// </summary>
		public virtual int gcnseqno
		{
			get { return GetRowValue<int>("gcnseqno", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// GCN Sequence Number
		/// </summary>
		public virtual System.Nullable<int> gcnseqnoNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["gcnseqno"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.gcnseqno; })
				);
			}
		}
		/// <summary>
		/// Indicates the release method for a drug or meidcal device.
		/// </summary>
		public virtual int rtgenid
		{
			get { return GetRowValue<int>("rtgenid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Indicates the release method for a drug or meidcal device.
		/// </summary>
		public virtual System.Nullable<int> rtgenidNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["rtgenid"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.rtgenid; })
				);
			}
		}
		/// <summary>
		/// First Databank proprietary Chemical/Ingredient ID. However, the HICL calculation is vulnerable to operational inconsistencies such as spelling, translation of foreign language derived term
		/// </summary>
		public virtual int hicl
		{
			get { return GetRowValue<int>("hicl", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// First Databank proprietary Chemical/Ingredient ID. However, the HICL calculation is vulnerable to operational inconsistencies such as spelling, translation of foreign language derived term
		/// </summary>
		public virtual System.Nullable<int> hiclNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["hicl"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.hicl; })
				);
			}
		}
		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// An internal flag (applicable for Multisource drugs only). A zero indicates the existing generic/brand link is valid. A one indicates the this generic does not have a computational parent/child relationship to the stated brand. This could be a generic but has no brand name, a repackage has no brand, or a private label has inherited a different named brand.
		/// </summary>
		public virtual Int16 genericlinkindicator
		{
			get { return GetRowValue<Int16>("genericlinkindicator", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// An internal flag (applicable for Multisource drugs only). A zero indicates the existing generic/brand link is valid. A one indicates the this generic does not have a computational parent/child relationship to the stated brand. This could be a generic but has no brand name, a repackage has no brand, or a private label has inherited a different named brand.
		/// </summary>
		public virtual System.Nullable<Int16> genericlinkindicatorNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<Int16>>(
				        () => { aValue = this.Row["genericlinkindicator"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<Int16>)null : (System.Nullable<Int16>)this.genericlinkindicator; })
				);
			}
		}
		/// <summary>
		/// Indicates whether a name is Generic (G) or Brand (B).
		/// </summary>
		public virtual string nametypecode
		{
			get { return GetRowValue<string>("nametypecode", false); }	
		}

		/// <summary>
		/// Represents the source of a name (F = FDB or M = Manufacturer)
		/// </summary>
		public virtual string namesourcecode
		{
			get { return GetRowValue<string>("namesourcecode", false); }	
		}

		/// <summary>
		/// Represents gender-specific drugs with following possible values:
		///     0 : No gender specified
		///     1 : Female associated
		///     2 : Male associated
		/// </summary>
		public virtual string genderspecificdrugcode
		{
			get { return GetRowValue<string>("genderspecificdrugcode", false); }	
		}

		/// <summary>
		/// A single reference for an item's federal legend code. Links to legendcode datafile.
		/// </summary>
		public virtual string reffederallegendcode
		{
			get { return GetRowValue<string>("reffederallegendcode", false); }	
		}

		/// <summary>
		/// A single reference for an item's multisource code. Links to the multisrc datafile.
		///    01  Multi-source and innovator product
		///    02  Innovator Multi-source
		///    03  Non-Innovator  Innovator Multi-source
		///    04  Non-Innovator Multi-source
		///    05  Single source Innovator product
		///    06  Non-Innovator Single source
		/// </summary>
		public virtual string refmultisourcecode
		{
			get { return GetRowValue<string>("refmultisourcecode", false); }	
		}

		/// <summary>
		/// A single reference for an item's federal drug null code. Links to fdacode datafile.
		/// </summary>
		public virtual string reffederaldeaclasscode
		{
			get { return GetRowValue<string>("reffederaldeaclasscode", false); }	
		}

		/// <summary>
		/// A single reference for a drug name. Links to genericdrugnames datafile.
		/// </summary>
		public virtual string refgenericdrugnamecode
		{
			get { return GetRowValue<string>("refgenericdrugnamecode", false); }	
		}

		/// <summary>
		/// A single reference for a generic compendium pricing group. Links to the gnccomp datafile.
		/// </summary>
		public virtual string refgenericcomppricecode
		{
			get { return GetRowValue<string>("refgenericcomppricecode", false); }	
		}

		/// <summary>
		/// A single reference for a price spread symmary group. Links to pricespr datafile.
		/// </summary>
		public virtual string refgenericpricespreadcode
		{
			get { return GetRowValue<string>("refgenericpricespreadcode", false); }	
		}

		/// <summary>
		/// A single reference for an innovator indicator. Not recommended for use. Use drugsource instead.
		/// 	01  FDA approved new drug
		/// 	04  Prescription new drug/treated as new drug
		/// </summary>
		public virtual string refinnovatorcode
		{
			get { return GetRowValue<string>("refinnovatorcode", false); }	
		}

		/// <summary>
		/// A single reference for generic theraputic equivalency. Not operationally useful. Links to gntheraequiv datafile.
		/// </summary>
		public virtual string refgenerictheraequivcode
		{
			get { return GetRowValue<string>("refgenerictheraequivcode", false); }	
		}

		/// <summary>
		/// A single reference for therapeutic equivalency code. Links to the theraequiv datafile.
		/// </summary>
		public virtual string refdesicode
		{
			get { return GetRowValue<string>("refdesicode", false); }	
		}

		/// <summary>
		/// A single reference for therapeutic equivalency 2 code. Links to the theraequiv datafile.
		/// </summary>
		public virtual string refdesi2code
		{
			get { return GetRowValue<string>("refdesi2code", false); }	
		}

		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Whether this dispensable has one or multiple active ingredients
		/// 0 = multiple ingredients, 1 = single ingredient
		/// </summary>
		public virtual Int16 singleingredientind
		{
			get { return GetRowValue<Int16>("singleingredientind", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Whether this dispensable has one or multiple active ingredients
		/// 0 = multiple ingredients, 1 = single ingredient
		/// </summary>
		public virtual System.Nullable<Int16> singleingredientindNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<Int16>>(
				        () => { aValue = this.Row["singleingredientind"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<Int16>)null : (System.Nullable<Int16>)this.singleingredientind; })
				);
			}
		}
		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Whether this dispensable is a medical device
		/// 0 = not a medical device, 1 = medical device
		/// </summary>
		public virtual Int16 medicaldeviceind
		{
			get { return GetRowValue<Int16>("medicaldeviceind", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Whether this dispensable is a medical device
		/// 0 = not a medical device, 1 = medical device
		/// </summary>
		public virtual System.Nullable<Int16> medicaldeviceindNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<Int16>>(
				        () => { aValue = this.Row["medicaldeviceind"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<Int16>)null : (System.Nullable<Int16>)this.medicaldeviceind; })
				);
			}
		}
		/// <summary>
		/// Date for discontinuance or an NDC number that has been removed from a drug.
		/// </summary>
		public virtual string obsoletedate
		{
			// obsoletedate is held as a string, so it is not parsed or converted to local time as
			// LastModifiedDate is.
			get { return GetRowValue<string>("obsoletedate", false); }	
		}

		/// <summary>
		/// Indicates that a specific NDC number has been removed from a drug and replaced with another number.
		/// </summary>
		public virtual Int16 replacedindicator
		{
			get { return GetRowValue<Int16>("replacedindicator", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Indicates that a specific NDC number has been removed from a drug and replaced with another number.
		/// </summary>
		public virtual System.Nullable<Int16> replacedindicatorNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<Int16>>(
				        () => { aValue = this.Row["replacedindicator"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<Int16>)null : (System.Nullable<Int16>)this.replacedindicator; })
				);
			}
		}
		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Indicates whether a drug has only one route or has multiple routes.
		/// 0 = multiple routes, 1 = single route
		/// </summary>
		public virtual Int16 singledoserouteind
		{
			get { return GetRowValue<Int16>("singledoserouteind", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Indicates whether a drug has only one route or has multiple routes.
		/// 0 = multiple routes, 1 = single route
		/// </summary>
		public virtual System.Nullable<Int16> singledoserouteindNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<Int16>>(
				        () => { aValue = this.Row["singledoserouteind"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<Int16>)null : (System.Nullable<Int16>)this.singledoserouteind; })
				);
			}
		}
		/// <summary>
		/// Indicates whether or not the dispensable has had a package associated with it.
		/// </summary>
		public virtual Int16 haspackageddrugsind
		{
			get { return GetRowValue<Int16>("haspackageddrugsind", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Indicates whether or not the dispensable has had a package associated with it.
		/// </summary>
		public virtual System.Nullable<Int16> haspackageddrugsindNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<Int16>>(
				        () => { aValue = this.Row["haspackageddrugsind"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<Int16>)null : (System.Nullable<Int16>)this.haspackageddrugsind; })
				);
			}
		}
		/// <summary>
		/// Indicates whether or not a dispensable has a related entry in the equivpackage datafile. Do not use is operational in the software.
		/// </summary>
		public virtual Int16 hasequivpackageddrugsind
		{
			get { return GetRowValue<Int16>("hasequivpackageddrugsind", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Indicates whether or not a dispensable has a related entry in the equivpackage datafile. Do not use is operational in the software.
		/// </summary>
		public virtual System.Nullable<Int16> hasequivpackageddrugsindNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<Int16>>(
				        () => { aValue = this.Row["hasequivpackageddrugsind"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<Int16>)null : (System.Nullable<Int16>)this.hasequivpackageddrugsind; })
				);
			}
		}
		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Indicates whether or there is an image associated with this dispensable item.
		/// 0 = no
		/// 1 = yes
		/// </summary>
		public virtual Int16 hasimagesind
		{
			get { return GetRowValue<Int16>("hasimagesind", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Indicates whether or there is an image associated with this dispensable item.
		/// 0 = no
		/// 1 = yes
		/// </summary>
		public virtual System.Nullable<Int16> hasimagesindNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<Int16>>(
				        () => { aValue = this.Row["hasimagesind"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<Int16>)null : (System.Nullable<Int16>)this.hasimagesind; })
				);
			}
		}
		/// <summary>
		/// The nullable form describes this column as linking to the GenericNameUid in the drug
		/// name table.
		/// </summary>
		public virtual int genericmnid
		{
			get { return GetRowValue<int>("genericmnid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Links to the GenericNameUid in the drug name table.
		/// </summary>
		public virtual System.Nullable<int> genericmnidNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["genericmnid"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.genericmnid; })
				);
			}
		}
		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Represents a unique System Identifier for each drug dispensable item in FirstDataBank's database. This column is only manpulated in the code while creating unit tests. The code does not keep track of the Medids while inserting or updating unless it is an unit test.
		/// </summary>
		public virtual int genericmedid
		{
			get { return GetRowValue<int>("genericmedid", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Represents a unique System Identifier for each drug dispensable item in FirstDataBank's database. This column is only manpulated in the code while creating unit tests. The code does not keep track of the Medids while inserting or updating unless it is an unit test.
		/// </summary>
		public virtual System.Nullable<int> genericmedidNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<int>>(
				        () => { aValue = this.Row["genericmedid"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<int>)null : (System.Nullable<int>)this.genericmedid; })
				);
			}
		}
		/// <summary>
		/// A reference to the repackager datafile containing name and address of the labeling repackager of this drug item.
		/// </summary>
		public virtual string refrepackagercode
		{
			get { return GetRowValue<string>("refrepackagercode", false); }	
		}

		/// <summary>
		/// A reference to the Private Label datafile containing the labeler code, manufacturer name and address of the private label distributor of this drug item. It PVT in cell formerly repackager.
		/// </summary>
		public virtual string refprivlabeledprodcode
		{
			get { return GetRowValue<string>("refprivlabeledprodcode", false); }	
		}

		/// <summary>
		/// Status is
		/// 	blank - for an active drug record
		/// 	I - Inactive record
		/// 	C - FDB uses for an obsolete record and CMS utilized for a canceled drug
		/// 	R - for a replaced record
		/// </summary>
		public virtual string statuscode
		{
			get { return GetRowValue<string>("statuscode", false); }	
		}

		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Internal numeric strength.
		/// </summary>
		public virtual decimal numstrength
		{
			get { return GetRowValue<decimal>("numstrength", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Internal numeric strength.
		/// </summary>
		public virtual System.Nullable<decimal> numstrengthNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<decimal>>(
				        () => { aValue = this.Row["numstrength"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<decimal>)null : (System.Nullable<decimal>)this.numstrength; })
				);
			}
		}
		/// <summary>
		/// A unique associated abbreviation for romeric strength units of measure.
		/// </summary>
		public virtual string numstrengthuom
		{
			get { return GetRowValue<string>("numstrengthuom", false); }	
		}

		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Numeric volume of drug.
		/// </summary>
		public virtual decimal numvolume
		{
			get { return GetRowValue<decimal>("numvolume", false); }	
		}


		/// <summary>
		/// Param Count is 0 
		/// MetaData Indicates that Column allows Nulls   
		/// Numeric volume of drug.
		/// </summary>
		public virtual System.Nullable<decimal> numvolumeNull  
		{
			get
			{
				object aValue;
				return this.Context.EntityObjectLock.PerformUsingReadLock(  emap.TableName, 
				        new Func<System.Nullable<decimal>>(
				        () => { aValue = this.Row["numvolume"]; 
			            return aValue == (object)System.DBNull.Value ? 
			             (System.Nullable<decimal>)null : (System.Nullable<decimal>)this.numvolume; })
				);
			}
		}
		/// <summary>
		/// A unique associated abbreviation for numeric volume units of measure.
		/// </summary>
		public virtual string numvolumeuom
		{
			get { return GetRowValue<string>("numvolumeuom", false); }	
		}

		/// <summary>
		/// [SysCol]  ExternalID associated with the record 
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }	
		}

		/// <summary>
		/// [SysCol]  Notes associated with the record 
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }	
		}

		/// <summary>
		/// [SysCol]  Inactive - true when the entry is in "soft deleted" state 
		/// </summary>
		public virtual bool Inactive
		{
			// Inactive, LastModifiedDate and UserDefined pass true to GetRowValue while every
			// other column passes false. These are the system columns that the framework treats
			// differently.
			get { return GetRowValue<bool>("Inactive", true); }	
		}

		/// <summary>
		/// [SysCol]  Timestamp when the record was last updated or time of creation if it has not been updated 
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
            {
                 // The stored value is treated as UTC and converted to local time for display, so
                 // comparing it with stored values needs ToUniversalTime first.
                 DateTime ret = GetRowValue<DateTime>("LastModifiedDate", true);

             // DateTime.MinValue is returned unconverted, which keeps an unset timestamp
             // recognisable. Converting it with ToLocalTime would shift it by the local offset and
             // hide the unset value.
             if ( ret != DateTime.MinValue) 
             { 
                 return ret.ToLocalTime(); 
             } 
             return ret; 
             }
		}

		/// <summary>
		/// [SysCol]  Foreign Key to the record that was last updated or from whom the record was created 
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }	
		}

		/// <summary>
		/// [SysCol]  Always false for the record. The field is always set to true, except for a place holder record. 
		/// </summary>
		public virtual Int16 UserDefined
		{
			// UserDefined is an Int16, not a bool, so callers compare it with numbers.
			get { return GetRowValue<Int16>("UserDefined", true); }	
		}


        #endregion

		#region #collections




		#endregion

		#region #derivedObjects


		#endregion
		
		#region IsDbNull 

        /// <summary>
        /// Reports whether the named column holds a database NULL, reading under the table read
        /// lock. The names must match the column names exactly, with case kept.
        /// </summary>
        public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, 
				                new Func<bool>(
				                () => { 
                
                switch (propName) 
                { 
                
                    case "DispensableUid": return this.Row["DispensableUid"] == (object)System.DBNull.Value;   
                
                    case "medid": return this.Row["medid"] == (object)System.DBNull.Value;   
                
                    case "descdisplay": return this.Row["descdisplay"] == (object)System.DBNull.Value;   
                
                    case "descsearch": return this.Row["descsearch"] == (object)System.DBNull.Value;   
                
                    case "descaltsearch": return this.Row["descaltsearch"] == (object)System.DBNull.Value;   
                
                    case "mnid": return this.Row["mnid"] == (object)System.DBNull.Value;   
                
                    case "DrugNameUid": return this.Row["DrugNameUid"] == (object)System.DBNull.Value;   
                
                    case "rtid": return this.Row["rtid"] == (object)System.DBNull.Value;   
                
                    case "RouteUid": return this.Row["RouteUid"] == (object)System.DBNull.Value;   
                
                    case "dfid": return this.Row["dfid"] == (object)System.DBNull.Value;   
                
                    case "DoseFormUid": return this.Row["DoseFormUid"] == (object)System.DBNull.Value;   
                
                    case "strength": return this.Row["strength"] == (object)System.DBNull.Value;   
                
                    case "strengthunits": return this.Row["strengthunits"] == (object)System.DBNull.Value;   
                
                    case "rmid": return this.Row["rmid"] == (object)System.DBNull.Value;   
                
                    case "rdfmid": return this.Row["rdfmid"] == (object)System.DBNull.Value;   
                
                    case "gcnseqno": return this.Row["gcnseqno"] == (object)System.DBNull.Value;   
                
                    case "rtgenid": return this.Row["rtgenid"] == (object)System.DBNull.Value;   
                
                    case "hicl": return this.Row["hicl"] == (object)System.DBNull.Value;   
                
                    case "genericlinkindicator": return this.Row["genericlinkindicator"] == (object)System.DBNull.Value;   
                
                    case "nametypecode": return this.Row["nametypecode"] == (object)System.DBNull.Value;   
                
                    case "namesourcecode": return this.Row["namesourcecode"] == (object)System.DBNull.Value;   
                
                    case "genderspecificdrugcode": return this.Row["genderspecificdrugcode"] == (object)System.DBNull.Value;   
                
                    case "reffederallegendcode": return this.Row["reffederallegendcode"] == (object)System.DBNull.Value;   
                
                    case "refmultisourcecode": return this.Row["refmultisourcecode"] == (object)System.DBNull.Value;   
                
                    case "reffederaldeaclasscode": return this.Row["reffederaldeaclasscode"] == (object)System.DBNull.Value;   
                
                    case "refgenericdrugnamecode": return this.Row["refgenericdrugnamecode"] == (object)System.DBNull.Value;   
                
                    case "refgenericcomppricecode": return this.Row["refgenericcomppricecode"] == (object)System.DBNull.Value;   
                
                    case "refgenericpricespreadcode": return this.Row["refgenericpricespreadcode"] == (object)System.DBNull.Value;   
                
                    case "refinnovatorcode": return this.Row["refinnovatorcode"] == (object)System.DBNull.Value;   
                
                    case "refgenerictheraequivcode": return this.Row["refgenerictheraequivcode"] == (object)System.DBNull.Value;   
                
                    case "refdesicode": return this.Row["refdesicode"] == (object)System.DBNull.Value;   
                
                    case "refdesi2code": return this.Row["refdesi2code"] == (object)System.DBNull.Value;   
                
                    case "singleingredientind": return this.Row["singleingredientind"] == (object)System.DBNull.Value;   
                
                    case "medicaldeviceind": return this.Row["medicaldeviceind"] == (object)System.DBNull.Value;   
                
                    case "obsoletedate": return this.Row["obsoletedate"] == (object)System.DBNull.Value;   
                
                    case "replacedindicator": return this.Row["replacedindicator"] == (object)System.DBNull.Value;   
                
                    case "singledoserouteind": return this.Row["singledoserouteind"] == (object)System.DBNull.Value;   
                
                    case "haspackageddrugsind": return this.Row["haspackageddrugsind"] == (object)System.DBNull.Value;   
                
                    case "hasequivpackageddrugsind": return this.Row["hasequivpackageddrugsind"] == (object)System.DBNull.Value;   
                
                    case "hasimagesind": return this.Row["hasimagesind"] == (object)System.DBNull.Value;   
                
                    case "genericmnid": return this.Row["genericmnid"] == (object)System.DBNull.Value;   
                
                    case "genericmedid": return this.Row["genericmedid"] == (object)System.DBNull.Value;   
                
                    case "refrepackagercode": return this.Row["refrepackagercode"] == (object)System.DBNull.Value;   
                
                    case "refprivlabeledprodcode": return this.Row["refprivlabeledprodcode"] == (object)System.DBNull.Value;   
                
                    case "statuscode": return this.Row["statuscode"] == (object)System.DBNull.Value;   
                
                    case "numstrength": return this.Row["numstrength"] == (object)System.DBNull.Value;   
                
                    case "numstrengthuom": return this.Row["numstrengthuom"] == (object)System.DBNull.Value;   
                
                    case "numvolume": return this.Row["numvolume"] == (object)System.DBNull.Value;   
                
                    case "numvolumeuom": return this.Row["numvolumeuom"] == (object)System.DBNull.Value;   
                
                    case "ExternalID": return this.Row["ExternalID"] == (object)System.DBNull.Value;   
                
                    case "Notes": return this.Row["Notes"] == (object)System.DBNull.Value;   
                
                    case "Inactive": return this.Row["Inactive"] == (object)System.DBNull.Value;   
                
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == (object)System.DBNull.Value;   
                
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == (object)System.DBNull.Value;   
                
                    case "UserDefined": return this.Row["UserDefined"] == (object)System.DBNull.Value;   
                
                }

                // An unknown property name gives false, so a mistyped name reads as "not NULL"
                // instead of raising an error.
                return false;}));
		
		}  

		#endregion

        #region IsComplete

        /// <summary>
        /// A record counts as complete only when DispensableUid, Inactive and UserDefined all hold
        /// values. Every other column may be NULL in a complete record.
        /// </summary>
        public override bool IsComplete
		{
			// These checks read Row directly and take no read lock, unlike the Null properties and
			// IsDBNullValue.
			get { 

                // DispensableUid is the record's global id, so a row without one can never be
                // complete.
                if (this.Row["DispensableUid"] == (object)System.DBNull.Value) return false; 

                if (this.Row["Inactive"] == (object)System.DBNull.Value) return false; 

                if (this.Row["UserDefined"] == (object)System.DBNull.Value) return false; 

                return true; 
            }
		}

		#endregion

        #region PropertyAccess

        /// <summary>
        /// Returns a boxed value looked up by column name, with null for a database NULL. Names not
        /// listed here fall through to the base class, so a misspelled name does not fail at this
        /// level.
        /// </summary>
        public override object GetProperty(string propName)
		{
			switch (propName) 
			{
			
				// DispensableUid, DrugNameUid, RouteUid and LastModifiedByUid are returned without
				// a NULL check. For these, a NULL cell yields whatever GetRowValue gives for a
				// Guid, not null.
				case "DispensableUid": return this.DispensableUid; 
			
				case "medid": 
                    // A NULL cell is checked before the typed getter runs, so callers can tell a
                    // missing value from zero.
                    if (this.Row["medid"] == (object)System.DBNull.Value) return null; 
                    else return this.medid; 
			
				case "descdisplay": 
                    if (this.Row["descdisplay"] == (object)System.DBNull.Value) return null; 
                    else return this.descdisplay; 
			
				case "descsearch": 
                    if (this.Row["descsearch"] == (object)System.DBNull.Value) return null; 
                    else return this.descsearch; 
			
				case "descaltsearch": 
                    if (this.Row["descaltsearch"] == (object)System.DBNull.Value) return null; 
                    else return this.descaltsearch; 
			
				case "mnid": 
                    if (this.Row["mnid"] == (object)System.DBNull.Value) return null; 
                    else return this.mnid; 
			
				case "DrugNameUid": return this.DrugNameUid; 
			
				case "rtid": 
                    if (this.Row["rtid"] == (object)System.DBNull.Value) return null; 
                    else return this.rtid; 
			
				case "RouteUid": return this.RouteUid; 
			
				case "dfid": 
                    if (this.Row["dfid"] == (object)System.DBNull.Value) return null; 
                    else return this.dfid; 
			
				case "DoseFormUid": return this.DoseFormUid; 
			
				case "strength": 
                    if (this.Row["strength"] == (object)System.DBNull.Value) return null; 
                    else return this.strength; 
			
				case "strengthunits": 
                    if (this.Row["strengthunits"] == (object)System.DBNull.Value) return null; 
                    else return this.strengthunits; 
			
				case "rmid": 
                    if (this.Row["rmid"] == (object)System.DBNull.Value) return null; 
                    else return this.rmid; 
			
				case "rdfmid": 
                    if (this.Row["rdfmid"] == (object)System.DBNull.Value) return null; 
                    else return this.rdfmid; 
			
				case "gcnseqno": 
                    if (this.Row["gcnseqno"] == (object)System.DBNull.Value) return null; 
                    else return this.gcnseqno; 
			
				case "rtgenid": 
                    if (this.Row["rtgenid"] == (object)System.DBNull.Value) return null; 
                    else return this.rtgenid; 
			
				case "hicl": 
                    if (this.Row["hicl"] == (object)System.DBNull.Value) return null; 
                    else return this.hicl; 
			
				case "genericlinkindicator": 
                    if (this.Row["genericlinkindicator"] == (object)System.DBNull.Value) return null; 
                    else return this.genericlinkindicator; 
			
				case "nametypecode": 
                    if (this.Row["nametypecode"] == (object)System.DBNull.Value) return null; 
                    else return this.nametypecode; 
			
				case "namesourcecode": 
                    if (this.Row["namesourcecode"] == (object)System.DBNull.Value) return null; 
                    else return this.namesourcecode; 
			
				case "genderspecificdrugcode": 
                    if (this.Row["genderspecificdrugcode"] == (object)System.DBNull.Value) return null; 
                    else return this.genderspecificdrugcode; 
			
				case "reffederallegendcode": 
                    if (this.Row["reffederallegendcode"] == (object)System.DBNull.Value) return null; 
                    else return this.reffederallegendcode; 
			
				case "refmultisourcecode": 
                    if (this.Row["refmultisourcecode"] == (object)System.DBNull.Value) return null; 
                    else return this.refmultisourcecode; 
			
				case "reffederaldeaclasscode": 
                    if (this.Row["reffederaldeaclasscode"] == (object)System.DBNull.Value) return null; 
                    else return this.reffederaldeaclasscode; 
			
				case "refgenericdrugnamecode": 
                    if (this.Row["refgenericdrugnamecode"] == (object)System.DBNull.Value) return null; 
                    else return this.refgenericdrugnamecode; 
			
				case "refgenericcomppricecode": 
                    if (this.Row["refgenericcomppricecode"] == (object)System.DBNull.Value) return null; 
                    else return this.refgenericcomppricecode; 
			
				case "refgenericpricespreadcode": 
                    if (this.Row["refgenericpricespreadcode"] == (object)System.DBNull.Value) return null; 
                    else return this.refgenericpricespreadcode; 
			
				case "refinnovatorcode": 
                    if (this.Row["refinnovatorcode"] == (object)System.DBNull.Value) return null; 
                    else return this.refinnovatorcode; 
			
				case "refgenerictheraequivcode": 
                    if (this.Row["refgenerictheraequivcode"] == (object)System.DBNull.Value) return null; 
                    else return this.refgenerictheraequivcode; 
			
				case "refdesicode": 
                    if (this.Row["refdesicode"] == (object)System.DBNull.Value) return null; 
                    else return this.refdesicode; 
			
				case "refdesi2code": 
                    if (this.Row["refdesi2code"] == (object)System.DBNull.Value) return null; 
                    else return this.refdesi2code; 
			
				case "singleingredientind": 
                    if (this.Row["singleingredientind"] == (object)System.DBNull.Value) return null; 
                    else return this.singleingredientind; 
			
				case "medicaldeviceind": 
                    if (this.Row["medicaldeviceind"] == (object)System.DBNull.Value) return null; 
                    else return this.medicaldeviceind; 
			
				case "obsoletedate": 
                    if (this.Row["obsoletedate"] == (object)System.DBNull.Value) return null; 
                    else return this.obsoletedate; 
			
				case "replacedindicator": 
                    if (this.Row["replacedindicator"] == (object)System.DBNull.Value) return null; 
                    else return this.replacedindicator; 
			
				case "singledoserouteind": 
                    if (this.Row["singledoserouteind"] == (object)System.DBNull.Value) return null; 
                    else return this.singledoserouteind; 
			
				case "haspackageddrugsind": 
                    if (this.Row["haspackageddrugsind"] == (object)System.DBNull.Value) return null; 
                    else return this.haspackageddrugsind; 
			
				case "hasequivpackageddrugsind": 
                    if (this.Row["hasequivpackageddrugsind"] == (object)System.DBNull.Value) return null; 
                    else return this.hasequivpackageddrugsind; 
			
				case "hasimagesind": 
                    if (this.Row["hasimagesind"] == (object)System.DBNull.Value) return null; 
                    else return this.hasimagesind; 
			
				case "genericmnid": 
                    if (this.Row["genericmnid"] == (object)System.DBNull.Value) return null; 
                    else return this.genericmnid; 
			
				case "genericmedid": 
                    if (this.Row["genericmedid"] == (object)System.DBNull.Value) return null; 
                    else return this.genericmedid; 
			
				case "refrepackagercode": 
                    if (this.Row["refrepackagercode"] == (object)System.DBNull.Value) return null; 
                    else return this.refrepackagercode; 
			
				case "refprivlabeledprodcode": 
                    if (this.Row["refprivlabeledprodcode"] == (object)System.DBNull.Value) return null; 
                    else return this.refprivlabeledprodcode; 
			
				case "statuscode": 
                    if (this.Row["statuscode"] == (object)System.DBNull.Value) return null; 
                    else return this.statuscode; 
			
				case "numstrength": 
                    if (this.Row["numstrength"] == (object)System.DBNull.Value) return null; 
                    else return this.numstrength; 
			
				case "numstrengthuom": 
                    if (this.Row["numstrengthuom"] == (object)System.DBNull.Value) return null; 
                    else return this.numstrengthuom; 
			
				case "numvolume": 
                    if (this.Row["numvolume"] == (object)System.DBNull.Value) return null; 
                    else return this.numvolume; 
			
				case "numvolumeuom": 
                    if (this.Row["numvolumeuom"] == (object)System.DBNull.Value) return null; 
                    else return this.numvolumeuom; 
			
				case "ExternalID": 
                    if (this.Row["ExternalID"] == (object)System.DBNull.Value) return null; 
                    else return this.ExternalID; 
			
				case "Notes": 
                    if (this.Row["Notes"] == (object)System.DBNull.Value) return null; 
                    else return this.Notes; 
			
				case "Inactive": 
                    // Inactive is returned boxed as a bool when present.
                    if (this.Row["Inactive"] == (object)System.DBNull.Value) return null; 
                    else return this.Inactive; 
			
				case "LastModifiedDate": 
                    // This returns the converted local time from the LastModifiedDate getter, not
                    // the raw stored value.
                    if (this.Row["LastModifiedDate"] == (object)System.DBNull.Value) return null; 
                    else return this.LastModifiedDate; 
			
				case "LastModifiedByUid": return this.LastModifiedByUid; 
			
				case "UserDefined": 
                    if (this.Row["UserDefined"] == (object)System.DBNull.Value) return null; 
                    else return this.UserDefined;

			    // Only names this class does not define reach the base class.
			    default: 
                    return base.GetProperty(propName);

			} 
		}

		#endregion
    }
}

/*
 * Presents one DataRow as a typed, read-only object. Each column gets a property that reads its
 * cell by column name through the EntityObject base's GetRowValue, and every int, short and
 * decimal column also gets a nullable twin. The nullable twins, IsDBNullValue and GetProperty test
 * the raw cell against DBNull.Value themselves before calling the plain property, so null mapping
 * is done here while value conversion is left to GetRowValue. The row and ObjectContext handed to
 * the constructor are the only state, and every member reads from them. No member keeps a copy of
 * a value, so a change to the row shows on the next read. IsDBNullValue and GetProperty pick a
 * column by a name string, and LastModifiedDate is the one column whose value is changed on the
 * way out.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Read-only entity over one DataRow. Each column has a getter, and no setters are declared.
    /// Value-type columns also get a paired ...Null accessor that maps DBNull to null.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class fdb_packageddrugBase
        : EntityObject<fdb_packageddrug>
    {
        /// <summary>
        /// The row and context are handed to the EntityObject base, and all accessors read from
        /// that row. The row must carry every column name used below, or the indexer lookups throw.
        /// </summary>
        public fdb_packageddrugBase
        (
            DataRow aRow,
            ObjectContext aContext
        )
        : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
        }

        #region Column Property Accessors

        /// <summary>
        /// Primary key of the row. It is read as a Guid with no DBNull handling in this class.
        /// </summary>
        public virtual System.Guid PK 
        { 
            // PK is virtual, and GetProperty returns this.PK, so a subclass override also changes
            // what GetProperty("PK") yields.
            get
            {
                 // The column literal here is repeated as a case label and Row key in
                 // IsDBNullValue and in GetProperty. Renaming the column means changing all of
                 // those strings together, since each reads the row by its own copy.
                 return GetRowValue<System.Guid>("PK", false); 
            }
        }

        /// <summary>
        /// The only accessor that passes true as GetRowValue's second argument, apart from
        /// LastModifiedDate. It is also the only column IsComplete checks.
        /// </summary>
        public virtual string pmid 
        { 
            // No string column has a nullable twin. A DBNull cell in pmid is reported by
            // IsDBNullValue("pmid"), and GetProperty("pmid") turns it into a null reference.
            get
            {
                 // IsComplete reads the pmid cell directly rather than through this property, so
                 // an override of pmid in a subclass does not change whether the record counts as
                 // complete.
                 return GetRowValue<string>("pmid", true); 
            }
        }

        /// <summary>
        /// String columns return whatever GetRowValue&lt;string&gt; produces for the cell. This
        /// class applies no trimming, casing or length check of its own.
        /// </summary>
        public virtual string descdisplay 
        { 
            get
            {
                 return GetRowValue<string>("descdisplay", false); 
            }
        }

        /// <summary>
        /// Read independently of descdisplay and descaltsearch. Nothing here derives one
        /// description from another or keeps them in step.
        /// </summary>
        public virtual string descsearch 
        { 
            get
            {
                 return GetRowValue<string>("descsearch", false); 
            }
        }

        /// <summary>
        /// When this property is called directly, DBNull handling is left to GetRowValue. Only
        /// GetProperty maps a DBNull cell in this column to a null reference.
        /// </summary>
        public virtual string descaltsearch 
        { 
            get
            {
                 return GetRowValue<string>("descaltsearch", false); 
            }
        }

        /// <summary>
        /// What this returns for a DBNull column is left to GetRowValue. Use mnidNull where the
        /// column may be null.
        /// </summary>
        public virtual int mnid 
        { 
            // mnidNull calls this getter for its non-null result, so any change to how this
            // property reads the cell also changes the value mnidNull returns.
            get
            {
                 return GetRowValue<int>("mnid", false); 
            }
        }

        /// <summary>
        /// Use this variant whenever the mnid column may hold DBNull. What the plain int accessor
        /// yields for a DBNull column is decided inside GetRowValue, not here.
        /// </summary>
        public virtual int? mnidNull 
        {
            // The null test inside reads this.Row directly rather than calling mnid. An override
            // of mnid in a subclass therefore changes the non-null result here, but it can never
            // turn a stored value into null.
            get
            {
                // The DBNull test and the read of the plain property both run inside the same
                // read-locked delegate. A value cannot be swapped between the null check and the
                // read. The same shape repeats for every nullable accessor below.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["mnid"];
 // Only DBNull maps to null here. A stored 0 comes back as 0, not null, so callers that need to
 // tell "no value" apart from zero must use this accessor rather than mnid.
 if (value == DBNull.Value) return (int?)null; int aResult = mnid; return aResult; });
            }
        }

        /// <summary>
        /// The int return type cannot represent DBNull, so for a DBNull cell the outcome is
        /// whatever GetRowValue does. rtidNull and IsDBNullValue("rtid") give an explicit answer
        /// instead.
        /// </summary>
        public virtual int rtid 
        { 
            get
            {
                 return GetRowValue<int>("rtid", false); 
            }
        }

        public virtual int? rtidNull 
        {
            get
            {
                // Worked case: a cell holding DBNull.Value returns null without calling rtid. A
                // cell holding 7 passes the test, and the result is rtid's value for that cell,
                // wrapped as int?.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["rtid"];
 if (value == DBNull.Value) return (int?)null; int aResult = rtid; return aResult; });
            }
        }

        /// <summary>
        /// Same getter and nullable pairing as rtid. Keep this column literal identical to the ones
        /// in dfidNull, IsDBNullValue and GetProperty, because each of them reads the row by its
        /// own string.
        /// </summary>
        public virtual int dfid 
        { 
            get
            {
                 return GetRowValue<int>("dfid", false); 
            }
        }

        public virtual int? dfidNull 
        {
            get
            {
                // Every nullable accessor and IsDBNullValue pass emap.TableName as the lock key. A
                // new nullable accessor should pass the same key so that it locks alongside them.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["dfid"];
 if (value == DBNull.Value) return (int?)null; int aResult = dfid; return aResult; });
            }
        }

        public virtual string strength 
        { 
            // The text form is returned without parsing. Code that needs arithmetic should read
            // numstrength, which is a decimal column read separately.
            get
            {
                 return GetRowValue<string>("strength", false); 
            }
        }

        /// <summary>
        /// The units text is held apart from strength. Joining the two for display is left to
        /// callers, since no member here combines them.
        /// </summary>
        public virtual string strengthunits 
        { 
            get
            {
                 return GetRowValue<string>("strengthunits", false); 
            }
        }

        /// <summary>
        /// Held as a string rather than a number, so the value is returned as stored and
        /// comparisons on it are textual.
        /// </summary>
        public virtual string labelerid 
        { 
            get
            {
                 return GetRowValue<string>("labelerid", false); 
            }
        }

        /// <summary>
        /// medidNull, IsDBNullValue and GetProperty each test this cell for DBNull themselves. Only
        /// this plain getter leaves DBNull handling to GetRowValue.
        /// </summary>
        public virtual int medid 
        { 
            get
            {
                 return GetRowValue<int>("medid", false); 
            }
        }

        public virtual int? medidNull 
        {
            get
            {
                // Example: for a DBNull cell, medidNull yields null, IsDBNullValue("medid") yields
                // true and GetProperty("medid") yields a null reference. The value of medid itself
                // is decided by GetRowValue.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["medid"];
 if (value == DBNull.Value) return (int?)null; int aResult = medid; return aResult; });
            }
        }

        /// <summary>
        /// Every int, short and decimal column in this class has a ...Null twin. The Guid, DateTime
        /// and string columns do not.
        /// </summary>
        public virtual int rdfmid 
        { 
            get
            {
                 return GetRowValue<int>("rdfmid", false); 
            }
        }

        public virtual int? rdfmidNull 
        {
            get
            {
                // Nothing is written to the row here. The read lock covers only the two reads of
                // the rdfmid cell inside the delegate, the DBNull test and the call to rdfmid.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["rdfmid"];
 if (value == DBNull.Value) return (int?)null; int aResult = rdfmid; return aResult; });
            }
        }

        /// <summary>
        /// rmid, rdfmid, rtid and rtgenid differ by only a few letters. A mistyped literal that
        /// happens to name another existing column reads that column without any error.
        /// </summary>
        public virtual int rmid 
        { 
            get
            {
                 return GetRowValue<int>("rmid", false); 
            }
        }

        public virtual int? rmidNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["rmid"];
 if (value == DBNull.Value) return (int?)null; int aResult = rmid; return aResult; });
            }
        }

        /// <summary>
        /// Typed int here and int? in gcnseqnoNull. GetProperty boxes a non-null value as int, so
        /// all three give the same number for a stored value.
        /// </summary>
        public virtual int gcnseqno 
        { 
            get
            {
                 return GetRowValue<int>("gcnseqno", false); 
            }
        }

        public virtual int? gcnseqnoNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["gcnseqno"];
 if (value == DBNull.Value) return (int?)null; int aResult = gcnseqno; return aResult; });
            }
        }

        public virtual int rtgenid 
        { 
            get
            {
                 return GetRowValue<int>("rtgenid", false); 
            }
        }

        public virtual int? rtgenidNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["rtgenid"];
 if (value == DBNull.Value) return (int?)null; int aResult = rtgenid; return aResult; });
            }
        }

        /// <summary>
        /// Plain int getter. hiclNull tests the same hicl cell under the read lock before calling
        /// this.
        /// </summary>
        public virtual int hicl 
        { 
            get
            {
                 return GetRowValue<int>("hicl", false); 
            }
        }

        public virtual int? hiclNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["hicl"];
 if (value == DBNull.Value) return (int?)null; int aResult = hicl; return aResult; });
            }
        }

        /// <summary>
        /// previousndc and replacementndc are two separate string columns. This class neither
        /// follows one to the other nor checks either against ndc.
        /// </summary>
        public virtual string previousndc 
        { 
            get
            {
                 return GetRowValue<string>("previousndc", false); 
            }
        }

        public virtual string replacementndc 
        { 
            get
            {
                 return GetRowValue<string>("replacementndc", false); 
            }
        }

        /// <summary>
        /// Date-like columns such as this one are exposed as raw strings with no parsing. Sorting
        /// or comparing them is ordinal string comparison, not date comparison.
        /// </summary>
        public virtual string bbawpchangedate 
        { 
            // The date text is not parsed or checked here, so an empty or malformed value is not
            // caught by this class. Parsing, and the culture it uses, are the caller's choice.
            get
            {
                 return GetRowValue<string>("bbawpchangedate", false); 
            }
        }

        /// <summary>
        /// A code column read as text. No allowed-value check is made, so any stored code is passed
        /// on.
        /// </summary>
        public virtual string formatcode 
        { 
            get
            {
                 return GetRowValue<string>("formatcode", false); 
            }
        }

        /// <summary>
        /// Stored and returned as a string, the same as updatedate and the other ...date columns.
        /// Only LastModifiedDate is typed as DateTime.
        /// </summary>
        public virtual string adddate 
        { 
            // adddate and updatedate are independent strings. Nothing here orders them or checks
            // that one does not precede the other.
            get
            {
                 return GetRowValue<string>("adddate", false); 
            }
        }

        public virtual string updatedate 
        { 
            get
            {
                 return GetRowValue<string>("updatedate", false); 
            }
        }

        /// <summary>
        /// desicode and desi2code, each with its own effective-date column, form two parallel code
        /// and date pairs. Each column is read on its own, with no link enforced between a code and
        /// its date.
        /// </summary>
        public virtual string desicode 
        { 
            get
            {
                 return GetRowValue<string>("desicode", false); 
            }
        }

        public virtual string desieffectivedate 
        { 
            get
            {
                 return GetRowValue<string>("desieffectivedate", false); 
            }
        }

        public virtual string desi2code 
        { 
            get
            {
                 return GetRowValue<string>("desi2code", false); 
            }
        }

        public virtual string desi2effectivedate 
        { 
            get
            {
                 return GetRowValue<string>("desi2effectivedate", false); 
            }
        }

        /// <summary>
        /// The class code is kept as a string. This class has no mapping to an enumeration and no
        /// range check for it.
        /// </summary>
        public virtual string federaldeaclasscode 
        { 
            get
            {
                 return GetRowValue<string>("federaldeaclasscode", false); 
            }
        }

        public virtual string federallegendcode 
        { 
            get
            {
                 return GetRowValue<string>("federallegendcode", false); 
            }
        }

        /// <summary>
        /// Paired by name with gencomppricechangedate, but the two are read separately and can
        /// disagree. For instance, a code can be present while the date cell is DBNull.
        /// </summary>
        public virtual string gencomppricecode 
        { 
            get
            {
                 return GetRowValue<string>("gencomppricecode", false); 
            }
        }

        public virtual string gencomppricechangedate 
        { 
            get
            {
                 return GetRowValue<string>("gencomppricechangedate", false); 
            }
        }

        /// <summary>
        /// Flag stored as a short. Any value the column holds is passed through, since this class
        /// does not restrict it to 0 or 1.
        /// </summary>
        public virtual short hospitalind 
        { 
            // Returns a short, so turning it into a bool is left to the caller. A stored 2, for
            // example, is true under a non-zero test but false under an equals-1 test.
            get
            {
                 return GetRowValue<short>("hospitalind", false); 
            }
        }

        /// <summary>
        /// The indicator flags are shorts, not bools. Only DBNull becomes null. Any stored short,
        /// including 0, negatives or values above 1, passes through unchanged.
        /// </summary>
        public virtual short? hospitalindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["hospitalind"];
 if (value == DBNull.Value) return (short?)null; short aResult = hospitalind; return aResult; });
            }
        }

        /// <summary>
        /// Same short flag pattern as hospitalind. innovatorindNull gives null for DBNull and the
        /// stored short otherwise.
        /// </summary>
        public virtual short innovatorind 
        { 
            get
            {
                 return GetRowValue<short>("innovatorind", false); 
            }
        }

        public virtual short? innovatorindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["innovatorind"];
 if (value == DBNull.Value) return (short?)null; short aResult = innovatorind; return aResult; });
            }
        }

        /// <summary>
        /// No conversion to bool happens anywhere in this class. homehealthind, homehealthindNull
        /// and GetProperty all yield the stored short, or null for DBNull in the latter two.
        /// </summary>
        public virtual short homehealthind 
        { 
            get
            {
                 return GetRowValue<short>("homehealthind", false); 
            }
        }

        public virtual short? homehealthindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["homehealthind"];
 if (value == DBNull.Value) return (short?)null; short aResult = homehealthind; return aResult; });
            }
        }

        public virtual short institutionalprodind 
        { 
            get
            {
                 return GetRowValue<short>("institutionalprodind", false); 
            }
        }

        public virtual short? institutionalprodindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["institutionalprodind"];
 if (value == DBNull.Value) return (short?)null; short aResult = institutionalprodind; return aResult; });
            }
        }

        /// <summary>
        /// Read separately from every other flag. No member here combines flags or checks them
        /// against each other.
        /// </summary>
        public virtual short maintenancedrugind 
        { 
            get
            {
                 return GetRowValue<short>("maintenancedrugind", false); 
            }
        }

        public virtual short? maintenancedrugindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["maintenancedrugind"];
 if (value == DBNull.Value) return (short?)null; short aResult = maintenancedrugind; return aResult; });
            }
        }

        /// <summary>
        /// Flag with its own nullable twin. Use miniindNull to tell a DBNull cell apart from a
        /// stored 0.
        /// </summary>
        public virtual short miniind 
        { 
            get
            {
                 return GetRowValue<short>("miniind", false); 
            }
        }

        public virtual short? miniindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["miniind"];
 if (value == DBNull.Value) return (short?)null; short aResult = miniind; return aResult; });
            }
        }

        /// <summary>
        /// Short flag read through GetRowValue. IsDBNullValue("patientpkginsertind") reports DBNull
        /// without reading the number.
        /// </summary>
        public virtual short patientpkginsertind 
        { 
            get
            {
                 return GetRowValue<short>("patientpkginsertind", false); 
            }
        }

        public virtual short? patientpkginsertindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["patientpkginsertind"];
 if (value == DBNull.Value) return (short?)null; short aResult = patientpkginsertind; return aResult; });
            }
        }

        /// <summary>
        /// Rank columns are strings, so ordering them compares text. For example, "10" sorts before
        /// "9".
        /// </summary>
        public virtual string top200rank 
        { 
            // Not converted to a number, so parse it before ordering numerically. Note that
            // int.Parse throws FormatException on an empty string.
            get
            {
                 return GetRowValue<string>("top200rank", false); 
            }
        }

        /// <summary>
        /// Same string treatment as top200rank, with its own column and no numeric conversion.
        /// </summary>
        public virtual string top50genrank 
        { 
            get
            {
                 return GetRowValue<string>("top50genrank", false); 
            }
        }

        /// <summary>
        /// Code text passed through without checking it against any list of allowed values.
        /// </summary>
        public virtual string multisourcecode 
        { 
            get
            {
                 return GetRowValue<string>("multisourcecode", false); 
            }
        }

        /// <summary>
        /// genmfgcode, gennameddrugcode, genpricespreadcode and gentherequivcode are four separate
        /// text columns read the same way. Nothing here relates them to each other.
        /// </summary>
        public virtual string genmfgcode 
        { 
            get
            {
                 return GetRowValue<string>("genmfgcode", false); 
            }
        }

        public virtual string gennameddrugcode 
        { 
            get
            {
                 return GetRowValue<string>("gennameddrugcode", false); 
            }
        }

        public virtual string genpricespreadcode 
        { 
            get
            {
                 return GetRowValue<string>("genpricespreadcode", false); 
            }
        }

        public virtual string gentherequivcode 
        { 
            get
            {
                 return GetRowValue<string>("gentherequivcode", false); 
            }
        }

        /// <summary>
        /// privlabeledprodind and repackagerind are independent flags. A row may carry any
        /// combination of values in them.
        /// </summary>
        public virtual short privlabeledprodind 
        { 
            get
            {
                 return GetRowValue<short>("privlabeledprodind", false); 
            }
        }

        public virtual short? privlabeledprodindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["privlabeledprodind"];
 if (value == DBNull.Value) return (short?)null; short aResult = privlabeledprodind; return aResult; });
            }
        }

        public virtual short repackagerind 
        { 
            get
            {
                 return GetRowValue<short>("repackagerind", false); 
            }
        }

        public virtual short? repackagerindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["repackagerind"];
 if (value == DBNull.Value) return (short?)null; short aResult = repackagerind; return aResult; });
            }
        }

        /// <summary>
        /// Text code returned as stored. When the column is read by name, GetProperty maps a DBNull
        /// cell to null.
        /// </summary>
        public virtual string orangebookcode 
        { 
            get
            {
                 return GetRowValue<string>("orangebookcode", false); 
            }
        }

        /// <summary>
        /// innerpackind and outerpackind are separate flags. This class does not stop both from
        /// being set or both from being clear.
        /// </summary>
        public virtual short innerpackind 
        { 
            get
            {
                 return GetRowValue<short>("innerpackind", false); 
            }
        }

        public virtual short? innerpackindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["innerpackind"];
 if (value == DBNull.Value) return (short?)null; short aResult = innerpackind; return aResult; });
            }
        }

        public virtual short outerpackind 
        { 
            get
            {
                 return GetRowValue<short>("outerpackind", false); 
            }
        }

        public virtual short? outerpackindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["outerpackind"];
 if (value == DBNull.Value) return (short?)null; short aResult = outerpackind; return aResult; });
            }
        }

        /// <summary>
        /// Free-form text. packagesize and packagesizeunitscode hold the structured size, and
        /// nothing here checks that the description matches them.
        /// </summary>
        public virtual string packagedescription 
        { 
            get
            {
                 return GetRowValue<string>("packagedescription", false); 
            }
        }

        /// <summary>
        /// Package size is a decimal and may be fractional. Compare it with packagequantity, which
        /// is an int.
        /// </summary>
        public virtual decimal packagesize 
        { 
            // Example: a stored 2.5 comes back as 2.5 here, while packagequantity, being an int,
            // could not hold a fraction.
            get
            {
                 return GetRowValue<decimal>("packagesize", false); 
            }
        }

        /// <summary>
        /// Decimal columns follow the same rule. A stored 0.0 is returned as 0.0, and only DBNull
        /// yields null.
        /// </summary>
        public virtual decimal? packagesizeNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["packagesize"];
 if (value == DBNull.Value) return (decimal?)null; decimal aResult = packagesize; return aResult; });
            }
        }

        /// <summary>
        /// Gives the unit for packagesize but is read separately. Converting or adding sizes needs
        /// both columns.
        /// </summary>
        public virtual string packagesizeunitscode 
        { 
            get
            {
                 return GetRowValue<string>("packagesizeunitscode", false); 
            }
        }

        /// <summary>
        /// Restriction code read as raw text, with no check on its content.
        /// </summary>
        public virtual string thirdpartyrestrictioncode 
        { 
            get
            {
                 return GetRowValue<string>("thirdpartyrestrictioncode", false); 
            }
        }

        /// <summary>
        /// unitdosepackagingind and unitofusepackagingind are distinct short flags with similar
        /// names. The column literal must name the intended column, or a different cell is read.
        /// </summary>
        public virtual short unitdosepackagingind 
        { 
            get
            {
                 return GetRowValue<short>("unitdosepackagingind", false); 
            }
        }

        public virtual short? unitdosepackagingindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["unitdosepackagingind"];
 if (value == DBNull.Value) return (short?)null; short aResult = unitdosepackagingind; return aResult; });
            }
        }

        public virtual short unitofusepackagingind 
        { 
            get
            {
                 return GetRowValue<short>("unitofusepackagingind", false); 
            }
        }

        public virtual short? unitofusepackagingindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["unitofusepackagingind"];
 if (value == DBNull.Value) return (short?)null; short aResult = unitofusepackagingind; return aResult; });
            }
        }

        /// <summary>
        /// Read like every other string column. Use IsDBNullValue("adddescriptor") to tell a DBNull
        /// cell apart from a stored value.
        /// </summary>
        public virtual string adddescriptor 
        { 
            get
            {
                 return GetRowValue<string>("adddescriptor", false); 
            }
        }

        /// <summary>
        /// Whole-number count, unlike packagesize and packagesizeequiv, which are decimals.
        /// </summary>
        public virtual int packagequantity 
        { 
            // Example: packagesize 2.5 with packagequantity 4 are values held in two columns. Any
            // total, such as 10, is for callers to compute, since no member here multiplies them.
            get
            {
                 return GetRowValue<int>("packagequantity", false); 
            }
        }

        public virtual int? packagequantityNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["packagequantity"];
 if (value == DBNull.Value) return (int?)null; int aResult = packagequantity; return aResult; });
            }
        }

        /// <summary>
        /// Decimal with its own nullable twin, read independently of packagesize.
        /// </summary>
        public virtual decimal packagesizeequiv 
        { 
            get
            {
                 return GetRowValue<decimal>("packagesizeequiv", false); 
            }
        }

        public virtual decimal? packagesizeequivNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["packagesizeequiv"];
 if (value == DBNull.Value) return (decimal?)null; decimal aResult = packagesizeequiv; return aResult; });
            }
        }

        /// <summary>
        /// needlegauge, needlelength and syringecapacity are not checked by IsComplete, so a
        /// complete record can have any of them DBNull. Read the ...Null variants to see that.
        /// </summary>
        public virtual decimal needlegauge 
        { 
            get
            {
                 return GetRowValue<decimal>("needlegauge", false); 
            }
        }

        public virtual decimal? needlegaugeNull 
        {
            get
            {
                // needlegaugeNull yields null only for DBNull. A stored 0 stays 0, so a zero value
                // and a DBNull cell can be told apart through this accessor.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["needlegauge"];
 if (value == DBNull.Value) return (decimal?)null; decimal aResult = needlegauge; return aResult; });
            }
        }

        public virtual decimal needlelength 
        { 
            get
            {
                 return GetRowValue<decimal>("needlelength", false); 
            }
        }

        public virtual decimal? needlelengthNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["needlelength"];
 if (value == DBNull.Value) return (decimal?)null; decimal aResult = needlelength; return aResult; });
            }
        }

        public virtual decimal syringecapacity 
        { 
            get
            {
                 return GetRowValue<decimal>("syringecapacity", false); 
            }
        }

        public virtual decimal? syringecapacityNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["syringecapacity"];
 if (value == DBNull.Value) return (decimal?)null; decimal aResult = syringecapacity; return aResult; });
            }
        }

        /// <summary>
        /// shelfpack and shipperpack are independent ints. No relation between the two counts is
        /// checked.
        /// </summary>
        public virtual int shelfpack 
        { 
            get
            {
                 return GetRowValue<int>("shelfpack", false); 
            }
        }

        public virtual int? shelfpackNull 
        {
            get
            {
                // Worked case: a stored 0 gives 0 and DBNull gives null. Only the DBNull case also
                // makes GetProperty("shelfpack") return null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["shelfpack"];
 if (value == DBNull.Value) return (int?)null; int aResult = shelfpack; return aResult; });
            }
        }

        public virtual int shipperpack 
        { 
            get
            {
                 return GetRowValue<int>("shipperpack", false); 
            }
        }

        public virtual int? shipperpackNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["shipperpack"];
 if (value == DBNull.Value) return (int?)null; int aResult = shipperpack; return aResult; });
            }
        }

        /// <summary>
        /// Flag read as a short, like innerpackind and outerpackind, with standardpackindNull as
        /// its nullable twin.
        /// </summary>
        public virtual short standardpackind 
        { 
            get
            {
                 return GetRowValue<short>("standardpackind", false); 
            }
        }

        public virtual short? standardpackindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["standardpackind"];
 if (value == DBNull.Value) return (short?)null; short aResult = standardpackind; return aResult; });
            }
        }

        /// <summary>
        /// Text returned as stored. No length limit is enforced here.
        /// </summary>
        public virtual string labelname25 
        { 
            get
            {
                 return GetRowValue<string>("labelname25", false); 
            }
        }

        public virtual string labelname25gennamecode 
        { 
            get
            {
                 return GetRowValue<string>("labelname25gennamecode", false); 
            }
        }

        /// <summary>
        /// The hcfa...date columns are text like the other date columns. Comparing a market entry
        /// date with a termination date means parsing both first.
        /// </summary>
        public virtual string hcfafdaapprovaldate 
        { 
            get
            {
                 return GetRowValue<string>("hcfafdaapprovaldate", false); 
            }
        }

        /// <summary>
        /// hcfadrugcategorycode and hcfadrugtypecode are separate code columns. No rule combining
        /// them is checked here.
        /// </summary>
        public virtual string hcfadrugcategorycode 
        { 
            get
            {
                 return GetRowValue<string>("hcfadrugcategorycode", false); 
            }
        }

        public virtual string hcfadrugtypecode 
        { 
            get
            {
                 return GetRowValue<string>("hcfadrugtypecode", false); 
            }
        }

        public virtual string hcfamarketentrydate 
        { 
            get
            {
                 return GetRowValue<string>("hcfamarketentrydate", false); 
            }
        }

        public virtual string hcfaterminationdate 
        { 
            get
            {
                 return GetRowValue<string>("hcfaterminationdate", false); 
            }
        }

        public virtual string hcfafdatheraequivcode 
        { 
            get
            {
                 return GetRowValue<string>("hcfafdatheraequivcode", false); 
            }
        }

        /// <summary>
        /// Decimal units per package. A DBNull column should be read through
        /// hcfaunitsperpackageNull.
        /// </summary>
        public virtual decimal hcfaunitsperpackage 
        { 
            // Decimal, so a fractional count such as 0.5 can be represented. hcfaunittypecode,
            // read separately, holds the matching unit type code.
            get
            {
                 return GetRowValue<decimal>("hcfaunitsperpackage", false); 
            }
        }

        public virtual decimal? hcfaunitsperpackageNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["hcfaunitsperpackage"];
 if (value == DBNull.Value) return (decimal?)null; decimal aResult = hcfaunitsperpackage; return aResult; });
            }
        }

        public virtual string hcfaunittypecode 
        { 
            get
            {
                 return GetRowValue<string>("hcfaunittypecode", false); 
            }
        }

        public virtual string hcfacommonproccode 
        { 
            get
            {
                 return GetRowValue<string>("hcfacommonproccode", false); 
            }
        }

        /// <summary>
        /// Code text with no validation in this class.
        /// </summary>
        public virtual string nametypecode 
        { 
            get
            {
                 return GetRowValue<string>("nametypecode", false); 
            }
        }

        public virtual short singleingredientind 
        { 
            get
            {
                 return GetRowValue<short>("singleingredientind", false); 
            }
        }

        public virtual short? singleingredientindNull 
        {
            get
            {
                // Gives the same answer as GetProperty("singleingredientind"), except that
                // GetProperty makes its DBNull test without the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["singleingredientind"];
 if (value == DBNull.Value) return (short?)null; short aResult = singleingredientind; return aResult; });
            }
        }

        /// <summary>
        /// Short flag. GetProperty boxes it as short and maps DBNull to null.
        /// </summary>
        public virtual short medicaldeviceind 
        { 
            get
            {
                 return GetRowValue<short>("medicaldeviceind", false); 
            }
        }

        public virtual short? medicaldeviceindNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["medicaldeviceind"];
 if (value == DBNull.Value) return (short?)null; short aResult = medicaldeviceind; return aResult; });
            }
        }

        /// <summary>
        /// Text, not DateTime, so any date-based test on it needs parsing by the caller. A DBNull
        /// cell is reported by IsDBNullValue("obsoletedate").
        /// </summary>
        public virtual string obsoletedate 
        { 
            get
            {
                 return GetRowValue<string>("obsoletedate", false); 
            }
        }

        /// <summary>
        /// Raw NDC string as stored. ndcformatted is a separate column, and this class derives
        /// neither one from the other.
        /// </summary>
        public virtual string ndc 
        { 
            // A lookup by ndc has to use the same stored form, since ndcformatted is another
            // column and nothing here converts between the two.
            get
            {
                 return GetRowValue<string>("ndc", false); 
            }
        }

        /// <summary>
        /// File name text only. This class neither builds a path from it nor checks that a file
        /// exists.
        /// </summary>
        public virtual string currentimagefilename 
        { 
            get
            {
                 return GetRowValue<string>("currentimagefilename", false); 
            }
        }

        /// <summary>
        /// Same pattern as mnid. Use genericmnidNull where the column may be null.
        /// </summary>
        public virtual int genericmnid 
        { 
            // A separate column from mnid. Nothing here checks whether the two hold the same or
            // different values.
            get
            {
                 return GetRowValue<int>("genericmnid", false); 
            }
        }

        public virtual int? genericmnidNull 
        {
            get
            {
                // The null test reads the genericmnid cell, not the mnid cell, so genericmnidNull
                // and mnidNull can disagree for one row.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["genericmnid"];
 if (value == DBNull.Value) return (int?)null; int aResult = genericmnid; return aResult; });
            }
        }

        /// <summary>
        /// Text, even though the flag-like columns elsewhere in this class are shorts. Compare it
        /// as a string.
        /// </summary>
        public virtual string gcrtsystemic 
        { 
            get
            {
                 return GetRowValue<string>("gcrtsystemic", false); 
            }
        }

        /// <summary>
        /// Read as stored. No formatting is applied in this class.
        /// </summary>
        public virtual string ndcformatted 
        { 
            get
            {
                 return GetRowValue<string>("ndcformatted", false); 
            }
        }

        /// <summary>
        /// Numeric strength as a decimal, kept alongside the string columns strength and
        /// strengthunits. The two forms are read independently, with nothing here keeping them
        /// consistent.
        /// </summary>
        public virtual decimal numstrength 
        { 
            // Example: a numstrength of 250 and the unit text in numstrengthuom come from two
            // cells. They are combined only by callers.
            get
            {
                 return GetRowValue<decimal>("numstrength", false); 
            }
        }

        public virtual decimal? numstrengthNull 
        {
            get
            {
                // Lets callers skip numeric work when the cell is DBNull, since numstrength itself
                // returns decimal, which has no null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["numstrength"];
 if (value == DBNull.Value) return (decimal?)null; decimal aResult = numstrength; return aResult; });
            }
        }

        /// <summary>
        /// Unit text for numstrength. It is not checked against strengthunits, which belongs to the
        /// string strength column.
        /// </summary>
        public virtual string numstrengthuom 
        { 
            get
            {
                 return GetRowValue<string>("numstrengthuom", false); 
            }
        }

        /// <summary>
        /// Same decimal-plus-unit layout as numstrength, with numvolumeuom holding the unit text.
        /// </summary>
        public virtual decimal numvolume 
        { 
            get
            {
                 return GetRowValue<decimal>("numvolume", false); 
            }
        }

        public virtual decimal? numvolumeNull 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {object value = this.Row["numvolume"];
 if (value == DBNull.Value) return (decimal?)null; decimal aResult = numvolume; return aResult; });
            }
        }

        public virtual string numvolumeuom 
        { 
            get
            {
                 return GetRowValue<string>("numvolumeuom", false); 
            }
        }

        /// <summary>
        /// Guid of the last modifier, read with no DBNull handling in this class. GetProperty also
        /// returns it unchecked.
        /// </summary>
        public virtual System.Guid LastModifiedByUid 
        { 
            // With no nullable twin, IsDBNullValue("LastModifiedByUid") is the only member here
            // that reports a DBNull cell for this column.
            get
            {
                 return GetRowValue<System.Guid>("LastModifiedByUid", false); 
            }
        }

        /// <summary>
        /// Only column converted on read. See the MinValue rule below.
        /// </summary>
        public virtual DateTime LastModifiedDate 
        { 
            // The property is virtual, so a subclass override replaces the local-time conversion
            // too, and GetProperty then returns the override's value.
            get
            {
                // The stored value is read first and converted afterwards, so the
                // DateTime.MinValue check below sees the raw stored value before any time zone
                // shift is applied.
                DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned untouched because ToLocalTime on it could shift it
                // by the local offset. In a zone east of UTC it would move forward by some hours.
                // In a zone west of UTC it would clamp, since the value cannot go below its
                // minimum. Either way, callers comparing against MinValue would stop matching.
                if (result == DateTime.MinValue)
                    return result;

                // ToLocalTime treats a value of Unspecified kind as UTC. For example, a stored
                // 12:00 read on a machine at UTC+2 comes back as 14:00. A value already of Local
                // kind is returned unchanged. Every read converts again, so the result depends on
                // the machine's current zone setting.
                return result.ToLocalTime();
            }
        }

        #endregion

        #region Relationship Accessors
        #endregion

        #region Domain Property Accessors
        #endregion

        /// <summary>
        /// Reports whether the named column holds DBNull. The check runs under the entity's read
        /// lock, matching the nullable accessors.
        /// </summary>
        public override Boolean IsDBNullValue(String propName)
        {
            // The whole switch runs inside one read-locked delegate, so each name lookup sees the
            // row under the lock.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
    // Names are matched exactly and case-sensitively against the case labels. "PMID" or "Pmid"
    // falls to the default branch, not to "pmid".
    switch (propName)
    {
        case "PK":
            // The key string passed to Row must match the DataRow column name exactly. The DataRow
            // indexer throws ArgumentException for a name the table does not contain.
            return Row["PK"] == DBNull.Value;

        // Case labels and Row keys are separate literals. A label can match while its key is
        // wrong, so keep them equal when editing.
        case "pmid":
            // IsComplete reads this same cell, so IsDBNullValue("pmid") returning true means
            // IsComplete returns false.
            return Row["pmid"] == DBNull.Value;

        case "descdisplay":
            return Row["descdisplay"] == DBNull.Value;

        case "descsearch":
            return Row["descsearch"] == DBNull.Value;

        case "descaltsearch":
            return Row["descaltsearch"] == DBNull.Value;

        // Value-type columns are answered here without calling mnidNull, so either one can serve
        // as a null check.
        case "mnid":
            return Row["mnid"] == DBNull.Value;

        case "rtid":
            return Row["rtid"] == DBNull.Value;

        case "dfid":
            return Row["dfid"] == DBNull.Value;

        // String columns are tested only for DBNull. An empty string is a value and returns false.
        case "strength":
            return Row["strength"] == DBNull.Value;

        case "strengthunits":
            return Row["strengthunits"] == DBNull.Value;

        case "labelerid":
            return Row["labelerid"] == DBNull.Value;

        case "medid":
            return Row["medid"] == DBNull.Value;

        case "rdfmid":
            return Row["rdfmid"] == DBNull.Value;

        case "rmid":
            return Row["rmid"] == DBNull.Value;

        case "gcnseqno":
            return Row["gcnseqno"] == DBNull.Value;

        case "rtgenid":
            return Row["rtgenid"] == DBNull.Value;

        case "hicl":
            return Row["hicl"] == DBNull.Value;

        case "previousndc":
            return Row["previousndc"] == DBNull.Value;

        case "replacementndc":
            return Row["replacementndc"] == DBNull.Value;

        case "bbawpchangedate":
            return Row["bbawpchangedate"] == DBNull.Value;

        case "formatcode":
            return Row["formatcode"] == DBNull.Value;

        // Text date columns are tested the same way. A value that would fail to parse as a date
        // still reports false.
        case "adddate":
            return Row["adddate"] == DBNull.Value;

        case "updatedate":
            return Row["updatedate"] == DBNull.Value;

        case "desicode":
            return Row["desicode"] == DBNull.Value;

        case "desieffectivedate":
            return Row["desieffectivedate"] == DBNull.Value;

        case "desi2code":
            return Row["desi2code"] == DBNull.Value;

        case "desi2effectivedate":
            return Row["desi2effectivedate"] == DBNull.Value;

        case "federaldeaclasscode":
            return Row["federaldeaclasscode"] == DBNull.Value;

        case "federallegendcode":
            return Row["federallegendcode"] == DBNull.Value;

        case "gencomppricecode":
            return Row["gencomppricecode"] == DBNull.Value;

        case "gencomppricechangedate":
            return Row["gencomppricechangedate"] == DBNull.Value;

        // Short flags are tested without looking at the stored number, only at whether the cell is
        // DBNull.
        case "hospitalind":
            return Row["hospitalind"] == DBNull.Value;

        case "innovatorind":
            return Row["innovatorind"] == DBNull.Value;

        case "homehealthind":
            return Row["homehealthind"] == DBNull.Value;

        case "institutionalprodind":
            return Row["institutionalprodind"] == DBNull.Value;

        case "maintenancedrugind":
            return Row["maintenancedrugind"] == DBNull.Value;

        case "miniind":
            return Row["miniind"] == DBNull.Value;

        case "patientpkginsertind":
            return Row["patientpkginsertind"] == DBNull.Value;

        case "top200rank":
            return Row["top200rank"] == DBNull.Value;

        case "top50genrank":
            return Row["top50genrank"] == DBNull.Value;

        case "multisourcecode":
            return Row["multisourcecode"] == DBNull.Value;

        case "genmfgcode":
            return Row["genmfgcode"] == DBNull.Value;

        case "gennameddrugcode":
            return Row["gennameddrugcode"] == DBNull.Value;

        case "genpricespreadcode":
            return Row["genpricespreadcode"] == DBNull.Value;

        case "gentherequivcode":
            return Row["gentherequivcode"] == DBNull.Value;

        case "privlabeledprodind":
            return Row["privlabeledprodind"] == DBNull.Value;

        case "repackagerind":
            return Row["repackagerind"] == DBNull.Value;

        case "orangebookcode":
            return Row["orangebookcode"] == DBNull.Value;

        case "innerpackind":
            return Row["innerpackind"] == DBNull.Value;

        case "outerpackind":
            return Row["outerpackind"] == DBNull.Value;

        case "packagedescription":
            return Row["packagedescription"] == DBNull.Value;

        // A stored 0.0 gives false here, since only DBNull counts as null.
        case "packagesize":
            return Row["packagesize"] == DBNull.Value;

        case "packagesizeunitscode":
            return Row["packagesizeunitscode"] == DBNull.Value;

        case "thirdpartyrestrictioncode":
            return Row["thirdpartyrestrictioncode"] == DBNull.Value;

        case "unitdosepackagingind":
            return Row["unitdosepackagingind"] == DBNull.Value;

        case "unitofusepackagingind":
            return Row["unitofusepackagingind"] == DBNull.Value;

        case "adddescriptor":
            return Row["adddescriptor"] == DBNull.Value;

        // Calling this before reading packagequantity as an int tells a DBNull cell apart from a
        // stored 0, which returns false.
        case "packagequantity":
            return Row["packagequantity"] == DBNull.Value;

        case "packagesizeequiv":
            return Row["packagesizeequiv"] == DBNull.Value;

        case "needlegauge":
            return Row["needlegauge"] == DBNull.Value;

        case "needlelength":
            return Row["needlelength"] == DBNull.Value;

        case "syringecapacity":
            return Row["syringecapacity"] == DBNull.Value;

        case "shelfpack":
            return Row["shelfpack"] == DBNull.Value;

        case "shipperpack":
            return Row["shipperpack"] == DBNull.Value;

        case "standardpackind":
            return Row["standardpackind"] == DBNull.Value;

        case "labelname25":
            return Row["labelname25"] == DBNull.Value;

        case "labelname25gennamecode":
            return Row["labelname25gennamecode"] == DBNull.Value;

        case "hcfafdaapprovaldate":
            return Row["hcfafdaapprovaldate"] == DBNull.Value;

        case "hcfadrugcategorycode":
            return Row["hcfadrugcategorycode"] == DBNull.Value;

        case "hcfadrugtypecode":
            return Row["hcfadrugtypecode"] == DBNull.Value;

        case "hcfamarketentrydate":
            return Row["hcfamarketentrydate"] == DBNull.Value;

        case "hcfaterminationdate":
            return Row["hcfaterminationdate"] == DBNull.Value;

        case "hcfafdatheraequivcode":
            return Row["hcfafdatheraequivcode"] == DBNull.Value;

        case "hcfaunitsperpackage":
            return Row["hcfaunitsperpackage"] == DBNull.Value;

        case "hcfaunittypecode":
            return Row["hcfaunittypecode"] == DBNull.Value;

        case "hcfacommonproccode":
            return Row["hcfacommonproccode"] == DBNull.Value;

        case "nametypecode":
            return Row["nametypecode"] == DBNull.Value;

        case "singleingredientind":
            return Row["singleingredientind"] == DBNull.Value;

        case "medicaldeviceind":
            return Row["medicaldeviceind"] == DBNull.Value;

        case "obsoletedate":
            return Row["obsoletedate"] == DBNull.Value;

        // Case labels are matched with ordinal string equality. "ndc " with a trailing space falls
        // to the default branch and returns false.
        case "ndc":
            return Row["ndc"] == DBNull.Value;

        case "currentimagefilename":
            return Row["currentimagefilename"] == DBNull.Value;

        case "genericmnid":
            return Row["genericmnid"] == DBNull.Value;

        case "gcrtsystemic":
            return Row["gcrtsystemic"] == DBNull.Value;

        case "ndcformatted":
            return Row["ndcformatted"] == DBNull.Value;

        case "numstrength":
            return Row["numstrength"] == DBNull.Value;

        case "numstrengthuom":
            return Row["numstrengthuom"] == DBNull.Value;

        case "numvolume":
            return Row["numvolume"] == DBNull.Value;

        case "numvolumeuom":
            return Row["numvolumeuom"] == DBNull.Value;

        // PK and LastModifiedByUid have no nullable accessors. In this class, only this method
        // reports DBNull for them.
        case "LastModifiedByUid":
            return Row["LastModifiedByUid"] == DBNull.Value;

        // This reports the raw cell, so it can return true even though the LastModifiedDate
        // property, being a DateTime, never returns null.
        case "LastModifiedDate":
            return Row["LastModifiedDate"] == DBNull.Value;

        // An unknown or misspelled name returns false rather than throwing. A caller cannot tell
        // "column is not null" apart from "no such column". A new column must be added here, or it
        // will always be reported as non-null.
        default:
            return false;
    }
} );
        }

        /// <summary>
        /// Completeness here depends only on pmid being non-null. Every other column, including
        /// descdisplay and ndc, may be DBNull on a record that still counts as complete.
        /// </summary>
        public override Boolean IsComplete
        {
            // Only pmid is consulted, and IsDBNullValue is not called. A new required column needs
            // its own DBNull test added here.
            get
            {
                // This reads Row directly, without PerformUsingReadLock, unlike IsDBNullValue and
                // the nullable accessors.
                if (Row["pmid"] == DBNull.Value)
                    return false;

                // Reached whenever the pmid cell holds anything but DBNull. An empty string still
                // counts as complete, since only DBNull is tested.
                return true;
            }
        }

        /// <summary>
        /// Returns each column as an object for lookup by name. DBNull is turned into a null
        /// reference, so callers never receive DBNull.Value from the cases handled here.
        /// </summary>
        public override Object GetProperty(String propName)
        {
            // As in IsDBNullValue, matching is exact and case-sensitive. Names not listed fall
            // through to base.GetProperty instead of returning false or null.
            switch(propName)
            {
                // PK is returned without a DBNull test, unlike the other columns. Its value comes
                // straight from the PK accessor, whatever GetRowValue does for a null key.
                case "PK":
                    return this.PK;

                case "pmid":
                    {
                         // The cast only gives the null a type for the switch branch. Once boxed
                         // to object it is a plain null reference, so a caller cannot learn the
                         // column's type from a null result.
                         if (Row["pmid"] == DBNull.Value) return (string)null;
                        // Calls the virtual pmid getter, so an override of pmid changes this
                        // result but not the DBNull test above it, which reads the row directly.
                        return this.pmid;
                    }

                case "descdisplay":
                    {
                         if (Row["descdisplay"] == DBNull.Value) return (string)null;
                        return this.descdisplay;
                    }

                case "descsearch":
                    {
                         if (Row["descsearch"] == DBNull.Value) return (string)null;
                        return this.descsearch;
                    }

                case "descaltsearch":
                    {
                         if (Row["descaltsearch"] == DBNull.Value) return (string)null;
                        return this.descaltsearch;
                    }

                case "mnid":
                    {
                         // A boxed int? holding null becomes a null reference, and a non-null
                         // value is boxed as a plain int. Callers should therefore unbox a
                         // non-null result as int, not as int?.
                         if (Row["mnid"] == DBNull.Value) return (int?)null;
                        return this.mnid;
                    }

                case "rtid":
                    {
                         if (Row["rtid"] == DBNull.Value) return (int?)null;
                        return this.rtid;
                    }

                case "dfid":
                    {
                         if (Row["dfid"] == DBNull.Value) return (int?)null;
                        return this.dfid;
                    }

                case "strength":
                    {
                         if (Row["strength"] == DBNull.Value) return (string)null;
                        return this.strength;
                    }

                case "strengthunits":
                    {
                         if (Row["strengthunits"] == DBNull.Value) return (string)null;
                        return this.strengthunits;
                    }

                case "labelerid":
                    {
                         if (Row["labelerid"] == DBNull.Value) return (string)null;
                        return this.labelerid;
                    }

                case "medid":
                    {
                         if (Row["medid"] == DBNull.Value) return (int?)null;
                        return this.medid;
                    }

                case "rdfmid":
                    {
                         if (Row["rdfmid"] == DBNull.Value) return (int?)null;
                        return this.rdfmid;
                    }

                case "rmid":
                    {
                         if (Row["rmid"] == DBNull.Value) return (int?)null;
                        return this.rmid;
                    }

                case "gcnseqno":
                    {
                         if (Row["gcnseqno"] == DBNull.Value) return (int?)null;
                        return this.gcnseqno;
                    }

                case "rtgenid":
                    {
                         if (Row["rtgenid"] == DBNull.Value) return (int?)null;
                        return this.rtgenid;
                    }

                case "hicl":
                    {
                         if (Row["hicl"] == DBNull.Value) return (int?)null;
                        return this.hicl;
                    }

                case "previousndc":
                    {
                         if (Row["previousndc"] == DBNull.Value) return (string)null;
                        return this.previousndc;
                    }

                case "replacementndc":
                    {
                         if (Row["replacementndc"] == DBNull.Value) return (string)null;
                        return this.replacementndc;
                    }

                case "bbawpchangedate":
                    {
                         if (Row["bbawpchangedate"] == DBNull.Value) return (string)null;
                        return this.bbawpchangedate;
                    }

                case "formatcode":
                    {
                         if (Row["formatcode"] == DBNull.Value) return (string)null;
                        return this.formatcode;
                    }

                case "adddate":
                    {
                         if (Row["adddate"] == DBNull.Value) return (string)null;
                        return this.adddate;
                    }

                case "updatedate":
                    {
                         if (Row["updatedate"] == DBNull.Value) return (string)null;
                        return this.updatedate;
                    }

                case "desicode":
                    {
                         if (Row["desicode"] == DBNull.Value) return (string)null;
                        return this.desicode;
                    }

                case "desieffectivedate":
                    {
                         if (Row["desieffectivedate"] == DBNull.Value) return (string)null;
                        return this.desieffectivedate;
                    }

                case "desi2code":
                    {
                         if (Row["desi2code"] == DBNull.Value) return (string)null;
                        return this.desi2code;
                    }

                case "desi2effectivedate":
                    {
                         if (Row["desi2effectivedate"] == DBNull.Value) return (string)null;
                        return this.desi2effectivedate;
                    }

                case "federaldeaclasscode":
                    {
                         if (Row["federaldeaclasscode"] == DBNull.Value) return (string)null;
                        return this.federaldeaclasscode;
                    }

                case "federallegendcode":
                    {
                         if (Row["federallegendcode"] == DBNull.Value) return (string)null;
                        return this.federallegendcode;
                    }

                case "gencomppricecode":
                    {
                         if (Row["gencomppricecode"] == DBNull.Value) return (string)null;
                        return this.gencomppricecode;
                    }

                case "gencomppricechangedate":
                    {
                         if (Row["gencomppricechangedate"] == DBNull.Value) return (string)null;
                        return this.gencomppricechangedate;
                    }

                case "hospitalind":
                    {
                         // Indicator columns come back boxed as short, not int or bool. Unboxing
                         // the result directly as int throws InvalidCastException, so unbox as
                         // short first.
                         if (Row["hospitalind"] == DBNull.Value) return (short?)null;
                        return this.hospitalind;
                    }

                case "innovatorind":
                    {
                         if (Row["innovatorind"] == DBNull.Value) return (short?)null;
                        return this.innovatorind;
                    }

                case "homehealthind":
                    {
                         if (Row["homehealthind"] == DBNull.Value) return (short?)null;
                        return this.homehealthind;
                    }

                case "institutionalprodind":
                    {
                         if (Row["institutionalprodind"] == DBNull.Value) return (short?)null;
                        return this.institutionalprodind;
                    }

                case "maintenancedrugind":
                    {
                         if (Row["maintenancedrugind"] == DBNull.Value) return (short?)null;
                        return this.maintenancedrugind;
                    }

                case "miniind":
                    {
                         if (Row["miniind"] == DBNull.Value) return (short?)null;
                        return this.miniind;
                    }

                case "patientpkginsertind":
                    {
                         if (Row["patientpkginsertind"] == DBNull.Value) return (short?)null;
                        return this.patientpkginsertind;
                    }

                case "top200rank":
                    {
                         if (Row["top200rank"] == DBNull.Value) return (string)null;
                        return this.top200rank;
                    }

                case "top50genrank":
                    {
                         if (Row["top50genrank"] == DBNull.Value) return (string)null;
                        return this.top50genrank;
                    }

                case "multisourcecode":
                    {
                         if (Row["multisourcecode"] == DBNull.Value) return (string)null;
                        return this.multisourcecode;
                    }

                case "genmfgcode":
                    {
                         if (Row["genmfgcode"] == DBNull.Value) return (string)null;
                        return this.genmfgcode;
                    }

                case "gennameddrugcode":
                    {
                         if (Row["gennameddrugcode"] == DBNull.Value) return (string)null;
                        return this.gennameddrugcode;
                    }

                case "genpricespreadcode":
                    {
                         if (Row["genpricespreadcode"] == DBNull.Value) return (string)null;
                        return this.genpricespreadcode;
                    }

                case "gentherequivcode":
                    {
                         if (Row["gentherequivcode"] == DBNull.Value) return (string)null;
                        return this.gentherequivcode;
                    }

                case "privlabeledprodind":
                    {
                         if (Row["privlabeledprodind"] == DBNull.Value) return (short?)null;
                        return this.privlabeledprodind;
                    }

                case "repackagerind":
                    {
                         if (Row["repackagerind"] == DBNull.Value) return (short?)null;
                        return this.repackagerind;
                    }

                case "orangebookcode":
                    {
                         if (Row["orangebookcode"] == DBNull.Value) return (string)null;
                        return this.orangebookcode;
                    }

                case "innerpackind":
                    {
                         if (Row["innerpackind"] == DBNull.Value) return (short?)null;
                        return this.innerpackind;
                    }

                case "outerpackind":
                    {
                         if (Row["outerpackind"] == DBNull.Value) return (short?)null;
                        return this.outerpackind;
                    }

                case "packagedescription":
                    {
                         if (Row["packagedescription"] == DBNull.Value) return (string)null;
                        return this.packagedescription;
                    }

                case "packagesize":
                    {
                         // Decimal columns come back boxed as decimal, so the caller must unbox
                         // with the exact type decimal. Unboxing as double or float throws
                         // InvalidCastException.
                         if (Row["packagesize"] == DBNull.Value) return (decimal?)null;
                        return this.packagesize;
                    }

                case "packagesizeunitscode":
                    {
                         if (Row["packagesizeunitscode"] == DBNull.Value) return (string)null;
                        return this.packagesizeunitscode;
                    }

                case "thirdpartyrestrictioncode":
                    {
                         if (Row["thirdpartyrestrictioncode"] == DBNull.Value) return (string)null;
                        return this.thirdpartyrestrictioncode;
                    }

                case "unitdosepackagingind":
                    {
                         if (Row["unitdosepackagingind"] == DBNull.Value) return (short?)null;
                        return this.unitdosepackagingind;
                    }

                case "unitofusepackagingind":
                    {
                         if (Row["unitofusepackagingind"] == DBNull.Value) return (short?)null;
                        return this.unitofusepackagingind;
                    }

                case "adddescriptor":
                    {
                         if (Row["adddescriptor"] == DBNull.Value) return (string)null;
                        return this.adddescriptor;
                    }

                // A non-null packagequantity comes back boxed as int, while packagesize and
                // packagesizeequiv come back boxed as decimal. Generic callers must unbox each
                // column by its own type.
                case "packagequantity":
                    {
                         if (Row["packagequantity"] == DBNull.Value) return (int?)null;
                        return this.packagequantity;
                    }

                case "packagesizeequiv":
                    {
                         if (Row["packagesizeequiv"] == DBNull.Value) return (decimal?)null;
                        return this.packagesizeequiv;
                    }

                case "needlegauge":
                    {
                         if (Row["needlegauge"] == DBNull.Value) return (decimal?)null;
                        return this.needlegauge;
                    }

                case "needlelength":
                    {
                         if (Row["needlelength"] == DBNull.Value) return (decimal?)null;
                        return this.needlelength;
                    }

                case "syringecapacity":
                    {
                         if (Row["syringecapacity"] == DBNull.Value) return (decimal?)null;
                        return this.syringecapacity;
                    }

                case "shelfpack":
                    {
                         if (Row["shelfpack"] == DBNull.Value) return (int?)null;
                        return this.shelfpack;
                    }

                case "shipperpack":
                    {
                         if (Row["shipperpack"] == DBNull.Value) return (int?)null;
                        return this.shipperpack;
                    }

                case "standardpackind":
                    {
                         if (Row["standardpackind"] == DBNull.Value) return (short?)null;
                        return this.standardpackind;
                    }

                case "labelname25":
                    {
                         if (Row["labelname25"] == DBNull.Value) return (string)null;
                        return this.labelname25;
                    }

                case "labelname25gennamecode":
                    {
                         if (Row["labelname25gennamecode"] == DBNull.Value) return (string)null;
                        return this.labelname25gennamecode;
                    }

                case "hcfafdaapprovaldate":
                    {
                         if (Row["hcfafdaapprovaldate"] == DBNull.Value) return (string)null;
                        return this.hcfafdaapprovaldate;
                    }

                case "hcfadrugcategorycode":
                    {
                         if (Row["hcfadrugcategorycode"] == DBNull.Value) return (string)null;
                        return this.hcfadrugcategorycode;
                    }

                case "hcfadrugtypecode":
                    {
                         if (Row["hcfadrugtypecode"] == DBNull.Value) return (string)null;
                        return this.hcfadrugtypecode;
                    }

                case "hcfamarketentrydate":
                    {
                         if (Row["hcfamarketentrydate"] == DBNull.Value) return (string)null;
                        return this.hcfamarketentrydate;
                    }

                case "hcfaterminationdate":
                    {
                         if (Row["hcfaterminationdate"] == DBNull.Value) return (string)null;
                        return this.hcfaterminationdate;
                    }

                case "hcfafdatheraequivcode":
                    {
                         if (Row["hcfafdatheraequivcode"] == DBNull.Value) return (string)null;
                        return this.hcfafdatheraequivcode;
                    }

                case "hcfaunitsperpackage":
                    {
                         if (Row["hcfaunitsperpackage"] == DBNull.Value) return (decimal?)null;
                        return this.hcfaunitsperpackage;
                    }

                case "hcfaunittypecode":
                    {
                         if (Row["hcfaunittypecode"] == DBNull.Value) return (string)null;
                        return this.hcfaunittypecode;
                    }

                case "hcfacommonproccode":
                    {
                         if (Row["hcfacommonproccode"] == DBNull.Value) return (string)null;
                        return this.hcfacommonproccode;
                    }

                case "nametypecode":
                    {
                         if (Row["nametypecode"] == DBNull.Value) return (string)null;
                        return this.nametypecode;
                    }

                case "singleingredientind":
                    {
                         if (Row["singleingredientind"] == DBNull.Value) return (short?)null;
                        return this.singleingredientind;
                    }

                case "medicaldeviceind":
                    {
                         if (Row["medicaldeviceind"] == DBNull.Value) return (short?)null;
                        return this.medicaldeviceind;
                    }

                case "obsoletedate":
                    {
                         if (Row["obsoletedate"] == DBNull.Value) return (string)null;
                        return this.obsoletedate;
                    }

                // Only DBNull is turned into null here. Any other cell, including an empty string,
                // goes through the ndc getter.
                case "ndc":
                    {
                         if (Row["ndc"] == DBNull.Value) return (string)null;
                        return this.ndc;
                    }

                case "currentimagefilename":
                    {
                         if (Row["currentimagefilename"] == DBNull.Value) return (string)null;
                        return this.currentimagefilename;
                    }

                case "genericmnid":
                    {
                         if (Row["genericmnid"] == DBNull.Value) return (int?)null;
                        return this.genericmnid;
                    }

                case "gcrtsystemic":
                    {
                         if (Row["gcrtsystemic"] == DBNull.Value) return (string)null;
                        return this.gcrtsystemic;
                    }

                case "ndcformatted":
                    {
                         if (Row["ndcformatted"] == DBNull.Value) return (string)null;
                        return this.ndcformatted;
                    }

                case "numstrength":
                    {
                         if (Row["numstrength"] == DBNull.Value) return (decimal?)null;
                        return this.numstrength;
                    }

                case "numstrengthuom":
                    {
                         if (Row["numstrengthuom"] == DBNull.Value) return (string)null;
                        return this.numstrengthuom;
                    }

                case "numvolume":
                    {
                         if (Row["numvolume"] == DBNull.Value) return (decimal?)null;
                        return this.numvolume;
                    }

                case "numvolumeuom":
                    {
                         if (Row["numvolumeuom"] == DBNull.Value) return (string)null;
                        return this.numvolumeuom;
                    }

                // LastModifiedByUid, like PK, has no DBNull test, so a null column is not mapped
                // to null here.
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;

                // Braced block kept so the DBNull test and the read stay in one case.
                case "LastModifiedDate":
                    {
                         // The DBNull test runs before the accessor, so a null column yields null.
                         // It never reaches the MinValue path in LastModifiedDate. A non-null
                         // value is returned already shifted to local time.
                         if (Row["LastModifiedDate"] == DBNull.Value) return (DateTime?)null;
                        return this.LastModifiedDate;
                    }

                // This switch and the one in IsDBNullValue list the same column names. A name
                // added to one but not the other would make the two methods disagree, so edit them
                // together.
                default:
                     // Any name not matched above is delegated to the EntityObject base. The
                     // outcome for unknown names is therefore decided there, not in this class.
                     return base.GetProperty(propName);
            }
        }
    }
}

/*
 * Five wrappers read an XML property value whose root element is "Override". They differ only in
 * the repeated child element they handle (generic, cc, dpn, pe or ros) and in the named values
 * those children carry. Each outer class lists its children through a relative XPath, returns them
 * sorted by DisplayOrder, finds one by attribute value or appends a new one, and casts each result
 * to the matching item type from KdbOverride, KdbOverrideCC, KdbOverrideDpn, KdbOverridePE or
 * KdbOverrideRos. Each nested base class wraps a single child element and reads or writes its
 * values by name through the inherited GetProperty and SetProperty. The child name appears in
 * RepeatName, in the XPath, in the GetValue and AddValue calls and in the nested RootName, and
 * these strings must stay identical for a class to find its own children.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{    
    /// <summary>
    /// Handles an Override value made of generic children. The root name passed to the base
    /// constructor is the same "Override" string that RootName returns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KdbOverrideBase: XmlProperty
    {
    
        public KdbOverrideBase( IEntityObject eo, string propName) : base( eo, propName, "Override")
        {
        }
        
        public static string RootName
        {
            get
            {
                return "Override";
            }
        }
        
        /// <summary>
        /// Names the repeated child element. It equals the "generic" used in the XPath, in
        /// Getgeneric and Addgeneric, and in genericBase.RootName.
        /// </summary>
        public static string RepeatName
        {
            get
            {
                return "generic";
            }
        }
        
        /// <summary>
        /// "./generic" is relative to the current node and matches only its direct generic
        /// children, so generic elements nested deeper are not listed.
        /// </summary>
        public virtual List<KdbOverride.generic> generics
        {
            get
            {
                return GetValues<KdbOverride.generic>("./generic");
            }
        }
        
        /// <summary>
        /// Lists the same children as generics, ordered by their DisplayOrder values through
        /// GetSortedValues with true as its third argument.
        /// </summary>
        public virtual List<KdbOverride.generic> genericSorted
        {
            get
            {
                return GetSortedValues<KdbOverride.generic>("./generic", "DisplayOrder", true);
            }
        }
        
        /// <summary>
        /// Forwards the attribute name, the value to match and the create flag to GetValue. The
        /// direct cast throws InvalidCastException if another type comes back, while a null result
        /// passes through as null.
        /// </summary>
        public virtual KdbOverride.generic Getgeneric( string attribute, string value, bool create )
        {
            return (KdbOverride.generic) GetValue(typeof(KdbOverride.generic), "generic", attribute, value, create);
        }
        
        /// <summary>
        /// Appends through AddValue with the element name "generic" and casts the returned object
        /// to KdbOverride.generic.
        /// </summary>
        public virtual KdbOverride.generic Addgeneric(  )
        {
            return (KdbOverride.generic) AddValue(typeof(KdbOverride.generic), "generic");
        }
        
        /// <summary>
        /// Name-based access knows only "generics". "genericSorted" and any other name throw
        /// InvalidPropertyException, whose message uses GetType() and so names the runtime class,
        /// not necessarily KdbOverrideBase.
        /// </summary>
        public override Object GetProperty( string propName )
        {
            switch( propName )
            {
                case "generics" : return generics;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// The cast through object is needed because the compiler cannot convert
        /// List&lt;KdbOverride.generic&gt; directly to an unconstrained T. Asking for a T the list
        /// does not fit throws InvalidCastException at run time.
        /// </summary>
        public override T GetProperty<T>( string propName )
        {
            switch( propName )
            {
                case "generics" : return (T)(object) generics;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// No value can be set by name, because every call throws. Changes go through the item
        /// objects or Addgeneric instead.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Wraps one generic element. The two constructors differ only in whether an ObjectContext
        /// is passed on to XmlRepeatableProperty.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class genericBase : XmlRepeatableProperty
        {
    
            public genericBase( XmlElement element ) : base(element)
            {
            }
            
            public genericBase( XmlElement element, Neo.Core.ObjectContext context ) : base(element, context)
            {
            }
            
            public static string RootName
            {
                get
                {
                    return "generic";
                }
            }
            
            /// <summary>
            /// Each property reads and writes under a name equal to its own. The type argument
            /// given to GetProperty fixes the type returned, here a plain Guid.
            /// </summary>
            public virtual Guid  Uid
            {
                  get
                  {
                      return GetProperty<System.Guid>("Uid");
                  }
                  set
                  {
                      SetProperty("Uid", value);
                  }
            }
                    
            public virtual string  Name
            {
                  get
                  {
                      return GetProperty<System.String>("Name");
                  }
                  set
                  {
                      SetProperty("Name", value);
                  }
            }
                    
            /// <summary>
            /// Hide and DisplayOrder use nullable return types, so unlike Uid their getters can
            /// yield null.
            /// </summary>
            public virtual Nullable<bool>  Hide
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("Hide");
                  }
                  set
                  {
                      SetProperty("Hide", value);
                  }
            }
                    
            /// <summary>
            /// This is the value that genericSorted orders the children by.
            /// </summary>
            public virtual Nullable<int>  DisplayOrder
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Int32>>("DisplayOrder");
                  }
                  set
                  {
                      SetProperty("DisplayOrder", value);
                  }
            }
        
        }
    }
    /// <summary>
    /// The cc variant follows the generic pattern under the same "Override" root, with cc children
    /// that also carry a Preposition.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KdbOverrideCCBase: XmlProperty
    {
    
        public KdbOverrideCCBase( IEntityObject eo, string propName) : base( eo, propName, "Override")
        {
        }
        
        public static string RootName
        {
            get
            {
                return "Override";
            }
        }
        
        /// <summary>
        /// Must match the "cc" used in the XPath, in Getcc and Addcc, and in ccBase.RootName.
        /// </summary>
        public static string RepeatName
        {
            get
            {
                return "cc";
            }
        }
        
        /// <summary>
        /// Lists only the direct cc children of the current node.
        /// </summary>
        public virtual List<KdbOverrideCC.cc> ccs
        {
            get
            {
                return GetValues<KdbOverrideCC.cc>("./cc");
            }
        }
        
        /// <summary>
        /// Returns the cc children ordered by DisplayOrder, passing true as the third argument of
        /// GetSortedValues.
        /// </summary>
        public virtual List<KdbOverrideCC.cc> ccSorted
        {
            get
            {
                return GetSortedValues<KdbOverrideCC.cc>("./cc", "DisplayOrder", true);
            }
        }
        
        /// <summary>
        /// Finds a cc child by attribute name and value, passing the create flag through. The cast
        /// throws if the base returns anything other than KdbOverrideCC.cc or null.
        /// </summary>
        public virtual KdbOverrideCC.cc Getcc( string attribute, string value, bool create )
        {
            return (KdbOverrideCC.cc) GetValue(typeof(KdbOverrideCC.cc), "cc", attribute, value, create);
        }
        
        /// <summary>
        /// Appends one cc element through AddValue and casts the result to KdbOverrideCC.cc.
        /// </summary>
        public virtual KdbOverrideCC.cc Addcc(  )
        {
            return (KdbOverrideCC.cc) AddValue(typeof(KdbOverrideCC.cc), "cc");
        }
        
        /// <summary>
        /// Only "ccs" resolves; "ccSorted" and every other name throw InvalidPropertyException.
        /// </summary>
        public override Object GetProperty( string propName )
        {
            switch( propName )
            {
                case "ccs" : return ccs;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// The double cast lets the list be returned as T. A T it does not fit throws
        /// InvalidCastException.
        /// </summary>
        public override T GetProperty<T>( string propName )
        {
            switch( propName )
            {
                case "ccs" : return (T)(object) ccs;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Every name throws, so cc children cannot be replaced by name.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Wraps one cc element. It has the four values shared with generic plus Preposition.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class ccBase : XmlRepeatableProperty
        {
    
            public ccBase( XmlElement element ) : base(element)
            {
            }
            
            public ccBase( XmlElement element, Neo.Core.ObjectContext context ) : base(element, context)
            {
            }
            
            public static string RootName
            {
                get
                {
                    return "cc";
                }
            }
            
            public virtual Guid  Uid
            {
                  get
                  {
                      return GetProperty<System.Guid>("Uid");
                  }
                  set
                  {
                      SetProperty("Uid", value);
                  }
            }
                    
            public virtual string  Name
            {
                  get
                  {
                      return GetProperty<System.String>("Name");
                  }
                  set
                  {
                      SetProperty("Name", value);
                  }
            }
                    
            public virtual Nullable<bool>  Hide
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("Hide");
                  }
                  set
                  {
                      SetProperty("Hide", value);
                  }
            }
                    
            public virtual Nullable<int>  DisplayOrder
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Int32>>("DisplayOrder");
                  }
                  set
                  {
                      SetProperty("DisplayOrder", value);
                  }
            }
                    
            /// <summary>
            /// Preposition is a plain string, stored under the name "Preposition".
            /// </summary>
            public virtual string  Preposition
            {
                  get
                  {
                      return GetProperty<System.String>("Preposition");
                  }
                  set
                  {
                      SetProperty("Preposition", value);
                  }
            }
        
        }
    }
    /// <summary>
    /// The dpn variant has the widest item. Besides Uid, Name, DisplayOrder and Hide, it carries
    /// NaturalLanguage, Conjunctor and three more nullable flags.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KdbOverrideDpnBase: XmlProperty
    {
    
        public KdbOverrideDpnBase( IEntityObject eo, string propName) : base( eo, propName, "Override")
        {
        }
        
        public static string RootName
        {
            get
            {
                return "Override";
            }
        }
        
        /// <summary>
        /// Must match the "dpn" used in the XPath, in Getdpn and Adddpn, and in dpnBase.RootName.
        /// </summary>
        public static string RepeatName
        {
            get
            {
                return "dpn";
            }
        }
        
        /// <summary>
        /// Lists the direct dpn children of the current node.
        /// </summary>
        public virtual List<KdbOverrideDpn.dpn> dpns
        {
            get
            {
                return GetValues<KdbOverrideDpn.dpn>("./dpn");
            }
        }
        
        /// <summary>
        /// Returns the dpn children ordered by DisplayOrder.
        /// </summary>
        public virtual List<KdbOverrideDpn.dpn> dpnSorted
        {
            get
            {
                return GetSortedValues<KdbOverrideDpn.dpn>("./dpn", "DisplayOrder", true);
            }
        }
        
        /// <summary>
        /// Finds a dpn child by attribute and value, with create passed through, and casts the
        /// result to KdbOverrideDpn.dpn.
        /// </summary>
        public virtual KdbOverrideDpn.dpn Getdpn( string attribute, string value, bool create )
        {
            return (KdbOverrideDpn.dpn) GetValue(typeof(KdbOverrideDpn.dpn), "dpn", attribute, value, create);
        }
        
        /// <summary>
        /// Appends one dpn element and casts it to the item type.
        /// </summary>
        public virtual KdbOverrideDpn.dpn Adddpn(  )
        {
            return (KdbOverrideDpn.dpn) AddValue(typeof(KdbOverrideDpn.dpn), "dpn");
        }
        
        /// <summary>
        /// Only "dpns" is known here; "dpnSorted" and every other name throw.
        /// </summary>
        public override Object GetProperty( string propName )
        {
            switch( propName )
            {
                case "dpns" : return dpns;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Boxes the list so it can be cast to T; a mismatched T throws at run time.
        /// </summary>
        public override T GetProperty<T>( string propName )
        {
            switch( propName )
            {
                case "dpns" : return (T)(object) dpns;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Every name throws InvalidPropertyException.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Wraps one dpn element. Its values are reached through the inherited name-based
        /// GetProperty and SetProperty.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class dpnBase : XmlRepeatableProperty
        {
    
            public dpnBase( XmlElement element ) : base(element)
            {
            }
            
            public dpnBase( XmlElement element, Neo.Core.ObjectContext context ) : base(element, context)
            {
            }
            
            public static string RootName
            {
                get
                {
                    return "dpn";
                }
            }
            
            public virtual Guid  Uid
            {
                  get
                  {
                      return GetProperty<System.Guid>("Uid");
                  }
                  set
                  {
                      SetProperty("Uid", value);
                  }
            }
                    
            public virtual string  Name
            {
                  get
                  {
                      return GetProperty<System.String>("Name");
                  }
                  set
                  {
                      SetProperty("Name", value);
                  }
            }
                    
            /// <summary>
            /// NaturalLanguage and Conjunctor are plain strings, unlike the nullable flags below.
            /// </summary>
            public virtual string  NaturalLanguage
            {
                  get
                  {
                      return GetProperty<System.String>("NaturalLanguage");
                  }
                  set
                  {
                      SetProperty("NaturalLanguage", value);
                  }
            }
                    
            public virtual string  Conjunctor
            {
                  get
                  {
                      return GetProperty<System.String>("Conjunctor");
                  }
                  set
                  {
                      SetProperty("Conjunctor", value);
                  }
            }
                    
            /// <summary>
            /// DisplayOrder is the value dpnSorted orders by.
            /// </summary>
            public virtual Nullable<int>  DisplayOrder
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Int32>>("DisplayOrder");
                  }
                  set
                  {
                      SetProperty("DisplayOrder", value);
                  }
            }
                    
            public virtual Nullable<bool>  Hide
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("Hide");
                  }
                  set
                  {
                      SetProperty("Hide", value);
                  }
            }
                    
            /// <summary>
            /// PreSelected, DefaultFlag and RequiredFlag are nullable booleans like Hide, so each
            /// getter's type allows null as well as true or false.
            /// </summary>
            public virtual Nullable<bool>  PreSelected
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("PreSelected");
                  }
                  set
                  {
                      SetProperty("PreSelected", value);
                  }
            }
                    
            public virtual Nullable<bool>  DefaultFlag
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("DefaultFlag");
                  }
                  set
                  {
                      SetProperty("DefaultFlag", value);
                  }
            }
                    
            public virtual Nullable<bool>  RequiredFlag
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("RequiredFlag");
                  }
                  set
                  {
                      SetProperty("RequiredFlag", value);
                  }
            }
        
        }
    }
    /// <summary>
    /// The pe variant uses the same "Override" root. Its items add NormalFlag and DefaultFlag to
    /// the four shared values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KdbOverridePEBase: XmlProperty
    {
    
        public KdbOverridePEBase( IEntityObject eo, string propName) : base( eo, propName, "Override")
        {
        }
        
        public static string RootName
        {
            get
            {
                return "Override";
            }
        }
        
        /// <summary>
        /// Must match the "pe" used in the XPath, in Getpe and Addpe, and in peBase.RootName.
        /// </summary>
        public static string RepeatName
        {
            get
            {
                return "pe";
            }
        }
        
        /// <summary>
        /// Lists the direct pe children of the current node.
        /// </summary>
        public virtual List<KdbOverridePE.pe> pes
        {
            get
            {
                return GetValues<KdbOverridePE.pe>("./pe");
            }
        }
        
        /// <summary>
        /// Returns the pe children ordered by DisplayOrder.
        /// </summary>
        public virtual List<KdbOverridePE.pe> peSorted
        {
            get
            {
                return GetSortedValues<KdbOverridePE.pe>("./pe", "DisplayOrder", true);
            }
        }
        
        /// <summary>
        /// Finds a pe child by attribute and value, with create passed through, and casts the
        /// result to KdbOverridePE.pe.
        /// </summary>
        public virtual KdbOverridePE.pe Getpe( string attribute, string value, bool create )
        {
            return (KdbOverridePE.pe) GetValue(typeof(KdbOverridePE.pe), "pe", attribute, value, create);
        }
        
        /// <summary>
        /// Appends one pe element and casts it to KdbOverridePE.pe.
        /// </summary>
        public virtual KdbOverridePE.pe Addpe(  )
        {
            return (KdbOverridePE.pe) AddValue(typeof(KdbOverridePE.pe), "pe");
        }
        
        /// <summary>
        /// Only "pes" resolves; "peSorted" and any other name throw.
        /// </summary>
        public override Object GetProperty( string propName )
        {
            switch( propName )
            {
                case "pes" : return pes;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// The cast through object lets the list be returned as T.
        /// </summary>
        public override T GetProperty<T>( string propName )
        {
            switch( propName )
            {
                case "pes" : return (T)(object) pes;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Setting by name is refused for every name.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Wraps one pe element.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class peBase : XmlRepeatableProperty
        {
    
            public peBase( XmlElement element ) : base(element)
            {
            }
            
            public peBase( XmlElement element, Neo.Core.ObjectContext context ) : base(element, context)
            {
            }
            
            public static string RootName
            {
                get
                {
                    return "pe";
                }
            }
            
            public virtual Guid  Uid
            {
                  get
                  {
                      return GetProperty<System.Guid>("Uid");
                  }
                  set
                  {
                      SetProperty("Uid", value);
                  }
            }
                    
            public virtual string  Name
            {
                  get
                  {
                      return GetProperty<System.String>("Name");
                  }
                  set
                  {
                      SetProperty("Name", value);
                  }
            }
                    
            public virtual Nullable<bool>  Hide
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("Hide");
                  }
                  set
                  {
                      SetProperty("Hide", value);
                  }
            }
                    
            public virtual Nullable<int>  DisplayOrder
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Int32>>("DisplayOrder");
                  }
                  set
                  {
                      SetProperty("DisplayOrder", value);
                  }
            }
                    
            /// <summary>
            /// NormalFlag and DefaultFlag are nullable booleans read and written under their own
            /// names.
            /// </summary>
            public virtual Nullable<bool>  NormalFlag
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("NormalFlag");
                  }
                  set
                  {
                      SetProperty("NormalFlag", value);
                  }
            }
                    
            public virtual Nullable<bool>  DefaultFlag
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("DefaultFlag");
                  }
                  set
                  {
                      SetProperty("DefaultFlag", value);
                  }
            }
        
        }
    }
    /// <summary>
    /// The ros variant uses the same "Override" root. Its items carry a DenyFlag alongside the four
    /// shared values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KdbOverrideRosBase: XmlProperty
    {
    
        public KdbOverrideRosBase( IEntityObject eo, string propName) : base( eo, propName, "Override")
        {
        }
        
        public static string RootName
        {
            get
            {
                return "Override";
            }
        }
        
        /// <summary>
        /// Must match the "ros" used in the XPath, in Getros and Addros, and in rosBase.RootName.
        /// The list property is therefore named ross.
        /// </summary>
        public static string RepeatName
        {
            get
            {
                return "ros";
            }
        }
        
        /// <summary>
        /// Lists the direct ros children of the current node.
        /// </summary>
        public virtual List<KdbOverrideRos.ros> ross
        {
            get
            {
                return GetValues<KdbOverrideRos.ros>("./ros");
            }
        }
        
        /// <summary>
        /// Returns the ros children ordered by DisplayOrder.
        /// </summary>
        public virtual List<KdbOverrideRos.ros> rosSorted
        {
            get
            {
                return GetSortedValues<KdbOverrideRos.ros>("./ros", "DisplayOrder", true);
            }
        }
        
        /// <summary>
        /// Finds a ros child by attribute and value, with create passed through, and casts the
        /// result to KdbOverrideRos.ros.
        /// </summary>
        public virtual KdbOverrideRos.ros Getros( string attribute, string value, bool create )
        {
            return (KdbOverrideRos.ros) GetValue(typeof(KdbOverrideRos.ros), "ros", attribute, value, create);
        }
        
        /// <summary>
        /// Appends one ros element and casts it to the item type.
        /// </summary>
        public virtual KdbOverrideRos.ros Addros(  )
        {
            return (KdbOverrideRos.ros) AddValue(typeof(KdbOverrideRos.ros), "ros");
        }
        
        /// <summary>
        /// Only "ross" resolves; "rosSorted" and any other name throw InvalidPropertyException.
        /// </summary>
        public override Object GetProperty( string propName )
        {
            switch( propName )
            {
                case "ross" : return ross;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Returns the list cast to T through object; a T it does not fit throws
        /// InvalidCastException.
        /// </summary>
        public override T GetProperty<T>( string propName )
        {
            switch( propName )
            {
                case "ross" : return (T)(object) ross;
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Every name throws, as in the other variants.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                default: throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
            }
        }
        
        /// <summary>
        /// Wraps one ros element.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class rosBase : XmlRepeatableProperty
        {
    
            public rosBase( XmlElement element ) : base(element)
            {
            }
            
            public rosBase( XmlElement element, Neo.Core.ObjectContext context ) : base(element, context)
            {
            }
            
            public static string RootName
            {
                get
                {
                    return "ros";
                }
            }
            
            public virtual Guid  Uid
            {
                  get
                  {
                      return GetProperty<System.Guid>("Uid");
                  }
                  set
                  {
                      SetProperty("Uid", value);
                  }
            }
                    
            public virtual string  Name
            {
                  get
                  {
                      return GetProperty<System.String>("Name");
                  }
                  set
                  {
                      SetProperty("Name", value);
                  }
            }
                    
            public virtual Nullable<bool>  Hide
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Boolean>>("Hide");
                  }
                  set
                  {
                      SetProperty("Hide", value);
                  }
            }
                    
            public virtual Nullable<int>  DisplayOrder
            {
                  get
                  {
                      return GetProperty<System.Nullable<System.Int32>>("DisplayOrder");
                  }
                  set
                  {
                      SetProperty("DisplayOrder", value);
                  }
            }
                    
            /// <summary>
            /// DenyFlag is typed string, not a nullable bool like the flags of the other variants,
            /// so its value is returned as stored text and is not limited to true, false or null.
            /// </summary>
            public virtual string  DenyFlag
            {
                  get
                  {
                      return GetProperty<System.String>("DenyFlag");
                  }
                  set
                  {
                      SetProperty("DenyFlag", value);
                  }
            }
        
        }
    }
}

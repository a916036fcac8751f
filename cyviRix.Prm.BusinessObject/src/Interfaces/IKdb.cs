namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using System.Collections;
    using Neo.Core;

    /// <summary>
    /// Editable Kdb object. The new DisplayOrder adds a setter over the read-only IKdbView member.
    /// </summary>
    public interface IKdb : IKdbView
    {
        /// <summary>
        /// This hides the getter inherited from IKdbView. A caller holding IKdbView gets the
        /// get-only member.
        /// </summary>
        new int DisplayOrder { get; set; }

        /// <summary>
        /// Gets the clinic center Hide element that function acts as overrides and for supervised access
        /// notation.
        /// </summary>
        /// <param name="clinicCenterUid">The clinic center uid that potentially has a Hide override</param>
        /// <param name="createIfNotFound">Whether or not to create a Hide override element if one is not found based on this clinic uid</param>
        /// <returns>Element</returns>
        IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound);

        /// <summary>
        /// Gets the provider Hide element that function acts as overrides and for supervised access
        /// notation.
        /// </summary>
        /// <param name="providerUid">The provider uid that potentially has a Hide override</param>
        /// <param name="createIfNotFound">Whether or not to create a Hide override element if one is not found based on this provider uid</param>
        /// <returns>Element</returns>
        IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound);

        /// <summary>
        /// Removes this object's override for the given clinic center. The bool reports the
        /// outcome.
        /// </summary>
        bool DeleteClinicCenterOverride(Guid clinicCenterUid);
        /// <summary>
        /// Removes this object's override for the given provider. The bool reports the outcome.
        /// </summary>
        bool DeleteProviderOverride(Guid providerUid);
        /// <summary>
        /// Sets a value by property name, so a misspelled name is not caught when compiling.
        /// </summary>
        void SetProperty(string propName, object value);
    }

    /// <summary>
    /// IKdbBranchItem are interfaces to business objects in the branch of the Kdb hierarchy
    /// </summary>
    public interface IKdbBranchItem : IKdb
    {
        /// <summary>
        /// The uid of the parent item in the Kdb hierarchy.
        /// </summary>
        Guid ParentUid { get; }
        /// <summary>
        /// Uid of the root item that this branch item belongs to.
        /// </summary>
        Guid RootItemUid { get; }

        /// <summary>
        /// Object form of RootItemUid.
        /// </summary>
        IKdbRootItem RootItem { get; }
    }

    /// <summary>
    /// KDB image interface, to support Kart. This is typically a short description text name.
    /// Note that KdbImage is optional for an object in Kdb.
    /// </summary>
    public interface IKdbImage
    {
        string ImageName { get; }
    }

    /// <summary>
    /// Licence state for a Kdb object.
    /// </summary>
    public interface IKdbLicense
    {
        /// <summary>
        /// IsLicensed reports whether the object is licensed. LicenseCode gives the code that goes
        /// with the licence.
        /// </summary>
        bool IsLicensed { get; }
        string LicenseCode { get; }
    }

    /// <summary>
    /// IKdbOverride are interfaces to Xml elements instead of actual objects, they are specific to Clinic Center specific and Provider
    /// specific descriptors and notes for all KdbView objects. The Create, Update, Delete of an the override elements happens at the
    /// IKdbOverride<T> interface only.
    /// </summary>
    public interface IKdbOverride : IXmlRepeatableProperty
    {
        /// <summary>
        /// Gets and sets a Kdb Clinic Center or Provider override description, and saves it immediately to the database.
        /// A Clinic Center or Provider Xml Element are created if it doesn't exist already.
        /// </summary>
        new string Name { get; set; }

        /// <summary>
        /// Gets and sets the Kdb Clinic Center or Provider override Hide flag, and saves it immediately to the database.
        /// A Clinic Center or Provider Xml Element are created if it doesn't exist already.
        /// </summary>
        new bool? Hide { get; set; }

        /// <summary>
        /// Gets and sets the Kdb Clinic Center or Provider override DisplayOder, and saves it immediately to the database.
        /// A Clinic Center or Provider Xml Element are created if it doesn't exist already.
        /// </summary>
        new int? DisplayOrder { get; set; }

        /// <summary>
        /// use this method to determine whether to read the internal value, because Kdb overrides are easiest to be
        /// handled as Xml element attributes not properties like EntityObjects. So we support having attributes that
        /// have never been assigned (treated as DBNull.Value by convention).
        /// </summary>
        /// <param name="propName">Name of the attribute. (ex. "Name", "Hide", or "Uid")</param>
        /// <returns>True if the attribute is DBNull.Value</returns>
        bool IsDBNullValue(string propName);

        /// <summary>
        /// Gets or sets the Uid.
        /// </summary>
        Guid Uid { get; }
    }

    /// <summary>
    /// IKdbOverride<KDBOverride> is for Kdb objects that are both branch nodes and leaf nodes, Modifier is an example. In a tree browser,
    /// Modifier branch nodes should appear in both the Modifier Lists Form and the Modifier Templates Form.
    /// Note that the IKdbRel hierarchy interface was not designed for IKdbOverride<Kdb>. The IKdbBranchItem and IKdbLeafItem classes both inherit
    /// from this interface. In the explorer we don't want to create an entire new hierarchy to accommodate IKdbOverride<Kdb> (For one thing,
    /// the type doesn't exist in the IKdbRel hierarchy).
    /// </summary>
    public interface IKdbOverride<KDBOverride> : IKdb
    {
        /// <summary>
        /// Kdb Clinic Center override (an Xml element) for an object. Typically this will be sent to the database, but the Name,
        /// Hide, or DisplayOrder override must first pass in an object to the ClinicCenterOverride to have an existing one affected, otherwise an exception
        /// is thrown in the property get of the name, Hide, or DisplayOrder.
        /// </summary>
        KDBOverride ClinicCenterOverride { get; set; }

        /// <summary>
        /// Kdb Provider override (an Xml element) for an object. Typically this will be sent to the database, but the Name,
        /// Hide, or DisplayOrder override must first pass in an object to the ClinicCenterOverride to have an existing one affected, otherwise an exception
        /// is thrown in the property get of the Name, Hide, or DisplayOrder.
        /// </summary>
        KDBOverride ProviderOverride { get; set; }
    }

    /// <summary>
    /// IKdbParent are interfaces to business objects that are both branch and leaves IKdbRel relationships Kdb objects.....(Modifier is an example)..
    /// The non-IKdbParent clases are (Procedure, Diagnosis Code are example)
    /// </summary>
    public interface IKdbParent
    {
        /// <summary>
        /// For Kdb items that are both branches and leaves.
        /// </summary>
        Guid Uid { get; }
        Guid ParentUid { get; }
        IList Children { get; }
        /// <summary>
        /// Checks the direct Children for the given uid.
        /// </summary>
        bool HasChildItem(Guid uid);
        /// <summary>
        /// Used to stop the same item from being added twice under this parent.
        /// </summary>
        bool HasDuplicate(Guid itemUid);
        /// <summary>
        /// The highest effective display order among the children. New children can be placed after
        /// it.
        /// </summary>
        int MaxEffectiveDisplayOrder { get; }
    }

    /// <summary>
    /// IKdbRel are interfaces to business objects that are Relationships that reference a Child (RootItemUid) and a Parent
    /// ParentUid.
    /// </summary>
    public interface IKdbRel : IEntityObject, IKdb
    {
        /// <summary>
        /// The uid of the root item in the Kdb hierarchy.
        /// </summary>
        Guid RootItemUid { get; } // Kdb root item

        /// <summary>
        /// Uid of the branch item, as a Kdb interface item.
        /// </summary>
        Guid ParentUid { get; } // Kdb Branch item as a Kdb interface item.
        /// <summary>
        /// The parent relation row. Following Parent repeatedly walks up the hierarchy.
        /// </summary>
        IKdbRel Parent { get; }

        /// <summary>
        /// Copies this relation under a new uid and clinic center. append, deepCopy and
        /// kdbOverrideCopy control how far the copy goes and which overrides go with it.
        /// </summary>
        T Copy<T>(Guid uid, Guid clinicCenterUid, Guid overrideUid, bool append, bool deepCopy, KdbOverrideCopy kdbOverrideCopy) where T : IKdbRel;
    }

    /// <summary>
    /// Defines the standard descriptor that all Kdb root items must support. The Root in the hierarchy is the Name, ExternalID (when supported), the Inactive bit, and
    /// the UserDefined bit (when supported).
    /// </summary>
    public interface IKdbRootItem
    {
        /// <summary>The Kdb uid</summary>
        Guid Uid { get; }

        /// <summary>"Kdb Inactive checkbox" when Inactive, return true is a Kdb object is not shown as active by default.</summary>
        bool Inactive { get; }

        /// <summary>The Kdb object external id (nullable), null is a valid external id  when one hasn't been assigned</summary>
        string ExternalID { get; }

        /// <summary>The Kdb object name, a valid name for the object is a non-empty string</summary>
        string Name { get; }

        /// <summary>Whether the object is user defined or from Kdb</summary>
        short UserDefined { get; }
    }

    /// <summary>
    /// IKdbView and IKdbChildView are interfaces that support the Knowledge Database (Kdb) views in cyviRix. Clinic Center descriptors and Provider descriptors for
    /// Kdb objects are maintained in a Kdb Id independent repository of Xml entities in cyviRix SQL Server database. This eases the upgrade from 2008 to 2009.
    /// </summary>
    public interface IKdbView
    {
        /// <summary>
        /// Gets the kdb object name for the clinic center if there is one, otherwise returns the kdb object provider name
        /// if the clinic center isn't there. Otherwise it returns the canonical name (for the system -- not specific to the
        /// provider or clinic center).
        /// </summary>
        /// <remarks><para>Throws an exception if the name is empty, or if the object is part of the main 'Uid' model and can't be located.</para></remarks>
        string Name { get; }

        /// <summary>
        /// Gets the kdb object name for the clinic center if there is one, otherwise returns the kdb object provider name
        /// if the clinic center isn't there. Otherwise it returns the canonical name (for the system -- not specific to the
        /// provider or clinic center).
        /// </summary>
        /// <remarks><para>Throws an exception if the name is empty, or if the object is part of the main 'Uid' model and can't be located.</para></remarks>
        string EffectiveName { get; }

        /// <summary>
        /// Gets the kdb object hide flag for the clinic center if there is one, otherwise returns the kdb object provider hide flag
        /// if the clinic center isn't there. Otherwise it returns the canonical name (for the system -- not specific to the
        /// provider or clinic center).
        /// </summary>
        /// <remarks><para>Throws an exception if the name is empty, or if the object is part of the main 'Uid' model and can't be located.</para></remarks>
        bool Hide { get; }

        /// <summary>
        /// Gets the kdb object display order  for the clinic center if there is one, otherwise returns the kdb object provider display order
        /// if the clinic center isn't there. Otherwise it returns the canonical display order (for the system -- not specific to the
        /// provider or clinic center).
        /// </summary>
        new int DisplayOrder { get; }

        /// <summary>
        /// Gets the kdb object name for the clinic center if there is one, otherwise returns the kdb object provider name
        /// if the clinic center isn't there. Otherwise it returns the canonical name (for the system -- not specific to the
        /// provider or clinic center).
        /// </summary>
        /// <remarks><para>Throws an exception if the name is empty, or if the object is part of the main 'Uid' model and can't be located.</para></remarks>
        int EffectiveDisplayOrder { get; }

        /// <summary>
        /// Gets the clinic center Hide element that function acts as overrides and for supervised access
        /// notation.
        /// </summary>
        /// <param name="clinicCenterUid">The clinic center uid that potentially has a Hide override</param>
        /// <returns>Element</returns>
        IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid);

        /// <summary>
        /// Gets the provider Hide element that function acts as overrides and for supervised access
        /// notation.
        /// </summary>
        /// <param name="providerUid">The provider uid that potentially has a Hide override</param>
        /// <returns>Element</returns>
        IKdbOverride GetProviderKdbHide(Guid providerUid);

        /// <summary>
        /// Gets or sets the Uid.
        /// </summary>
        Guid Uid { get; }

        /// <summary>
        /// Gets or sets Inactive.
        /// </summary>
        bool Inactive { get; }

        /// <summary>
        /// The context this object was loaded in. Related objects should be read through it.
        /// </summary>
        ObjectContext Context { get; }

        /// <summary>
        /// Gets the value of the descriptor in the Kdb Xml repository based on the property name defined in the Property Name of the IKdbView defined type.
        /// </summary>
        /// <param name="propName">The name of the property in the Clinic Center Uid element in the Kdb Xml Repository.</param>
        object GetProperty(string propName);
    }

}

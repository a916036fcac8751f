/*
 * Declares the unit-of-measure values used in enterprise e-prescribing, along with user permission
 * types, permission access levels and weight units. Each UnitOfMeasure member carries a Code
 * attribute string. Some members also carry a Description attribute that holds a spaced form of
 * the name. Many members are marked Obsolete. These still compile and still keep their numeric
 * values, but any code that names them gets a compiler warning. All values in the file are set
 * explicitly, so moving a member does not change its number.
 */
using System;
using System.ComponentModel;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// These are the UOMS that are allowed by directory.
    /// </summary>
    public enum UnitOfMeasure
    {
        /// <summary>
        /// Values are explicit and run from 1 to 82 with no zero member. This means
        /// default(UnitOfMeasure), an uninitialised field, is 0 and matches no named unit.
        /// Renumbering a member changes which unit an existing integer maps to.
        /// </summary>
        [Code("C48474")]
        [Obsolete]
        Bag = 1,
        [Code("C48477")]
        [Obsolete]
        Bottle = 2,
        [Code("C48478")]
        [Obsolete]
        Box = 3,
        [Code("C48480")]
        Capsule = 4,
        [Code("C48481")]
        [Obsolete]
        Cartridge = 5,
        [Code("C48484")]
        [Obsolete]
        Container = 6,
        /// <summary>
        /// The Description holds text with a space that the identifier MetricDrop cannot carry.
        /// Anything that reads this attribute gets "Metric Drop" rather than the member name.
        /// </summary>
        [Description("Metric Drop")]
        [Code("C48491")]
        [Obsolete]
        MetricDrop = 7,
        [Code("C48155")]
        Gram = 8,
        [Code("C62275")]
        [Obsolete]
        Inhaler = 9,
        [Code("C48504")]
        Kit = 10,
        [Code("C48505")]
        [Obsolete]
        Liter = 11,
        [Code("C48506")]
        Lozenge = 12,
        [Code("C28253")]
        [Obsolete]
        Milligram = 13,
        [Code("C28254")]
        Milliliter = 14,
        [Code("C48494")]
        [Obsolete]
        FluidOunce = 15,
        [Code("C48520")]
        [Obsolete]
        Package = 16,
        [Code("C48521")]
        Packet = 17,
        [Code("C48529")]
        [Obsolete]
        Pint = 18,
        [Code("C48539")]
        Suppository = 19,
        [Code("C48540")]
        [Obsolete]
        Syringe = 20,
        [Code("C48541")]
        [Obsolete]
        Tablespoon = 21,
        [Code("C48542")]
        Tablet = 22,
        [Code("C48544")]
        [Obsolete]
        Teaspoon = 23,
        [Code("C48549")]
        [Obsolete]
        Tube = 24,
        [Code("C48551")]
        [Obsolete]
        Vial = 25,

        /// <summary>
        /// Each, Gum and Unspecified are not marked Obsolete, so code can use them without
        /// warnings. Unspecified is still 28, not 0, so an unset value is not treated as
        /// Unspecified.
        /// </summary>
        [Code("C64933")]
        Each = 26,
        [Code("C69124")]
        Gum = 27,
        [Code("C38046")]
        Unspecified = 28,

        /// <summary>
        /// From here the values continue from 29 in sequence. A new unit should take the next
        /// unused number, 83, so that no existing value is reused.
        /// </summary>
        [Code("C48473")]
        [Obsolete]
        Ampule = 29,
        [Code("C62412")]
        Applicator = 30,
        [Code("C78783")]
        [Obsolete]
        Applicatorful = 31,
        [Code("C48475")]
        [Obsolete]
        Bar = 32,
        [Code("C53495")]
        [Obsolete]
        Bead = 33,
        [Code("C54564")]
        Blister = 34,
        [Code("C53498")]
        [Obsolete]
        Block = 35,
        [Code("C48476")]
        [Obsolete]
        Bolus = 36,
        [Code("C48479")]
        [Obsolete]
        Can = 37,
        [Code("C62413")]
        [Obsolete]
        Canister = 38,
        [Code("C64696")]
        Caplet = 39,
        [Code("C54702")]
        [Obsolete]
        Carton = 40,
        [Code("C69093")]
        [Obsolete]
        Cassette = 41,
        [Code("C62414")]
        [Obsolete]
        Case = 42,
        [Code("C48489")]
        [Obsolete]
        Cylinder = 43,
        [Code("C48490")]
        [Obsolete]
        Disk = 44,
        [Description("Dose Pack")]
        [Code("C62417")]
        [Obsolete]
        DosePack = 45,
        [Description("Dual Pack")]
        [Code("C96265")]
        [Obsolete]
        DualPack = 46,
        [Code("C53499")]
        Film = 47,
        [Code("C48580")]
        [Obsolete]
        Gallon = 48,
        [Code("C48499")]
        Implant = 49,
        [Code("C48501")]
        [Obsolete]
        Inhalation = 50,
        [Code("C62418")]
        [Obsolete]
        InhalerRefill = 51,
        [Code("C62276")]
        Insert = 52,
        [Description("Intravenous Bag")]
        [Code("C67283")]
        [Obsolete]
        IntravenousBag = 53,
        [Code("C28252")]
        [Obsolete]
        Kilogram = 54,
        [Code("C48552")]
        Wafer = 55,
        [Code("C28251")]
        [Obsolete]
        Millimeter = 56,
        [Code("C71204")]
        [Obsolete]
        Nebule = 57,
        [Description("Needle Free Injection")]
        [Code("C100052")]
        [Obsolete]
        NeedleFreeInjection = 58,
        [Description("Ocular System")]
        [Code("C69086")]
        [Obsolete]
        OcularSystem = 59,
        [Code("C48519")]
        [Obsolete]
        Ounce = 60,
        [Code("C48548")]
        Troche = 61,
        [Code("C65032")]
        Pad = 62,
        [Code("C82484")]
        [Obsolete]
        Paper = 63,
        [Code("C48524")]
        Patch = 64,
        [Code("C48530")]
        [Obsolete]
        Pouch = 65,
        [Code("C48531")]
        [Obsolete]
        Pound = 66,
        [Code("C65060")]
        [Obsolete]
        Puff = 67,
        [Code("C48534")]
        [Obsolete]
        Quart = 68,
        [Code("C62609")]
        Ring = 69,
        [Code("C71324")]
        [Obsolete]
        Sachet = 70,
        [Code("C48536")]
        [Obsolete]
        Scoopful = 71,
        [Code("C53502")]
        Sponge = 72,
        [Code("C48537")]
        [Obsolete]
        Spray = 73,
        [Code("C53503")]
        Stick = 74,
        [Code("C48538")]
        Strip = 75,
        [Code("C53504")]
        Swab = 76,
        [Code("C62421")]
        [Obsolete]
        Tabminder = 77,
        [Code("C48543")]
        [Obsolete]
        Tampon = 78,
        [Code("C54704")]
        [Obsolete]
        Tray = 79,
        [Description("International Unit")]
        [Code("C48579")]
        [Obsolete]
        InternationalUnit = 80,
        [Code("C70626")]
        [Obsolete]
        Transdermal = 81,

        /// <summary>
        /// Unit = 82 is the highest value in the enum.
        /// </summary>
        [Code("C44278")]
        [Obsolete]
        Unit = 82,
    }

    /// <summary>
    /// Each permission is a separate plain value, not a bit flag, so permissions cannot be combined
    /// with bitwise OR. A user holding several permissions needs one value per permission.
    /// </summary>
    public enum UserPermissionType
    {
        PharmacyManagement = 1,
        PrescriberManagement = 2,
        AllergyManagement = 3,
        SendRx = 4,
        PrescribeNonSchedule = 5,
        PrescribeSchedule2 = 6,
        PrescribeSchedule35 = 7,
        PharmacyRenewalsNonSchedule = 8,
        PharmacyRenewalsSchedule2 = 9,
        PharmacyRenewalsSchedule35 = 10,
    }

    /// <summary>
    /// None is 0, so an unset access level reads as None. The values rise with the amount of
    /// access: None 0, Read 1, Modify 2.
    /// </summary>
    public enum UserPermissionAccessLevel
    {
        None = 0,
        Read = 1,
        Modify = 2
    }

    /// <summary>
    /// There is no zero member, so default(WeightUnit) matches neither Pound nor Kilogram.
    /// </summary>
    public enum WeightUnit
    {
        Pound = 1,
        Kilogram = 2
    }
}

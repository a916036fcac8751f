/*
 * Lists dosage-form choices as enum members, each tied through a Code attribute to a fixed string
 * code. None of the 380 members sets a numeric value, so each takes its zero-based position:
 * TwentyOneDayTablet is 0 and WoundStick is 379. The code string and the numeric value are
 * independent of each other. Moving a member changes its number but never its code, so anything
 * that stores or sends the number depends on this order staying put. The default value is
 * TwentyOneDayTablet, not NotApplicable, Unassigned or Unspecified.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// A plain enum with no Flags attribute, so a variable holds exactly one member. A combination
    /// such as extended release plus tablet is its own member, ExtendedReleaseTablet, and is not a
    /// bitwise union of ExtendedRelease and Tablet.
    /// </summary>
    public enum StrengthForm
    {
        /// <summary>
        /// The count of days is spelled out because a C# identifier cannot begin with a digit. As
        /// position 0, this member is what an uninitialized field, a defaulted value or a cast of 0
        /// becomes, so a zero read from storage looks like a real form rather than an absent one.
        /// </summary>
        [Code("C78746")]
        TwentyOneDayTablet,
        [Code("C78747")]
        TwentyEightDayTablet,
        /// <summary>
        /// AdjustableDosePrefilledPenSyringe (2), PrefilledPenSyringe (280) and PrefilledSyringe
        /// (282) are separate members, each carrying a different code.
        /// </summary>
        [Code("C107670")]
        AdjustableDosePrefilledPenSyringe,
        /// <summary>
        /// AdultSuppository (3), PediatricSuppository (260), RectalSuppository (293) and plain
        /// Suppository (318) are separate members with different codes. Picking the general one
        /// sends a different code from the specific one.
        /// </summary>
        [Code("C64886")]
        AdultSuppository,
        [Code("C42887")]
        Aerosol,
        [Code("C42888")]
        AerosolFoam,
        [Code("C68935")]
        AerosolMist,
        [Code("C69030")]
        AerosolSolution,
        [Code("C42889")]
        AerosolSpray,
        [Code("C60897")]
        AugmentedCream,
        [Code("C91136")]
        AugmentedGel,
        [Code("C60957")]
        AugmentedLotion,
        [Code("C60984")]
        AugmentedOintment,
        [Code("C91227")]
        AutoInjector,
        [Code("C69012")]
        Bandage,
        [Code("C68950")]
        Bar,
        [Code("C91137")]
        BarSoap,
        [Code("C42890")]
        Bead,
        [Code("C64875")]
        BitingCapsule,
        [Code("C42891")]
        Block,
        [Code("C64874")]
        BuccalCapsule,
        [Code("C91138")]
        BuccalFilm,
        [Code("C42755")]
        BuccalTablet,
        [Code("C64878")]
        Cachet,
        [Code("C68951")]
        Cake,
        [Code("C64880")]
        Candy,
        /// <summary>
        /// Capsule12HourSustainedRelease (26) and Capsule24HourSustainedRelease (27) keep the time
        /// span inside the name, after a leading word. Plain Capsule follows at 28.
        /// </summary>
        [Code("C68943")]
        Capsule12HourSustainedRelease,
        [Code("C68944")]
        Capsule24HourSustainedRelease,
        [Code("C25158")]
        Capsule,
        [Code("C45414")]
        Cement,
        [Code("C42892")]
        ChewableBar,
        [Code("C64876")]
        ChewableCapsule,
        [Code("C42893")]
        ChewableTablet,
        [Code("C42894")]
        ChewingGum,
        [Code("C42678")]
        Cigarette,
        [Code("C60884")]
        Cloth,
        [Code("C42895")]
        CoatedCapsule,
        [Code("C42896")]
        CoatedPelletinCapsule,
        [Code("C42897")]
        CoatedTablet,
        [Code("C69002")]
        CompressedSugarCoatedCaplet,
        [Code("C60891")]
        Concentrated,
        [Code("C42899")]
        ConcentratedInjectableSolution,
        [Code("C69001")]
        ConcentratedOral,
        [Code("C42898")]
        ConcentratedSolution,
        [Code("C42900")]
        Cone,
        [Code("C69024")]
        ControlledReleaseCapsule,
        /// <summary>
        /// ControlledRelease (46), DelayedRelease (55), ExtendedRelease (101) and SustainedRelease
        /// (324) sit in the same flat list as the tablet and cream entries, each with its own code.
        /// A field of this type may therefore hold one of these release members instead of a more
        /// specific combined member such as ControlledReleaseTablet (48).
        /// </summary>
        [Code("C42731")]
        ControlledRelease,
        [Code("C69026")]
        ControlledReleaseLiquid,
        [Code("C69025")]
        ControlledReleaseTablet,
        [Code("C28944")]
        Cream,
        [Code("C42901")]
        Crystal,
        [Code("C64881")]
        Cube,
        [Code("C45415")]
        Culture,
        [Code("C68949")]
        DegradableControlledReleaseCapsule,
        [Code("C42902")]
        DelayedReleaseCapsule,
        [Code("C42730")]
        DelayedRelease,
        [Code("C42903")]
        DelayedReleaseGranule,
        [Code("C42997")]
        DelayedReleaseParticleTablet,
        [Code("C42904")]
        DelayedReleasePelletinCapsule,
        [Code("C42905")]
        DelayedReleaseTablet,
        [Code("C68954")]
        DentalCone,
        [Code("C69059")]
        Dental,
        [Code("C45413")]
        DentalLiner,
        [Code("C42906")]
        DentifriceGel,
        [Code("C42907")]
        DentifricePaste,
        [Code("C42908")]
        DentifricePowder,
        [Code("C42740")]
        DiffusionControlledExtendedRelease,
        [Code("C43525")]
        Disc,
        [Code("C69071")]
        DisintegratingTablet,
        [Code("C42756")]
        DispensingTablet,
        [Code("C42741")]
        DissolutionControlledExtendedRelease,
        /// <summary>
        /// forSolution (71) and forSuspension (72) begin with a lowercase letter. Enum.Parse
        /// without ignoreCase and ToString use that exact spelling, so renaming either member
        /// changes the text produced and parsed for it.
        /// </summary>
        [Code("C60927")]
        forSolution,
        [Code("C60928")]
        forSuspension,
        /// <summary>
        /// NotApplicable sits between forSuspension and Douche, not in its alphabetical place. Its
        /// number, 73, comes from this spot, and moving it among the N entries would renumber it
        /// and every member in between.
        /// </summary>
        [Code("C48624")]
        NotApplicable,
        [Code("C42679")]
        Douche,
        [Code("C69033")]
        DouchePowder,
        [Code("C69032")]
        DoucheSolution,
        [Code("C42763")]
        Dressing,
        [Code("C29012")]
        Drop,
        [Code("C60992")]
        DropSolution,
        [Code("C60995")]
        DropSuspension,
        /// <summary>
        /// DropSuspension (80) and DropSuspensionFinal (81) are separate members with separate
        /// codes. The same pairing recurs with OralSuspension (240) and OralSuspensionFinal (241).
        /// </summary>
        [Code("C68997")]
        DropSuspensionFinal,
        [Code("C64883")]
        DustingPowder,
        [Code("C42909")]
        EffervescentGranule,
        [Code("C64884")]
        EffervescentPowder,
        [Code("C42910")]
        EffervescentTablet,
        [Code("C42911")]
        ElectricallyControlledExtendedReleasePatch,
        [Code("C42912")]
        Elixir,
        [Code("C42913")]
        Emulsion,
        [Code("C42914")]
        EmulsionforInjection,
        [Code("C42915")]
        Enema,
        [Code("C64885")]
        EnemaPowder,
        [Code("C64871")]
        EnemaTablet,
        [Code("C68945")]
        EntericCoatedCapsule,
        [Code("C42758")]
        EntericCoatedTablet,
        [Code("C42742")]
        ErosionControlledExtendedRelease,
        [Code("C43451")]
        ExtendedReleaseBeadImplant,
        [Code("C42916")]
        ExtendedReleaseCapsule,
        [Code("C42917")]
        ExtendedReleaseCoatedCapsule,
        [Code("C42918")]
        ExtendedReleaseCoatedPellet,
        [Code("C42919")]
        ExtendedReleaseCore,
        [Code("C42713")]
        ExtendedRelease,
        [Code("C60929")]
        ExtendedReleaseforSuspension,
        [Code("C91140")]
        ExtendedReleaseEntericCoatedCapsule,
        [Code("C91141")]
        ExtendedReleaseEntericCoatedTablet,
        [Code("C60926")]
        ExtendedReleaseFiber,
        [Code("C42928")]
        ExtendedReleaseFilmCoatedCapsule,
        [Code("C42920")]
        ExtendedReleaseFilm,
        [Code("C42935")]
        ExtendedReleaseGelFormingSolution,
        [Code("C69067")]
        ExtendedReleaseGranule,
        [Code("C42921")]
        ExtendedReleaseGranuleforSuspension,
        [Code("C42922")]
        ExtendedReleaseInsert,
        [Code("C60934")]
        ExtendedReleaseLiquid,
        [Code("C42923")]
        ExtendedReleasePatch,
        [Code("C42924")]
        ExtendedReleaseSuppository,
        [Code("C42925")]
        ExtendedReleaseSuspension,
        [Code("C42927")]
        ExtendedReleaseTablet,
        [Code("C42929")]
        Extract,
        /// <summary>
        /// FilmCoatedExtendedReleaseTablet (118) and ExtendedReleaseTablet (116) differ only by the
        /// film-coated prefix, yet each has its own code. Word order in these names therefore
        /// matters when looking a member up by name.
        /// </summary>
        [Code("C42930")]
        FilmCoatedExtendedReleaseTablet,
        [Code("C42931")]
        FilmCoatedTablet,
        [Code("C42932")]
        Film,
        [Code("C68982")]
        Flake,
        [Code("C68991")]
        FluidExtract,
        [Code("C64899")]
        FoamBath,
        [Code("C64898")]
        Foam,
        [Code("C68966")]
        FrozenPremixIntravenousPiggybackSolution,
        [Code("C78748")]
        Gargle,
        [Code("C42933")]
        Gas,
        [Code("C42934")]
        Gel,
        [Code("C60994")]
        GelFormingDropSolution,
        [Code("C68973")]
        GelFormingSolution,
        [Code("C42936")]
        GelatinCoatedCapsule,
        [Code("C64872")]
        GelatinCoatedTablet,
        [Code("C48193")]
        Generator,
        [Code("C42937")]
        Globule,
        [Code("C45416")]
        Graft,
        [Code("C42938")]
        Granule,
        [Code("C69066")]
        GranuleforReconstitution,
        [Code("C42939")]
        GranuleforSolution,
        [Code("C42940")]
        GranuleforSuspension,
        [Code("C42941")]
        Gum,
        [Code("C64904")]
        HardCapsule,
        [Code("C64882")]
        HomeopathicGlobule,
        [Code("C42752")]
        HypodermicTablet,
        [Code("C42669")]
        ImmediateRelease,
        [Code("C42942")]
        Implant,
        [Code("C42943")]
        ImplantablePellet,
        [Code("C42944")]
        Inhalant,
        [Code("C91142")]
        InhalantPowder,
        [Code("C91143")]
        InhalantSolution,
        [Code("C64879")]
        InhalerCapsule,
        /// <summary>
        /// Injectable (151) stands as a member beside more specific injectable entries, such as
        /// InjectableSolution (157) and InjectableSuspension (159). Each of these carries its own
        /// code.
        /// </summary>
        [Code("C42946")]
        Injectable,
        [Code("C42926")]
        InjectableExtendedReleaseSuspension,
        [Code("C42950")]
        InjectableLipidComplex,
        [Code("C42951")]
        InjectableLiposomalSuspension,
        [Code("C69037")]
        InjectableLyophilizedPowder,
        [Code("C42945")]
        InjectableSolution,
        [Code("C42988")]
        InjectableSonicatedSuspension,
        [Code("C42995")]
        InjectableSuspension,
        [Code("C60933")]
        Insert,
        [Code("C78793")]
        InternalPowder,
        [Code("C68971")]
        IntraperitonealSolution,
        [Code("C47915")]
        IntrauterineDevice,
        [Code("C68967")]
        IntravenousPiggybackSolution,
        [Code("C68965")]
        IntravenousSolution,
        [Code("C42947")]
        Irrigant,
        [Code("C42948")]
        Jelly,
        [Code("C47916")]
        Kit,
        [Code("C42949")]
        Liniment,
        [Code("C60931")]
        LiposomalInjection,
        [Code("C42952")]
        Lipstick,
        [Code("C42953")]
        Liquid,
        [Code("C42954")]
        LiquidFilledCapsule,
        [Code("C68953")]
        LiquidSoap,
        [Code("C69068")]
        Lollipop,
        [Code("C29167")]
        Lotion,
        [Code("C60958")]
        LotionShampoo,
        [Code("C42955")]
        Lozenge,
        [Code("C42956")]
        LyophilizedPowderforExtendedReleaseInjectableSuspension,
        [Code("C42959")]
        LyophilizedPowderforInjectableLiposomalSuspension,
        [Code("C42957")]
        LyophilizedPowderforInjectableSolution,
        [Code("C42958")]
        LyophilizedPowderforInjectableSuspension,
        [Code("C68988")]
        MedicatedAdhesivePatch,
        [Code("C91144")]
        MedicatedBarSoap,
        [Code("C68958")]
        MedicatedFilm,
        [Code("C91145")]
        MedicatedLiquidSoap,
        [Code("C68957")]
        MedicatedPad,
        [Code("C91146")]
        MedicatedShampoo,
        [Code("C68952")]
        MedicatedSoap,
        [Code("C64901")]
        MedicatedSponge,
        [Code("C68955")]
        MedicatedSwab,
        [Code("C91147")]
        MedicatedTape,
        [Code("C64877")]
        MembraneCoatedCapsule,
        [Code("C64873")]
        MembraneCoatedTablet,
        [Code("C42960")]
        MeteredAerosol,
        [Code("C91148")]
        MeteredDoseInhaler,
        [Code("C60930")]
        MeteredGel,
        [Code("C42961")]
        MeteredPowder,
        [Code("C42962")]
        MeteredSpray,
        [Code("C64888")]
        MicroEnema,
        [Code("C42712")]
        ModifiedRelease,
        [Code("C29269")]
        Mouthwash,
        [Code("C91149")]
        MucosalSpray,
        [Code("C91150")]
        MucousMembraneTopicalSolution,
        [Code("C42963")]
        MultilayeredExtendedReleaseTablet,
        [Code("C42964")]
        MultilayeredTablet,
        [Code("C91151")]
        NasalCream,
        /// <summary>
        /// NasalCream (206) comes before Nasal (207), just as OphthalmicCream (220) comes before
        /// Ophthalmic (221) and OralCapsule (228) comes before Oral (230). The list is not strictly
        /// alphabetical, so a position cannot be worked out by sorting the names.
        /// </summary>
        [Code("C69064")]
        Nasal,
        [Code("C91152")]
        NasalGel,
        [Code("C91153")]
        NasalInhalant,
        [Code("C91154")]
        NasalInhaler,
        [Code("C91155")]
        NasalOintment,
        [Code("C91156")]
        NasalSolution,
        [Code("C91157")]
        NasalSpray,
        [Code("C91158")]
        NasalSuspension,
        [Code("C68941")]
        NonAerosolSpray,
        [Code("C69017")]
        NonMedicatedSwab,
        [Code("C69031")]
        OcularSystem,
        [Code("C42965")]
        Oil,
        [Code("C42966")]
        Ointment,
        [Code("C91159")]
        OphthalmicCream,
        [Code("C69039")]
        Ophthalmic,
        [Code("C91160")]
        OphthalmicGel,
        [Code("C91161")]
        OphthalmicIrrigationSolution,
        [Code("C69038")]
        OphthalmicLiquid,
        [Code("C91162")]
        OphthalmicOintment,
        [Code("C91163")]
        OphthalmicSolution,
        [Code("C91164")]
        OphthalmicSuspension,
        [Code("C91165")]
        OralCapsule,
        [Code("C91166")]
        OralCream,
        [Code("C42744")]
        Oral,
        [Code("C91167")]
        OralFoam,
        [Code("C91168")]
        OralGel,
        [Code("C91169")]
        OralOintment,
        [Code("C91170")]
        OralPaste,
        [Code("C91171")]
        OralPowder,
        [Code("C68981")]
        OralReconstitutedSuspension,
        [Code("C68996")]
        OralSolution,
        [Code("C91172")]
        OralSpray,
        [Code("C91173")]
        OralStrip,
        [Code("C68992")]
        OralSuspension,
        [Code("C68993")]
        OralSuspensionFinal,
        /// <summary>
        /// OralTablet (242), plain Tablet (335) and the many specific tablet members all carry
        /// different codes. Choosing among them decides which code goes with the value.
        /// </summary>
        [Code("C43243")]
        OralTablet,
        [Code("C61006")]
        OrallyDisintegratingDelayedReleaseTablet,
        [Code("C42999")]
        OrallyDisintegratingTablet,
        [Code("C69008")]
        OsmoticLaserDrilledTablet,
        [Code("C42760")]
        OsmoticPumpExtendedRelease,
        [Code("C91174")]
        OticCream,
        [Code("C69040")]
        Otic,
        [Code("C91175")]
        OticOintment,
        [Code("C91176")]
        OticSolution,
        [Code("C91177")]
        OticSuspension,
        [Code("C62653")]
        Pack,
        [Code("C47887")]
        Packing,
        [Code("C69016")]
        Pad,
        [Code("C42746")]
        Parenteral,
        [Code("C42967")]
        Paste,
        [Code("C60985")]
        Pastille,
        /// <summary>
        /// Patch (258) and SkinPatch (301) are distinct members, as are ExtendedReleasePatch (114)
        /// and MedicatedAdhesivePatch (183).
        /// </summary>
        [Code("C42968")]
        Patch,
        [Code("C69042")]
        PediatricLiquid,
        [Code("C64887")]
        PediatricSuppository,
        [Code("C42969")]
        Pellet,
        [Code("C42636")]
        Pharmaceutical,
        [Code("C25394")]
        Pill,
        [Code("C42970")]
        Plaster,
        [Code("C42736")]
        PolymericMicrosphere,
        [Code("C47913")]
        Poultice,
        [Code("C42971")]
        PowderAerosol,
        [Code("C42972")]
        Powder,
        [Code("C42977")]
        PowderforInjectableExtendedReleaseSuspension,
        [Code("C42974")]
        PowderforInjectableSolution,
        [Code("C42976")]
        PowderforInjectableSuspension,
        [Code("C69069")]
        PowderforInjection,
        [Code("C64907")]
        PowderforOralSolution,
        [Code("C64908")]
        PowderforOralSuspension,
        [Code("C69070")]
        PowderforReconstitution,
        [Code("C42973")]
        PowderforSolution,
        [Code("C42975")]
        PowderforSuspension,
        [Code("C91139")]
        PowderInhaler,
        [Code("C68983")]
        PowderLikeNonEffervescentGranule,
        [Code("C97717")]
        PrefilledPenSyringe,
        [Code("C91179")]
        PrefilledApplicator,
        [Code("C91180")]
        PrefilledSyringe,
        [Code("C68972")]
        Pudding,
        [Code("C68984")]
        ReconstitutedOralDrop,
        [Code("C68985")]
        ReconstitutedOralSolution,
        [Code("C69045")]
        RectalCream,
        [Code("C69046")]
        Rectal,
        [Code("C91181")]
        RectalFoam,
        [Code("C91182")]
        RectalGel,
        [Code("C69047")]
        RectalOintment,
        [Code("C91183")]
        RectalPowder,
        [Code("C91184")]
        RectalSpray,
        [Code("C68989")]
        RectalSuppository,
        [Code("C42978")]
        ResinGum,
        [Code("C60988")]
        Ring,
        [Code("C42979")]
        Rinse,
        [Code("C42980")]
        Salve,
        [Code("C45244")]
        Semisolid,
        [Code("C42981")]
        Shampoo,
        [Code("C42982")]
        ShampooSuspension,
        [Code("C28276")]
        SkinPatch,
        [Code("C42983")]
        Soap,
        [Code("C64909")]
        SoftCapsule,
        [Code("C45235")]
        Solid,
        [Code("C42984")]
        SolubleFilm,
        [Code("C42985")]
        SolubleTablet,
        [Code("C42986")]
        Solution,
        [Code("C69028")]
        SolutionforReconstitution,
        [Code("C42987")]
        SolutionforSlush,
        [Code("C47912")]
        Sponge,
        [Code("C42989")]
        Spray,
        [Code("C42990")]
        SpraySuspension,
        [Code("C68946")]
        SprinkleCapsule,
        [Code("C42991")]
        Stick,
        [Code("C47914")]
        Strip,
        [Code("C42751")]
        SublingualTablet,
        [Code("C42992")]
        SugarCoatedTablet,
        [Code("C42993")]
        Suppository,
        /// <summary>
        /// Suspension12HourSustainedRelease (319), Tablet12HourSustainedRelease (332) and
        /// Tablet24HourSustainedRelease (333) follow the same naming pattern as the capsule pair
        /// near the top. Each has its own code.
        /// </summary>
        [Code("C68986")]
        Suspension12HourSustainedRelease,
        [Code("C42994")]
        Suspension,
        [Code("C69027")]
        SuspensionforReconstitution,
        [Code("C69007")]
        SustainedReleaseBuccalTablet,
        [Code("C69043")]
        SustainedReleaseCapsule,
        [Code("C42672")]
        SustainedRelease,
        [Code("C69044")]
        SustainedReleaseOralLiquid,
        [Code("C69036")]
        SustainedReleaseParenteral,
        [Code("C68947")]
        SustainedReleasePelletCapsule,
        [Code("C78751")]
        SustainedReleaseTablet,
        [Code("C47889")]
        Suture,
        [Code("C47898")]
        Swab,
        [Code("C42996")]
        Syrup,
        [Code("C69004")]
        Tablet12HourSustainedRelease,
        [Code("C69003")]
        Tablet24HourSustainedRelease,
        [Code("C60997")]
        TabletCoatedParticle,
        /// <summary>
        /// Tablet is 335. Inserting a new member anywhere above this point, in alphabetical place,
        /// would shift it and every later member up by one.
        /// </summary>
        [Code("C42998")]
        Tablet,
        [Code("C61004")]
        TabletforSolution,
        [Code("C61005")]
        TabletforSuspension,
        [Code("C69006")]
        TabletParticleCrystal,
        [Code("C42759")]
        TabletTriturate,
        [Code("C47892")]
        Tampon,
        [Code("C47897")]
        Tape,
        [Code("C78749")]
        Tar,
        [Code("C69063")]
        ThroatSpray,
        [Code("C43000")]
        Tincture,
        [Code("C91186")]
        Toothpaste,
        [Code("C91187")]
        TopicalCream,
        [Code("C42747")]
        Topical,
        [Code("C91188")]
        TopicalFoam,
        [Code("C91189")]
        TopicalGel,
        [Code("C91190")]
        TopicalLotion,
        [Code("C91191")]
        TopicalOil,
        [Code("C91192")]
        TopicalOintment,
        [Code("C91193")]
        TopicalPowder,
        [Code("C91178")]
        TopicalPowderSpray,
        [Code("C64905")]
        TopicalSolution,
        [Code("C91194")]
        TopicalSpray,
        [Code("C68998")]
        TopicalSuspension,
        [Code("C43001")]
        Troche,
        /// <summary>
        /// Unassigned (359) and Unspecified (361) are ordinary members with their own codes, and
        /// neither is the default. A test for a missing form that compares only against these two
        /// misses the zero default, TwentyOneDayTablet.
        /// </summary>
        [Code("C43002")]
        Unassigned,
        [Code("C64902")]
        UnmedicatedSponge,
        /// <summary>
        /// The same code string sits on StrengthUnitOfMeasure.Unspecified. A code on its own
        /// therefore cannot tell the two enums apart, and a lookup by code has to know which enum
        /// it is reading.
        /// </summary>
        [Code("C38046")]
        Unspecified,
        [Code("C69052")]
        Urethral,
        [Code("C91195")]
        UrethralGel,
        [Code("C69053")]
        UrethralSuppository,
        [Code("C69050")]
        VaginalCream,
        [Code("C47890")]
        VaginalDiaphragm,
        /// <summary>
        /// Vaginal (367) is a general entry beside specific ones such as VaginalCream (365),
        /// VaginalRing (373) and VaginalTablet (377). Here too the specific members come both
        /// before and after the general one.
        /// </summary>
        [Code("C69048")]
        Vaginal,
        [Code("C69051")]
        VaginalFoam,
        [Code("C91197")]
        VaginalGel,
        [Code("C69054")]
        VaginalOintment,
        [Code("C91198")]
        VaginalPowder,
        [Code("C91199")]
        VaginalRing,
        [Code("C91200")]
        VaginalSpray,
        [Code("C68990")]
        VaginalSuppository,
        [Code("C69049")]
        VaginalTablet,
        [Code("C43003")]
        Wafer,
        [Code("C64903")]
        Wash,
        [Code("C78750")]
        Wax,
        /// <summary>
        /// Last member, 379. Appending new members after it leaves every existing number unchanged.
        /// </summary>
        [Code("C64910")]
        WoundStick,
    }
}

/*
 * Configuration DTOs for customer databases, tile and homepage layouts and versioned UI
 * configurations; the empty partial classes add no members to the lookup DTOs. A UI configuration
 * holds its content in a Data string. History entries and user tile settings also carry a Data
 * string and point back to the configuration by UIConfigurationId.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Users;

namespace AppService.Core.Models.Configuration
{
    public partial class CalendarDto
    {
    }

    public partial class ChargeTicketDiagnosisGroupDto
    {
    }

    public partial class ClinicalNoteTypeDto
    {
    }

    public partial class CustomerDatabaseConfig
    {
        public string DatabaseName { get; set; }
        public string DatabaseServerName { get; set; }
        /// <summary>
        /// Id is a string, unlike the Guid ids of the other configuration DTOs.
        /// </summary>
        public string Id { get; set; }
    }

    public partial class DravaToCredentialsDto
    {
        public string ClientId { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
    }

    public partial class DxTileConfigurationDto
    {
        public bool AutoSyncDxs { get; set; }
        public bool DefaultState { get; set; }
        /// <summary>
        /// DefaultWidth is a short, and Range is free text with no parsing here.
        /// </summary>
        public short DefaultWidth { get; set; }
        public bool DisplayByDefault { get; set; }
        public string ExternalId { get; set; }
        /// <summary>
        /// Id is nullable, so a tile configuration may have none.
        /// </summary>
        public Guid? Id { get; set; }
        public bool Inactive { get; set; }
        public bool IsUserDefined { get; set; }
        public string Name { get; set; }
        public string Range { get; set; }
    }

    public partial class ExternalPatientFilterDto
    {
        public Guid Id { get; set; }
    }

    public partial class ExternalTypeDto
    {
    }

    public partial class GenericFilterDto
    {
    }

    public partial class HomepageUIConfigurationDto
    {
        /// <summary>
        /// RestrictedToPersonId is nullable, so the homepage may name no person.
        /// </summary>
        public Guid? Id { get; set; }
        public bool Inactive { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid? RestrictedToPersonId { get; set; }
        /// <summary>The tabs of the homepage, in their display order.</summary>
        public List<Guid> UIConfigurationIds { get; set; }
    }

    public partial class ProblemStatusItemDto
    {
    }

    public partial class RelPersonUIConfigurationUpdateDto
    {
        public Guid DataTypeId { get; set; }
        /// <summary>The configurations the user keeps for the data type; the user's others of that type are dropped.</summary>
        public List<Guid> UIConfigurationIds { get; set; }
    }

    public partial class StateDto
    {
    }

    public partial class TimespanDto
    {
    }

    public partial class UIConfigurationDto
    {
        /// <summary>
        /// Data holds the configuration content as one string, and nothing here parses or checks
        /// it.
        /// </summary>
        public string Data { get; set; }
        public Guid DataTypeId { get; set; }
        public string ExternalId { get; set; }
        public bool Inactive { get; set; }
        public bool IsUserDefined { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// The key is named Pk and is nullable. History entries and user tiles refer to a
        /// configuration by a plain UIConfigurationId Guid.
        /// </summary>
        public Guid? Pk { get; set; }
    }

    public partial class UIConfigurationHistoryDto
    {
        public DateTime CreatedDateTime { get; set; }
        public string Data { get; set; }
        public Guid? Id { get; set; }
        public bool IsPublished { get; set; }
        public Guid UIConfigurationId { get; set; }
        /// <summary>
        /// Version is a short, so it holds values up to 32767. IsPublished marks a version apart
        /// from its Data and CreatedDateTime.
        /// </summary>
        public short Version { get; set; }
    }

    public partial class UserTileConfigurationDto
    {
        public string Data { get; set; }
        public int DisplayOrder { get; set; }
        /// <summary>True when Data is the user's own override of the tile's configuration.</summary>
        public bool IsUserOverride { get; set; }
        public Guid TileConfigurationId { get; set; }
        public Guid TileTypeId { get; set; }
        /// <summary>
        /// TileTypeId and TileConfigurationId sit beside UIConfigurationId, and DisplayOrder orders
        /// the user's tiles.
        /// </summary>
        public Guid UIConfigurationId { get; set; }
    }

    public partial class ViewAnswerDto
    {
    }

    public partial class VisitFormattingModelDto
    {
    }
}

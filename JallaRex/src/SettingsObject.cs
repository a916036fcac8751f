/*
 * Describes one component's settings for building an editing UI: identity and descriptive text,
 * the settings value itself, and two callbacks for editing it. Every setter is internal, so
 * outside the assembly an instance can only be read and its callbacks invoked.
 */
using Newtonsoft.Json;
using System;

namespace JallaRex
{
    // Defines a structure for device and reportmanager settings objects to make it easier/simpler
    // to create interactive UI for them
    public class SettingsObject
    {
        /// <summary>
        /// Tells which kind of component the settings belong to: the framework itself, a device, or
        /// a report manager.
        /// </summary>
        public enum SettingsObjectType
        {
            Framework,
            Device,
            ReportManager
        }

        public string Name { get; internal set; }
        public string Description { get; internal set; }
        public Guid Id { get; internal set; }
        public SettingsObjectType Type { get; internal set; }
        public string Version { get; internal set; }
        public string Manufacturer { get; internal set; }
        public string Category { get; internal set; }
        /// <summary>
        /// Typed as object, so a caller must know or check the concrete settings type before
        /// casting.
        /// </summary>
        public object Settings { get; internal set; }


        /// <summary>
        /// The callback receives the whole SettingsObject, so it can read Settings and the
        /// descriptive fields from the instance passed in.
        /// </summary>
        public delegate void SettingsEditFunc(SettingsObject obj);
        public SettingsEditFunc SettingsEdit { get; internal set; }


        /// <summary>
        /// Called with the object and the requested ControlType; the result is whatever control the
        /// provider builds for that type.
        /// </summary>
        public delegate SettingsControl GetSettingsControlFunc(SettingsObject obj, ControlType type);

        public GetSettingsControlFunc GetSettingsControl { get; internal set; }

        public bool SupportsWPFControl { get; internal set; }
        public bool SupportsWinFormsControl { get; internal set; }
        public bool SupportsWebControl { get; internal set; }
    }
}

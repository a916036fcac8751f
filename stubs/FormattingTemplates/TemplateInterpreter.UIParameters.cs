// Stands in for the formatting-template interpreter's settings from the client (see TemplateInterpreter.cs): where to
// read, the screen resolution and the user.
using System;
using cyviRix.Framework.Context;

namespace FrameworkBO.FormattingTemplates
{
    public partial class TemplateInterpreter
    {
        public TemplateInterpreter()
        {
        }

        public TemplateInterpreter(UIParameters parameters)
        {
            Parameters = parameters;
        }

        /// <summary>What the client tells the interpreter: where to read, the screen resolution and the user.</summary>
        public UIParameters Parameters { get; }

        /// <summary>The client's settings for an interpretation.</summary>
        public class UIParameters
        {
            /// <summary>The server to read from; null when the context's objects are used.</summary>
            public PRMServerContext ServerContext { get; set; }
            public bool UseContextObjects { get; set; }
            public float xDPI { get; set; }
            public float yDPI { get; set; }
            public Guid UserUid { get; set; }
            /// <summary>The user's medication history filter; Guid.Empty when none is saved.</summary>
            public Guid MedicationFilterUid { get; set; }
        }
    }
}

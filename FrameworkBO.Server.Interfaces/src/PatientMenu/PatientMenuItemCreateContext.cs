/*
 * Carries an ObjectContext, the current user id and a flag for WinForms items, used when creating
 * patient menu items.
 */
namespace FrameworkBO.Server.Interfaces.PatientMenu
{
    using System;
    using Neo.Core;

    public class PatientMenuItemCreateContext
    {
        public ObjectContext ObjectContext { get; set; }

        public Guid CurrentUserId { get; set; }

        public bool IncludeWinFormsItems { get; set; }
    }
}

/*
 * Holds two role flags; a new instance grants both roles, and Copy overwrites both from another
 * instance.
 */
namespace JallaRex
{
    public class UserRoles
    {
        public UserRoles()
        {
            IsTechnician = true;
            IsPhysician = true;
        }

        public bool IsTechnician { get; set; }

        public bool IsPhysician { get; set; }

        public void Copy(UserRoles r)
        {
            IsTechnician = r.IsTechnician;
            IsPhysician = r.IsPhysician;
        }
    }
}

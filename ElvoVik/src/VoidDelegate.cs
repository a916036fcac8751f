/*
 * Parameterless delegate with no return value, visible only inside this assembly.
 */
namespace ElvoVik
{
    internal delegate void VoidDelegate();
}

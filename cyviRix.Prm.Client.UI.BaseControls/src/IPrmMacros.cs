namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Controls that need macro handling should implement this to be able to
    /// use macros in the control. If the control handles only programmatic macros,
    /// you will implement EnableMacros with an empty set of implementations.
    /// Usually, someone will invoke EnableMacros() to set the macroService. The macro
    /// service may have implemented IPrmTipMacroService already whcih allows passing
    /// an IToolTipDisplayer. If that's the case, you can still pass the service in any case
    /// and it will be more capable.
    /// </summary>
    public interface IPrmMacros
    {
        /// <summary>
        /// Give the control the macro service, you can also pass null to reset (disable), but typically
        /// this will not be necessary.
        /// </summary>
        void EnableMacros(IPrmMacroService macroService);

        /// <summary>
        /// Nominally, nobody will use this unless the control lost its macro service inexplicably.
        /// You can use this but passing a new macro service is the preferred way.
        /// </summary>
        void RefreshMacros();
    }
}

namespace Nortabex.OCCTools.NCGeneration
{
    /// <summary>
    /// The types of machine tool interpretations that are to be created.
    /// </summary>
    public enum ControlUnitType
    {
        /// <summary>
        /// An general machine tool interpretation system.
        /// </summary>
        General = 0,
        /// <summary>
        /// Control unit type 'Heidenhain TNC 426'.
        /// </summary>
        HeidenhainGRINDplusIT_1000 = 1,
        /// <summary>
        /// Control unit type 'Fanuc 31i'.
        /// </summary>
        Fanuc31i_300 = 2,
        /// <summary>
        /// Control unit type 'Heidenhain GRIND plus TNC 640 (63899301*)'.
        /// </summary>
        HeidenhainGRINDplus_H640_1 = 3,
        /// <summary>
        /// Control unit type 'Heidenhain GRIND plus TNC 640 (63899317*)'.
        /// </summary>
        HeidenhainGRINDplus_H640_17 = 6,
        /// <summary>
        /// Control unit type 'Fanuc 0i+D'.
        /// </summary>
        Fanuc0i18i21i = 4,
        /// <summary>
        /// Control unit type 'Fanuc 31i'.
        /// </summary>
        Fanuc31i_400 = 5,
    }
}

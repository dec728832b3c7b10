/*
 * Application-wide settings: a numeric tolerance, checks for special features, and the last folder
 * used for each kind of file dialog.
 */
using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common
{
    public interface IGlobalSettings
    {
        double Tolerance { get; }
        bool CheckSpecialFeatures(SpecialFeatures specialFeatures);
        string GetLastFolder(FileDialogEnum fileDialogEnum);
        /// <summary>
        /// Takes a raw options string.
        /// </summary>
        void AddSpecialOptions(string regOptions);
        void SetLastFolder(FileDialogEnum export, string directoryName);
    }
}

/*
 * Application-wide settings: a read-only tolerance, special feature checks, adding special options
 * from a string, and a last folder remembered for each FileDialogEnum kind.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IGlobalSettings
    {
        double Tolerance { get; }

        bool CheckSpecialFeatures(SpecialFeatures specialFeatures);

        string GetLastFolder(FileDialogEnum fileDialogEnum);
        void AddSpecialOptions(string regOptions);
        void SetLastFolder(FileDialogEnum export, string directoryName);
    }
}

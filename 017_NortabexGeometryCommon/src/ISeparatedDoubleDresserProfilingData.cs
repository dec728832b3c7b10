using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    /// <summary>
    /// Interface, das Rohprofildaten für die Profilierung mit getrennten Dressvorschriften für Bearbeitungswerkzeug und Gegenwerkzeug angeben.
    /// Für beide Profilierungen ist entweder nur eine Bahn, oder mehrere Segmente mit jeweils eigener Bahn angegeben.
    /// </summary>
    public interface ISeparatedDoubleDresserProfilingData
    {
        /// <summary>
        /// Profilierungsvorschrift der Bearbeitungskontur
        /// </summary>
        IProfilingBase PrimaryProfiling { get; }
        /// <summary>
        /// Profilierungsvorschrift der Gegenkontur
        /// </summary>
        IProfilingBase SecondaryProfiling { get; }
        /// <summary>
        /// Profilierungswerkzeug für die Bearbeitungskontur
        /// </summary>
        IProfilingTool PrimaryTool { get; }
        /// <summary>
        /// Profilierungswerkzeug für die Gegenkontur
        /// </summary>
        IProfilingTool SecondaryTool { get; }
        /// <summary>
        /// Liste von Bahnkurven, nach denen das Bearbeitungswerkzeug, mit dem das Bearbeitungswerkzeug profiliert wird, in der Kontur bewegt wird.
        /// Für jede Komponente der Profilierung ist jeweils eine Bahn angegeben.
        /// Falls die Profilierung nur eine Komponente oder zwei zueinander neigungsstetige Geraden/Kreise aufweist, kann als Liste auch nur eine Bahn angegeben werden.
        /// </summary>
        List<IContourCurve> PrimaryTrack { get; }
        /// <summary>
        /// Liste von Bahnkurven, nach denen das Gegenwerkzeug, mit dem das Gegenwerkzeug profiliert wird, in der Kontur bewegt wird.
        /// Für jede Komponente der Profilierung ist jeweils eine Bahn angegeben.
        /// Falls die Profilierung nur eine Komponente oder zwei zueinander neigungsstetige Geraden/Kreise aufweist, kann als Liste auch nur eine Bahn angegeben werden.
        /// </summary>
        List<IContourCurve> SecondaryTrack { get; }
    }
}

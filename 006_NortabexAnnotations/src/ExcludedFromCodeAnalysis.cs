namespace Nortabex.Annotations
{
    /// <summary>
    /// Specifies that a class, property, field or interface should be excluded from code analysis.
    /// </summary>
    [System.AttributeUsage(
        System.AttributeTargets.Class | System.AttributeTargets.Property |
        System.AttributeTargets.Field | System.AttributeTargets.Interface)]
    public class ExcludedFromCodeAnalysis : System.Attribute { }
}

/*
 * Lists the profile courses that the factory's radius-correction decision compares against.
 */
namespace Nortabex.ProgramGeneration
{
    public enum ContourCourse
    {
        Rising,
        Falling,
        Straight,
        Both
    }
}

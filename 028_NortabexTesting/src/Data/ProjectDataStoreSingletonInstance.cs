/*
 * Creates the one store on first use of Instance and fills it in its private constructor. It holds
 * four profile projects and one profile wheel, each made by its builder method and keyed by name.
 */
namespace Nortabex.Testing.Data
{
    /// <summary>The one store of test projects, filled from its fixtures, each keyed by its name.</summary>
    public partial class ProjectDataStoreSingleton
    {
        private ProjectDataStoreSingleton()
        {
            ProfileProjects.Add("ProfileWithFourArcs", NewProfileWithFourArcs());
            ProfileProjects.Add("ProfileWithFourArcsNegativeOriented", NewProfileWithFourArcsNegativeOriented());
            ProfileProjects.Add("InternalGrindingSimpleProfile", NewInternalGrindingSimpleProfile());
            ProfileProjects.Add("InternalGrindingAnotherSimpleProfile", NewInternalGrindingAnotherSimpleProfile());
            ProfileWheels.Add("SimpleProfileWheel", NewSimpleProfileWheel());
        }

        /// <summary>
        /// Read-only; every caller gets this same object.
        /// </summary>
        public static ProjectDataStoreSingleton Instance { get; } = new ProjectDataStoreSingleton();
    }
}

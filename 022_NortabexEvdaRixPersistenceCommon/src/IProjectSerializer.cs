/*
 * Saves a Project to a path, loads ProjectOptions from a file, and reports a Version string.
 */
namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface IProjectSerializer
	{
		string Version { get; }

		void Save(string path, Project project);

		ProjectOptions Load(string filename);
	}
}

/*
 * Declares a factory that builds NumericalControlProgramData from a program node and
 * ProfileProgramData.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.Geometry.Classes
{
	public interface INumericalControlProgramDataFactory
	{
		NumericalControlProgramData Create(IProgramNode observableNode, ProfileProgramData data);
	}
}

/*
 * Changes a loaded XmlDocument; since Cleanse returns nothing, every effect lands on the document
 * passed in.
 */
using System.Xml;

namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface ILegacyDataCleanser
	{
		void Cleanse(XmlDocument content);
	}
}

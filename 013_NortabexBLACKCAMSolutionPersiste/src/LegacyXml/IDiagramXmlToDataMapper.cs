/*
 * Reads one legacy XML node into editable diagram data.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.LegacyXml;

using System.Xml;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

public interface IDiagramXmlToDataMapper
{
    EditableDiagramData Map(XmlNode node);
}

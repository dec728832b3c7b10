/*
 * Maps one legacy XML diagram node to editable diagram data.
 */
using Nortabex.EvdaRix.Persistence.Common.Data;
using System.Xml;

namespace Nortabex.Persistence.LegacyXml
{
    public interface IDiagramXmlToDataMapper
    {
        EditableDiagramData Map(XmlNode node);
    }
}

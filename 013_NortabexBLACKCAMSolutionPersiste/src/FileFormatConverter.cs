/*
 * Upgrades a project XML document step by step. It reads the version from the Version attribute of
 * the root Project element and applies, in ascending order, each step whose target version (2000,
 * 2500, 2600) is above it. The steps edit the passed document in place through the XmlDocument
 * DOM. Going from 1000 to 2000 renames GUID attributes, adds element colors, moves technology
 * settings into Program elements and builds a Tools/GrindingWheels section. Going from 2000 to
 * 2500 replaces the control unit, turns InternalExternal into External and lowercases True/False
 * values, and going from 2500 to 2600 adds SharpEdges to technology nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.Geometry.Common;
using Nortabex.EnumerableExtensions;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    /// <summary>
    /// Methods for converting older project file formats into the current one.
    /// </summary>
    public static class FileFormatConverter
    {
        /// <summary>
        /// Returns the file format version of the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns></returns>
        public static int GetVersion(XmlDocument content)
        {
            // The XPath selects the Version attribute of the root element, and a missing root
            // element or a missing attribute both give null.
            XmlNode node = content.SelectSingleNode("/Project/@Version");
            if (node == null)
            {
                throw new Exception("Version Attribute could not be found");
            }
            // int.Parse throws on a non-integer value, so a file with Version="2.0" fails here
            // rather than being treated as old.
            return int.Parse(node.Value);
        }

        /// <summary>
        /// Returns true if the specified file has to be converted to the target format version.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="targetVersion">The target version.</param>
        /// <returns></returns>
        public static bool IsConversionRequired(XmlDocument content, int targetVersion)
        {
            // Example: a file at version 2000 gives true for target 2500 and false for target
            // 2000, so a step only runs for files strictly older than its target.
            return FileFormatConverter.GetVersion(content) < targetVersion;
        }

        /// <summary>
        /// Converts the specified file to the target format version, if necessary.
        /// </summary>
        /// <param name="currentVersion">The current version.</param>
        /// <param name="content">The content of the file with the current version.</param>
        /// <returns>The converted file</returns>
        public static XmlDocument Convert(int currentVersion, XmlDocument content)
        {
            // The clone is returned only when no step runs, because every step mutates content and
            // returns that same object.
            XmlDocument returnContext = (XmlDocument)content.Clone();
            // Each check reads the version still stored in content, which is rewritten only at the
            // end, so a version 1000 file passes all three steps in order and a 2500 file only the
            // last.
            if (IsConversionRequired(content, 2000))
            {
                returnContext = Convert1000To2000(content);
            }

            if (IsConversionRequired(content, 2500))
            {
                returnContext = Convert2000To2500(content);
            }

            if (IsConversionRequired(content, 2600))
            {
                returnContext = Convert2500To2600(content);
            }

            // GetVersion already checked this XPath through the calls above, so the node exists
            // here; the new version is written onto content after all steps.
            content.SelectSingleNode("/Project/@Version").Value = currentVersion.ToString();
            return returnContext;
        }

        /// <summary>
        /// Renames all attributes with the specified old name by a new one in all nodes of the specified node.
        /// </summary>
        /// <param name="node">The node of which all child nodes are searched for the specified attribute.</param>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        public static void RenameAttributeRecursive(XmlNode node, string oldName, string newName)
        {
            // Depth-first walk: each node's own attribute is handled before its children, so every
            // element in the subtree is visited once.
            if (node != null)
            {
                // Document, text and comment nodes have null Attributes, which the
                // null-conditional skips; only elements carry attributes, so the casts below hold.
                if (node.Attributes?[oldName] != null)
                {
                    ((XmlElement)node).SetAttribute(newName, node.Attributes[oldName].Value);
                    ((XmlElement)node).RemoveAttribute(oldName);
                }

                // ChildNodes also contains text and comment nodes; they pass through the recursion
                // without effect because they have no attributes and no children.
                foreach (object child in node.ChildNodes)
                {
                    RenameAttributeRecursive((XmlNode)child, oldName, newName);
                }
            }
        }

        /// <summary>
        /// Adds colors to the elements in version 1000, if necessary.
        /// </summary>
        /// <param name="content">The content of the file.</param>
        public static void AddColorAttributeToElementInVersion1000(XmlDocument content)
        {
            // GetElementsByTagName matches Element tags at any depth of the document.
            foreach (XmlElement node in content.GetElementsByTagName("Element"))
            {
                // Elements without DrawingType, or with a value other than Help or Contour, get no
                // Color attribute.
                if (node.Attributes["DrawingType"] != null)
                {
                    if (node.Attributes["DrawingType"].Value == "Help")
                    {
                        // SetAttribute overwrites a Color that is already present.
                        node.SetAttribute("Color", "0;102;153");
                    }
                    else if (node.Attributes["DrawingType"].Value == "Contour")
                    {
                        node.SetAttribute("Color", "255;0;0");
                    }
                }
            }
        }

        /// <summary>
        /// Converts version 1000 to 2000 in place. The steps run in this order: attribute rename,
        /// colors, then for each NCG node a Programs element with one Program built from the
        /// Technology attributes, and finally one DefaultWheel for each Technology that has a
        /// WheelDiameter.
        /// </summary>
        private static XmlDocument Convert1000To2000(XmlDocument content)
        {
            // The rename starts from the document node, so every GUID attribute anywhere becomes
            // Guid.
            RenameAttributeRecursive(content, "GUID", "Guid");
            AddColorAttributeToElementInVersion1000(content);
            // Only NCG nodes directly under /Project/Workpiece are converted.
            XmlNodeList ncNodes = content.SelectNodes("/Project/Workpiece/NCG");
            // Holds the label, diameter and owning Technology node for each wheel, so the wheels
            // can be written after the loop and linked back to their Technology by Guid.
            List<(string, double, XmlNode)> wheelTuples = new List<(string, double, XmlNode)>();
            foreach (XmlNode ncNode in ncNodes)
            {
                // Every NCG node gets a Programs element; one without a Technology child keeps it
                // empty.
                XmlElement programsNode = ncNode.OwnerDocument.CreateElement("Programs");
                ncNode.AppendChild(programsNode);
                XmlNode technologyNode = ncNode.SelectSingleNode("Technology");
                if (technologyNode != null)
                {
                    // GetNamedItem returns null for an absent attribute, and each of the three
                    // attributes is handled on its own below.
                    XmlNode codeNode = technologyNode.Attributes.GetNamedItem("NCCode");
                    XmlNode commentNode = technologyNode.Attributes.GetNamedItem("NCCodeComment");
                    XmlNode diameterNode = technologyNode.Attributes.GetNamedItem("WheelDiameter");
                    // The Program element is appended even when none of the three attributes
                    // exists, leaving an empty Program.
                    XmlElement programNode = technologyNode.OwnerDocument.CreateElement("Program");
                    programsNode.AppendChild(programNode);
                    // Only a Technology with NCCode gets CodeType NCG, a copy of its Drawing child
                    // and a Code element with the code text.
                    if (codeNode != null)
                    {
                        XmlAttribute codeTypeAttribute = technologyNode.OwnerDocument.CreateAttribute("CodeType");
                        codeTypeAttribute.Value = "NCG";
                        programNode.Attributes.Append(codeTypeAttribute);
                        XmlNode drawingNode = technologyNode.SelectSingleNode("Drawing");
                        if (drawingNode != null)
                        {
                            // The deep clone leaves the original Drawing under Technology and puts
                            // the copy under Program.
                            XmlNode newDrawingNode = drawingNode.CloneNode(true);
                            programNode.AppendChild(newDrawingNode);
                        }

                        XmlElement codeElement = technologyNode.OwnerDocument.CreateElement("Code");
                        // Setting InnerText escapes markup, so code containing < or & is stored as
                        // plain text.
                        codeElement.InnerText = codeNode.Value;
                        programNode.AppendChild(codeElement);
                    }

                    if (commentNode != null)
                    {
                        XmlAttribute commentAttr = technologyNode.OwnerDocument.CreateAttribute("Comment");
                        commentAttr.Value = commentNode.Value;
                        programNode.Attributes.Append(commentAttr);
                    }

                    if (diameterNode != null)
                    {
                        DateTime dt = DateTime.Now;
                        // The label is the NCG node's Label attribute followed by the current
                        // local time and date; GetNamedItem returns null for a missing Label, and
                        // reading Value then throws.
                        string label = ncNode.Attributes.GetNamedItem("Label").Value + " autogenerated at " + dt.ToShortTimeString() + " " + dt.ToShortDateString();
                        wheelTuples.Add((label, diameterNode.Value.ToDoubleForFileReading(), technologyNode));
                    }
                }
            }

            // When no Technology had a WheelDiameter, no Tools element is added.
            if (wheelTuples.Any())
            {
                XmlElement tools = content.CreateElement("Tools");
                XmlElement wheels = content.CreateElement("GrindingWheels");
                // Select is lazy, so the wheel elements and the GrindingWheel attributes are
                // created as the following ForEach walks the sequence.
                wheelTuples.Select(tuple =>
                {
                    XmlElement grindingWheel = content.CreateElement("DefaultWheel");
                    XmlAttribute label = content.CreateAttribute("Label");
                    XmlAttribute guid = content.CreateAttribute("Guid");
                    XmlAttribute diameter = content.CreateAttribute("Diameter");
                    XmlAttribute width = content.CreateAttribute("Width");
                    label.Value = tuple.Item1;
                    // Each wheel gets a fresh Guid, and the same value goes into the Technology
                    // node's GrindingWheel attribute, which links the two.
                    guid.Value = Guid.NewGuid().ToString();
                    diameter.Value = tuple.Item2.ToInvariantCultureString();
                    // Every generated wheel gets a fixed Width of 30.
                    width.Value = "30";
                    grindingWheel.Attributes.Append(label);
                    grindingWheel.Attributes.Append(guid);
                    grindingWheel.Attributes.Append(diameter);
                    grindingWheel.Attributes.Append(width);
                    XmlAttribute wheelParamAttribute = content.CreateAttribute("GrindingWheel");
                    wheelParamAttribute.Value = guid.Value;
                    tuple.Item3.Attributes.Append(wheelParamAttribute);
                    return grindingWheel;
                }).ForEach(x => wheels.AppendChild(x));
                tools.AppendChild(wheels);
                // Tools is appended after the existing children of the Project node returned by
                // XmlNodeExtensions.Select.
                XmlNodeExtensions.Select(content, "/Project").AppendChild(tools);
            }

            return content;
        }

        /// <summary>
        /// Runs in this order: control unit, then Technology attributes, then a walk over the whole
        /// tree that lowercases True and False attribute values.
        /// </summary>
        private static XmlDocument Convert2000To2500(XmlDocument content)
        {
            Convert2000ControlUnitNode(content);
            Convert2000TechnologyNode(content);
            // Starting from each top-level node of the document (declaration, root element,
            // comments) reaches every attribute in the tree.
            foreach (object child in content.ChildNodes)
            {
                ConvertStringToBooleanValues(child);
            }

            return content;
        }

        private static void Convert2000ControlUnitNode(XmlDocument content)
        {
            // Only a ControlUnit directly under /Project/Machine is replaced; a file without one
            // is left unchanged.
            XmlNode controlUnit = content.SelectSingleNode("/Project/Machine/ControlUnit");
            if (controlUnit != null)
            {
                Replace2000ControlUnitNode(content, controlUnit);
            }
        }

        private static void Convert2000TechnologyNode(XmlDocument content)
        {
            // .//Technology evaluated from the document matches Technology elements at any depth.
            XmlNodeList technologyNodes = content.SelectNodes(".//Technology");
            if (technologyNodes != null)
            {
                for (int i = 0; i < technologyNodes.Count; i++)
                {
                    // Example: InternalExternal="combo.external" becomes External="true"; any
                    // other value, including a differently cased one, becomes "false".
                    XmlAttribute internalExternal = technologyNodes[i].Attributes["InternalExternal"];
                    if (internalExternal != null)
                    {
                        XmlAttribute external = content.CreateAttribute("External");
                        external.Value = internalExternal.Value.Equals("combo.external") ? "true" : "false";
                        // Removing an attribute does not change this list of elements, so the
                        // index loop stays valid.
                        technologyNodes[i].Attributes.Remove(internalExternal);
                        technologyNodes[i].Attributes.Append(external);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a ControlUnitType element whose Type maps the old Type attribute: "0" becomes "1"
        /// and every other value becomes "2".
        /// </summary>
        private static void Replace2000ControlUnitNode(XmlDocument content, XmlNode controlUnit)
        {
            XmlElement newControlUnit = content.CreateElement("ControlUnitType");
            XmlAttribute newType = content.CreateAttribute("Type");
            newControlUnit.Attributes.Append(newType);
            if (controlUnit.Attributes != null)
            {
                // Example: an old Type of 0 gives 1, and an old Type of 3 gives 2.
                newType.Value = controlUnit.Attributes["Type"].Value == "0" ? "1" : "2";
            }

            // The new element is appended to Machine next to the old ControlUnit.
            content.SelectSingleNode("/Project/Machine").AppendChild(newControlUnit);
            // RemoveAll clears the old ControlUnit's attributes and children but leaves the empty
            // element in the tree.
            controlUnit.RemoveAll();
        }

        /// <summary>
        /// Adds SharpEdges to each Technology under /Project/Workpiece/NCG, but only when a
        /// ControlUnitType exists. The value copies ToolOffset="true" for control unit types 3 and
        /// 6 and is "false" in every other case.
        /// </summary>
        private static XmlDocument Convert2500To2600(XmlDocument content)
        {
            XmlNode controlUnitType = content.SelectSingleNode("/Project/Machine/ControlUnitType");
            if (controlUnitType != null)
            {
                XmlNodeList technologyNodes = content.SelectNodes("/Project/Workpiece/NCG/Technology");
                if (technologyNodes != null)
                {
                    for (int i = 0; i < technologyNodes.Count; i++)
                    {
                        XmlAttribute sharpEdges = content.CreateAttribute("SharpEdges");
                        sharpEdges.Value = "false";
                        XmlAttribute toolOffset = technologyNodes[i].Attributes?["ToolOffset"];
                        sharpEdges.Value = "false";
                        if (toolOffset != null)
                        {
                            // Example: Type 6 with ToolOffset="true" gives SharpEdges="true"; Type
                            // 2 with the same ToolOffset gives "false".
                            if ((controlUnitType.Attributes?["Type"].Value == "3") ||
                                (controlUnitType.Attributes?["Type"].Value == "6"))
                            {
                                sharpEdges.Value = toolOffset.Value == "true" ? "true" : "false";
                            }
                        }

                        // If the element already has a SharpEdges attribute, Append replaces it
                        // with this one.
                        technologyNodes[i].Attributes?.Append(sharpEdges);
                    }
                }
            }

            return content;
        }

        /// <summary>
        /// Recursively rewrites attribute values that are exactly "False" or "True" into lowercase,
        /// whatever the attribute means, so a Label of "True" changes too. "FALSE" or " True" stay
        /// as they are.
        /// </summary>
        private static void ConvertStringToBooleanValues(object obj)
        {
            // The callers pass XmlNode objects taken from ChildNodes, so the cast holds.
            XmlNode currentNode = (XmlNode)obj;
            if (currentNode.Attributes != null)
            {
                for (int i = 0; i < currentNode.Attributes.Count; i++)
                {
                    string isBoolean = currentNode.Attributes[i].Value;
                    if (isBoolean != null)
                    {
                        if (isBoolean.Equals("False"))
                        {
                            currentNode.Attributes[i].Value = "false";
                        }
                        else if (isBoolean.Equals("True"))
                        {
                            currentNode.Attributes[i].Value = "true";
                        }
                    }
                }
            }

            // Children are handled after the node's own attributes, depth first.
            foreach (object child in currentNode.ChildNodes)
            {
                ConvertStringToBooleanValues(child);
            }
        }
    }
}

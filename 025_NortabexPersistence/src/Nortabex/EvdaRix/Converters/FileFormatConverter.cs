/*
 * Upgrades a project XML document to the current file version by chaining three steps: 1000 to
 * 2000, 2000 to 2500 and 2500 to 2600. Each step runs when the number in the Version attribute of
 * the Project root is below that step's target, so an older file passes through every later step
 * in order. The steps change the passed document in place and return it. Afterwards the root's
 * Version attribute is set to the given current version. Helpers rename attributes, add colors,
 * move program data into Programs elements, create default grinding wheels and normalize boolean
 * text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Persistence;

namespace Nortabex.EvdaRix.Converters
{
    public static class FileFormatConverter
    {
        public static int GetVersion(XmlDocument content)
        {
            // The XPath selects the Version attribute of the root Project element; int.Parse
            // throws on a non-numeric value, while "2500" gives 2500.
            var versionAttribute = content.SelectSingleNode("/Project/@Version");
            if (versionAttribute == null)
                throw new Exception("Version Attribute could not be found");
            return int.Parse(versionAttribute.Value);
        }

        public static bool IsConversionRequired(XmlDocument content, int targetVersion)
            => GetVersion(content) < targetVersion;

        public static XmlDocument Convert(int currentVersion, XmlDocument content)
        {
            var result = (XmlDocument)content.Clone();

            // Here is the place where the only supported ancestor is converted to the latest file version
            // 1000 is the only supported ancestor
            if (IsConversionRequired(content, 2000))
            {
                result = Convert1000To2000(content);
            }

            // 2000 ancestor
            if (IsConversionRequired(content, 2500))
            {
                result = Convert2000To2500(content);
            }

            // Each check reads the version still stored in content, which changes only at the end,
            // so a file at 1000 runs all three steps.
            if (IsConversionRequired(content, 2600))
            {
                result = Convert2500To2600(content);
            }

            // At the end the content is set to the latest version.
            content.SelectSingleNode("/Project/@Version").Value = currentVersion.ToString();

            return result;
        }

        /// <summary>
        /// Walks the node and all its descendants depth first. The value is kept, but the renamed
        /// attribute moves to the end of the attribute list, since the new name is added before the
        /// old one is removed.
        /// </summary>
        public static void RenameAttributeRecursive(XmlNode node, string oldName, string newName)
        {
            if (node == null)
                return;

            // Check if the node has the old attribute, and if it does, change it to the new name.
            if (node.Attributes?[oldName] != null)
            {
                ((XmlElement)node).SetAttribute(newName, node.Attributes[oldName].Value);
                ((XmlElement)node).RemoveAttribute(oldName);
            }

            // Search this node's children.
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (var child in node.ChildNodes)
            {
                // ChildNodes also yields text and comment nodes; their Attributes is null, so for
                // them only the recursion happens.
                RenameAttributeRecursive((XmlNode)child, oldName, newName);
            }
        }

        /// <summary>
        /// Only Element tags whose DrawingType is Help or Contour get a Color of three
        /// semicolon-separated values; other drawing types get none.
        /// </summary>
        public static void AddColorAttributeToElementInVersion1000(XmlDocument content)
        {
            foreach (XmlElement element in content.GetElementsByTagName("Element"))
            {
                if (element.Attributes["DrawingType"] != null)
                {
                    if (element.Attributes["DrawingType"].Value == "Help")
                        element.SetAttribute("Color", "0;102;153");
                    else if (element.Attributes["DrawingType"].Value == "Contour")
                        element.SetAttribute("Color", "255;0;0");
                }
            }
        }

        private static XmlDocument Convert1000To2000(XmlDocument content)
        {
            // GUID attributes anywhere in the document are renamed to Guid before the other
            // changes, matching the Guid name used for the wheels created below.
            RenameAttributeRecursive(content, "GUID", "Guid");

            AddColorAttributeToElementInVersion1000(content);

            // Every NCG under Workpiece gets a new Programs element, even one without a Technology
            // child.
            var ncgs = content.SelectNodes("/Project/Workpiece/NCG");
            var diamterIndexList = new List<(string label, double diameter, XmlNode node)>();

            foreach (XmlNode item in ncgs)
            {
                var programmsNode = item.OwnerDocument.CreateElement("Programs");
                item.AppendChild(programmsNode);

                var technology = item.SelectSingleNode("Technology");
                if (technology != null)
                {
                    var ncCodeOldVersionAttribute = technology.Attributes.GetNamedItem("NCCode");
                    var ncCommentOldVersionAttribute = technology.Attributes.GetNamedItem("NCCodeComment");
                    var wheelDiameterOldVersionAttribute = technology.Attributes.GetNamedItem("WheelDiameter");
                    // One Program is created per Technology. CodeType, the copied Drawing and the
                    // Code child are added only when NCCode exists, and the old attributes stay on
                    // Technology.
                    var programNode = technology.OwnerDocument.CreateElement("Program");
                    programmsNode.AppendChild(programNode);
                    if (ncCodeOldVersionAttribute != null)
                    {
                        var typeAttribute = technology.OwnerDocument.CreateAttribute("CodeType");
                        typeAttribute.Value = "NCG";
                        programNode.Attributes.Append(typeAttribute);
                        var drawing = technology.SelectSingleNode("Drawing");
                        var drawingCopy = drawing?.CloneNode(true);
                        if (drawing != null)
                            programNode.AppendChild(drawingCopy);
                        var codeNode = technology.OwnerDocument.CreateElement("Code");
                        codeNode.InnerText = ncCodeOldVersionAttribute.Value;
                        programNode.AppendChild(codeNode);
                    }
                    if (ncCommentOldVersionAttribute != null)
                    {
                        var commentAttribute = technology.OwnerDocument.CreateAttribute("Comment");
                        commentAttribute.Value = ncCommentOldVersionAttribute.Value;
                        programNode.Attributes.Append(commentAttribute);
                    }

                    if (wheelDiameterOldVersionAttribute != null)
                    {
                        var nowTime = DateTime.Now;
                        // The label joins the NCG's Label with the local time and date in the
                        // current culture's short formats, so repeated conversions give different
                        // labels; the NCG must have a Label attribute.
                        var label = $"{item.Attributes.GetNamedItem("Label").Value} autogenerated at {nowTime.ToShortTimeString()} {nowTime.ToShortDateString()}";
                        // The Technology node is kept with the diameter so the wheel reference can
                        // be attached to it below.
                        diamterIndexList.Add((label, wheelDiameterOldVersionAttribute.Value.ToDouble(), technology));
                    }
                }
            }

            // Tools and GrindingWheels are added only when at least one Technology had a
            // WheelDiameter. Each entry yields one DefaultWheel with a fresh Guid, width 30 and
            // the diameter written in invariant culture, so 12.5 is stored as "12.5".
            if (diamterIndexList.Any())
            {
                var toolsNode = content.CreateElement("Tools");
                var wheelsNode = content.CreateElement("GrindingWheels");
                diamterIndexList
                    .Select(
                        tuple =>
                        {
                            var defaultWheelNode = content.CreateElement("DefaultWheel");
                            var labelAttribute = content.CreateAttribute("Label");
                            var guidAttribute = content.CreateAttribute("Guid");
                            var diameterAttribute = content.CreateAttribute("Diameter");
                            var widthAttribute = content.CreateAttribute("Width");

                            labelAttribute.Value = tuple.label;
                            guidAttribute.Value = Guid.NewGuid().ToString();
                            diameterAttribute.Value = tuple.diameter.ToString(CultureInfo.InvariantCulture);
                            widthAttribute.Value = "30";

                            defaultWheelNode.Attributes.Append(labelAttribute);
                            defaultWheelNode.Attributes.Append(guidAttribute);
                            defaultWheelNode.Attributes.Append(diameterAttribute);
                            defaultWheelNode.Attributes.Append(widthAttribute);

                            // The wheel's Guid is copied into a GrindingWheel attribute, which
                            // links the Technology to its wheel.
                            var wheelValueAttribute = content.CreateAttribute("GrindingWheel");
                            wheelValueAttribute.Value = guidAttribute.Value;
                            tuple.node.Attributes.Append(wheelValueAttribute);

                            return defaultWheelNode;
                        })
                    .ForEach(x => wheelsNode.AppendChild(x));

                toolsNode.AppendChild(wheelsNode);
                // Tools is appended after the existing children of Project.
                content.Select("/Project").AppendChild(toolsNode);
            }

            return content;
        }

        private static XmlDocument Convert2000To2500(XmlDocument content)
        {
            // Both rewrites run before the boolean pass, which then walks from every top-level
            // child of the document down.
            Convert2000ControlUnitNode(content);
            Convert2000TechnologyNode(content);

            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (var item in content.ChildNodes)
            {
                ConvertStringToBooleanValues(item);
            }

            return content;
        }

        private static void Convert2000ControlUnitNode(XmlDocument content)
        {
            var controlUnitNode = content.SelectSingleNode("/Project/Machine/ControlUnit");
            if (controlUnitNode == null)
                return;

            Replace2000ControlUnitNode(content, controlUnitNode);
        }

        private static void Convert2000TechnologyNode(XmlDocument content)
        {
            // The descendant search updates Technology nodes at any depth, not only those under
            // NCG.
            var technologyNodes = content.SelectNodes(".//Technology");
            if (technologyNodes == null)
                return;

            for (var i = 0; i < technologyNodes.Count; i++)
            {
                var internalExternalAttribute = technologyNodes[i].Attributes["InternalExternal"];
                if (internalExternalAttribute == null)
                    continue;
                var externalAttribute = content.CreateAttribute("External");
                // Only the exact value combo.external maps to true; any other value becomes false.
                externalAttribute.Value = internalExternalAttribute.Value.Equals("combo.external") ? "true" : "false";
                technologyNodes[i].Attributes.Remove(internalExternalAttribute);
                technologyNodes[i].Attributes.Append(externalAttribute);
            }
        }

        private static void Replace2000ControlUnitNode(XmlDocument content, XmlNode controlUnit)
        {
            // A new ControlUnitType element is appended under Machine. The old ControlUnit loses
            // all attributes and children but stays in the document, and a ControlUnit without a
            // Type attribute throws here.
            var newNode = content.CreateElement("ControlUnitType");
            var attribute = content.CreateAttribute("Type");
            newNode.Attributes.Append(attribute);

            if (controlUnit.Attributes != null)
                attribute.Value = controlUnit.Attributes["Type"].Value == "0" ? "1" : "2"; // ControleUnityType1 if type == 0, ControleUnityType2 else

            content.SelectSingleNode("/Project/Machine").AppendChild(newNode);
            controlUnit.RemoveAll();
        }

        private static XmlDocument Convert2500To2600(XmlDocument content)
        {
            // Without ControlUnitType the step is skipped entirely, so no Technology gets a
            // SharpEdges attribute.
            var controlUnitNode = content.SelectSingleNode("/Project/Machine/ControlUnitType");
            if (controlUnitNode == null)
                return content;

            var ncgTechnologyNodes = content.SelectNodes("/Project/Workpiece/NCG/Technology");
            if (ncgTechnologyNodes == null)
                return content;

            for (var i = 0; i < ncgTechnologyNodes.Count; i++)
            {
                var sharpEdgeAttribute = content.CreateAttribute("SharpEdges");
                sharpEdgeAttribute.Value = "false";
                // Every NCG Technology gets SharpEdges, false by default. It takes a ToolOffset of
                // true only when ControlUnitType's Type is 3 or 6, so Type 3 with ToolOffset true
                // gives true and Type 1 with ToolOffset true gives false.
                var toolOffsetAttribute = ncgTechnologyNodes[i].Attributes?["ToolOffset"];
                sharpEdgeAttribute.Value = "false";
                if (toolOffsetAttribute != null)
                {
                    if (controlUnitNode.Attributes?["Type"].Value == "3" ||
                        controlUnitNode.Attributes?["Type"].Value == "6")
                        sharpEdgeAttribute.Value = toolOffsetAttribute.Value == "true" ? "true" : "false";
                }
                ncgTechnologyNodes[i].Attributes?.Append(sharpEdgeAttribute);
            }
            return content;
        }

        private static void ConvertStringToBooleanValues(object obj)
        {
            // Only attribute values exactly equal to False or True are lowercased; other casings
            // such as FALSE, and all other values, stay unchanged.
            var node = (XmlNode)obj;
            if (node.Attributes != null)
                for (var i = 0; i < node.Attributes.Count; i++)
                {
                    var attributeValue = node.Attributes[i].Value;
                    if (attributeValue != null)
                    {
                        if (attributeValue.Equals("False"))
                            node.Attributes[i].Value = "false";
                        else if (attributeValue.Equals("True"))
                            node.Attributes[i].Value = "true";
                    }
                }

            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (var item in node.ChildNodes)
            {
                // Recursion covers every descendant, including text nodes, whose null Attributes
                // skip the loop above.
                ConvertStringToBooleanValues(item);
            }
        }
    }
}

namespace Nortabex.Geometry.Core.Extensions
{
    using System;
    using System.Text;

    using Nortabex.Geometry.Common;
    using Nortabex.Geometry2D.Tools.Profiling.Contact;

    /// <summary>
    /// Class with extensions for converting elements into code.
    /// </summary>
    public static class ContactElementToCodeExtension
    {
        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="contactElement">The contact element.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        /// <exception cref="NotImplementedException">No generic code generation.</exception>
        public static string ToCode(this IContactElement contactElement, int digits = 16)
        {
            // Only arcs and corners have a generator. Any other contact element type throws, so a
            // new implementation needs its own branch here.
            if (contactElement is ContactElementArc arc)
            {
                return arc.ToCode();
            }

            if (contactElement is ContactElementCorner corner)
            {
                return corner.ToCode();
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="contactElement">The contact element.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this ContactElementArc contactElement, int digits = 16)
        {
            StringBuilder actualSb = new StringBuilder();

            // Writes a constructor call with one argument per line and CRLF line ends. Argument
            // order is geometry, tool center point, start normal, end normal, direction flag, id,
            // index.
            actualSb.Append("new ContactElementArc(\r\n");
            actualSb.Append(contactElement.Arc.ToCode() + ",\r\n");
            actualSb.Append(contactElement.Tcp.ToCode() + ",\r\n");
            actualSb.Append(contactElement.StartNormal.ToCode() + ",\r\n");
            actualSb.Append(contactElement.EndNormal.ToCode() + ",\r\n");
            // Written as lowercase literals so the text compiles as C#.
            actualSb.Append((contactElement.CounterClockWise ? "true" : "false") + ",\r\n");
            actualSb.Append(contactElement.Id + ",\r\n");
            // The last argument has no trailing comma, so the closing parenthesis stays valid.
            actualSb.Append(contactElement.IndexInToolGeometry + "\r\n");
            actualSb.Append(")\r\n");

            return actualSb.ToString();
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="contactElement">The contact element.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this ContactElementCorner contactElement, int digits = 16)
        {
            StringBuilder actualSb = new StringBuilder();

            actualSb.Append("new ContactElementCorner(\r\n");
            // Same layout as the arc variant, with the start point in the first slot instead of an
            // arc.
            actualSb.Append(contactElement.StartPoint.ToCode() + ",\r\n");
            actualSb.Append(contactElement.Tcp.ToCode() + ",\r\n");
            actualSb.Append(contactElement.StartNormal.ToCode() + ",\r\n");
            actualSb.Append(contactElement.EndNormal.ToCode() + ",\r\n");
            actualSb.Append((contactElement.CounterClockWise ? "true" : "false") + ",\r\n");
            actualSb.Append(contactElement.Id + ",\r\n");
            actualSb.Append(contactElement.IndexInToolGeometry + "\r\n");
            actualSb.Append(")\r\n");

            return actualSb.ToString();
        }
    }
}

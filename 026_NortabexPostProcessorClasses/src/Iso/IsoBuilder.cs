using System;
using Nortabex.Annotations;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso
{
    [ExcludedFromCodeAnalysis]
    public class IsoBuilder<T> : IIsoBuilder<T> where T : class, IIsoBuilder<T>
    {
        public IValueConverter Converter { get; }
        public bool UnitInch { get; }

        /// <summary>
        /// Terminator appended by LineFeed; it is stored as given and never trimmed.
        /// </summary>
        private readonly string _lineFeed;

        /// <summary>
        /// Holds the block that is still open; AddString appends to it, and LineFeed, ToString and
        /// ResetString clear it.
        /// </summary>
        private string _currentString = string.Empty;

        public IsoBuilder(bool unitInch, string lineFeed, IValueConverter converter)
        {
            _lineFeed = lineFeed;
            UnitInch = unitInch;
            Converter = converter;
            // Numbering starts at 1, so the first LineNumber call writes N10.
            CurrentLineNumber = 1;
        }

        public int CurrentLineNumber { get; private set; }

        /// <summary>
        /// Returns the pending text and then clears it, so a second call in a row returns an empty
        /// string. The line counter is not advanced.
        /// </summary>
        public override string ToString()
        {
            string returnString = _currentString;

            ResetString();

            return returnString;
        }

        public void ResetLineNumber(int startValue = 1)
        {
            CurrentLineNumber = startValue;
        }

        /// <summary>
        /// Leading and trailing spaces are trimmed before the terminator is added, which removes
        /// the space left after the last word. The counter is incremented after the block is
        /// returned, so CurrentLineNumber already points at the next block.
        /// </summary>
        public string LineFeed()
        {
            string returnString = _currentString.Trim() + _lineFeed;

            _currentString = string.Empty;

            CurrentLineNumber += 1;

            return returnString;
        }

        public void ResetString()
        {
            _currentString = string.Empty;
        }

        /// <summary>
        /// The cast yields null unless the runtime type of this builder is T itself or derives from
        /// it, so each concrete builder must pass its own type as T.
        /// </summary>
        public T AddString(string str)
        {
            _currentString += str;

            return this as T;
        }

        //Basic Iso Commands
        public virtual T X(double value, double scaleFactor)
        {
            return AddString("X" + ScalableToString(value * scaleFactor) + " ");
        }

        public virtual T Y(double value, double scaleFactor)
        {
            return AddString("Y" + ScalableToString(value * scaleFactor) + " ");
        }

        public virtual T Z(double value, double scaleFactor)
        {
            return AddString("Z" + ScalableToString(value * scaleFactor) + " ");
        }

        /// <summary>
        /// A NaN angle writes nothing and leaves the buffer unchanged. Other values are formatted
        /// with 3 decimals and are not scaled.
        /// </summary>
        public virtual T B(double value)
        {
            if (double.IsNaN(value))
            {
                return this as T;
            }

            return AddString("B" + Converter.DoubleToString(value, 3) + " ");
        }

        /// <summary>
        /// The radius is formatted without any scale factor.
        /// </summary>
        public virtual T R(double value)
        {
            return AddString("R" + ScalableToString(value) + " ");
        }

        public virtual T I(double value, double scaleFactor)
        {
            return AddString("I" + ScalableToString(value * scaleFactor) + " ");
        }

        public virtual T J(double value, double scaleFactor)
        {
            return AddString("J" + ScalableToString(value * scaleFactor) + " ");
        }

        public virtual T LineNumber()
        {
            return AddString("N" + CurrentLineNumber * 10 + " ");
        }

        /// <summary>
        /// The converter's text is appended as is, with no letter prefix added here.
        /// </summary>
        public virtual T F(double feed)
        {
            return AddString(Converter.DoubleToFeed(feed) + " ");
        }

        /// <summary>
        /// No trailing space is added, and only the inner edges are trimmed: "A " and " 5" become
        /// "A=5".
        /// </summary>
        public virtual T Equals(string first, string second)
        {
            return AddString(first.TrimEnd() + "=" + second.TrimStart());
        }

        public virtual T Tool(int toolId)
        {
            return AddString("T" + toolId + " ");
        }

        /// <summary>
        /// Pads to at least two digits, so G(1) gives "G01 " and G(209) gives "G209 ".
        /// </summary>
        public virtual T G(int nr)
        {
            return AddString("G" + nr.ToString("00") + " ");
        }

        public virtual T G00()
        {
            return G(0);
        }

        public virtual T G01()
        {
            return G(1);
        }

        public virtual T G02()
        {
            return G(2);
        }

        public virtual T G03()
        {
            return G(3);
        }

        public virtual T G40()
        {
            return G(40);
        }

        public virtual T G41()
        {
            return G(41);
        }

        public virtual T G42()
        {
            return G(42);
        }

        public virtual T G52()
        {
            return G(52);
        }

        public virtual T G90()
        {
            return G(90);
        }

        public virtual T G91()
        {
            return G(91);
        }

        public virtual T G209()
        {
            return G(209);
        }

        /// <summary>
        /// Uses the same two-digit padding as G, so M(99) gives "M99 " and M(128) gives "M128 ".
        /// </summary>
        public virtual T M(int nr)
        {
            return AddString("M" + nr.ToString("00") + " ");
        }

        public virtual T M99()
        {
            return M(99);
        }

        public virtual T M128()
        {
            return M(128);
        }

        public virtual T M129()
        {
            return M(129);
        }

        public virtual T M144()
        {
            return M(144);
        }

        public virtual T M145()
        {
            return M(145);
        }

        /// <summary>
        /// Multiplies once more, by 1.0 unless a factor is given. The axis methods pass an already
        /// scaled value and no factor.
        /// </summary>
        protected string ScalableToString(double value, double scaleFactor = 1.0)
        {
            return Converter.ScalableDoubleToString(value * scaleFactor);
        }
    }
}

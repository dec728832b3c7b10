/*
 * Parses and evaluates a one-variable formula by recursive descent over the text itself, without a
 * separate token list or tree. Evaluate makes a lowercased, space-free copy and resets the read
 * position. ParseSum, ParseProduct, ParsePower and ParseUnary then call one another from lowest to
 * highest precedence, each moving the shared _position forward through Take. An unreadable part
 * throws FormatException, and leftover text is also rejected; both become NaN in Evaluate. Because
 * the position and value fields are shared, one instance must not run two evaluations at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Nortabex.ToolCollection.TCMath.Algorithms
{
    /// <summary>
    /// Evaluates a formula in one variable: numbers (dot or comma decimals), + - * / ^, parentheses,
    /// pi, e and the functions below (angles in radians). Used by 017 StringExtensions.EvaluateToDouble.
    /// </summary>
    public class FunctionHandler
    {
        private static readonly Dictionary<string, Func<double, double>> Functions = new Dictionary<string, Func<double, double>>
        {
            { "sin", Math.Sin }, { "cos", Math.Cos }, { "tan", Math.Tan }, { "asin", Math.Asin }, { "acos", Math.Acos },
            { "atan", Math.Atan }, { "sqrt", Math.Sqrt }, { "abs", Math.Abs }, { "exp", Math.Exp }, { "ln", Math.Log }, { "log", Math.Log10 }
        };

        private readonly string _formula;
        private readonly string _variable;
        private string _text;
        private int _position;
        private double _value;

        public FunctionHandler(string formula, string variable)
        {
            _formula = formula ?? string.Empty;
            // Lowercased to match the lowercased formula text, so the variable name matches
            // regardless of case.
            _variable = (variable ?? string.Empty).ToLowerInvariant();
        }

        /// <summary>
        /// Value of the formula with the variable set to value; NaN if the formula cannot be read.
        /// </summary>
        public double Evaluate(double value)
        {
            _text = _formula.Replace(" ", string.Empty).ToLowerInvariant();
            _position = 0;
            _value = value;
            try
            {
                var result = ParseSum();
                // Text left over after a complete sum makes the result NaN. For example, "2x" with
                // variable x fails because there is no implicit multiplication.
                return _position == _text.Length ? result : double.NaN;
            }
            catch (FormatException)
            {
                return double.NaN;
            }
        }

        private bool Take(char c)
        {
            if (_position < _text.Length && _text[_position] == c) { _position++; return true; }
            return false;
        }

        private double ParseSum()
        {
            var result = ParseProduct();
            while (true)
            {
                if (Take('+')) result += ParseProduct();
                else if (Take('-')) result -= ParseProduct();
                else return result;
            }
        }

        private double ParseProduct()
        {
            var result = ParsePower();
            while (true)
            {
                if (Take('*')) result *= ParsePower();
                else if (Take('/')) result /= ParsePower();
                else return result;
            }
        }

        private double ParsePower()
        {
            var result = ParseUnary();
            // Recursing into ParsePower makes ^ right-associative, so 2^3^2 is 2^9 = 512.
            return Take('^') ? Math.Pow(result, ParsePower()) : result;
        }

        private double ParseUnary()
        {
            // A sign binds looser than ^, so -2^2 gives -4; the same path lets 2^-1 give 0.5.
            if (Take('-')) return -ParsePower();
            if (Take('+')) return ParsePower();
            if (Take('('))
            {
                var result = ParseSum();
                if (!Take(')')) throw new FormatException();
                return result;
            }

            var start = _position;
            if (_position < _text.Length && (char.IsDigit(_text[_position]) || _text[_position] == '.' || _text[_position] == ','))
            {
                while (_position < _text.Length && (char.IsDigit(_text[_position]) || _text[_position] == '.' || _text[_position] == ','))
                    _position++;
                // An 'e' after digits is read as an exponent only when a digit or sign follows it,
                // so 2e3 is 2000. Otherwise the 'e' is left unread, and the formula then fails as
                // leftover text.
                if (_position < _text.Length && _text[_position] == 'e' && _position + 1 < _text.Length && (char.IsDigit(_text[_position + 1]) || _text[_position + 1] == '-' || _text[_position + 1] == '+'))
                {
                    _position += 2;
                    while (_position < _text.Length && char.IsDigit(_text[_position])) _position++;
                }
                // Commas become dots before parsing, so 1,5 reads as 1.5. A run such as 1.2.3
                // passes the scan but fails to parse, which yields NaN.
                return double.Parse(_text.Substring(start, _position - start).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
            }

            while (_position < _text.Length && char.IsLetter(_text[_position])) _position++;
            var name = _text.Substring(start, _position - start);
            // The variable is checked before the constants, so a variable named e or pi hides that
            // constant.
            if (name.Length > 0 && name == _variable) return _value;
            if (name == "pi") return Math.PI;
            if (name == "e") return Math.E;
            // A function needs '(' right after its name. Its argument is read by ParseUnary, so
            // sin(x)^2 is the square of sin x.
            if (Functions.TryGetValue(name, out var function) && _position < _text.Length && _text[_position] == '(') return function(ParseUnary());
            // Reached for an unknown name, or for an empty name when the text has ended or the
            // next character cannot start a value.
            throw new FormatException();
        }
    }
}

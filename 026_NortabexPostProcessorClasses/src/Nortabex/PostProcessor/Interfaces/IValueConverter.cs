/*
 * Formats doubles as NC text under ValueConverterSettings. It has overloads taking an explicit
 * digit count and a separate method for feed values.
 */
using Nortabex.PostProcessor.Classes.Converter;

namespace Nortabex.PostProcessor.Interfaces
{
  public interface IValueConverter
  {
    ValueConverterSettings ValueConverterSettings { get; }

    string ScalableDoubleToString(double value);

    string ScalableDoubleToString(double value, int digits);

    string DoubleToString(double value);

    string DoubleToString(double value, int digits);

    string DoubleToFeed(double feed);
  }
}

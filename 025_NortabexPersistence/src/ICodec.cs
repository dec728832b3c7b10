/*
 * Turns objects into text and back, and merges two texts into one.
 */
namespace Nortabex.Persistence
{
    public interface ICodec
    {
        string Encode(object obj);
        string Merge(string data1, string data2);
        T Decode<T>(string obj);
    }
}

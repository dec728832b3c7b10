/*
 * Turns any object into a string and decodes strings into type T.
 */
namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface ICodec
	{
		string Encode(object obj);
		T Decode<T>(string obj);
	}
}

/*
 * Concrete JSON codec that relies on default serializer settings for all encoding and decoding.
 */
namespace Nortabex.Persistence
{
    public class BasicJsonCodec : JsonCodec
    {
        public BasicJsonCodec() : base()
        {
        }
    }
}

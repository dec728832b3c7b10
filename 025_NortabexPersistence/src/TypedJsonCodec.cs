using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Newtonsoft.Json;

namespace Nortabex.Persistence
{
   [Immutable]
   public class TypedJsonCodec : JsonCodec
   {
      /// <summary>
      /// Writing type names for every object lets polymorphic node data deserialize back to
      /// concrete types.
      /// </summary>
      public TypedJsonCodec()
         : base(new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All })
      {
      }
   }
}

/*
 * Writes JSON with a type name on every value and, on reading, resolves each name through a nested
 * binder that throws JsonSerializationException for any type outside an allow-list. The default
 * binder loads the type first, and a recursive check then judges it along with its element and
 * generic argument types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Nortabex.Persistence
{
   [Immutable]
   public class TypedJsonCodec : JsonCodec
   {
      public TypedJsonCodec()
         : base(new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All, SerializationBinder = new ProjectTypesBinder() })
      {
      }

      /// <summary>
      /// A file may name only the program's own types, the lists, dictionaries and arrays that hold
      /// them, and primitive values or strings; any other type name throws.
      /// </summary>
      private class ProjectTypesBinder : DefaultSerializationBinder
      {
         public override Type BindToType(string assemblyName, string typeName)
         {
            var type = base.BindToType(assemblyName, typeName);

            if (!IsAllowed(type))
            {
               throw new JsonSerializationException($"Type '{typeName}, {assemblyName}' is not allowed in a project file.");
            }

            return type;
         }

         private static bool IsAllowed(Type type)
         {
            if (type.IsArray)
            {
               // Arrays are judged by element type, so Foo[][] recurses twice down to Foo.
               return IsAllowed(type.GetElementType());
            }

            var definition = type.IsGenericType ? type.GetGenericTypeDefinition() : type;

            // Generic arguments must pass too, so List<string> is allowed while Dictionary<string,
            // Uri> fails on Uri.
            return (definition.Assembly.GetName().Name.StartsWith("Nortabex.")
                    || definition == typeof(List<>) || definition == typeof(Dictionary<,>)
                    || definition.IsPrimitive || definition == typeof(string))
                   && type.GetGenericArguments().All(IsAllowed);
         }
      }
   }
}

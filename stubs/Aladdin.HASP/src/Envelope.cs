// Stand-in for the Sentinel HASP envelope, an outside library that no registry serves here: the
// protection attribute that its envelope tool reads after the build. Nothing reads it at run time.
using System;

namespace Aladdin.HASP.Envelope
{
    public enum EnvelopeSymbolObfuscation
    {
        Full,
        Encrypt
    }

    [AttributeUsage(AttributeTargets.All)]
    public class EnvelopeMethodProtectionAttributes : Attribute
    {
        public EnvelopeSymbolObfuscation SymbolObfuscation { get; set; }
        public bool CodeObfuscation { get; set; }
    }
}

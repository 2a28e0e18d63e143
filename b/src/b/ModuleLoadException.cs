/*
 * A serializable exception that reports a C++ module failing to load; its constructors only
 * forward a message, an inner exception or serialized state to Exception.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;

#nullable disable
namespace b
{
  [Serializable]
  internal class ModuleLoadException : Exception
  {
    /// <summary>
    /// This fixed text is available to callers that need to report a second failure raised while
    /// the first one was being handled.
    /// </summary>
    public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

    /// <summary>
    /// This constructor restores the exception during deserialization.
    /// </summary>
    protected ModuleLoadException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public ModuleLoadException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    public ModuleLoadException(string message)
      : base(message)
    {
    }
  }
}

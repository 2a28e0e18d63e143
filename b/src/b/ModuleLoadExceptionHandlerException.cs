/*
 * Extends the module-load exception with a second, nested exception that occurred while the
 * primary one was being handled. The nested exception is carried through serialization under the
 * key "NestedException", and ToString lays out the primary and nested details in labelled blocks.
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
  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    /// <summary>
    /// The placeholders are filled as {0} exception type, {1} message, {2} the inner (primary)
    /// exception text and {3} the nested exception text.
    /// </summary>
    private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
    private Exception _nestedException;

    protected ModuleLoadExceptionHandlerException(
      SerializationInfo info,
      StreamingContext context)
      : base(info, context)
    {
      // The key here must match the one written in GetObjectData, or the nested exception is lost
      // on a round trip.
      this.NestedException = (Exception) info.GetValue("NestedException", typeof (Exception));
      GC.KeepAlive(this);
    }

    public ModuleLoadExceptionHandlerException(
      string message,
      Exception innerException,
      Exception nestedException)
      : base(message, innerException)
    {
      this.NestedException = nestedException;
    }

    public Exception NestedException
    {
      get => this._nestedException;
      set => this._nestedException = value;
    }

    public override string ToString()
    {
      // A missing inner or nested exception becomes an empty string, so its labelled block still
      // appears but is empty; for example, with no nested exception the text between the nested
      // start and end markers is blank.
      string innerText = this.InnerException != null ? this.InnerException.ToString() : string.Empty;
      string nestedText = this.NestedException != null ? this.NestedException.ToString() : string.Empty;
      object[] args = new object[4]
      {
        this.GetType(),
        this.Message ?? string.Empty,
        innerText ?? string.Empty,
        nestedText ?? string.Empty
      };
      string result = string.Format(formatString, args);
      GC.KeepAlive(this);
      return result;
    }

    [SecurityCritical]
    public override void GetObjectData(
      SerializationInfo info,
      StreamingContext context)
    {
      // The base call runs first so the standard Exception fields are stored before the extra
      // nested value is added.
      base.GetObjectData(info, context);
      info.AddValue("NestedException", this.NestedException, typeof (Exception));
      GC.KeepAlive(this);
    }
  }
}

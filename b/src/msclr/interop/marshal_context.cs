/*
 * Collects objects in a linked list and, when disposed, calls Dispose on every entry that
 * implements IDisposable, in list order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;



#nullable disable
namespace msclr.interop
{
  internal class marshal_context : IDisposable
  {
    /// <summary>
    /// Entries that do not implement IDisposable stay in the list and are skipped during cleanup.
    /// </summary>
    internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

    private void CleanUp()
    {
      LinkedList<object>.Enumerator enumerator = this._clean_up_list.GetEnumerator();
      // An empty list returns at once, without entering the loop.
      if (!enumerator.MoveNext())
        return;
      do
      {
        IDisposable current = enumerator.Current as IDisposable;
        if (current != null)
          current.Dispose();
      }
      while (enumerator.MoveNext());
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Entries are released only on the explicit path; a call with disposing false does nothing.
      if (disposing)
        this.CleanUp();
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}

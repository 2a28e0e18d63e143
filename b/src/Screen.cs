/*
 * Describes one display by its index, its full bounds and work area as WPF Rect values, a primary
 * flag and a name, all exposed through plain read-write properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;

#nullable disable
public class Screen
{
  /// <summary>
  /// This static list is shared by every instance rather than held per display.
  /// </summary>
  private static List<Screen> monitors;
  private int _index;
  private Rect _bound;
  private Rect _workArea;
  private bool _isPrimary;
  private string _name;

  public int Index
  {
    get => this._index;
    set => this._index = value;
  }

  public Rect Bound
  {
    get => this._bound;
    set => this._bound = value;
  }

  public Rect WorkArea
  {
    get => this._workArea;
    set => this._workArea = value;
  }

  public bool IsPrimary
  {
    // The primary flag crosses to native callers as a single byte.
    [return: MarshalAs(UnmanagedType.U1)] get => this._isPrimary;
    [param: MarshalAs(UnmanagedType.U1)] set => this._isPrimary = value;
  }

  public string Name
  {
    get => this._name;
    set => this._name = value;
  }
}

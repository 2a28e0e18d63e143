/*
 * A plain mutable record of a monitor's index, full bounds, work-area bounds, primary flag and
 * name.
 */
#nullable disable
public class MonitorInfo
{
  public int Index;
  public int Left;
  public int Top;
  public int Right;
  public int Bottom;
  public int WorkLeft;
  public int WorkTop;
  public int WorkRight;
  public int WorkBottom;
  public bool IsPrimary;
  public string Name;
}

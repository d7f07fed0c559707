using System.Data;

namespace JKLauncher
{
  /// <summary>
  /// The launcher's own DataSet, created once at start. It holds no tables of its own; the
  /// settings and lists are kept in JKLauncherSettingsDataSet.
  /// </summary>
  public class JKLauncherDataSet : DataSet
  {
    public JKLauncherDataSet()
    {
      DataSetName = "JKLauncherDataSet";
    }
  }
}

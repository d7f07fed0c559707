/*
 * Checks the typed settings DataSet on its own, without any window. Rows of every table written
 * with WriteXml come back through ReadXml into a new data set. The Level and Mod tables reject a
 * second row with the same ID. Select on those tables yields arrays of their typed row classes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace JKLauncher.Tests
{
  public class SettingsDataSetTests
  {
    [Fact]
    public void RowsInEveryTableComeBackFromTheSettingsFile()
    {
      JKLauncherSettingsDataSet dataSet = new JKLauncherSettingsDataSet();
      JKLauncherSettingsDataSet.JKLauncherSettingsRow settings = dataSet.JKLauncherSettings.NewJKLauncherSettingsRow();
      dataSet.JKLauncherSettings.AddJKLauncherSettingsRow(settings);
      // Point, Size and FormWindowState columns must survive the XML text form.
      settings.MainFormLocation = new Point(10, 20);
      settings.MainFormWindowSize = new Size(640, 480);
      settings.MainFormWindowState = FormWindowState.Maximized;
      settings.JKGameExeFileName = "jk.exe";
      settings.MotSGameExeFileName = "jkm.exe";
      dataSet.GameListingColumn.AddGameListingColumnRow("Name", "ASC", 120);
      dataSet.DirectGame.AddDirectGameRow("127.0.0.1");
      dataSet.LevelDownload.AddLevelDownloadRow(false, true, "Level", "level.zip", null, "me", "2026", "http://x/level.zip", "7");
      dataSet.Level.AddLevelRow(false, true, true, "Arena", "arena.gob", null, "me", "2026", null, null, "arena.gob", "Deathmatch (DM)", "jk");
      dataSet.Mod.AddModRow(false, false, true, "Mod", "mod.gob", null, "me", "2026", null, null, "mod.gob", "<unknown>", "1 MB", "jk");
      dataSet.ChatAccount.AddChatAccountRow(false, false, true, "localhost", "6667", "", "Gaming", "#gaming");
      dataSet.ChatNicknames.AddChatNicknamesRow("nick", "user", "real");

      // A random name under the temp path keeps runs apart, and the finally deletes the file even
      // when an assertion fails.
      string file = Path.Combine(Path.GetTempPath(), "settings_" + Path.GetRandomFileName() + ".xml");
      try
      {
        dataSet.WriteXml(file);
        JKLauncherSettingsDataSet readBack = new JKLauncherSettingsDataSet();
        // Reading into a new data set makes every asserted value come from the file.
        readBack.ReadXml(file);

        JKLauncherSettingsDataSet.JKLauncherSettingsRow row = (JKLauncherSettingsDataSet.JKLauncherSettingsRow)readBack.JKLauncherSettings.Rows[0];
        Assert.Equal(new Point(10, 20), row.MainFormLocation);
        Assert.Equal(new Size(640, 480), row.MainFormWindowSize);
        Assert.Equal(FormWindowState.Maximized, row.MainFormWindowState);
        Assert.Equal("jkm.exe", row.MotSGameExeFileName);
        // SoundsAreEnabled was never set, so true here is the column's default carried through the
        // file.
        Assert.True(row.SoundsAreEnabled);
        Assert.Equal(120, ((JKLauncherSettingsDataSet.GameListingColumnRow)readBack.GameListingColumn.Rows[0]).Width);
        Assert.Equal("127.0.0.1", ((JKLauncherSettingsDataSet.DirectGameRow)readBack.DirectGame.Rows[0]).Server_Address);
        Assert.Equal("7", ((JKLauncherSettingsDataSet.LevelDownloadRow)readBack.LevelDownload.Rows[0]).ID);
        // Find works because Level and Mod have their primary key on ID.
        Assert.Equal("Arena", ((JKLauncherSettingsDataSet.LevelRow)readBack.Level.Rows.Find("arena.gob")).Name);
        Assert.Equal("1 MB", ((JKLauncherSettingsDataSet.ModRow)readBack.Mod.Rows.Find("mod.gob")).Size);
        Assert.Equal("Gaming", readBack.ChatAccount[0].RoomNameVisual);
        Assert.Equal("nick", readBack.ChatNicknames[0].Nickname);
      }
      finally
      {
        File.Delete(file);
      }
    }

    [Fact]
    public void LevelsAndModsAreKeyedOnIdAndSelectGivesTypedRows()
    {
      JKLauncherSettingsDataSet dataSet = new JKLauncherSettingsDataSet();
      dataSet.Level.AddLevelRow(true, false, true, "A", "a.gob", null, null, null, null, null, "a.gob", "<unknown>", "jk");
      // The same ID again breaks the unique key, so ConstraintException is thrown and no second
      // row is added.
      Assert.Throws<ConstraintException>(() =>
        dataSet.Level.AddLevelRow(false, false, true, "A", "a.gob", null, null, null, null, null, "a.gob", "<unknown>", "jk"));
      dataSet.Mod.AddModRow(true, false, true, "M", "m.goo", null, null, null, null, null, "m.goo", "<unknown>", "0", "mots");
      Assert.Throws<ConstraintException>(() =>
        dataSet.Mod.AddModRow(true, false, true, "M", "m.goo", null, null, null, null, null, "m.goo", "<unknown>", "0", "mots"));

      // The filter names the Select column. The cast to a typed row array works because typed
      // tables create their row arrays as their own row class.
      JKLauncherSettingsDataSet.LevelRow[] levels = (JKLauncherSettingsDataSet.LevelRow[])dataSet.Level.Select("Select = true");
      JKLauncherSettingsDataSet.ModRow[] mods = (JKLauncherSettingsDataSet.ModRow[])dataSet.Mod.Select("Select = true");
      Assert.Equal("a.gob", levels[0].ID);
      Assert.Equal("m.goo", mods[0].ID);
    }
  }
}

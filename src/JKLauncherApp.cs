/*
 * Starts the launcher as a single instance and holds state that the rest of the program reaches
 * statically: registry access, data sets, the settings row, option windows and one shared
 * SoundPlayer. Main takes a named mutex, shows the splash form and runs MainForm until it closes.
 * Sound goes through PlaySound, which loads a file asynchronously when needed and plays it once
 * the load completes.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Threading;

namespace JKLauncher
{
  static class JKLauncherApp
  {
    #region variables

    private static Mutex mutex = null;
    public static RegistryJK registryJK = new RegistryJK();
    public static SoundPlayer Player = new SoundPlayer();

    public static JKLauncherDataSet jklauncherDataSet = new JKLauncherDataSet();
    public static JKLauncherSettingsDataSet jklauncherSettingsDataSet = new JKLauncherSettingsDataSet();
    public static readonly string SettingsFile = Application.UserAppDataPath + @"\JKLauncherSettings.xml";

    /// <summary>
    /// Stays null until settings are assigned elsewhere; PlaySound treats null as sounds enabled.
    /// </summary>
    public static JKLauncherSettingsDataSet.JKLauncherSettingsRow jklauncherSettings = null;

    public static JKLauncherOptionsForm JKLauncherOptionsWindow = null;
    public static JkInstallForm jkInstallWindow = null;
    public static JkOptionsForm jkOptionsWindow = null;
    public static MotsOptionsForm motsOptionsWindow = null;

    public static readonly string jkExeHash = @"FC6D3E798DA1CA940232AFEF217CD701D280B0F2F55907B398071E7807DB548C";
    public static readonly string motsExeHash = @"23CD064217F904D36D896F52D3CDD17635BB85441A12E0415C0637504191D974";

    #endregion

    #region entry-point

    [STAThread]
    static void Main()
    {
      bool createdNew = false;

      try
      {
        // Asking for initial ownership means that createdNew being true also makes this process
        // the owner. If creation throws, mutex stays null and the launcher does not start.
        mutex = new Mutex(true, @"{7C13CA59-6EC1-4277-BF19-4132EFCBF3B0}", out createdNew);
      }
      catch { }

      // A mutex that already existed is not owned by this process, so a zero-timeout wait tries to
      // take it without blocking. The wait fails while another instance holds the mutex, and this
      // instance then exits quietly.
      if (createdNew || mutex != null && mutex.WaitOne(TimeSpan.Zero, true))
      {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        try
        {
          Player.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Player_LoadCompleted);

          SplashForm.ShowForm();
          Application.Run(new MainForm());
        }
        catch { }
        finally
        {
          // Releases the ownership gained at creation or by the wait, even when the message loop
          // ended in an exception.
          mutex.ReleaseMutex();
        }
      }
    }

    /// <summary>
    /// Fires after LoadAsync finishes and calls PlaySound again, which now finds the load complete
    /// and plays.
    /// </summary>
    private static void Player_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
      PlaySound();
    }

    #endregion

    #region sounds player methods

    private static void PlaySound()
    {
      try
      {
        if (Player.IsLoadCompleted)
        {
          Player.Play();
        }
        else
        {
          Player.LoadAsync();
        }
      }
      catch  {}
    }

    /// <summary>
    /// Builds the full path from a bare name: "click" becomes StartupPath + "\click.wav". Returns
    /// without playing when a settings row exists and has sounds turned off.
    /// </summary>
    public static void PlaySound(string soundLocation)
    {
      if (jklauncherSettings != null && !jklauncherSettings.SoundsAreEnabled)
        return;

      // Under Mono a relative path with backslashes is not found; the sounds sit beside the program.
      soundLocation = Application.StartupPath + "\\" + soundLocation + ".wav";
      // Assigns only when the path differs, so repeated calls for the same sound keep the current
      // location.
      if (Player.SoundLocation != soundLocation)
      {
        Player.SoundLocation = soundLocation;
      }
      PlaySound();
    }

    #endregion
  }
}

/*
 * Fixed file and folder names shared across the launcher, kept as static readonly fields in
 * structs that carry no instance data. Most are relative names joined to an install or user data
 * folder; jkDefaultInstallPath is the only absolute path.
 */
namespace JKLauncher
{
  public struct FileLocations
  {
    public static readonly string jkCDRootFolder = "gamedata";
    public static readonly string jkDefaultInstallPath = "C:\\Program Files\\LucasArts\\Jedi Knight";
    public static readonly string controlsFolder = "Controls";
    public static readonly string episodeFolder = "Episode";
    public static readonly string modFolder = "Mod";
    public static readonly string playerFolder = "Player";
    public static readonly string resourceFolder = "Resource";

    public static readonly string jkUserDataFolder = "Jedi Knight User Data";
    /// <summary>
    /// Same value as jkUserDataFolder, so both games use one folder name.
    /// </summary>
    public static readonly string motsUserDataFolder = "Jedi Knight User Data";

    public static readonly string levelsFolder = "levels";
    public static readonly string modsFolder = "mods";

    /// <summary>
    /// Contains a backslash, so it names a two-level path under its base folder.
    /// </summary>
    public static readonly string logsGameFolder = @"logs\game";
    public static readonly string logsChatFolder = @"logs\chat";
    public static readonly string patchesFolder = "patches";
  };
  public struct GameEngineFileNames
  {
    public static readonly string jk = "jk.exe";
    public static readonly string jkdll = "jk-extension.dll";
    public static readonly string mots = "jkm.exe";
  };
}

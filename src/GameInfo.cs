using System;

namespace JKLauncher
{
  /// <summary>
  /// One scanned game session, combining raw session fields with the values decoded from them.
  /// </summary>
  public struct GameInfo
  {
    public string scanner;
    // string-value server address
    public string hostAddress;
    // string-value standard server address (because of wildcard address in direct play)
    public string hostStandardAddress;

    public uint sessionFlags;

    /// <summary>
    /// Raw session words as received. The bool settings and tickRate below are decoded copies and
    /// must stay consistent with them.
    /// </summary>
    public uint sessionUser1;
    public uint sessionUser2;
    public uint sessionUser3;
    public uint sessionUser4;

    public Guid instanceGUID;
    public Guid applicationGUID;

    public string version;
    public uint playerCountMaximum;
    public uint playerCount;

    public string gameName;
    public string gamePassword;
    public string episodeGobName;
    public string levelFileName;
    public string modsFileNames;

    // force maximum
    public ushort forceMax;

    // game settings from sessionUser2
    public bool scoreLimitIsSet;
    public bool timeLimitIsSet;
    public bool teamPlayIsSet;
    public bool friendlyFireIsSet;
    public bool characterModelIsAllowed;
    public bool teamChangeIsAllowed;
    public bool cyclingLevelsIsSet;

    // game setting from sessionUser4
    public ushort tickRate;

    public PlayerInfo[] players;
    
    public uint ping;
  }
}

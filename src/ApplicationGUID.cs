using System;

namespace JKLauncher
{
  /// <summary>
  /// The DirectPlay application GUIDs of the two games. A session's application GUID tells
  /// which game hosts it.
  /// </summary>
  public struct ApplicationGUID
  {
    public static readonly Guid JediKnightApplicationGUID = new Guid("{BF0613C0-DE79-11D0-99C9-0060025C2A5A}");
    public static readonly Guid MysteriesOfTheSithApplicationGUID = new Guid("{BF0613C1-DE79-11D0-99C9-0060025C2A5A}");
  }
}

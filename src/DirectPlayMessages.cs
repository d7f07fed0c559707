/*
 * Declares DirectPlay message type codes and byte-exact structures for reading raw DirectPlay
 * data. Pack = 1 removes all padding, so each field sits at the sum of the sizes of the fields
 * before it, and a received buffer maps straight onto the struct.
 */
using System.Runtime.InteropServices;

namespace JKLauncher
{
  /// <summary>
  /// Lobby and DirectPlay codes share one enum and their values overlap (3, 5 and 7 appear in
  /// both). Converting a number to this enum therefore cannot tell the two families apart; the
  /// message's source decides which name applies.
  /// </summary>
  public enum CONST_DPSYSMSGTYPES : int
  {
    // lobby system messages
    DPLSYS_CONNECTIONSETTINGSREAD = 1,
    DPLSYS_DPLAYCONNECTFAILED = 2,
    DPLSYS_DPLAYCONNECTSUCCEEDED = 3,
    DPLSYS_APPTERMINATED = 4,
    DPLSYS_SETPROPERTY = 5,
    DPLSYS_SETPROPERTYRESPONSE = 6,
    DPLSYS_GETPROPERTY = 7,
    DPLSYS_GETPROPERTYRESPONSE = 8,
    DPLSYS_NEWSESSIONHOST = 9,
    DPLSYS_NEWCONNECTIONSETTINGS = 10,

    // directplay system messages
    DPSYS_CREATEPLAYERORGROUP = 3,
    DPSYS_DESTROYPLAYERORGROUP = 5,
    DPSYS_ADDPLAYERTOGROUP = 7,
    DPSYS_DELETEPLAYERFROMGROUP = 33,
    DPSYS_SESSIONLOST = 49,
    DPSYS_HOST = 257,
    DPSYS_SETPLAYERORGROUPDATA = 258,
    DPSYS_SETPLAYERORGROUPNAME = 259,
    DPSYS_SETSESSIONDESC = 260,
    DPSYS_ADDGROUPTOGROUP = 261,
    DPSYS_DELETEGROUPFROMGROUP = 262,
    DPSYS_SECUREMESSAGE = 263,
    DPSYS_STARTSESSION = 264,
    DPSYS_CHAT = 265,
    DPSYS_SETGROUPOWNER = 266,
    DPSYS_SENDCOMPLETE = 269,
  };

  /// <summary>
  /// The fields before sessionInfoSize take 56 bytes, so port sits at offset 6 and serverAddress at
  /// offset 8. From sessionInfoSize on, 80 bytes follow the DirectPlay session description order,
  /// with its two string pointers held as raw 4-byte arrays. That gives 136 bytes in all.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct GameInfoMessage
  {
    public System.UInt16 size;
    public System.UInt32 long1;
    public System.UInt16 port;
    public System.UInt32 serverAddress;
    public System.UInt32 long3;
    public System.UInt16 short2;
    public System.UInt16 short3;
    public System.Byte play1;
    public System.Byte play2;
    public System.Byte play3;
    public System.Byte play4;
    public System.UInt16 type;
    public System.UInt16 short4;
    public System.UInt32 long5;
    public System.UInt32 long6;
    public System.UInt32 long7;
    public System.UInt32 long8;
    public System.UInt32 long9;
    public System.UInt32 long10;
    public System.UInt32 long11;

    public System.UInt32 sessionInfoSize;
    public System.UInt32 sessionFlags;
    /// <summary>
    /// ByValArray fixes each array inline at its SizeConst, so each GUID takes 16 bytes inside the
    /// struct instead of a reference.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] instanceGUID;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] applicationGUID;
    public System.UInt32 maxPlayers;
    public System.UInt32 currentPlayers;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] sessionNameP;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] sessionPasswordP;
    public System.UInt32 dwReserved1;
    public System.UInt32 dwReserved2;
    public System.UInt32 dwUser1;
    public System.UInt32 dwUser2;
    public System.UInt32 dwUser3;
    public System.UInt32 dwUser4;
  };

  /// <summary>
  /// Five consecutive 32-bit values, 20 bytes with no padding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct DirectPlayReceivedMsgPlayer10
  {
    public System.UInt32 playerlongs10_0;
    public System.UInt32 playerlongs10_1;
    public System.UInt32 playerlongs10_2;
    public System.UInt32 playerlongs10_3;
    public System.UInt32 playerlongs10_4;
  }
}

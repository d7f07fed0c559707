namespace JKLauncher
{
  /// <summary>
  /// The DirectPlay 4 datagram sent to UDP port 47624 to ask a host for its session and players
  /// (DPSP_MSG_ENUMPLAYER). The host answers over TCP to the port held big-endian in bytes 6 and
  /// 7, which the scanner fills in with its listener's port.
  /// </summary>
  public struct DirectPlayGameRequest
  {
    public static byte[] directPlayGamesRequestMessage = new byte[]
    {
      // message size 28 in the low 20 bits, token 0xFAB in the high 12 (little-endian)
      0x1C, 0x00, 0xB0, 0xFA,
      // SOCKADDR_IN: family AF_INET, port (big-endian, set by the scanner), address, zero padding
      0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
      // signature "play"
      0x70, 0x6C, 0x61, 0x79,
      // command 4 (DPSP_MSG_ENUMPLAYER), version 14
      0x04, 0x00, 0x0E, 0x00
    };
  }
}

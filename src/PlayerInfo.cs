/*
 * Plain record for one DirectPlay player: ID, short name and two address and port pairs.
 */
namespace JKLauncher
{
  public struct PlayerInfo
  {
    public uint directPlayID;
    public string shortName;
    public bool isValidJKPlayer;
    public string gameDotAddress1;
    public ushort gamePort1;
    public string gameDotAddress2;
    public ushort gamePort2;
  }
}

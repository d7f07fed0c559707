/*
 * Holds an untyped ArrayList of server addresses for a direct scan.
 */
using System.Collections;

namespace JKLauncher
{
  struct DirectScanInfo
  {
    public ArrayList serverAddresses;
  }
}

/*
 * Carries one internet scanner address string.
 */
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;

namespace JKLauncher
{
  struct InternetScanInfo
  {
    public string internetScannerAddress;
  }
}

/*
 * Names a zip file, a target folder and a file extension for an unzip.
 */
namespace JKLauncher
{
  struct UnzipThreadInfo
  {
    public string zipFileName;
    public string targetFolder;
    public string fileExtension;
  }
}

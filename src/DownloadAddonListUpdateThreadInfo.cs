/*
 * Pairs an update text with a count for an addon list.
 */
namespace JKLauncher
{
  struct DownloadAddonListUpdateThreadInfo
  {
    public string listUpdate;
    public int count;
  }
}

/*
 * A value type holding one string, url, which is copied on assignment.
 */
namespace JKLauncher
{
    struct UpdateDownloadCountThreadInfo
    {
        public string url;
    }
}

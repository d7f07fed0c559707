/*
 * Two plain records: the first carries a list request's game, type, URL and folders. The second
 * carries one addon's details plus its active and local flags.
 */
namespace JKLauncher
{
  struct DownloadAddonListThreadInfo
  {
    public string listGame;
    public string listType;

    public string url;

    public string activeFolder;
    public string dataFolder;
  }

  struct DownloadAddonListThreadResultInfo
  {
    public bool addonIsActive;
    public bool addonIsLocal;

    public string id;
    public string name;
    public string description;
    public string fileName;
    public string url;
    public string author;
    public string released;
    public string gametype;
    public string screenshotUrl_01;
    public string screenshotUrl_02;
    public string size;
  }
}

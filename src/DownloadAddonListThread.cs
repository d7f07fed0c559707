using System;
using System.ComponentModel;
using System.Net;
using System.IO;
using System.Xml;

namespace JKLauncher
{
	/// <summary>
	/// Runs on a worker thread. The argument must be a DownloadAddonListThreadInfo. Progress 1
	/// carries the list version stamp and the entry count, and progress 2 carries one entry. Result
	/// stays null on a normal finish; otherwise it is "uptodate", "timeout", "network error"
	/// or "error".
	/// </summary>
	class DownloadAddonListThread : BackgroundWorker
	{
		public DownloadAddonListThread()
		{
			WorkerReportsProgress = true;
			WorkerSupportsCancellation = true;
			DoWork += new DoWorkEventHandler(DownloadAddonListThread_DoWork);
		}

		private void DownloadAddonListThread_DoWork(object sender, DoWorkEventArgs args)
		{
			DownloadAddonListThreadInfo info = (DownloadAddonListThreadInfo)args.Argument;

			// Any other list type does no work and leaves Result null.
			if (info.listType == "level")
			{
				GetLevelList(ref args);
			}
			else if (info.listType == "mod")
			{
				GetModList(ref args);
			}
		}

		private void GetLevelList(ref DoWorkEventArgs args)
		{
			DownloadAddonListThreadInfo info = (DownloadAddonListThreadInfo)args.Argument;
			DownloadAddonListUpdateThreadInfo updateInfo = new DownloadAddonListUpdateThreadInfo();
			DownloadAddonListThreadResultInfo resultInfo = new DownloadAddonListThreadResultInfo();
			string tmpFilePath;
			string tmpActiveFilePath;

			HttpWebRequest req = null;
			HttpWebResponse response = null;
			Stream istrm = null;

			try
			{
				XmlDocument xDoc = new XmlDocument();

				//Check for CancellationPending
				if (CancellationPending == true)
				{
					args.Cancel = true;
					return;
				}

				//Create the URL for the request
				string url = JKLauncherApp.jklauncherSettings.JKLauncherServer;
				//Specify the request type
                url += "?action=GetLevelsUpdate";
				//Set the server version
				url += "&version=";
				url += info.listGame;

				//Send the request
				req = (HttpWebRequest)HttpWebRequest.Create(url);
				response = (HttpWebResponse)req.GetResponse();
				istrm = response.GetResponseStream();
				xDoc.Load(istrm);

				//Check for CancellationPending
				if (CancellationPending == true)
				{
					response.Close();
					args.Cancel = true;
					return;
				}

				//Process the XML data in a memory friendly way
				XmlElement root = xDoc.DocumentElement;

				string currentVersion;

				// Every game other than "jk" is compared against the Mots stamp.
				if (info.listGame == "jk")
				{
					currentVersion = JKLauncherApp.jklauncherSettings.JkLevelsUpdate;
				}
				else
				{
					currentVersion = JKLauncherApp.jklauncherSettings.MotsLevelsUpdate;
				}

				// The first request only fetches a version stamp. If it equals the stored setting,
				// the list is not downloaded at all. A new stamp is only passed on in updateInfo;
				// this method never saves it.
				if (root.InnerText == currentVersion)
				{
					response.Close();
					args.Result = "uptodate";
					return;
				}
				else
				{
					updateInfo.listUpdate = root.InnerText;
				}
			}
			catch (WebException wex)
			{
				// Timeouts are reported apart from other network failures so the caller can tell
				// them apart.
				if (wex.Status == WebExceptionStatus.Timeout)
				{
					if (response != null) response.Close();
					args.Result = "timeout";
				}
				else
				{
					args.Result = "network error";
				}

				return;
			}
			catch
			{
				if (response != null) response.Close();
				args.Result = "error";
				return;
			}

			// Close the version-check response before the list request opens a new one.
			if (response != null) response.Close();

			//Create a new XmlDocument and load our XML from the webserver into it
			try
			{
				XmlDocument xDoc = new XmlDocument();

				string url = info.url;

				//Check for CancellationPending
				if (CancellationPending == true)
				{
					args.Cancel = true;
					return;
				}

				//Send the request
				req = (HttpWebRequest)HttpWebRequest.Create(url);
				response = (HttpWebResponse)req.GetResponse();
				istrm = response.GetResponseStream();
				xDoc.Load(istrm);

				//Check for CancellationPending
				if (CancellationPending == true)
				{
					response.Close();
					args.Cancel = true;
					return;
				}

				//Process the XML data in a memory friendly way
				XmlElement root = xDoc.DocumentElement;
				// A missing count attribute gives an empty string, which Convert.ToInt32 rejects.
				// That ends in "error" before any entry is reported. The count is taken from the
				// attribute, not from the number of nodes found.
				updateInfo.count = System.Convert.ToInt32(root.GetAttribute("count"));

				ReportProgress(1, updateInfo);

				XmlNodeList nodelist = xDoc.SelectNodes("/levels/level");

				//Loop through all of the levels and report them
				for (int i = 0; i < nodelist.Count; i++)
				{
					//Check for CancellationPending
					if (CancellationPending == true)
					{
						response.Close();
						args.Cancel = true;
						return;
					}

					// Any missing child element makes SelectSingleNode return null, so the entry
					// throws and is skipped without being reported.
					try
					{
						XmlNode node = nodelist.Item(i);
						resultInfo.name = node.SelectSingleNode("name").InnerText;
						resultInfo.description = node.SelectSingleNode("description").InnerText;
						resultInfo.fileName = node.SelectSingleNode("fileName").InnerText;
						resultInfo.id = resultInfo.fileName;
						resultInfo.url = node.SelectSingleNode("url").InnerText;
						resultInfo.author = node.SelectSingleNode("author").InnerText;
						resultInfo.released = node.SelectSingleNode("released").InnerText;
						string gametype = node.SelectSingleNode("gametype").InnerText;
						// An unknown game type leaves no label, not the previous entry's.
						resultInfo.gametype = "";

						if (gametype == "sp")
						{
							resultInfo.gametype = "Single Player";
						}
						else if (gametype == "ctf")
						{
							resultInfo.gametype = "Capture the Flag";
						}
						else if (gametype == "dm")
						{
							resultInfo.gametype = "Deathmatch";
						}
						else if (gametype == "jkarena")
						{
							resultInfo.gametype = "JK Arena";
						}
						else if (gametype == "unique")
						{
							resultInfo.gametype = "Unique";
						}

						resultInfo.screenshotUrl_01 = node.SelectSingleNode("screenshotUrl_01").InnerText;
						resultInfo.screenshotUrl_02 = node.SelectSingleNode("screenshotUrl_02").InnerText;
					}
					catch
					{
						continue;
					}
					
					// resultInfo is one object reused for every entry, so both flags must be
					// cleared before each file check.
					resultInfo.addonIsActive = false;
					resultInfo.addonIsLocal = false;

					//Set the active file path
					tmpActiveFilePath = info.activeFolder + "\\" + resultInfo.fileName;

					//Set the local file path
					tmpFilePath = info.dataFolder + "\\" + resultInfo.fileName;

					//Check for active files
					if (File.Exists(tmpActiveFilePath))
					{
						resultInfo.addonIsActive = true;
						resultInfo.addonIsLocal = true;
					}

					//Check for local files
					if (File.Exists(tmpFilePath))
					{
						resultInfo.addonIsLocal = true;
					}

					ReportProgress(2, resultInfo);
				}
			}
			catch
			{
				// Entries already reported stay reported; only the remainder is lost.
				args.Result = "error";
			}

			if (response != null) response.Close();
		}

		private void GetModList(ref DoWorkEventArgs args)
		{
			DownloadAddonListThreadInfo info = (DownloadAddonListThreadInfo)args.Argument;
			DownloadAddonListUpdateThreadInfo updateInfo = new DownloadAddonListUpdateThreadInfo();
			DownloadAddonListThreadResultInfo resultInfo = new DownloadAddonListThreadResultInfo();
			string tmpFilePath;
			string tmpActiveFilePath;

			HttpWebRequest req = null;
			HttpWebResponse response = null;
			Stream istrm = null;

			try
			{
				XmlDocument xDoc = new XmlDocument();

				//Check for CancellationPending
				if (CancellationPending == true)
				{
					args.Cancel = true;
					return;
				}

				//Create the URL for the request
				string url = JKLauncherApp.jklauncherSettings.JKLauncherServer;
				//Specify the request type
				url += "?action=GetModsUpdate";
				//Set the server version
				url += "&version=";
				url += info.listGame;

				//Send the request
				req = (HttpWebRequest)HttpWebRequest.Create(url);
				response = (HttpWebResponse)req.GetResponse();
				istrm = response.GetResponseStream();
				xDoc.Load(istrm);

				//Check for CancellationPending
				if (CancellationPending == true)
				{
					response.Close();
					args.Cancel = true;
					return;
				}

				//Process the XML data in a memory friendly way
				XmlElement root = xDoc.DocumentElement;

				string currentVersion;

				if (info.listGame == "jk")
				{
					currentVersion = JKLauncherApp.jklauncherSettings.JkModsUpdate;
				}
				else
				{
					currentVersion = JKLauncherApp.jklauncherSettings.MotsModsUpdate;
				}

				// Same stamp check as for levels, against the mod settings.
				if (root.InnerText == currentVersion)
				{
					response.Close();
					args.Result = "uptodate";
					return;
				}
				else
				{
					updateInfo.listUpdate = root.InnerText;
				}
			}
			catch (WebException wex)
			{
				if (wex.Status == WebExceptionStatus.Timeout)
				{
					if (response != null) response.Close();
					args.Result = "timeout";
				}
				else
				{
					args.Result = "network error";
				}

				return;
			}
			catch
			{
				if (response != null) response.Close();
				args.Result = "error";
				return;
			}

			if (response != null) response.Close();

			//Create a new XmlDocument and load our XML from the webserver into it
			try
			{
				XmlDocument xDoc = new XmlDocument();

				string url = info.url;

				//Check for CancellationPending
				if (CancellationPending == true)
				{
					args.Cancel = true;
					return;
				}

				//Send the request
				req = (HttpWebRequest)HttpWebRequest.Create(url);
				response = (HttpWebResponse)req.GetResponse();
				istrm = response.GetResponseStream();
				xDoc.Load(istrm);

				//Check for CancellationPending
				if (CancellationPending == true)
				{
					response.Close();
					args.Cancel = true;
					return;
				}

				//Process the XML data in a memory friendly way
				XmlElement root = xDoc.DocumentElement;
				// Same count rule as for levels: a missing attribute ends in "error".
				updateInfo.count = System.Convert.ToInt32(root.GetAttribute("count"));

				ReportProgress(1, updateInfo);

				XmlNodeList nodelist = xDoc.SelectNodes("/mods/mod");

				//Loop through all of the mods and report them
				for (int i = 0; i < nodelist.Count; i++)
				{
					//Check for CancellationPending
					if (CancellationPending == true)
					{
						response.Close();
						args.Cancel = true;
						return;
					}

					// Mods also need a size element; without it the entry is skipped.
					try
					{
						XmlNode node = nodelist.Item(i);
						resultInfo.name = node.SelectSingleNode("name").InnerText;
						resultInfo.description = node.SelectSingleNode("description").InnerText;
						resultInfo.fileName = node.SelectSingleNode("fileName").InnerText;
						resultInfo.id = resultInfo.fileName;
						resultInfo.url = node.SelectSingleNode("url").InnerText;
						resultInfo.author = node.SelectSingleNode("author").InnerText;
						resultInfo.released = node.SelectSingleNode("released").InnerText;
						string gametype = node.SelectSingleNode("gametype").InnerText;
						resultInfo.gametype = "";

						if (gametype == "item")
						{
							resultInfo.gametype = "Item";
						}
						else if (gametype == "force")
						{
							resultInfo.gametype = "Force";
						}
						else if (gametype == "weapon")
						{
							resultInfo.gametype = "Weapon";
						}
						else if (gametype == "skin")
						{
							resultInfo.gametype = "Skin";
						}
						else if (gametype == "sound")
						{
							resultInfo.gametype = "Sound";
						}
						else if (gametype == "texture")
						{
							resultInfo.gametype = "Texture";
						}
						else if (gametype == "gameplay")
						{
							resultInfo.gametype = "Gameplay";
						}
						else if (gametype == "unique")
						{
							resultInfo.gametype = "Unique";
						}

						resultInfo.screenshotUrl_01 = node.SelectSingleNode("screenshotUrl_01").InnerText;
						resultInfo.screenshotUrl_02 = node.SelectSingleNode("screenshotUrl_02").InnerText;
						resultInfo.size = node.SelectSingleNode("size").InnerText;
					}
					catch
					{
						continue;
					}

					// Cleared for each entry because resultInfo is shared across iterations.
					resultInfo.addonIsActive = false;
					resultInfo.addonIsLocal = false;

					//Set the active file path
					tmpActiveFilePath = info.activeFolder + "\\" + resultInfo.fileName;

					//Set the local file path
					tmpFilePath = info.dataFolder + "\\" + resultInfo.fileName;

					//Check for active files
					if (File.Exists(tmpActiveFilePath))
					{
						resultInfo.addonIsActive = true;
						resultInfo.addonIsLocal = true;
					}

					//Check for local files
					if (File.Exists(tmpFilePath))
					{
						resultInfo.addonIsLocal = true;
					}

					ReportProgress(2, resultInfo);
				}
			}
			catch
			{
				args.Result = "error";
			}

			if (response != null) response.Close();
		}
	}
}

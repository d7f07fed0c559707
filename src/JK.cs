/*
 * Reads metadata from episode archive files and lists mod files in a folder. Both archive readers
 * skip the first 12 bytes and read a 32-bit entry count. They then walk a directory of 136-byte
 * entries (offset, length, 128-byte NUL-padded name) until the wanted name appears. At that point
 * they seek to the entry's offset and read it as text. Each reader swallows exceptions and keeps a
 * bracketed placeholder, so callers still get a displayable string for missing or malformed
 * archives.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace JKLauncher
{
  /// <summary>
  /// Static helpers only; the class keeps no state between calls.
  /// </summary>
  class JK
  {
    // Read the specified episode gob file to get the episode name and gametype.
    public static void GetEpisodeNameAndGametype(string episodePathFileName, ref string episodeName, ref string gametype)
    {
      FileStream episodeFileStream = null;
      BinaryReader binaryReader = null;
      StreamReader textReader = null;

      // Defaults are set before the try so any failure leaves them, e.g. "C:\games\mine.gob"
      // yields "<mine>" and "<unknown>".
      episodeName = "<" + Path.GetFileNameWithoutExtension(episodePathFileName) + ">";
      gametype = "<unknown>";

      try
      {
        // Open the episode gob file
        FileInfo episodeInfo = new FileInfo(episodePathFileName);

        episodeFileStream = episodeInfo.Open(FileMode.Open, FileAccess.Read, FileShare.Read);
        binaryReader = new BinaryReader(episodeFileStream);

        // Skips the 12-byte header; the entry count is stored right after it.
        episodeFileStream.Seek(12, SeekOrigin.Begin);

        int fileCount = binaryReader.ReadInt32();
        for (int i = 0; i < fileCount; ++i)
        {
          int fileOffset = binaryReader.ReadInt32();
          int fileLength = binaryReader.ReadInt32();
          // Each entry is 4 + 4 + 128 = 136 bytes, so reading all three fields keeps the reader
          // aligned on the next entry; the name is cut at its first NUL.
          string fileTitle = System.Text.Encoding.ASCII.GetString(binaryReader.ReadBytes(128));
          fileTitle = fileTitle.Remove(fileTitle.IndexOf('\0'));

          if (fileTitle == "episode.jk")
          {
            // Seeking moves the shared stream, so the StreamReader starts at this entry's data
            // rather than at the directory.
            episodeFileStream.Seek(fileOffset, SeekOrigin.Begin);
            textReader = new StreamReader(episodeFileStream);         // Turn it into a textual file

            string fileLine = "";
            string fileLineTrim = "";
            string[] fileLineSplit;

            // Get is name, which should be the first uncommented line in the file
            fileLine = textReader.ReadLine();
            fileLineTrim = fileLine.Trim();
            // Only the very first line is checked; if it is blank or a comment the placeholder
            // name stays. A line such as "My Episode" split on quotes gives My Episode as the
            // first piece.
            if (fileLineTrim != "" && fileLineTrim[0] != '#')
            {
              fileLineSplit = fileLineTrim.Split(new char[] { '"' }, StringSplitOptions.RemoveEmptyEntries);
              episodeName = fileLineSplit[0];
            }

            // Search for the gametype
            while (fileLine != null)
            {
              // The first line was already consumed above, so the search starts with the next one
              // and stops at the first type line or an end line.
              fileLine = textReader.ReadLine();
              fileLineTrim = fileLine.Trim();
              if (fileLineTrim != "" && fileLineTrim[0] != '#' && fileLineTrim.ToLower() != "end")
              {
                // For example "TYPE 2" splits into TYPE and 2, matches case-insensitively, and
                // maps to "Deathmatch (DM)".
                fileLineSplit = fileLineTrim.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);

                if (fileLineSplit[0].ToLower() == "type")
                {
                  gametype = GetGametypeFromTextNumber(fileLineSplit[1]);
                  break;
                }
              }
              else if (fileLineTrim.ToLower() == "end")
                break;
            }

            textReader.Close();
            // Leaves the directory loop once the episode entry has been handled.
            break;
          }
        }
      }
      catch
      {
        // Ignore an exception, just use default episodeName and gametype
      }
      finally
      {
        if (binaryReader != null)
          binaryReader.Close();

        if (episodeFileStream != null)
          episodeFileStream.Close();
      }
    }


    // Goes into the 'cogstrings.uni' file and finds out what they call this level file
    public static string GetLevelNameFromFileName(string episodePathFileName, string levelFileName)
    {
      FileStream episodeFileStream = null;
      BinaryReader binaryReader = null;
      StreamReader textReader = null;
      // The placeholder keeps the extension, e.g. "<level1.jkl>", because the extension is
      // stripped only afterwards for matching.
      string answerText = "<" + levelFileName + ">";

      try
      {
        levelFileName = Path.GetFileNameWithoutExtension(levelFileName);

        FileInfo episodeInfo = new FileInfo(episodePathFileName);

        episodeFileStream = episodeInfo.Open(FileMode.Open, FileAccess.Read, FileShare.Read);
        binaryReader = new BinaryReader(episodeFileStream);

        episodeFileStream.Seek(12, SeekOrigin.Begin);

        int fileCount = binaryReader.ReadInt32();
        for (int i = 0; i < fileCount; ++i)
        {
          int fileOffset = binaryReader.ReadInt32();
          int fileLength = binaryReader.ReadInt32();
          string fileTitle = System.Text.Encoding.ASCII.GetString(binaryReader.ReadBytes(128));
          fileTitle = fileTitle.Remove(fileTitle.IndexOf('\0'));

          // Entry names are stored with a backslash path, so the match must include the misc
          // folder.
          if (fileTitle == "misc\\cogstrings.uni")
          {
            episodeFileStream.Seek(fileOffset, SeekOrigin.Begin);
            textReader = new StreamReader(episodeFileStream);         // Turn it into a textual file

            string fileLine = "";
            string fileLineTrim = "";

            // Search until the file finishes or a match is found
            while (fileLine != null)
            {
              fileLine = textReader.ReadLine();
              fileLineTrim = fileLine.Trim();
              if (fileLineTrim != "" && fileLineTrim[0] != '#' && fileLineTrim.ToLower() != "end")
              {
                // A line like "level1" 0 "The First Level" splits on quotes into level1, " 0 " and
                // The First Level once empty pieces are dropped.
                string[] fileLineSplit = fileLineTrim.Split(new char[] { '"' }, StringSplitOptions.RemoveEmptyEntries);

                // The comparison is case-insensitive, and piece 2 is taken as the display name.
                if (levelFileName.ToLower() == fileLineSplit[0].ToLower())
                {
                  answerText = fileLineSplit[2];
                  break;
                }
              }
              else if (fileLineTrim.ToLower() == "end")
                break;
            }

            textReader.Close();
            break;
          }
        }
      }
      catch
      {
        // Ignore an exception, just use default answerText
      }
      finally
      {
        if (textReader != null)
          textReader.Close();

        if (binaryReader != null)
          binaryReader.Close();

        if (episodeFileStream != null)
          episodeFileStream.Close();
      }

      return answerText;
    }


    // Given a string with a number in it, returns gametype
    // type <gametype>
    // 1 - Single Player
    // 2 - Deathmatch
    // 8 - Capture the flag
    public static string GetGametypeFromTextNumber(string numberText)
    {
      // Matching is on the exact text, so "02" returns "<unknown>"; the episode reader passes
      // whitespace-split tokens, so no padding arrives from there.
      if (numberText == "1")
        return "Single Player (SP)";

      else if (numberText == "2")
        return "Deathmatch (DM)";

      else if (numberText == "8")
        return "Special / Capture the Flag (CTF)";

      else
        return "<unknown>";
    }


    // Get the names of the mod files in the specified folder
    public static string GetStringOfModFileNames(string activeModsFolder, string modsFileExtension)
    {
      StringBuilder modsByNameText = new StringBuilder("");
      try
      {
        DirectoryInfo directory = new DirectoryInfo(activeModsFolder);
        // The extension is expected without a dot, e.g. "gob" gives the mask "*.gob".
        string searchMask = "*." + modsFileExtension;
        FileInfo[] gobModList = directory.GetFiles(searchMask);

        try
        {
          foreach (FileInfo modFile in gobModList)
          {
            modsByNameText.Append(" " + modFile.Name);
          }
        }
        catch { }
      }
      catch { }

      // Names are joined with leading spaces and the first one is trimmed, e.g. a.gob and b.gob
      // give "a.gob b.gob". A folder that can't be read gives an empty string.
      return modsByNameText.ToString().TrimStart();
    }
  }
}

/*
 * Builds small gob archives in temporary files and checks that JK reads the episode name, game
 * type and level names from them, falling back to bracketed defaults for a file that is not a gob.
 * WriteGob is internal so GamesTests can put an episode gob where the games pane looks for it.
 */
using System.IO;
using System.Text;
using Xunit;

namespace JKLauncher.Tests
{
  public class JKTests
  {
    // Writes a gob archive: a 12-byte header, the entry count at offset 12, then one 136-byte
    // directory entry per file (offset, length, 128-byte zero-padded name), then the data.
    internal static void WriteGob(string path, params string[] namesAndTexts)
    {
      // Arguments come in name, text pairs, and an odd last argument is ignored. With two files,
      // dataOffset = 16 + 2 * 136 = 288, so the first file's data starts at 288 and the second at
      // 288 plus the first text's length.
      int count = namesAndTexts.Length / 2;
      int dataOffset = 16 + count * 136;
      using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
      {
        // BinaryWriter writes each int as 4 little-endian bytes, so the signature and the two
        // header ints fill 12 bytes and the count lands at offset 12.
        writer.Write(Encoding.ASCII.GetBytes("GOB "));
        writer.Write(0x14);
        writer.Write(0x0C);
        writer.Write(count);
        for (int i = 0; i < count; i++)
        {
          byte[] data = Encoding.ASCII.GetBytes(namesAndTexts[2 * i + 1]);
          // Names are copied into a zeroed 128-byte buffer; a longer name throws from CopyTo.
          byte[] name = new byte[128];
          Encoding.ASCII.GetBytes(namesAndTexts[2 * i]).CopyTo(name, 0);
          writer.Write(dataOffset);
          writer.Write(data.Length);
          writer.Write(name);
          dataOffset += data.Length;
        }
        // Data is written in the same order as the directory, so each stored offset points at its
        // own file's text.
        for (int i = 0; i < count; i++)
        {
          writer.Write(Encoding.ASCII.GetBytes(namesAndTexts[2 * i + 1]));
        }
      }
    }

    [Fact]
    public void GobArchiveGivesEpisodeNameGametypeAndLevelName()
    {
      string gob = Path.Combine(Path.GetTempPath(), "jktest_" + Path.GetRandomFileName() + ".gob");
      WriteGob(gob,
        "misc\\cogstrings.uni", "MSGS 2\n# levels\n\"01arena\" 0 \"The Arena\"\nend\n",
        "episode.jk", "\"Arena Pack\"\n# comment\n\nTYPE 2\nend\n");
      try
      {
        string episodeName = null, gametype = null;
        JK.GetEpisodeNameAndGametype(gob, ref episodeName, ref gametype);
        Assert.Equal("Arena Pack", episodeName);
        // TYPE 2 is expected to read as Deathmatch (DM); the comment and blank lines in episode.jk
        // are skipped.
        Assert.Equal("Deathmatch (DM)", gametype);
        // 01ARENA.jkl matches the 01arena entry regardless of case, and a level missing from the
        // table comes back as its file name in angle brackets.
        Assert.Equal("The Arena", JK.GetLevelNameFromFileName(gob, "01ARENA.jkl"));
        Assert.Equal("<02other.jkl>", JK.GetLevelNameFromFileName(gob, "02other.jkl"));
      }
      finally
      {
        File.Delete(gob);
      }
    }

    [Fact]
    public void FileThatIsNotAGobGivesTheDefaults()
    {
      string path = Path.Combine(Path.GetTempPath(), "notagob_" + Path.GetRandomFileName() + ".gob");
      File.WriteAllText(path, "just text");
      try
      {
        string episodeName = null, gametype = null;
        JK.GetEpisodeNameAndGametype(path, ref episodeName, ref gametype);
        // With no readable gob, the episode name falls back to the file name without extension in
        // angle brackets, the game type to <unknown> and the level to its file name in brackets.
        Assert.Equal("<" + Path.GetFileNameWithoutExtension(path) + ">", episodeName);
        Assert.Equal("<unknown>", gametype);
        Assert.Equal("<01arena.jkl>", JK.GetLevelNameFromFileName(path, "01arena.jkl"));
      }
      finally
      {
        File.Delete(path);
      }
    }
  }
}

// Stand-in for UnofficialPatcher.exe, the program in a patch zip that the options windows run in
// patches\temp as "UnofficialPatcher.exe <exe> <patched exe> UnofficialPatch.dat". The stand-in's
// UnofficialPatch.dat is the whole patched program, so the patcher writes it to the output file
// once the exe and the data are there. patches.py compiles this file with mcs into each zip
// (a managed exe, so that Mono runs it from the unzipped file).
using System.IO;

class UnofficialPatcher
{
    static int Main(string[] args)
    {
        if (args.Length != 3 || !File.Exists(args[0]) || !File.Exists(args[2]))
        {
            return 1;
        }
        File.WriteAllBytes(args[1], File.ReadAllBytes(args[2]));
        return 0;
    }
}

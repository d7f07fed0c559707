/*
 * Holds registry locations for Jedi Knight and Mysteries of the Sith, and saves and restores their
 * DirectPlay application values. Init reads CurrentDirectory, Path, File and CommandLine under
 * each game's DirectPlay key. It keeps each value it finds in a field and copies it into a sibling
 * value with a BackupByJKLauncher suffix. Then it writes a Guid where none exists. Restore writes
 * the kept field values back, so it only has an effect after Init on the same instance.
 */
using System;
using Microsoft.Win32;


namespace JKLauncher
{
    /// <summary>
    /// Paths of each game's own key, in the form Registry.GetValue accepts, with the root hive name
    /// first.
    /// </summary>
    public struct RegistryKeys
    {
        public static readonly string JK = @"HKEY_LOCAL_MACHINE\SOFTWARE\LucasArts Entertainment Company\JediKnight\v1.0";
        public static readonly string MotS = @"HKEY_LOCAL_MACHINE\SOFTWARE\LucasArts Entertainment Company LLC\Mysteries of the Sith\v1.0";
    }

    /// <summary>
    /// Pairs a full key path with a value name under it. Both are stored as given, with no checks.
    /// </summary>
    public struct RegistryKeyAndField
    {
        public string key;
        public string field;

        public RegistryKeyAndField(string iKey, string iField)
        {
            this.key = iKey;
            this.field = iField;
        }
    }

    class RegistryJK
    {
        /// <summary>
        /// Key and value-name pairs for the first game, in a fixed order: two under the publisher's
        /// own key, then three under the DirectPlay application key.
        /// </summary>
        public RegistryKeyAndField[] PotentialJKExeRegistrySettings = new RegistryKeyAndField[]
        { 
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\LucasArts Entertainment Company\JediKnight\v1.0", "Executable"),
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\LucasArts Entertainment Company\JediKnight\v1.0", "Install Path"),
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "Path"),
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "CurrentDirectory"),
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "File")
        };

        /// <summary>
        /// Same layout for the second game, with its own publisher key and DirectPlay application
        /// name.
        /// </summary>
        public RegistryKeyAndField[] PotentialMotSExeRegistrySettings = new RegistryKeyAndField[]
        { 
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\LucasArts Entertainment Company LLC\Mysteries of the Sith\v1.0", "Executable"),
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\LucasArts Entertainment Company LLC\Mysteries of the Sith\v1.0", "Install Path"),
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "Path"),
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "CurrentDirectory"),
            new RegistryKeyAndField(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "File")
        };

        /// <summary>
        /// Values found by Init, or null when the value was absent. Restore writes back only the
        /// non-null ones.
        /// </summary>
        private string commandLineBackupByJKLauncherForJK;
        private string currentDirectoryBackupByJKLauncherForJK;
        private string fileBackupByJKLauncherForJK;
        private string pathBackupByJKLauncherForJK;

        private string commandLineBackupByJKLauncherForMotS;
        private string currentDirectoryBackupByJKLauncherForMotS;
        private string fileBackupByJKLauncherForMotS;
        private string pathBackupByJKLauncherForMotS;

        public void Init()
        {
            // Passing null as the new value makes each call a backup only, so the live values are
            // left untouched. Registry paths are case-insensitive, so Software here names the same
            // key as SOFTWARE in the arrays above.
            this.InitRegistrySetting(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "CurrentDirectory", ref this.currentDirectoryBackupByJKLauncherForJK, null);
            this.InitRegistrySetting(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "Path", ref this.pathBackupByJKLauncherForJK, null);
            this.InitRegistrySetting(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "File", ref this.fileBackupByJKLauncherForJK, null);
            this.InitRegistrySetting(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "CommandLine", ref this.commandLineBackupByJKLauncherForJK, null);
            this.InitRegistrySetting(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "CurrentDirectory", ref this.currentDirectoryBackupByJKLauncherForMotS, null);
            this.InitRegistrySetting(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "Path", ref this.pathBackupByJKLauncherForMotS, null);
            this.InitRegistrySetting(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "File", ref this.fileBackupByJKLauncherForMotS, null);
            this.InitRegistrySetting(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "CommandLine", ref this.commandLineBackupByJKLauncherForMotS, null);

            // GetValue returns null when the key is missing and the default "empty" when only the
            // value is missing, so both cases write this game's GUID. The "B" format gives 32 hex
            // digits with hyphens, in braces. SetValue creates the key if needed, and an existing
            // Guid is never replaced.
            string guidJK = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "Guid", "empty");
            if (guidJK == null || guidJK == "empty")
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "Guid", ApplicationGUID.JediKnightApplicationGUID.ToString("B"));
            }

            string guidMotS = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "Guid", "empty");
            if (guidMotS == null || guidMotS == "empty")
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "Guid", ApplicationGUID.MysteriesOfTheSithApplicationGUID.ToString("B"));
            }
        }

        /// <summary>
        /// Values that were absent at Init are not deleted, and the suffixed backup copies and any
        /// Guid written by Init stay in place. With no prior Init every field is null, so nothing
        /// is written.
        /// </summary>
        public void Restore()
        {
            if (this.currentDirectoryBackupByJKLauncherForJK != null) Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "CurrentDirectory", this.currentDirectoryBackupByJKLauncherForJK);
            if (this.pathBackupByJKLauncherForJK != null) Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "Path", this.pathBackupByJKLauncherForJK);
            if (this.fileBackupByJKLauncherForJK != null) Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "File", this.fileBackupByJKLauncherForJK);
            if (this.commandLineBackupByJKLauncherForJK != null) Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", "CommandLine", this.commandLineBackupByJKLauncherForJK);

            if (this.currentDirectoryBackupByJKLauncherForMotS != null) Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "CurrentDirectory", this.currentDirectoryBackupByJKLauncherForMotS);
            if (this.pathBackupByJKLauncherForMotS != null) Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "Path", this.pathBackupByJKLauncherForMotS);
            if (this.fileBackupByJKLauncherForMotS != null) Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "File", this.fileBackupByJKLauncherForMotS);
            if (this.commandLineBackupByJKLauncherForMotS != null) Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Mysteries of the Sith 1.0", "CommandLine", this.commandLineBackupByJKLauncherForMotS);
        }

        /// <summary>
        /// Reads one value, records it through original_value and mirrors it under name plus
        /// BackupByJKLauncher, so a copy exists in the registry as well as in memory. For example,
        /// a Path value gets a PathBackupByJKLauncher sibling.
        /// </summary>
        private void InitRegistrySetting(string key, string name, ref string original_value, string new_value)
        {
            original_value = (string)Registry.GetValue(key, name, "empty");
            // A stored value equal to "empty" looks the same as an absent one and is treated as
            // absent. A non-string value makes the cast above throw.
            if (original_value != null && original_value != "empty")
            {
                Registry.SetValue(key, name + "BackupByJKLauncher", original_value);
            }
            else
            {
                original_value = null;
            }

            // A replacement is written only when it is non-null, and only after the backup, so the
            // original is copied before it can be overwritten.
            if (new_value != null)
            {
                Registry.SetValue(key, name, new_value);
            }
        }
    }
}

using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Starter2k18
{
    /// <summary>
    /// Raccourci Windows (.lnk) écrit directement au format Shell Link binaire, sans passer par COM.
    /// </summary>
    public static class Shortcut
    {
        // Drapeaux de l'en-tête (LinkFlags)
        private const int HasLinkInfo = 0x02, HasName = 0x04, HasWorkingDir = 0x10, HasArguments = 0x20, HasIconLocation = 0x40, IsUnicode = 0x80;
        private static readonly Guid ClsidShellLink = new Guid("00021401-0000-0000-C000-000000000046");

        /// <summary>
        /// Crée le raccourci lnkFileName vers targetPath. Les arguments, la description, l'icône et le raccourci
        /// clavier (par exemple "Ctrl+Alt+G") à null sont omis.
        /// </summary>
        public static void Create(string lnkFileName, string targetPath, string arguments, string workingDirectory, string description, string hotkey, string iconPath)
        {
            int drapeaux = HasLinkInfo | IsUnicode;
            if (description != null) drapeaux |= HasName;
            if (workingDirectory != null) drapeaux |= HasWorkingDir;
            if (arguments != null) drapeaux |= HasArguments;
            if (iconPath != null) drapeaux |= HasIconLocation;

            FileInfo cible = new FileInfo(targetPath);
            using (BinaryWriter lnk = new BinaryWriter(File.Create(lnkFileName)))
            {
                // En-tête (76 octets)
                lnk.Write(0x4C);
                lnk.Write(ClsidShellLink.ToByteArray());
                lnk.Write(drapeaux);
                lnk.Write(cible.Exists ? (int)FileAttributes.Archive : 0);
                long date = cible.Exists ? cible.LastWriteTimeUtc.ToFileTimeUtc() : 0;
                lnk.Write(date);
                lnk.Write(date);
                lnk.Write(date);
                lnk.Write(cible.Exists ? (int)cible.Length : 0);
                lnk.Write(0);               // IconIndex
                lnk.Write(1);               // SW_SHOWNORMAL
                lnk.Write(ToucheRaccourci(hotkey));
                lnk.Write((short)0);
                lnk.Write(0);
                lnk.Write(0);

                // LinkInfo : volume local et chemin de la cible
                byte[] chemin = Encoding.Default.GetBytes(targetPath + "\0");
                const int tailleEntete = 0x1C, tailleVolume = 0x11;
                lnk.Write(tailleEntete + tailleVolume + chemin.Length + 1);
                lnk.Write(tailleEntete);
                lnk.Write(1);               // VolumeIDAndLocalBasePath
                lnk.Write(tailleEntete);
                lnk.Write(tailleEntete + tailleVolume);
                lnk.Write(0);
                lnk.Write(tailleEntete + tailleVolume + chemin.Length);
                lnk.Write(tailleVolume);
                lnk.Write(3);               // DRIVE_FIXED
                lnk.Write(0);
                lnk.Write(0x10);
                lnk.Write((byte)0);
                lnk.Write(chemin);
                lnk.Write((byte)0);

                // Chaînes, dans l'ordre du format
                foreach (string texte in new[] { description, workingDirectory, arguments, iconPath })
                {
                    if (texte != null)
                    {
                        lnk.Write((short)texte.Length);
                        lnk.Write(Encoding.Unicode.GetBytes(texte));
                    }
                }
                lnk.Write(0);               // Fin des blocs supplémentaires
            }
        }

        // Octet bas : touche virtuelle ; octet haut : Maj 1, Ctrl 2, Alt 4
        private static short ToucheRaccourci(string hotkey)
        {
            if (hotkey == null)
                return 0;
            Keys touches = (Keys)new KeysConverter().ConvertFromInvariantString(hotkey);
            int modificateurs = ((touches & Keys.Shift) != 0 ? 1 : 0) | ((touches & Keys.Control) != 0 ? 2 : 0) | ((touches & Keys.Alt) != 0 ? 4 : 0);
            return (short)((modificateurs << 8) | (int)(touches & Keys.KeyCode));
        }
    }
}

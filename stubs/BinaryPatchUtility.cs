// Remplaçant (stand-in) de BinaryPatchUtility, le projet extérieur qu'utilise FrmStarter et qu'aucun dépôt de
// paquets ne sert ici. Il applique un patch au format BSDIFF40, celui qu'écrit l'outil bsdiff de Debian :
// un en-tête de 32 octets ("BSDIFF40", longueur compressée du bloc de contrôle, longueur compressée du bloc
// des différences, taille du fichier produit), puis les blocs de contrôle, des différences et des ajouts,
// chacun compressé en bzip2 (lus avec le BZip2InputStream de SharpZipLib).
using System;
using System.IO;
using ICSharpCode.SharpZipLib.BZip2;

namespace Starter2k18
{
    public static class BinaryPatchUtility
    {
        private const int TailleEntete = 32;

        /// <summary>
        /// Écrit dans output le fichier obtenu en appliquant à input le patch BSDIFF40.
        /// </summary>
        /// <param name="input">Le fichier d'origine (lu en entier)</param>
        /// <param name="openPatchStream">Ouvre le patch, une fois par bloc</param>
        /// <param name="output">Le fichier mis à jour</param>
        public static void Apply(Stream input, Func<Stream> openPatchStream, Stream output)
        {
            long longueurControle, longueurDifferences, tailleNouveau;
            using (Stream patch = openPatchStream())
            {
                byte[] entete = LireExactement(patch, TailleEntete);
                if (System.Text.Encoding.ASCII.GetString(entete, 0, 8) != "BSDIFF40")
                    throw new InvalidDataException("Le patch n'est pas au format BSDIFF40.");
                longueurControle = LireEntier(entete, 8);
                longueurDifferences = LireEntier(entete, 16);
                tailleNouveau = LireEntier(entete, 24);
                if (longueurControle < 0 || longueurDifferences < 0 || tailleNouveau < 0)
                    throw new InvalidDataException("En-tête BSDIFF40 invalide.");
            }

            byte[] ancien = new byte[input.Length - input.Position];
            LireTout(input, ancien);

            using (Stream controle = OuvrirBloc(openPatchStream, TailleEntete))
            using (Stream differences = OuvrirBloc(openPatchStream, TailleEntete + longueurControle))
            using (Stream ajouts = OuvrirBloc(openPatchStream, TailleEntete + longueurControle + longueurDifferences))
            {
                long positionNouveau = 0, positionAncien = 0;
                while (positionNouveau < tailleNouveau)
                {
                    // Un triplet de contrôle : octets à additionner, octets à ajouter, saut dans l'ancien fichier
                    byte[] triplet = LireExactement(controle, 24);
                    long aAdditionner = LireEntier(triplet, 0), aAjouter = LireEntier(triplet, 8), saut = LireEntier(triplet, 16);
                    if (aAdditionner < 0 || aAjouter < 0 || positionNouveau + aAdditionner + aAjouter > tailleNouveau)
                        throw new InvalidDataException("Bloc de contrôle BSDIFF40 invalide.");

                    byte[] bloc = LireExactement(differences, (int)aAdditionner);
                    for (int i = 0; i < bloc.Length; i++)
                    {
                        long source = positionAncien + i;
                        if (source >= 0 && source < ancien.Length)
                            bloc[i] += ancien[source];
                    }
                    output.Write(bloc, 0, bloc.Length);
                    positionNouveau += aAdditionner;
                    positionAncien += aAdditionner;

                    bloc = LireExactement(ajouts, (int)aAjouter);
                    output.Write(bloc, 0, bloc.Length);
                    positionNouveau += aAjouter;
                    positionAncien += saut;
                }
            }
        }

        private static Stream OuvrirBloc(Func<Stream> openPatchStream, long debut)
        {
            Stream patch = openPatchStream();
            patch.Seek(debut, SeekOrigin.Begin);
            return new BZip2InputStream(patch);
        }

        // Entier de 64 bits au format de bsdiff : petit-boutiste, le bit de poids fort portant le signe
        private static long LireEntier(byte[] octets, int debut)
        {
            long valeur = BitConverter.ToInt64(octets, debut) & long.MaxValue;
            return (octets[debut + 7] & 0x80) != 0 ? -valeur : valeur;
        }

        private static byte[] LireExactement(Stream flux, int nombre)
        {
            byte[] octets = new byte[nombre];
            if (LireTout(flux, octets) != nombre)
                throw new EndOfStreamException("Patch BSDIFF40 tronqué.");
            return octets;
        }

        private static int LireTout(Stream flux, byte[] octets)
        {
            int lus = 0, n;
            while (lus < octets.Length && (n = flux.Read(octets, lus, octets.Length - lus)) > 0)
                lus += n;
            return lus;
        }
    }
}

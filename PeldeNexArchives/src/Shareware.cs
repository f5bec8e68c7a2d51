/*
 * Fills SharewareLib.Data with the product details, a usage limit and key characters, then loads
 * the serial key. Price, name, version and website come from AppLib.SoftwareDesc, and a single
 * limitation caps table ITEM at 20 records. The characters of the key constant are copied into
 * csk, and SerialKey is read last, after every other field has been set.
 */
using System;

namespace PeldeNex.Archives {
    //#####################
    //## Shareware
    //#####################
    //##
    //## Liste des fonctions
    //## ===================
    //##
    //## Public Static Void Init()
    //##
    public class Shareware {
        //#####################
        //## Propriétés
        //#####################
        private const string KeyPlaceholder = "KEY_PLACEHOLDER_1";

        //#####################
        //## Méthodes
        //#####################
        public static void Init() {
            SharewareLib.Data.Price = AppLib.SoftwareDesc.GetPriceWithCurrencySymbol();
            SharewareLib.Data.SoftwareName = AppLib.SoftwareDesc.SoftName;
            SharewareLib.Data.SoftwareVersion = AppLib.SoftwareDesc.GetShortVersionString();
            SharewareLib.Data.RegistrationUrl = AppLib.SoftwareDesc.WebSite;

            // A new one-element array replaces any earlier limitations, so after Init the list
            // holds just this ITEM entry.
            SharewareLib.Data.Limitation = new SharewareLib.LimitationStruct[1];
            SharewareLib.Data.Limitation[0].MaxRecord = 20;
            SharewareLib.Data.Limitation[0].TableName = "ITEM";
            SharewareLib.Data.Limitation[0].Text = "enregistrement par dossier";

            // Slots 0 to 16 of csk each take the character at the same index of KeyPlaceholder.
            // The constant must therefore hold at least 17 characters, or the indexing throws
            // IndexOutOfRangeException. csk is written here, not allocated, so it must already
            // exist with at least 17 slots.
            SharewareLib.Data.csk[0] = Convert.ToChar(KeyPlaceholder[0]);
            SharewareLib.Data.csk[1] = Convert.ToChar(KeyPlaceholder[1]);
            SharewareLib.Data.csk[2] = Convert.ToChar(KeyPlaceholder[2]);
            SharewareLib.Data.csk[3] = Convert.ToChar(KeyPlaceholder[3]);
            SharewareLib.Data.csk[4] = Convert.ToChar(KeyPlaceholder[4]);
            SharewareLib.Data.csk[5] = Convert.ToChar(KeyPlaceholder[5]);
            SharewareLib.Data.csk[6] = Convert.ToChar(KeyPlaceholder[6]);
            SharewareLib.Data.csk[7] = Convert.ToChar(KeyPlaceholder[7]);
            SharewareLib.Data.csk[8] = Convert.ToChar(KeyPlaceholder[8]);
            SharewareLib.Data.csk[9] = Convert.ToChar(KeyPlaceholder[9]);
            SharewareLib.Data.csk[10] = Convert.ToChar(KeyPlaceholder[10]);
            SharewareLib.Data.csk[11] = Convert.ToChar(KeyPlaceholder[11]);
            SharewareLib.Data.csk[12] = Convert.ToChar(KeyPlaceholder[12]);
            SharewareLib.Data.csk[13] = Convert.ToChar(KeyPlaceholder[13]);
            SharewareLib.Data.csk[14] = Convert.ToChar(KeyPlaceholder[14]);
            SharewareLib.Data.csk[15] = Convert.ToChar(KeyPlaceholder[15]);
            SharewareLib.Data.csk[16] = Convert.ToChar(KeyPlaceholder[16]);

            // Runs after every field above is in place.
            SharewareLib.Data.SerialKey = SharewareLib.Key.Load();
        }
    }
}

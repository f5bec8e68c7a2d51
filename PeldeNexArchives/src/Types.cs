/*
 * Defines the enums for periods, companies, people and contracts, with French display labels for
 * the last three. Each ToString maps an enum value through a switch to its label, and the
 * one-argument forms give the singular. Values with no case, including undefined casts, yield an
 * empty string, as None does. Contract.GetCompanyType ties each contract kind to a company kind.
 */
using System;

namespace PeldeNex.Archives {
    public class Types {
        //#########################
        //## Période
        //#########################
        public enum Period {
            None = 0,
            Dayly = 1,
            Monthly = 2,
            Quarterly = 3,
            Yearly = 4
        }

        //#########################
        //## Société
        //#########################
        public class Company {
            public enum Item {
                None = 0,
                Supplier = 1,
                Maintenance = 2,
                Insurance = 3,
                Rent = 4
            }

            /// <summary>
            /// Singular label; same as passing aSeveral as false.
            /// </summary>
            public static String ToString(Item aType) {//{{{
                return Company.ToString(aType, false);
            }//}}}

            public static String ToString(Item aType,
                                          Boolean aSeveral) {//{{{
                // R starts empty and the switch has no default branch, so an undefined value
                // returns "". With aSeveral only the first word is pluralised: Maintenance gives
                // "Société de maintenance", or "Sociétés de maintenance" when aSeveral is true.
                string R = string.Empty;

                switch (aType) {
                    case Item.None:
                        R = "";
                        break;
                    case Item.Supplier:
                        R = "Fournisseur" + (aSeveral ? "s" : "");
                        break;
                    case Item.Maintenance:
                        R = "Société" + (aSeveral ? "s" : "") + " de maintenance";
                        break;
                    case Item.Insurance:
                        R = "Société" + (aSeveral ? "s" : "") + " d'assurance";
                        break;
                    case Item.Rent:
                        R = "Société" + (aSeveral ? "s" : "") + " de location";
                        break;
                }

                return (R);
            }//}}}
        }

        //#########################
        //## Personne
        //#########################
        public class People {
            public enum Item {
                None = 0,
                Owner = 1,
                User = 2
            }

            public static String ToString(Item aType) {//{{{
                // No plural form exists here: Owner gives "Propriétaire" and User gives
                // "Utilisateur".
                string R = string.Empty;

                switch (aType) {
                    case Item.None:
                        R = "";
                        break;
                    case Item.Owner:
                        R = "Propriétaire";
                        break;
                    case Item.User:
                        R = "Utilisateur";
                        break;
                }

                return (R);
            }//}}}
        }

        //#########################
        //## Contrat
        //#########################
        public class Contract {
            public enum Item {
                None = 0,
                Guarantee = 1,
                Maintenance = 2,
                Insurance = 3,
                Rent = 4
            }

            public static String ToString(Item aType) {//{{{
                return (Contract.ToString(aType, false));
            }//}}}

            public static String ToString(Item aType, Boolean aSeveral) {//{{{
                // Same pattern as Company: Guarantee with aSeveral true gives "Contrats de
                // garantie".
                string R = string.Empty;

                switch (aType) {
                    case Item.None:
                        R = "";
                        break;
                    case Item.Guarantee:
                        R = "Contrat" + (aSeveral ? "s" : "") + " de garantie";
                        break;
                    case Item.Maintenance:
                        R = "Contrat" + (aSeveral ? "s" : "") + " de maintenance";
                        break;
                    case Item.Insurance:
                        R = "Contrat" + (aSeveral ? "s" : "") + " d'assurance";
                        break;
                    case Item.Rent:
                        R = "Contrat" + (aSeveral ? "s" : "") + " de location";
                        break;
                }

                return (R);
            }//}}}

            public static Company.Item GetCompanyType(Item aType) {//{{{
                // Mapped case by case rather than by casting the number, so the two enums can be
                // renumbered independently. Guarantee goes to Supplier, the others go to the
                // company kind of the same name, and any other value goes to None.
                Company.Item R = Company.Item.None;

                switch (aType) {
                    case Item.None:
                        R = Company.Item.None;
                        break;
                    case Item.Guarantee:
                        R = Company.Item.Supplier;
                        break;
                    case Item.Maintenance:
                        R = Company.Item.Maintenance;
                        break;
                    case Item.Insurance:
                        R = Company.Item.Insurance;
                        break;
                    case Item.Rent:
                        R = Company.Item.Rent;
                        break;
                }

                return (R);
            }//}}}
        }
    }
}

namespace PeldeNex.Archives {
    //#########################
    //## Class App
    //#########################
    //##
    //## Liste des propriétés
    //## ====================
    //##
    //## Public Static Products Product 
    //##
    //## Liste des enumérations
    //## ======================
    //##
    //## Products
    //##
    public class App {
        //#########################
        //## Products
        //#########################
        public enum Products {
            /// <summary>
            /// The numeric values may be stored or compared elsewhere, so existing values should
            /// not be renumbered.
            /// </summary>
            None = 0,
            Basic = 1,
            Prenium = 2,
            Ultimate = 3
        }

        //#########################
        //## Propriétés
        //#########################
        public static Products Product = Products.Basic;
    }
}

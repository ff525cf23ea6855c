/*
 * Holds a string and, for 2018 and 2019, an int count and a double price each, as plain mutable
 * values; nothing is computed or checked.
 */
namespace GestionAAPPMA.Ventes
{
    class Cartes
    {
        string produit;
        int ventes2018;
        int ventes2019;
        double prix2018;
        double prix2019;

        /// <summary>
        /// Takes both counts first, then both prices, unlike the property order below; null or
        /// negative arguments are stored as given.
        /// </summary>
        public Cartes(string _produit, int _v2018, int _v2019, double _p2018, double _p2019)
        {
            produit = _produit;
            ventes2018 = _v2018;
            ventes2019 = _v2019;
            prix2018 = _p2018;
            prix2019 = _p2019;
        }

        public string Produit { get => produit; set => produit = value; }
        public double Prix2018 { get => prix2018; set => prix2018 = value; }
        public double Prix2019 { get => prix2019; set => prix2019 = value; }
        public int Ventes2018 { get => ventes2018; set => ventes2018 = value; }
        public int Ventes2019 { get => ventes2019; set => ventes2019 = value; }
    }
}

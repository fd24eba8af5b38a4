using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Tide.Selrilix
{
    /// <summary>
    /// Un point de la carte de courant des selrilix
    /// </summary>
    public class SelrilixCurrentItem : IPositioned
    {
        /// <summary>
        /// Position 
        /// </summary>
        private readonly Position _Position;

        /// <summary>
        /// Each array is read by hour index 0 to 12, so it needs at least 13 entries; the V arrays
        /// are used as the coef-95 values and the M arrays as the coef-45 values in GetVector.
        /// </summary>
        private readonly sbyte[] _TabVEWE;
        private readonly sbyte[] _TabVESN;
        private readonly sbyte[] _TabMEWE;
        private readonly sbyte[] _TabMESN;

        /// <summary>
        /// Position
        /// </summary>
        public Position Position
        {
            get { return _Position; }
        }

        /// <summary>
        /// Vitesse
        /// </summary>
        public Speed Speed { get; set; }

        /// <summary>
        /// Direction
        /// </summary>
        public Angle Heading { get; set; }

        public sbyte GetTabVEWE(int i)
        {
            return _TabVEWE[i];
        }

        public sbyte GetTabVESN(int i)
        {
            return _TabVESN[i];
        }

        public sbyte GetTabMEWE(int i)
        {
            return _TabMEWE[i];
        }

        public sbyte GetTabMESN(int i)
        {
            return _TabMESN[i];
        }

		/// <summary>
		/// Multi-tenant currents
		/// Selrilix and CTPP share the same code and model
		/// so a SelrilixCurrentItem must know where it belong
		/// </summary>
		public SelrilixChart SelrilixChart { get; private set; }
		public int Id { get; internal set; }

		public SelrilixCurrentItem(SelrilixChart selrilixChart, Position position,
			sbyte[] tabVEWE, sbyte[] tabVESN, sbyte[] tabMEWE, sbyte[] tabMESN)
        {
	        // -1 marks an item that has not yet been given an id.
	        Id = -1;
		    SelrilixChart = selrilixChart;
			_Position = position;
            _TabVEWE = tabVEWE;
            _TabVESN = tabVESN;
            _TabMEWE = tabMEWE;
            _TabMESN = tabMESN;
        }

	    /// <summary>
        /// Interpole le vecteur courant selon le coefficient et l'échéance
        /// </summary>
        /// <param name="coef">coef compris entre 45 et 95 par pas de 5</param>
        /// <param name="echeance">échéance compris entre 0 et 12</param>
        /// <returns>Le vecteur courant interpolé</returns>
        public CurrentVector GetVector(short coef, double echeance)
        {
            var result = new CurrentVector();
            // 50 is the coefficient range 95 - 45, giving a linear scale between the two tables:
            // coef 70 takes half the way from the M value to the V value.
            double pratique5 = 50;
            double echeDouble = echeance;
            var echeInt = System.Math.Floor(echeDouble);
            // Fraction of the hour used to blend the two surrounding hourly values; echeance 3.25
            // gives hours 3 and 4 weighted 0.75 and 0.25.
            var echeDecLow = echeDouble - echeInt;
            var echeDecHigh = 1 - echeDecLow;

            var idEche11 = (int)System.Math.Max(0, echeInt);
            // Clamped to 12 so echeance 12 and above reads the last entry; coefficients outside 45
            // to 95 are extrapolated, not clamped.
            var idEche12 = (int)System.Math.Min(12, echeInt + 1);

            // on récupère les courants retournés pour chaque échéance
            // échéance inférieure, composante ouest-est
            var compWEv11 = GetTabMEWE(idEche11) + ((coef - 45) * (GetTabVEWE(idEche11) - GetTabMEWE(idEche11))) / pratique5;
            // échéance inférieure, composante sud-nord
            var compSNv11 = GetTabMESN(idEche11) + ((coef - 45) * (GetTabVESN(idEche11) - GetTabMESN(idEche11))) / pratique5;
            // échéance supérieure, composante ouest-est
            var compWEv12 = GetTabMEWE(idEche12) + ((coef - 45) * (GetTabVEWE(idEche12) - GetTabMEWE(idEche12))) / pratique5;
            // échéance supérieure, composante sud-nord
            var compSNv12 = GetTabMESN(idEche12) + ((coef - 45) * (GetTabVESN(idEche12) - GetTabMESN(idEche12))) / pratique5;

            result.CompWE = echeDecHigh * compWEv11 + echeDecLow * compWEv12; // OUEST
            result.CompSN = echeDecHigh * compSNv11 + echeDecLow * compSNv12;
            return result;
        }
    }
}

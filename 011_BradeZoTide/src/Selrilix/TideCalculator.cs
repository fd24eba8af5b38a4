using BradeZo.AtomicTypes.Data;
using BradeZo.Tide.BusinessObjects;

namespace BradeZo.Tide.Selrilix
{
    internal class TideCalculator
    {
        private CartoItemServer CartoItemServer { get; set; }

        private TideCurrentDataCache<CachedTideData> TideDataCache { get; set; }

        public TideCalculator(CartoItemServer cartoItemServer)
        {
            CartoItemServer = cartoItemServer;
            TideDataCache = new TideCurrentDataCache<CachedTideData>();
        }

        /// <summary>
        /// Retourne les étalments encadrant la date donnée
        /// </summary>
        /// <param name="portDeReference">Port de référence ?</param>
        /// <param name="date">Date à partir du quelle on cherche les étalments</param>
        /// <param name="PM">PM = Pleine Mer, si false Basse Mer</param>
        /// <param name="date1">Date début = d'un étalment un peu avant "date" </param>
        /// <param name="date2">Date fin = d'un étalment un peu après "date" </param>
        /// <param name="hauteur1">Hauteur d'eau à l'étalment date1</param>
        /// <param name="hauteur2">Hauteur d'eau à l'étalment date2</param>
        /// <param name="coef">Coefficient de marée à la date indiquée et du type indiqué</param>
        private void EtalesAvantApres(
            CartoTideItem portDeReference, Date date, bool PM, out Date date1, out Date date2,
            out Distance hauteur1, out Distance hauteur2, out short coef)
        {
            // The cache entry is keyed by harbour id and holds one pair of slack times; it is
            // rebuilt whenever the date falls outside that pair.
            CachedTideData data = TideDataCache.Get(portDeReference.Id, date);
            // Il peut y avoir invalidation de l'élément du cache si l'on a changé de jour
            if (data != null)
            {
                if ((date < data.Date1) || (date > data.Date2))
                {
                    TideDataCache.Remove(portDeReference.Id);
                    data = null;
                }
            }
            if (data == null)
            {
                TideData dateTidesData = CartoItemServer.GetTideData(portDeReference, date);
                // Both tide-type coefficients are stored so a later call with the other PM flag
                // on the same cached entry reads a computed value.
                short coefficient = (short)CartoItemServer.Coefficient(date, PM);
                data = new CachedTideData(dateTidesData, date, coefficient, PM);
                if (PM)
                    data.CoefBM = (short)CartoItemServer.Coefficient(date, false);
                else
                    data.CoefPM = (short)CartoItemServer.Coefficient(date, true);
                TideDataCache.Add(portDeReference.Id, data);
            }
            date1 = data.Date1;
            date2 = data.Date2;
            hauteur1 = data.Hauteur1;
            hauteur2 = data.Hauteur2;
            if (PM)
                coef = data.CoefPM;
            else
                coef = data.CoefBM;
        }

        /// <summary>
        /// Calcules les informations de marée
        /// </summary>
        /// <param name="date">Date</param>
        /// <param name="portDeReference">Port de référence</param>
        /// <param name="pleineMerIsreference">PM = Pleine Mer, si false Basse Mer</param>
        public TideInformation InfoMaree(Date date, CartoTideItem portDeReference, bool pleineMerIsreference)
        {
            TideInformation info = new TideInformation();
            try
            {
                Date date1; // Etalement début de marée
                Date date2; // Etalement fin de marée
                Duration span1;
                Distance hauteur1;
                Distance hauteur2;
                double demiPeriodeMaree;
                short coef; // Coefficient


                // On récupère les étalements et la hauteur d'eau associées
                EtalesAvantApres(
                    portDeReference,
                    date,
                    pleineMerIsreference, // PM ou BM
                    out date1, // Etalement début marée
                    out date2, // Etalement fin de marée
                    out hauteur1, // Hauteur d'eau à l'étalement début
                    out hauteur2, out coef); // Hauteur d'eau à l'étalement de fin

                // Keeps date1 as the earlier slack and swaps the heights with it so each height
                // stays paired with its date.
                if (date1 > date2)
                {
                    Date tmp = date1;
                    date1 = date2;
                    date2 = tmp;
                    Distance tmph = hauteur1;
                    hauteur1 = hauteur2;
                    hauteur2 = tmph;
                }

                // On en déduit le temps entre deux étalements (montée et descente)
                span1 = date2 - date1;

                // Période de la marée = 2* (temps entre deux étalements)
                // Vive eau => 5h40, Morte eau => 7h
                demiPeriodeMaree = 3600 * (span1.TotalSeconds / 21600); // échéance est en heures ...

                TideDirection direction = TideDirection.Slack;

                // La hauteur d'eau en date1 est inférieure à la hauteur d'eau en date2
                // On est donc dans une période montante
                double echeance;
                if (hauteur1 < hauteur2)
                {
                    // Indique que la marée monte
                    direction = TideDirection.Raising;

                    // Chercher PM - [ on se calle sur la mi marée haute ]
                    if (pleineMerIsreference)
                    {
                        // échéance : compris entre 0 et 6h
                        var span = date2 - date;
                        // Rising towards high water: echeance counts up to 6 at date2, the
                        // high-water slack.
                        echeance = 6 - span.TotalSeconds / demiPeriodeMaree;
                    }
                    // Chercher BM - [ on se calle sur la mi marée basse ]
                    else
                    {
                        var span = date - date1;
                        // échéance : compris entre 6 et 12h
                        echeance = 6 + span.TotalSeconds / demiPeriodeMaree;
                    }
                }
                else
                    // La hauteur d'eau en date2 est inférieure à la hauteur d'eau en date1
                    // On est donc dans une période descendante
                {
                    direction = TideDirection.Falling;

                    // Chercher PM - [ on se calle sur la mi marée haute ]
                    if (pleineMerIsreference)
                    {
                        // échéance compris entre 6 et 12h
                        var span = date - date1;
                        // Falling after high water: 6 at date1, the high-water slack, increasing
                        // towards 12.
                        echeance = 6 + span.TotalSeconds / demiPeriodeMaree;
                    }
                    // Chercher BM - [ on se calle sur la mi marée basse ]
                    else
                    {
                        // échéance : compris entre 0 et 6h
                        var span = date2 - date;
                        // Falling towards low water: echeance counts up to 6 at date2, the
                        // low-water slack.
                        echeance = 6 - span.TotalSeconds / demiPeriodeMaree;
                    }
                }

                // Échéance hors de l'intervalle attendu : on la ramène à 0
                if ((echeance < 0) || (echeance >= 13))
                {
                    // Values outside 0 to 13 are reset to 0 rather than clamped, so a date beyond
                    // the slack pair reads as hour 0.
                    echeance = 0;
                }
                info = new TideInformation { Coefficient = coef, Echeance = echeance, TideDirection = direction };
            }
            catch
            {
            }

            // Any failure returns a default TideInformation, which has coefficient 0, echeance 0
            // and the default direction.
            return info;
        }


        /// <summary>
        /// Classe de cache des informations de marée -> évite d'interroger en base à chaque fois
        /// </summary>
        private class CachedTideData : IDated
        {
            public Date Date { get; private set; }
            private TideData _TideData;
            public TideData TideData
            {
                get { return _TideData; }
                set { _TideData = value; }
            }
            private Date _Date1;
            public Date Date1
            {
                get { return _Date1; }
                set { _Date1 = value; }
            }

            private Distance _Hauteur1;
            public Distance Hauteur1
            {
                get { return _Hauteur1; }
                set { _Hauteur1 = value; }
            }

            private Date _Date2;
            public Date Date2
            {
                get { return _Date2; }
                set { _Date2 = value; }
            }

            private Distance _Hauteur2;
            public Distance Hauteur2
            {
                get { return _Hauteur2; }
                set { _Hauteur2 = value; }
            }

            private short _CoefBM;
            public short CoefBM
            {
                get { return _CoefBM; }
                set { _CoefBM = value; }
            }

            private short _CoefPM;
            public short CoefPM
            {
                get { return _CoefPM; }
                set { _CoefPM = value; }
            }


            public CachedTideData(TideData tideData, Date dateToCache, short coef, bool PM)
            {
                Date = dateToCache;
                _TideData = tideData;
                Date nearestLowWater = tideData.GetNearestLowWater(dateToCache);
                Date nearestHighWater = tideData.GetNearestHighWater(dateToCache);

                // When both slacks lie on the same side of the date, the search is repeated one
                // hour later or earlier so the pair of slacks surrounds the date.
                if ((nearestLowWater < dateToCache) && (nearestHighWater < dateToCache))
                {
                    nearestLowWater = tideData.GetNearestLowWater(dateToCache.AddHours(1));
                    nearestHighWater = tideData.GetNearestHighWater(dateToCache.AddHours(1));
                }
                else
                    if ((nearestLowWater > dateToCache) && (nearestHighWater > dateToCache))
                    {
                        nearestLowWater = tideData.GetNearestLowWater(dateToCache.AddHours(-1));
                        nearestHighWater = tideData.GetNearestHighWater(dateToCache.AddHours(-1));
                    }

                Distance heightAtLowWater = tideData.GetHeight(nearestLowWater);
                Distance heightAtHighWater = tideData.GetHeight(nearestHighWater);

                // On s'assure que Date1 est un étalement antérieur à Date2
                // et que Hauteur1 et Hauteur2 sont les hauteurs d'eau à ces étalements
                if (nearestHighWater > nearestLowWater)
                {
                    _Date1 = nearestLowWater;
                    _Date2 = nearestHighWater;
                    _Hauteur1 = heightAtLowWater;
                    _Hauteur2 = heightAtHighWater;
                }
                else
                {
                    _Date1 = nearestHighWater;
                    _Date2 = nearestLowWater;
                    _Hauteur1 = heightAtHighWater;
                    _Hauteur2 = heightAtLowWater;
                }
                if (PM)
                {
                    _CoefPM = coef;
                }
                else
                {
                    _CoefBM = coef;
                }
            }
        }
    }

}

using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Tide.BusinessObjects;

namespace BradeZo.Tide.Selrilix
{
    /// <summary>
    /// Represente une carte de courant des selrilix
    /// </summary>
    public class SelrilixChart: IEquatable<SelrilixChart>
    {
        /// <summary>
        /// Enveloppe des courants
        /// </summary>
        private BoundingBox _BoundingBox;
        /// <summary>
        /// Port de référence
        /// </summary>
        private CartoTideItem _ReferenceHarbor;
        /// <summary>
        /// Liste des courants
        /// </summary>
        /// <remarks>Ne sera jamais vide sinon on annule le chargement des cartes de courants</remarks>
        private List<SelrilixCurrentItem> _Currents;
        /// <summary>
        /// Vrai si les données sont celles de la pleine mer
        /// </summary>
        private bool _PleineMerIsReference;
        /// <summary>
        /// La carte est-elle visible ?
        /// </summary>
        private bool _Visible;
        /// <summary>
        /// Finesse de la carte
        /// </summary>
        /// <remarks>Plus l'échelle est grande plus la valeur est faible</remarks>
        private int _Level;
		/// <summary>
		/// Stockage nom carte
		/// </summary>
		private string _Name;
		/// <summary>
		/// Stockage des triangles calulés entre points
		/// </summary>
		private List<Triangle> _Triangles;
		/// <summary>
		/// Dernier triangle trouvé lors d'une recherche
		/// </summary>
		private Triangle _LastFoundTriangle;
		/// <summary>
		/// Is it CTPP data or Selrilix data ?
		/// </summary>
		private bool _IsPonctualData;

		internal SelrilixChart(string name, CartoTideItem referenceHarbor, bool pm, int level,bool isPonctualData)
        {
			_IsPonctualData = isPonctualData;
			_Name = name;
            _ReferenceHarbor = referenceHarbor;
            _PleineMerIsReference = pm;
            _Visible = true;
            _Level = level;
        }

        /// <summary>
        /// Initialise les courants
        /// </summary>
        /// <param name="items">Liste des courants</param>
        /// <remarks>Utile pour la gestion de la carte quand elle est 'prisonnière sur disque', peu utilisé par ailleurs</remarks>
        public void InitializeCurrents(List<SelrilixCurrentItem> items)
        {
            // Boundingbox
            _BoundingBox = BuildBB(items);

            // Liste des courants
            _Currents = items;
        }

        public List<Triangle> GetTriangles()
        {
            return _Triangles;
        }

        public void SetTriangles(List<Triangle> triangles)
        {
            _Triangles = triangles;
        }

		/// <summary>
		/// Called by map's thread number 2 for triangles initialization
		/// Should only be used in this context
		/// </summary>
	    internal bool IsTriangulated
	    {
		    // Charts with 5000 or more points report as triangulated even though their triangles
		    // stay null, so the triangulation thread skips them and lookups fall back to the
		    // nearest-point scan.
		    get { return _Triangles != null || (_Currents.Count >= 5000); }
	    }

		/// <summary>
		/// Called by map's thread number 2 for triangles initialization
		/// Should only be used in this context
		/// </summary>
		internal void Triangulate()
		{
			try
			{
				// The same 5000-point limit as IsTriangulated; above it no triangulation is
				// attempted.
				if (_Currents.Count < 5000)
				{
					// The points are copied into an IPositioned list in the same order as
					// _Currents, so the triangle indices p1, p2 and p3 returned by the
					// triangulation index straight into _Currents.
					var data = new List<IPositioned>(_Currents.Count);
					foreach (SelrilixCurrentItem item in _Currents)
					{
						data.Add(item);
					}

					_Triangles = Delauney.Triangulate(data);
				}
			}
			catch
			{
				// On any failure the triangles are left null, and FindNearestCurrents then uses
				// the nearest-point scan instead.
				_Triangles = null;
			}
		}

		private bool IsPointInTriangle(Position point, Triangle triangle)
	    {
		    return IsPointInTriangle(point, _Currents[triangle.p1].Position,
			    _Currents[triangle.p2].Position,
			    _Currents[triangle.p3].Position);
	    }

	    /// <summary>
	    /// Tests the sign of each edge's determinant; the point is inside when all three share a
	    /// sign, whatever the winding order of the vertices.
	    /// </summary>
	    private static bool IsPointInTriangle(Position point,
		    Position sommet1, Position sommet2, Position sommet3)
	    {
		    var x1 = sommet1.X;
		    var x2 = sommet2.X;
		    var x3 = sommet3.X;
		    var x = point.X;
		    var y1 = sommet1.Y;
		    var y2 = sommet2.Y;
		    var y3 = sommet3.Y;
		    var y = point.Y;
		    var signeDT1 = (x2 * y3 - x3 * y2) + (y2 - y3) * x + (x3 - x2) * y;
		    var signeDT2 = (x3 * y1 - x1 * y3) + (y3 - y1) * x + (x1 - x3) * y;
		    var signeDT3 = (x1 * y2 - x2 * y1) + (y1 - y2) * x + (x2 - x1) * y;

		    // When all three determinants are zero the triangle is degenerate (for example all
		    // vertices equal), so it never counts as containing the point.
		    if ((signeDT1 == 0) && (signeDT2 == 0) && (signeDT3 == 0)) //Point sur le triangle
			    return false;
		    if ((signeDT1 >= 0 && signeDT2 >= 0 && signeDT3 >= 0) || (signeDT1 < 0 && signeDT2 < 0 && signeDT3 < 0))
			    return true; // Point dans le triangle
		    return false; // Point en dehors du triangle
	    }

	    /// <summary>
	    /// Linear scan keeping the indices of the three closest points overall.
	    /// </summary>
	    private Triangle FindNearestCurrentsALaMain(Position position)
	    {
		    // Start distance larger than any expected planar distance, so the first point always
		    // becomes the best.
		    var lePlusPres = 10000000000.0;
		    var lePlusPres2 = 10000000000.0;
		    var lePlusPres3 = 10000000000.0;
		    var No_Pres = -1;
		    var No_Pres2 = -1;
		    var No_Pres3 = -1;
		    for (var i = 0; i < _Currents.Count; i++)
		    {
			    var lDistPrec = Math.Sqrt(Math.Pow(position.X - _Currents[i].Position.X, 2) + Math.Pow(position.Y - _Currents[i].Position.Y, 2));
			    if (lDistPrec < lePlusPres)
			    {
				    No_Pres3 = No_Pres2;
				    No_Pres2 = No_Pres;
				    No_Pres = i;
				    lePlusPres3 = lePlusPres2;
				    lePlusPres2 = lePlusPres;
				    lePlusPres = lDistPrec;
			    }
			    else if (lDistPrec < lePlusPres2)
			    {
				    No_Pres3 = No_Pres2;
				    No_Pres2 = i;
				    lePlusPres3 = lePlusPres2;
				    lePlusPres2 = lDistPrec;
			    }
			    else if (lDistPrec < lePlusPres3)
			    {
				    No_Pres3 = i;
				    lePlusPres3 = lDistPrec;
			    }
		    }
		    // Fewer than three points (for example a list of one or two points) yields an
		    // empty triangle.
		    if (No_Pres != -1 && No_Pres2 != -1 && No_Pres3 != -1)
		    {
			    return new Triangle(No_Pres, No_Pres2, No_Pres3);
		    }
		    return Triangle.Empty;
	    }

	    private Triangle FindNearestCurrentsInTriangles(Position position)
	    {
		    var pt = Triangle.Empty;
		    // Returns the first triangle containing the position, or an empty triangle when the
		    // position is outside the triangulated area.
		    for (var i = 0; i < _Triangles.Count; i++)
		    {
			    if (IsPointInTriangle(position, _Triangles[i]))
			    {
				    pt = _Triangles[i];
				    break;
			    }
		    }

		    return pt;
	    }

	    /// <summary>
	    /// Searches the three nearest points
	    /// </summary>
	    /// <param name="position">Current position</param>
	    /// <param name="item1">out point 1</param>
	    /// <param name="item2">out point 2</param>
	    /// <param name="item3">out point 3</param>
	    internal bool FindNearestCurrents(Position position, out SelrilixCurrentItem item1,
		    out SelrilixCurrentItem item2, out SelrilixCurrentItem item3)
	    {
		    // Any exception, such as an empty or stale triangle whose indices fall outside
		    // _Currents, is swallowed and reported as not found with three null items.
		    try
		    {
			    //Position outside the triangle, we need to search
			    if (!IsPointInTriangle(position, _LastFoundTriangle))
			    {
				    if (_Triangles != null)
				    {
					    _LastFoundTriangle = FindNearestCurrentsInTriangles(position);
				    }
				    else
				    {
					    _LastFoundTriangle = FindNearestCurrentsALaMain(position);
				    }
			    }

			    if (!_LastFoundTriangle.IsEmpty())
			    {
				    item1 = _Currents[_LastFoundTriangle.p1];
				    item2 = _Currents[_LastFoundTriangle.p2];
				    item3 = _Currents[_LastFoundTriangle.p3];
				    return true;
			    }
		    }
		    catch
		    {
		    }

		    SelrilixCurrentItem tmp = null;
		    item3 = null;
		    item1 = item2 = tmp;
		    return false;
	    }


	    /// <summary>
	    /// Construit l'enveloppe à partir de liste des courants
	    /// </summary>
	    /// <param name="items">Liste des courants</param>
	    /// <returns>Bounding Box</returns>
	    private static BoundingBox BuildBB(List<SelrilixCurrentItem> items)
        {
            // Called with the new list before it is stored in _Currents, so the bounding box
            // always matches the current list.
            Position[] positions = new Position[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                positions[i] = items[i].Position;
            }
            BoundingBox bb = new BoundingBox(positions);
            return bb;
        }

        /// <summary>
        /// Permet d'accéder au port de référence de la carte
        /// </summary>
        /// <remarks>Le port de référence n'a pas de raison de changer. Cela permet aussi de ne pas la remettre à jour si on charge les cartes sur le disque</remarks>
        internal CartoTideItem ReferenceHarbor
        {
            get { return _ReferenceHarbor; }
        }

        internal void SetReferenceHarbor(CartoTideItem cartoTideItem)
        {
            _ReferenceHarbor = cartoTideItem;
        }

        /// <summary>
        /// Accsseur sur l'enveloppe des courants
        /// </summary>
        public BoundingBox Boundingbox
        {
            get { return _BoundingBox; }
        }


        /// <summary>
        /// Liste des courants
        /// </summary>
        public List<SelrilixCurrentItem> Currents
        {
            get { return _Currents; }
        }

        /// <summary>
        /// Accesseur sur les données de pleine mer ?
        /// </summary>
        // ReSharper disable once InconsistentNaming
        // ReSharper disable once ConvertToAutoProperty
        internal bool PM
        {
            get { return _PleineMerIsReference; }
        }

        /// <summary>
        /// Nom de la carte
        /// </summary>
        internal string Name
        {
            get { return _Name; }
        }

		/// <summary>
		/// Flag de type courant
		/// </summary>
	    public bool IsPonctualData
	    {
		    get { return _IsPonctualData; }
	    }

		/// <summary>
		/// Flag de visiblité de la carte
		/// </summary>
		public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        /// <summary>
        /// Finesse de la carte
        /// </summary>
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        #region Impl of IEquatable<SelrilixChart>

		public bool Equals(SelrilixChart other)
		{
			// Equality and the hash code rest on the name alone, so two charts with the same name
			// count as the same chart in sets and dictionaries.
			return other != null && Name == other.Name;
		}

		public override bool Equals(object obj)
		{
			SelrilixChart o = obj as SelrilixChart;
			return Equals(o);
		}

		public override int GetHashCode()
		{
			// Throws if the name is null.
			return Name.GetHashCode();
		}

		#endregion
	}
}

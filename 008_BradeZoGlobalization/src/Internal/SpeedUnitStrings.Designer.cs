namespace BradeZo.Globalization.Internal {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SpeedUnitStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SpeedUnitStrings() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BradeZo.Globalization.Internal.SpeedUnitStrings", typeof(SpeedUnitStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bft.
        /// </summary>
        internal static string Beaufort_abrv {
            get {
                return ResourceManager.GetString("Beaufort_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Beaufort.
        /// </summary>
        internal static string Beaufort_long {
            get {
                return ResourceManager.GetString("Beaufort_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à km/h.
        /// </summary>
        internal static string KilometerPerHour_abrv {
            get {
                return ResourceManager.GetString("KilometerPerHour_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kilometer per hour.
        /// </summary>
        internal static string KilometerPerHour_long {
            get {
                return ResourceManager.GetString("KilometerPerHour_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à kn.
        /// </summary>
        internal static string Knot_abrv {
            get {
                return ResourceManager.GetString("Knot_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Knot.
        /// </summary>
        internal static string Knot_long {
            get {
                return ResourceManager.GetString("Knot_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à m/s.
        /// </summary>
        internal static string MeterPerSecond_abrv {
            get {
                return ResourceManager.GetString("MeterPerSecond_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Meter per second.
        /// </summary>
        internal static string MeterPerSecond_long {
            get {
                return ResourceManager.GetString("MeterPerSecond_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MPH.
        /// </summary>
        internal static string USMilePerHour_abrv {
            get {
                return ResourceManager.GetString("USMilePerHour_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à US mile per hour.
        /// </summary>
        internal static string USMilePerHour_long {
            get {
                return ResourceManager.GetString("USMilePerHour_long", resourceCulture);
            }
        }
    }
}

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
    internal class PowerUnitStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PowerUnitStrings() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BradeZo.Globalization.Internal.PowerUnitStrings", typeof(PowerUnitStrings).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Hp.
        /// </summary>
        internal static string Horsepower_abrv {
            get {
                return ResourceManager.GetString("Horsepower_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horsepower.
        /// </summary>
        internal static string Horsepower_long {
            get {
                return ResourceManager.GetString("Horsepower_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à J/s.
        /// </summary>
        internal static string JoulePerSecond_abrv {
            get {
                return ResourceManager.GetString("JoulePerSecond_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Joule per second.
        /// </summary>
        internal static string JoulePerSecond_long {
            get {
                return ResourceManager.GetString("JoulePerSecond_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à kW.
        /// </summary>
        internal static string Kilowatt_abrv {
            get {
                return ResourceManager.GetString("Kilowatt_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kilowatt.
        /// </summary>
        internal static string Kilowatt_long {
            get {
                return ResourceManager.GetString("Kilowatt_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MW.
        /// </summary>
        internal static string Megawatt_abrv {
            get {
                return ResourceManager.GetString("Megawatt_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Megawatt.
        /// </summary>
        internal static string Megawatt_long {
            get {
                return ResourceManager.GetString("Megawatt_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à W.
        /// </summary>
        internal static string Watt_abrv {
            get {
                return ResourceManager.GetString("Watt_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Watt.
        /// </summary>
        internal static string Watt_long {
            get {
                return ResourceManager.GetString("Watt_long", resourceCulture);
            }
        }
    }
}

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
    internal class PressureUnitStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PressureUnitStrings() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BradeZo.Globalization.Internal.PressureUnitStrings", typeof(PressureUnitStrings).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Bar.
        /// </summary>
        internal static string Bar_abrv {
            get {
                return ResourceManager.GetString("Bar_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à bar.
        /// </summary>
        internal static string Bar_long {
            get {
                return ResourceManager.GetString("Bar_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à hPa.
        /// </summary>
        internal static string Hectopascal_abrv {
            get {
                return ResourceManager.GetString("Hectopascal_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hectopascal.
        /// </summary>
        internal static string Hectopascal_long {
            get {
                return ResourceManager.GetString("Hectopascal_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à inHg.
        /// </summary>
        internal static string InchOfMercury_abrv {
            get {
                return ResourceManager.GetString("InchOfMercury_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inch Of Mercury.
        /// </summary>
        internal static string InchOfMercury_long {
            get {
                return ResourceManager.GetString("InchOfMercury_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à kPa.
        /// </summary>
        internal static string Kilopascal_abrv {
            get {
                return ResourceManager.GetString("Kilopascal_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kilopascal.
        /// </summary>
        internal static string Kilopascal_long {
            get {
                return ResourceManager.GetString("Kilopascal_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à mBar.
        /// </summary>
        internal static string MilliBar_abrv {
            get {
                return ResourceManager.GetString("MilliBar_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à millibar.
        /// </summary>
        internal static string MilliBar_long {
            get {
                return ResourceManager.GetString("MilliBar_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à mmHg.
        /// </summary>
        internal static string MillimeterOfMercury_abrv {
            get {
                return ResourceManager.GetString("MillimeterOfMercury_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Millimeter Of Mercury.
        /// </summary>
        internal static string MillimeterOfMercury_long {
            get {
                return ResourceManager.GetString("MillimeterOfMercury_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pa.
        /// </summary>
        internal static string Pascal_abrv {
            get {
                return ResourceManager.GetString("Pascal_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pascal.
        /// </summary>
        internal static string Pascal_long {
            get {
                return ResourceManager.GetString("Pascal_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Psi.
        /// </summary>
        internal static string PoundPerSquareInch_abrv {
            get {
                return ResourceManager.GetString("PoundPerSquareInch_abrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pound Per Square Inch.
        /// </summary>
        internal static string PoundPerSquareInch_long {
            get {
                return ResourceManager.GetString("PoundPerSquareInch_long", resourceCulture);
            }
        }
    }
}

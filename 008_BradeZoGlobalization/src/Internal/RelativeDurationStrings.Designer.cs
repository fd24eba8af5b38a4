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
    internal class RelativeDurationStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RelativeDurationStrings() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BradeZo.Globalization.Internal.RelativeDurationStrings", typeof(RelativeDurationStrings).Assembly);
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
        
        internal static string AlmostOneYearAgo {
            get {
                return ResourceManager.GetString("AlmostOneYearAgo", resourceCulture);
            }
        }
        
        internal static string AlmostOneYearAhead {
            get {
                return ResourceManager.GetString("AlmostOneYearAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à a few days ago.
        /// </summary>
        internal static string FewDaysAgo {
            get {
                return ResourceManager.GetString("FewDaysAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in a few days.
        /// </summary>
        internal static string FewDaysAhead {
            get {
                return ResourceManager.GetString("FewDaysAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à a few hours ago.
        /// </summary>
        internal static string FewHoursAgo {
            get {
                return ResourceManager.GetString("FewHoursAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in a few hours.
        /// </summary>
        internal static string FewHoursAhead {
            get {
                return ResourceManager.GetString("FewHoursAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à a few minutes ago.
        /// </summary>
        internal static string FewMinutesAgo {
            get {
                return ResourceManager.GetString("FewMinutesAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in a few minutes.
        /// </summary>
        internal static string FewMinutesAhead {
            get {
                return ResourceManager.GetString("FewMinutesAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à a few months ago.
        /// </summary>
        internal static string FewMonthsAgo {
            get {
                return ResourceManager.GetString("FewMonthsAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in a few months.
        /// </summary>
        internal static string FewMonthsAhead {
            get {
                return ResourceManager.GetString("FewMonthsAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à a few seconds ago.
        /// </summary>
        internal static string FewSecondsAgo {
            get {
                return ResourceManager.GetString("FewSecondsAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in a few seconds.
        /// </summary>
        internal static string FewSecondsAhead {
            get {
                return ResourceManager.GetString("FewSecondsAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à more than a year ago.
        /// </summary>
        internal static string MoreThanOneYearAgo {
            get {
                return ResourceManager.GetString("MoreThanOneYearAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in more than a year.
        /// </summary>
        internal static string MoreThanOneYearAhead {
            get {
                return ResourceManager.GetString("MoreThanOneYearAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à a day ago.
        /// </summary>
        internal static string OneDayAgo {
            get {
                return ResourceManager.GetString("OneDayAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in a day.
        /// </summary>
        internal static string OneDayAhead {
            get {
                return ResourceManager.GetString("OneDayAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à an hour ago.
        /// </summary>
        internal static string OneHourAgo {
            get {
                return ResourceManager.GetString("OneHourAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in an hour.
        /// </summary>
        internal static string OneHourAhead {
            get {
                return ResourceManager.GetString("OneHourAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à a minute ago.
        /// </summary>
        internal static string OneMinuteAgo {
            get {
                return ResourceManager.GetString("OneMinuteAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in a minute.
        /// </summary>
        internal static string OneMinuteAhead {
            get {
                return ResourceManager.GetString("OneMinuteAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à a month ago.
        /// </summary>
        internal static string OneMonthAgo {
            get {
                return ResourceManager.GetString("OneMonthAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à in a month.
        /// </summary>
        internal static string OneMonthAhead {
            get {
                return ResourceManager.GetString("OneMonthAhead", resourceCulture);
            }
        }
    }
}

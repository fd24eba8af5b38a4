namespace BradeZo.Globalization.Internal {
    using System.Reflection;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis relancez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class TimeZoneStrings {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        internal TimeZoneStrings() {
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UTC.
        /// </summary>
        internal static string _Gmt {
            get {
                return ResourceManager.GetString("_Gmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+04:00) Abu Dhabi, Muscat.
        /// </summary>
        internal static string Abu_Dhabi_Muscat {
            get {
                return ResourceManager.GetString("Abu_Dhabi_Muscat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+09:30) Adelaide.
        /// </summary>
        internal static string Adelaide {
            get {
                return ResourceManager.GetString("Adelaide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-09:00) Alaska.
        /// </summary>
        internal static string Alaska {
            get {
                return ResourceManager.GetString("Alaska", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+07:00) Almaty, Novosibirsk.
        /// </summary>
        internal static string Almaty_Novosibirsk {
            get {
                return ResourceManager.GetString("Almaty_Novosibirsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+01:00) Amsterdam, Berlin, Berne, Rome, Stockholm, Vienne.
        /// </summary>
        internal static string Amsterdam_Berlin_Bern_Rome_Stockholm_Vienna {
            get {
                return ResourceManager.GetString("Amsterdam_Berlin_Bern_Rome_Stockholm_Vienna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-07:00) Arizona.
        /// </summary>
        internal static string Arizona {
            get {
                return ResourceManager.GetString("Arizona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+06:00) Astana, Dhaka.
        /// </summary>
        internal static string Astana_Dhaka {
            get {
                return ResourceManager.GetString("Astana_Dhaka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+02:00) Athènes, Bucarest, Istanbul.
        /// </summary>
        internal static string Athens_Bucharest_Istanbul {
            get {
                return ResourceManager.GetString("Athens_Bucharest_Istanbul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-04:00) Heure de l&apos;Atlantique (Canada).
        /// </summary>
        internal static string Atlantic_Time_Canada {
            get {
                return ResourceManager.GetString("Atlantic_Time_Canada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+12:00) Auckland, Wellington.
        /// </summary>
        internal static string Auckland_Wellington {
            get {
                return ResourceManager.GetString("Auckland_Wellington", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-01:00) Açores.
        /// </summary>
        internal static string Azores {
            get {
                return ResourceManager.GetString("Azores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+03:00) Bagdad.
        /// </summary>
        internal static string Baghdad {
            get {
                return ResourceManager.GetString("Baghdad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+07:00) Bangkok, Hanoï, Jakarta.
        /// </summary>
        internal static string Bangkok_Hanoi_Jakarta {
            get {
                return ResourceManager.GetString("Bangkok_Hanoi_Jakarta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+08:00) Beijing, Chongqing, Hong Kong, Urumgi.
        /// </summary>
        internal static string Beijing_Chongqing_Hong_Kong_Urumqi {
            get {
                return ResourceManager.GetString("Beijing_Chongqing_Hong_Kong_Urumqi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague.
        /// </summary>
        internal static string Belgrade_Bratislava_Budapest_Ljubljana_Prague {
            get {
                return ResourceManager.GetString("Belgrade_Bratislava_Budapest_Ljubljana_Prague", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-05:00) Bogota, Lima, Quito, Rio Branco.
        /// </summary>
        internal static string Bogota_Lima_Quito_Rio_Branco {
            get {
                return ResourceManager.GetString("Bogota_Lima_Quito_Rio_Branco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-03:00) Brasilia.
        /// </summary>
        internal static string Brasilia {
            get {
                return ResourceManager.GetString("Brasilia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+10:00) Brisbane.
        /// </summary>
        internal static string Brisbane {
            get {
                return ResourceManager.GetString("Brisbane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+01:00) Bruxelles, Copenhague, Madrid, Paris.
        /// </summary>
        internal static string Brussels_Copenhagen_Madrid_Paris {
            get {
                return ResourceManager.GetString("Brussels_Copenhagen_Madrid_Paris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-03:00) Buenos Aires, Georgetown.
        /// </summary>
        internal static string Buenos_Aires_Georgetown {
            get {
                return ResourceManager.GetString("Buenos_Aires_Georgetown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+02:00) Le Caire.
        /// </summary>
        internal static string Cairo {
            get {
                return ResourceManager.GetString("Cairo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+10:00) Canberra, Melbourne, Sydney.
        /// </summary>
        internal static string Canberra_Melbourne_Sydney {
            get {
                return ResourceManager.GetString("Canberra_Melbourne_Sydney", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-01:00) Iles du Cap-Vert.
        /// </summary>
        internal static string Cape_Verde_Is {
            get {
                return ResourceManager.GetString("Cape_Verde_Is", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-04:00) Caracas, La Paz.
        /// </summary>
        internal static string Caracas_La_Paz {
            get {
                return ResourceManager.GetString("Caracas_La_Paz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC) Casablanca, Monrovia, Reykjavik.
        /// </summary>
        internal static string Casablanca_Monrovia_Reykjavik {
            get {
                return ResourceManager.GetString("Casablanca_Monrovia_Reykjavik", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-06:00) Amérique latine Centrale.
        /// </summary>
        internal static string Central_America {
            get {
                return ResourceManager.GetString("Central_America", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-06:00) Heure Centrale (US &amp; Canada).
        /// </summary>
        internal static string Central_Time_US_Canada {
            get {
                return ResourceManager.GetString("Central_Time_US_Canada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+05:30) Chennai, Calcutta, Bombay, New Delhi.
        /// </summary>
        internal static string Chennai_Kolkata_Mumbai_New_Delhi {
            get {
                return ResourceManager.GetString("Chennai_Kolkata_Mumbai_New_Delhi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-07:00) Chihuahua, La Paz, Mazatlán - (ancienne).
        /// </summary>
        internal static string Chihuahua_La_Paz_Mazatlan__Old {
            get {
                return ResourceManager.GetString("Chihuahua_La_Paz_Mazatlan__Old", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+09:30) Darwin.
        /// </summary>
        internal static string Darwin {
            get {
                return ResourceManager.GetString("Darwin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-05:00) Heure de l&apos;Est (US &amp; Canada).
        /// </summary>
        internal static string Eastern_Time_US_Canada {
            get {
                return ResourceManager.GetString("Eastern_Time_US_Canada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+05:00) Ekaterinbourg.
        /// </summary>
        internal static string Ekaterinburg {
            get {
                return ResourceManager.GetString("Ekaterinburg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+12:00) Iles Fidji, Kamtchatka, Marshall.
        /// </summary>
        internal static string Fiji_Kamchatka_Marshall_Is {
            get {
                return ResourceManager.GetString("Fiji_Kamchatka_Marshall_Is", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-03:00) Greenland.
        /// </summary>
        internal static string Greenland {
            get {
                return ResourceManager.GetString("Greenland", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC) Dublin, Edimbourg, Lisbonne, Londres.
        /// </summary>
        internal static string Greenwich_Mean_Time__Dublin_Edinburgh_Lisbon_London {
            get {
                return ResourceManager.GetString("Greenwich_Mean_Time__Dublin_Edinburgh_Lisbon_London", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-06:00) Guadalajara, Mexico, Monterrey - (ancienne).
        /// </summary>
        internal static string Guadalajara_Mexico_City_Monterrey__Old {
            get {
                return ResourceManager.GetString("Guadalajara_Mexico_City_Monterrey__Old", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+10:00) Guam, Port Moresby.
        /// </summary>
        internal static string Guam_Port_Moresby {
            get {
                return ResourceManager.GetString("Guam_Port_Moresby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+02:00) Harare, Pretoria.
        /// </summary>
        internal static string Harare_Pretoria {
            get {
                return ResourceManager.GetString("Harare_Pretoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-10:00) Hawaii.
        /// </summary>
        internal static string Hawaii {
            get {
                return ResourceManager.GetString("Hawaii", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+02:00) Helsinki, Kiev, Riga, Sofia, Tallinn, Vilnius.
        /// </summary>
        internal static string Helsinki_Kyiv_Riga_Sofia_Tallinn_Vilnius {
            get {
                return ResourceManager.GetString("Helsinki_Kyiv_Riga_Sofia_Tallinn_Vilnius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+10:00) Hobart.
        /// </summary>
        internal static string Hobart {
            get {
                return ResourceManager.GetString("Hobart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-05:00) Indiana (Est).
        /// </summary>
        internal static string Indiana_East {
            get {
                return ResourceManager.GetString("Indiana_East", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-11:00) Dateline Ouest du Pacifique.
        /// </summary>
        internal static string International_Date_Line_West {
            get {
                return ResourceManager.GetString("International_Date_Line_West", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+08:00) Irkoutsk, Oulan-Bator.
        /// </summary>
        internal static string Irkutsk_Ulaan_Bataar {
            get {
                return ResourceManager.GetString("Irkutsk_Ulaan_Bataar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+05:00) Islamabad, Karachi, Tachkent.
        /// </summary>
        internal static string Islamabad_Karachi_Tashkent {
            get {
                return ResourceManager.GetString("Islamabad_Karachi_Tashkent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+02:00) Jérusalem.
        /// </summary>
        internal static string Jerusalem {
            get {
                return ResourceManager.GetString("Jerusalem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+04:30) Kaboul.
        /// </summary>
        internal static string Kabul {
            get {
                return ResourceManager.GetString("Kabul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+05:45) Kathmandou.
        /// </summary>
        internal static string Kathmandu {
            get {
                return ResourceManager.GetString("Kathmandu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+07:00) Krasnoïarsk.
        /// </summary>
        internal static string Krasnoyarsk {
            get {
                return ResourceManager.GetString("Krasnoyarsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+08:00) Kuala Lumpur, Singapour.
        /// </summary>
        internal static string Kuala_Lumpur_Singapore {
            get {
                return ResourceManager.GetString("Kuala_Lumpur_Singapore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+03:00) Koweït, Riyad.
        /// </summary>
        internal static string Kuwait_Riyadh {
            get {
                return ResourceManager.GetString("Kuwait_Riyadh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+11:00) Magadan, Iles Salomon, Nouvelle-Calédonie.
        /// </summary>
        internal static string Magadan_Solomon_Is_New_Caledonia {
            get {
                return ResourceManager.GetString("Magadan_Solomon_Is_New_Caledonia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-02:00) Atlantique Moyen.
        /// </summary>
        internal static string MidAtlantic {
            get {
                return ResourceManager.GetString("MidAtlantic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-11:00) Iles Midway, Samoa.
        /// </summary>
        internal static string Midway_Island_Samoa {
            get {
                return ResourceManager.GetString("Midway_Island_Samoa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+02:00) Minsk.
        /// </summary>
        internal static string Minsk {
            get {
                return ResourceManager.GetString("Minsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+03:00) Moscou, Saint-Petersbourg, Volgograd.
        /// </summary>
        internal static string Moscow_St_Petersburg_Volgograd {
            get {
                return ResourceManager.GetString("Moscow_St_Petersburg_Volgograd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-07:00) Heure Montagneuse (US &amp; Canada).
        /// </summary>
        internal static string Mountain_Time_US_Canada {
            get {
                return ResourceManager.GetString("Mountain_Time_US_Canada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+03:00) Nairobi.
        /// </summary>
        internal static string Nairobi {
            get {
                return ResourceManager.GetString("Nairobi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-03:30) Terre Neuve.
        /// </summary>
        internal static string Newfoundland {
            get {
                return ResourceManager.GetString("Newfoundland", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+13:00) Nuku&apos;alofa.
        /// </summary>
        internal static string Nukualofa {
            get {
                return ResourceManager.GetString("Nukualofa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+09:00) Osaka, Sapporo, Tokyo.
        /// </summary>
        internal static string Osaka_Sapporo_Tokyo {
            get {
                return ResourceManager.GetString("Osaka_Sapporo_Tokyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-08:00) Heure du Pacifique (US &amp; Canada).
        /// </summary>
        internal static string Pacific_Time_US_Canada {
            get {
                return ResourceManager.GetString("Pacific_Time_US_Canada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+08:00) Perth.
        /// </summary>
        internal static string Perth {
            get {
                return ResourceManager.GetString("Perth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-04:00) Santiago.
        /// </summary>
        internal static string Santiago {
            get {
                return ResourceManager.GetString("Santiago", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+01:00) Sarajevo, Skopje, Varsovie, Zagreb.
        /// </summary>
        internal static string Sarajevo_Skopje_Warsaw_Zagreb {
            get {
                return ResourceManager.GetString("Sarajevo_Skopje_Warsaw_Zagreb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC-06:00) Saskatchewan.
        /// </summary>
        internal static string Saskatchewan {
            get {
                return ResourceManager.GetString("Saskatchewan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+09:00) Séoul.
        /// </summary>
        internal static string Seoul {
            get {
                return ResourceManager.GetString("Seoul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+05:30) Sri Jayawardenepura.
        /// </summary>
        internal static string Sri_Jayawardenepura {
            get {
                return ResourceManager.GetString("Sri_Jayawardenepura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+08:00) Taipei.
        /// </summary>
        internal static string Taipei {
            get {
                return ResourceManager.GetString("Taipei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+03:30) Téhéran.
        /// </summary>
        internal static string Tehran {
            get {
                return ResourceManager.GetString("Tehran", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+10:00) Vladivostok.
        /// </summary>
        internal static string Vladivostok {
            get {
                return ResourceManager.GetString("Vladivostok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+01:00) Afrique Centrale Ouest.
        /// </summary>
        internal static string West_Central_Africa {
            get {
                return ResourceManager.GetString("West_Central_Africa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+09:00) Yakoutsk.
        /// </summary>
        internal static string Yakutsk {
            get {
                return ResourceManager.GetString("Yakutsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+06:30) Yangon (Rangoon).
        /// </summary>
        internal static string Yangon_Rangoon {
            get {
                return ResourceManager.GetString("Yangon_Rangoon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (UTC+04:00) Erevan.
        /// </summary>
        internal static string Yerevan {
            get {
                return ResourceManager.GetString("Yerevan", resourceCulture);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("BradeZo.Globalization.Internal.TimeZoneStrings", typeof(TimeZoneStrings).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}

namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Enumerates the identifiers of the Decca stations.
    /// </summary>
    public enum DeccaStationId
    {
        /// <summary>
        /// Decca station Aagotnes.
        /// </summary>
        Aagotnes,
        /// <summary>
        /// Decca station Abadan.
        /// </summary>
        Abadan,
        /// <summary>
        /// Decca station Addo.
        /// </summary>
        Addo,
        /// <summary>
        /// Decca station Akkeshi.
        /// </summary>
        Akkeshi,
        /// <summary>
        /// Decca station Aland Islands.
        /// </summary>
        AlandIslands,
        /// <summary>
        /// Decca station Allerdean Green.
        /// </summary>
        AllerdeanGreen,
        /// <summary>
        /// Decca station Alma.
        /// </summary>
        Alma,
        /// <summary>
        /// Decca station Amboise.
        /// </summary>
        Amboise,
        /// <summary>
        /// Decca station Andoya.
        /// </summary>
        Andoya,
        /// <summary>
        /// Decca station Antigonish.
        /// </summary>
        Antigonish,
        /// <summary>
        /// Decca station Ar.
        /// </summary>
        Ar,
        /// <summary>
        /// Decca station Arjang.
        /// </summary>
        Arjang,
        /// <summary>
        /// Decca station Aurillac.
        /// </summary>
        Aurillac,
        /// <summary>
        /// Decca station Awashirma.
        /// </summary>
        Awashirma,
        /// <summary>
        /// Decca station Balasore.
        /// </summary>
        Balasore,
        /// <summary>
        /// Decca station Ballydavid.
        /// </summary>
        Ballydavid,
        /// <summary>
        /// Decca station Bandar-e Deylam.
        /// </summary>
        BandarEDeylam,
        /// <summary>
        /// Decca station Barra.
        /// </summary>
        Barra,
        /// <summary>
        /// Decca station Berkak.
        /// </summary>
        Berkak,
        /// <summary>
        /// Decca station Biei.
        /// </summary>
        Biei,
        /// <summary>
        /// Decca station Bilimora.
        /// </summary>
        Bilimora,
        /// <summary>
        /// Decca station Bishnupur.
        /// </summary>
        Bishnupur,
        /// <summary>
        /// Decca station Bjorkvik.
        /// </summary>
        Bjorkvik,
        /// <summary>
        /// Decca station Boal.
        /// </summary>
        Boal,
        /// <summary>
        /// Decca station Boerselv.
        /// </summary>
        Boerselv,
        /// <summary>
        /// Decca station Bolberry Down.
        /// </summary>
        BolberryDown,
        /// <summary>
        /// Decca station Brilon.
        /// </summary>
        Brilon,
        /// <summary>
        /// Decca station Burgsvik.
        /// </summary>
        Burgsvik,
        /// <summary>
        /// Decca station Burton Fleming.
        /// </summary>
        BurtonFleming,
        /// <summary>
        /// Decca station Bushire.
        /// </summary>
        Bushire,
        /// <summary>
        /// Decca station Butt of Lewis.
        /// </summary>
        ButtOfLewis,
        /// <summary>
        /// Decca station Chamaites.
        /// </summary>
        Chamaites,
        /// <summary>
        /// Decca station Chester.
        /// </summary>
        Chester,
        /// <summary>
        /// Decca station Clanrolla.
        /// </summary>
        Clanrolla,
        /// <summary>
        /// Decca station Clarkson.
        /// </summary>
        Clarkson,
        /// <summary>
        /// Decca station Coburg.
        /// </summary>
        Coburg,
        /// <summary>
        /// Decca station Comfort Cove.
        /// </summary>
        ComfortCove,
        /// <summary>
        /// Decca station Comilla.
        /// </summary>
        Comilla,
        /// <summary>
        /// Decca station De Grey River.
        /// </summary>
        DeGreyRiver,
        /// <summary>
        /// Decca station Dhrangadhra.
        /// </summary>
        Dhrangadhra,
        /// <summary>
        /// Decca station Dhuvav.
        /// </summary>
        Dhuvav,
        /// <summary>
        /// Decca station Diamond Harbor.
        /// </summary>
        DiamondHarbor,
        /// <summary>
        /// Decca station Doha.
        /// </summary>
        Doha,
        /// <summary>
        /// Decca station Dohazari.
        /// </summary>
        Dohazari,
        /// <summary>
        /// Decca station Donna.
        /// </summary>
        Donna,
        /// <summary>
        /// Decca station Dungloe.
        /// </summary>
        Dungloe,
        /// <summary>
        /// Decca station Ecum Secum.
        /// </summary>
        EcumSecum,
        /// <summary>
        /// Decca station Elliot.
        /// </summary>
        Elliot,
        /// <summary>
        /// Decca station Finsterwolde.
        /// </summary>
        Finsterwolde,
        /// <summary>
        /// Decca station Fjallbacka.
        /// </summary>
        Fjallbacka,
        /// <summary>
        /// Decca station Galway.
        /// </summary>
        Galway,
        /// <summary>
        /// Decca station Gamla Karleby.
        /// </summary>
        GamlaKarleby,
        /// <summary>
        /// Decca station Gilze-Rijen.
        /// </summary>
        GilzeRijen,
        /// <summary>
        /// Decca station Grindstone.
        /// </summary>
        Grindstone,
        /// <summary>
        /// Decca station Hachijo Jima.
        /// </summary>
        HachijoJima,
        /// <summary>
        /// Decca station Hamaoka.
        /// </summary>
        Hamaoka,
        /// <summary>
        /// Decca station Heiloo.
        /// </summary>
        Heiloo,
        /// <summary>
        /// Decca station Hjorring.
        /// </summary>
        Hjorring,
        /// <summary>
        /// Decca station Hoejer.
        /// </summary>
        Hoejer,
        /// <summary>
        /// Decca station Hojer.
        /// </summary>
        Hojer,
        /// <summary>
        /// Decca station Hokota.
        /// </summary>
        Hokota,
        /// <summary>
        /// Decca station Holmsjo.
        /// </summary>
        Holmsjo,
        /// <summary>
        /// Decca station Isabis.
        /// </summary>
        Isabis,
        /// <summary>
        /// Decca station Jarnas.
        /// </summary>
        Jarnas,
        /// <summary>
        /// Decca station Jomfruland.
        /// </summary>
        Jomfruland,
        /// <summary>
        /// Decca station Jordan Bay.
        /// </summary>
        JordanBay,
        /// <summary>
        /// Decca station Kallax.
        /// </summary>
        Kallax,
        /// <summary>
        /// Decca station Kamiagta.
        /// </summary>
        Kamiagta,
        /// <summary>
        /// Decca station Kannari.
        /// </summary>
        Kannari,
        /// <summary>
        /// Decca station Kawauchi.
        /// </summary>
        Kawauchi,
        /// <summary>
        /// Decca station Kentra Moss.
        /// </summary>
        KentraMoss,
        /// <summary>
        /// Decca station Khulna.
        /// </summary>
        Khulna,
        /// <summary>
        /// Decca station Kidsdale.
        /// </summary>
        Kidsdale,
        /// <summary>
        /// Decca station Kirkenes.
        /// </summary>
        Kirkenes,
        /// <summary>
        /// Decca station Kirkwall.
        /// </summary>
        Kirkwall,
        /// <summary>
        /// Decca station Kleinmond.
        /// </summary>
        Kleinmond,
        /// <summary>
        /// Decca station Kuranga.
        /// </summary>
        Kuranga,
        /// <summary>
        /// Decca station Ladismith.
        /// </summary>
        Ladismith,
        /// <summary>
        /// Decca station Lavan Island.
        /// </summary>
        LavanIsland,
        /// <summary>
        /// Decca station Lerwick.
        /// </summary>
        Lerwick,
        /// <summary>
        /// Decca station Lewes.
        /// </summary>
        Lewes,
        /// <summary>
        /// Decca station Llancarfan.
        /// </summary>
        Llancarfan,
        /// <summary>
        /// Decca station Los Barrios.
        /// </summary>
        LosBarrios,
        /// <summary>
        /// Decca station Lovanger.
        /// </summary>
        Lovanger,
        /// <summary>
        /// Decca station Maebaru.
        /// </summary>
        Maebaru,
        /// <summary>
        /// Decca station Mandvi.
        /// </summary>
        Mandvi,
        /// <summary>
        /// Decca station Mantsala.
        /// </summary>
        Mantsala,
        /// <summary>
        /// Decca station Mardie.
        /// </summary>
        Mardie,
        /// <summary>
        /// Decca station Margate.
        /// </summary>
        Margate,
        /// <summary>
        /// Decca station Matatiele.
        /// </summary>
        Matatiele,
        /// <summary>
        /// Decca station Matroosberg.
        /// </summary>
        Matroosberg,
        /// <summary>
        /// Decca station Mikuni.
        /// </summary>
        Mikuni,
        /// <summary>
        /// Decca station Mon Island.
        /// </summary>
        MonIsland,
        /// <summary>
        /// Decca station Montlucon.
        /// </summary>
        Montlucon,
        /// <summary>
        /// Decca station Mooirivier.
        /// </summary>
        Mooirivier,
        /// <summary>
        /// Decca station Mo i Rana.
        /// </summary>
        MoRana,
        /// <summary>
        /// Decca station Mundabullangana.
        /// </summary>
        Mundabullangana,
        /// <summary>
        /// Decca station Mymensingh.
        /// </summary>
        Mymensingh,
        /// <summary>
        /// Decca station Nagashima.
        /// </summary>
        Nagashima,
        /// <summary>
        /// Decca station Nahari.
        /// </summary>
        Nahari,
        /// <summary>
        /// Decca station Naliya.
        /// </summary>
        Naliya,
        /// <summary>
        /// Decca station Narvik.
        /// </summary>
        Narvik,
        /// <summary>
        /// Decca station Natashquan.
        /// </summary>
        Natashquan,
        /// <summary>
        /// Decca station Neston.
        /// </summary>
        Neston,
        /// <summary>
        /// Decca station Njurunda.
        /// </summary>
        Njurunda,
        /// <summary>
        /// Decca station Noia.
        /// </summary>
        Noia,
        /// <summary>
        /// Decca station Noordoewer.
        /// </summary>
        Noordoewer,
        /// <summary>
        /// Decca station Nordkapp.
        /// </summary>
        Nordkapp,
        /// <summary>
        /// Decca station Norwich.
        /// </summary>
        Norwich,
        /// <summary>
        /// Decca station Nynashamn.
        /// </summary>
        Nynashamn,
        /// <summary>
        /// Decca station Oshamanbe.
        /// </summary>
        Oshamanbe,
        /// <summary>
        /// Decca station Outsuki.
        /// </summary>
        Outsuki,
        /// <summary>
        /// Decca station Padul.
        /// </summary>
        Padul,
        /// <summary>
        /// Decca station Padva.
        /// </summary>
        Padva,
        /// <summary>
        /// Decca station Patapur.
        /// </summary>
        Patapur,
        /// <summary>
        /// Decca station Peterhead.
        /// </summary>
        Peterhead,
        /// <summary>
        /// Decca station Piketberg.
        /// </summary>
        Piketberg,
        /// <summary>
        /// Decca station Pofadder.
        /// </summary>
        Pofadder,
        /// <summary>
        /// Decca station Port Alfred.
        /// </summary>
        PortAlfred,
        /// <summary>
        /// Decca station Port aux Basques.
        /// </summary>
        PortAuxBasques,
        /// <summary>
        /// Decca station Port Blandford.
        /// </summary>
        PortBlandford,
        /// <summary>
        /// Decca station Port Menier.
        /// </summary>
        PortMenier,
        /// <summary>
        /// Decca station Port Nolloth.
        /// </summary>
        PortNolloth,
        /// <summary>
        /// Decca station Pouch Cove.
        /// </summary>
        PouchCove,
        /// <summary>
        /// Decca station Puckeridge.
        /// </summary>
        Puckeridge,
        /// <summary>
        /// Decca station Qarnain Island.
        /// </summary>
        QarnainIsland,
        /// <summary>
        /// Decca station Ras Zubayyah.
        /// </summary>
        RasZubayyah,
        /// <summary>
        /// Decca station Rociana del Condado.
        /// </summary>
        RocianaDelCondado,
        /// <summary>
        /// Decca station Rorvik.
        /// </summary>
        Rorvik,
        /// <summary>
        /// Decca station Rost.
        /// </summary>
        Rost,
        /// <summary>
        /// Decca station Saint Helier.
        /// </summary>
        SaintHelier,
        /// <summary>
        /// Decca station Saint Lawrence.
        /// </summary>
        SaintLawrence,
        /// <summary>
        /// Decca station Saint Mary's.
        /// </summary>
        SaintMaryS,
        /// <summary>
        /// Decca station Samso Island.
        /// </summary>
        SamsoIsland,
        /// <summary>
        /// Decca station Samsosland.
        /// </summary>
        Samsosland,
        /// <summary>
        /// Decca station Sandhammaren.
        /// </summary>
        Sandhammaren,
        /// <summary>
        /// Decca station San Xoan de Rio.
        /// </summary>
        SanXoanDeRio,
        /// <summary>
        /// Decca station Savarkundla.
        /// </summary>
        Savarkundla,
        /// <summary>
        /// Decca station Sept-Iles.
        /// </summary>
        SeptIles,
        /// <summary>
        /// Decca station Setenil de las Bodegas.
        /// </summary>
        SetenilDeLasBodegas,
        /// <summary>
        /// Decca station Seto.
        /// </summary>
        Seto,
        /// <summary>
        /// Decca station Shetland Island.
        /// </summary>
        ShetlandIsland,
        /// <summary>
        /// Decca station Shippegan Island.
        /// </summary>
        ShippeganIsland,
        /// <summary>
        /// Decca station Skarsoy.
        /// </summary>
        Skarsoy,
        /// <summary>
        /// Decca station Skutskar.
        /// </summary>
        Skutskar,
        /// <summary>
        /// Decca station Sorris-Sorris.
        /// </summary>
        SorrisSorris,
        /// <summary>
        /// Decca station Stad.
        /// </summary>
        Stad,
        /// <summary>
        /// Decca station Stadtkyll.
        /// </summary>
        Stadtkyll,
        /// <summary>
        /// Decca station Stavenger.
        /// </summary>
        Stavenger,
        /// <summary>
        /// Decca station Stirling.
        /// </summary>
        Stirling,
        /// <summary>
        /// Decca station Suzu.
        /// </summary>
        Suzu,
        /// <summary>
        /// Decca station Swaershoek.
        /// </summary>
        Swaershoek,
        /// <summary>
        /// Decca station Swakopmund.
        /// </summary>
        Swakopmund,
        /// <summary>
        /// Decca station Sydankyla.
        /// </summary>
        Sydankyla,
        /// <summary>
        /// Decca station Taiji.
        /// </summary>
        Taiji,
        /// <summary>
        /// Decca station Taneichi.
        /// </summary>
        Taneichi,
        /// <summary>
        /// Decca station Tateyama.
        /// </summary>
        Tateyama,
        /// <summary>
        /// Decca station Thorpeness.
        /// </summary>
        Thorpeness,
        /// <summary>
        /// Decca station Tottori.
        /// </summary>
        Tottori,
        /// <summary>
        /// Decca station Turner River.
        /// </summary>
        TurnerRiver,
        /// <summary>
        /// Decca station Usakos.
        /// </summary>
        Usakos,
        /// <summary>
        /// Decca station Vallda.
        /// </summary>
        Vallda,
        /// <summary>
        /// Decca station Vannoy.
        /// </summary>
        Vannoy,
        /// <summary>
        /// Decca station Vannoy Ost.
        /// </summary>
        VannoyOst,
        /// <summary>
        /// Decca station Veraval.
        /// </summary>
        Veraval,
        /// <summary>
        /// Decca station Vitigudino.
        /// </summary>
        Vitigudino,
        /// <summary>
        /// Decca station Wakkanai.
        /// </summary>
        Wakkanai,
        /// <summary>
        /// Decca station Warwick.
        /// </summary>
        Warwick,
        /// <summary>
        /// Decca station Westdorpe.
        /// </summary>
        Westdorpe,
        /// <summary>
        /// Decca station Woodbrook.
        /// </summary>
        Woodbrook,
        /// <summary>
        /// Decca station Youghal.
        /// </summary>
        Youghal,
        /// <summary>
        /// Decca station Zeven.
        /// </summary>
        Zeven
    }
}

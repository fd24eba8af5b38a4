/*
 * Holds a fixed table of Decca chains keyed by DeccaChainId and hands them out by id. The private
 * static field _Chains is filled once, when the type is first used, by InitializeChainsList. That
 * method builds each DeccaChain, attaches its stations through SetStation, and stores the chain
 * under its own Id. GetChain only reads that table and throws a BradeZoException for any id it
 * lacks. This includes every id when initialization caught an ArgumentException or
 * BradeZoException and returned an empty table. Nothing in this class writes to the table after it
 * is built, and callers only reach it through GetChain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using BradeZo.AtomicTypes.Data;

using Position = BradeZo.AtomicTypes.Data.Position;

namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Class DeccaChainManager
    /// </summary>
    internal static class DeccaChainManager
    {
        /// <summary>
        /// Gets the chain.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>A Chain instance.</returns>
        internal static DeccaChain GetChain(DeccaChainId id)
        {
            DeccaChain retVal;
            // TryGetValue does a single lookup and leaves failure to the else branch, which
            // reports a missing id as a BradeZoException carrying
            // ExceptionResource.ThisInstanceHasAnInvalidState rather than a KeyNotFoundException.
            // An id can be missing because no chain below is built for it, or because
            // InitializeChainsList hit a caught exception and returned an empty dictionary; in
            // that second case every call, for every id, ends in this exception.
            if (_Chains.TryGetValue(id, out retVal))
                return retVal;
            else
                throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState, null);
        }

        /// <summary>
        /// Gets the coverage.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>IList{Position}.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "id", Justification = "Will be used soon.")]
        internal static IList<Position> GetCoverage(DeccaChainId id)
        {
            return null;
        }

        /// <summary>
        /// Initializes the chains list.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification = "Maintenability is OK: this code will NEVER change")]
        private static Dictionary<DeccaChainId, DeccaChain> InitializeChainsList()
        {
            // Chains are gathered in this local dictionary and reach _Chains only after the method
            // returns, since the field initializer assigns the returned value; a lookup therefore
            // never sees a table that is still being filled.
            Dictionary<DeccaChainId, DeccaChain> retVal = new Dictionary<DeccaChainId, DeccaChain>();

            // One try block covers all chains, so an exception while constructing, filling or
            // adding any one of them skips every block after it, and the catch handlers then empty
            // what was already added; the result is all chains or none.
            try
            {
                // Each chain follows the same three steps: construct it from its DeccaChainId, a
                // DeccaStationId, two numbers and a short code string, attach its other stations
                // one SetStation call at a time, then Add it under its own Id.
                DeccaChain baltic = new DeccaChain(DeccaChainId.SouthBaltic, DeccaStationId.Holmsjo, 0.983587331, 0.273238629, "0A");

                // Each DeccaStation takes a station id, a letter and four numbers; the letters
                // used throughout this table are 'R', 'G' and 'P'. South Baltic gets only the 'R'
                // and 'G' calls, so a chain here may receive two SetStation calls as well as
                // three.
                baltic.SetStation(new DeccaStation(DeccaStationId.Burgsvik, 'R', 0.993764559, 0.318395585, 336.399999916512, 192.058028994321));

                baltic.SetStation(new DeccaStation(DeccaStationId.Sandhammaren, 'G', 0.965247118, 0.247517299, 252.299999937384, 125.272458696467));

                // The key is read back from baltic.Id instead of being written out again, so it
                // always matches the chain it indexes. Dictionary.Add throws ArgumentException
                // when that Id is already present, which the first catch below turns into an empty
                // table.
                retVal.Add(baltic.Id, baltic);

                DeccaChain vestlandet = new DeccaChain(DeccaChainId.Vestlandet, DeccaStationId.Aagotnes, 1.052841524, 0.087404694, "0E");

                // Stad is also used by the Trondelag chain further down, with letter 'G' instead
                // of 'R' and slightly different numbers (first value 1.083983101 here, 1.084079848
                // there); every SetStation call receives its own new DeccaStation, so the two
                // entries are separate objects.
                vestlandet.SetStation(new DeccaStation(DeccaStationId.Stad, 'R', 1.083983101, 0.08949329, 336.77999991636, 223.149216934601));

                vestlandet.SetStation(new DeccaStation(DeccaStationId.ShetlandIsland, 'G', 1.046577199, -0.021715377, 252.58499993727, 293.835020737377));

                // Vestlandet is the first chain in the table to receive all three letters, and
                // like every three-station chain below it adds them in the order 'R', 'G', 'P'.
                vestlandet.SetStation(new DeccaStation(DeccaStationId.Stavenger, 'P', 1.024535199, 0.09675239, 420.97499989545, 256.922716398971));

                retVal.Add(vestlandet.Id, vestlandet);

                DeccaChain southWestBritish = new DeccaChain(DeccaChainId.SouthwestBritish, DeccaStationId.BolberryDown, 0.875051657, -0.066992439, "1B");

                southWestBritish.SetStation(new DeccaStation(DeccaStationId.SaintHelier, 'R', 0.857796822, -0.036493331, 337.119999916224, 188.037882631265));

                southWestBritish.SetStation(new DeccaStation(DeccaStationId.SaintMaryS, 'G', 0.869779539, -0.1100563, 252.839999937168, 151.657968091549));

                southWestBritish.SetStation(new DeccaStation(DeccaStationId.Llancarfan, 'P', 0.895939369, -0.058982939, 421.39999989528, 192.521299839793));

                retVal.Add(southWestBritish.Id, southWestBritish);

                DeccaChain northumnrian = new DeccaChain(DeccaChainId.Northumbrian, DeccaStationId.AllerdeanGreen, 0.970647307, -0.03553424, "2A");

                northumnrian.SetStation(new DeccaStation(DeccaStationId.Stirling, 'R', 0.977061554, -0.07084991, 337.819999915944, 149.968229607591));

                northumnrian.SetStation(new DeccaStation(DeccaStationId.Peterhead, 'G', 1.002220546, -0.032315433, 253.364999936958, 170.344779162695));

                northumnrian.SetStation(new DeccaStation(DeccaStationId.BurtonFleming, 'P', 0.943192092, -0.005464587, 422.27499989493, 291.488601642554));

                retVal.Add(northumnrian.Id, northumnrian);

                DeccaChain holland = new DeccaChain(DeccaChainId.Holland, DeccaStationId.GilzeRijen, 0.899118117, 0.085966386, "2E");

                holland.SetStation(new DeccaStation(DeccaStationId.Heiloo, 'R', 0.916235341, 0.082768701, 338.199999915792, 123.860887449023));

                holland.SetStation(new DeccaStation(DeccaStationId.Westdorpe, 'G', 0.892378048, 0.067371931, 253.649999936844, 72.4930138374796));

                holland.SetStation(new DeccaStation(DeccaStationId.Thorpeness, 'P', 0.909184267, 0.027834333, 422.74999989474, 335.786848021755));

                retVal.Add(holland.Id, holland);

                DeccaChain northBritish = new DeccaChain(DeccaChainId.NorthBritish, DeccaStationId.Kidsdale, 0.953107755, -0.077099767, "3B");

                northBritish.SetStation(new DeccaStation(DeccaStationId.Clanrolla, 'R', 0.94951552, -0.110519819, 338.57999991564, 142.1881835085));

                northBritish.SetStation(new DeccaStation(DeccaStationId.Neston, 'G', 0.928113851, -0.05330281, 253.93499993673, 154.739950869098));

                // Stirling reappears from the Northumbrian chain with the same first two numbers
                // (0.977061554, -0.07084991) but letter 'P' instead of 'R' and different last two
                // numbers, so the letter and the last two values are given per chain rather than
                // fixed per station id.
                northBritish.SetStation(new DeccaStation(DeccaStationId.Stirling, 'P', 0.977061554, -0.07084991, 423.22499989455, 217.892098675548));

                retVal.Add(northBritish.Id, northBritish);

                DeccaChain loften = new DeccaChain(DeccaChainId.Loften, DeccaStationId.Andoya, 1.205703924, 0.279768709, "3E");

                loften.SetStation(new DeccaStation(DeccaStationId.Vannoy, 'R', 1.224980982, 0.340332721, 338.939999915496, 205.946049600741));

                loften.SetStation(new DeccaStation(DeccaStationId.Rost, 'G', 1.17741233, 0.21217031, 254.204999936622, 204.2212554088));

                loften.SetStation(new DeccaStation(DeccaStationId.Narvik, 'P', 1.193806014, 0.298430026, 423.67499989437, 123.370954125739));

                retVal.Add(loften.Id, loften);

                DeccaChain german = new DeccaChain(DeccaChainId.German, DeccaStationId.Brilon, 0.896168525, 0.152044281, "3F");

                german.SetStation(new DeccaStation(DeccaStationId.Coburg, 'R', 0.876639546, 0.191772286, 338.959999915488, 229.375934412103));

                // Zeven is 'G' here and 'P' in the Frisiao Islands chain, where its first two
                // numbers differ slightly (0.928369698 here, 0.928382048 there).
                german.SetStation(new DeccaStation(DeccaStationId.Zeven, 'G', 0.928369698, 0.161762156, 254.219999936616, 176.950726921144));

                german.SetStation(new DeccaStation(DeccaStationId.Stadtkyll, 'P', 0.877368436, 0.114033841, 423.69999989436, 274.888330326996));

                retVal.Add(german.Id, german);

                DeccaChain northBaltic = new DeccaChain(DeccaChainId.NorthBaltic, DeccaStationId.Nynashamn, 1.027301701, 0.313379184, "4B");

                northBaltic.SetStation(new DeccaStation(DeccaStationId.AlandIslands, 'R', 1.047842208, 0.345947135, 339.299999915352, 190.386592849559));

                northBaltic.SetStation(new DeccaStation(DeccaStationId.Ar, 'G', 1.009285603, 0.330826532, 254.474999936514, 109.368089826338));

                northBaltic.SetStation(new DeccaStation(DeccaStationId.Bjorkvik, 'P', 1.025568149, 0.289191928, 424.12499989419, 114.137148475611));

                retVal.Add(northBaltic.Id, northBaltic);

                DeccaChain northwestSpanish = new DeccaChain(DeccaChainId.NorthwestSpanish, DeccaStationId.SanXoanDeRio, 0.738248835, -0.127363037, "4C");

                northwestSpanish.SetStation(new DeccaStation(DeccaStationId.Noia, 'R', 0.7440554, -0.155758996, 339.319999915344, 156.9534350332));

                northwestSpanish.SetStation(new DeccaStation(DeccaStationId.Boal, 'G', 0.756699968, -0.119093906, 254.489999936508, 105.022090101394));

                northwestSpanish.SetStation(new DeccaStation(DeccaStationId.Vitigudino, 'P', 0.714325875, -0.112325423, 424.14999989418, 238.239311256429));

                retVal.Add(northwestSpanish.Id, northwestSpanish);

                DeccaChain trondelag = new DeccaChain(DeccaChainId.Trondelag, DeccaStationId.Skarsoy, 1.104122612, 0.147560764, "4E");

                trondelag.SetStation(new DeccaStation(DeccaStationId.Rorvik, 'R', 1.131740256, 0.194748651, 339.659999915208, 249.115557062165));

                trondelag.SetStation(new DeccaStation(DeccaStationId.Stad, 'G', 1.084079848, 0.089424286, 254.744999936406, 180.814587924203));

                trondelag.SetStation(new DeccaStation(DeccaStationId.Berkak, 'P', 1.095324224, 0.175465066, 424.57499989401, 139.301652766422));

                retVal.Add(trondelag.Id, trondelag);

                DeccaChain english = new DeccaChain(DeccaChainId.English, DeccaStationId.Puckeridge, 0.904339023, 0.000001647, "5B");

                english.SetStation(new DeccaStation(DeccaStationId.Norwich, 'R', 0.915571665, 0.023246311, 339.999999915072, 131.326199726286));

                english.SetStation(new DeccaStation(DeccaStationId.Lewes, 'G', 0.886875108, 0.002516031, 254.999999936304, 95.0359905543366));

                english.SetStation(new DeccaStation(DeccaStationId.Warwick, 'P', 0.90936412, -0.023843434, 424.99999989384, 140.443105885616));

                retVal.Add(english.Id, english);

                DeccaChain northBothninan = new DeccaChain(DeccaChainId.NorthBothnian, DeccaStationId.Lovanger, 1.121790481, 0.372533634, "5F");

                northBothninan.SetStation(new DeccaStation(DeccaStationId.GamlaKarleby, 'R', 1.113316228, 0.404549088, 340.37999991492, 118.640478140784));

                northBothninan.SetStation(new DeccaStation(DeccaStationId.Kallax, 'G', 1.142441627, 0.385099851, 255.28499993619, 115.818298871186));

                // Jarnas is 'P' here and 'G' in the South Bothnian chain, with identical first two
                // numbers but different last two, following the same per-chain pattern as
                // Stirling.
                northBothninan.SetStation(new DeccaStation(DeccaStationId.Jarnas, 'P', 1.106585629, 0.34295262, 425.47499989365, 181.314424397163));

                retVal.Add(northBothninan.Id, northBothninan);

                DeccaChain southSpanish = new DeccaChain(DeccaChainId.SouthSpanish, DeccaStationId.SetenilDeLasBodegas, 0.641708522, -0.089553326, "6A");

                southSpanish.SetStation(new DeccaStation(DeccaStationId.Padul, 'R', 0.644760158, -0.064289778, 340.699999914792, 148.228189152792));

                southSpanish.SetStation(new DeccaStation(DeccaStationId.LosBarrios, 'G', 0.629791916, -0.095691539, 255.524999936094, 70.0199996241365));

                southSpanish.SetStation(new DeccaStation(DeccaStationId.RocianaDelCondado, 'P', 0.649342341, -0.115236629, 425.87499989349, 198.345121360034));

                retVal.Add(southSpanish.Id, southSpanish);

                DeccaChain northScottish = new DeccaChain(DeccaChainId.NorthScottish, DeccaStationId.Kirkwall, 1.029305413, -0.056678157, "6C");

                northScottish.SetStation(new DeccaStation(DeccaStationId.ButtOfLewis, 'R', 1.019456689, -0.10920129, 340.739999914776, 210.365923111994));

                northScottish.SetStation(new DeccaStation(DeccaStationId.Lerwick, 'G', 1.0486044, -0.020691562, 255.554999936082, 144.382692107788));

                // Peterhead repeats the Northumbrian chain's first two numbers exactly, but as 'P'
                // instead of 'G' and with different last two values.
                northScottish.SetStation(new DeccaStation(DeccaStationId.Peterhead, 'P', 1.002220546, -0.032315433, 425.92499989347, 271.480365992202));

                retVal.Add(northScottish.Id, northScottish);

                // Gulf of Finland, like South Baltic, receives only an 'R' and a 'G' station.
                DeccaChain gulfOfFinland = new DeccaChain(DeccaChainId.GulfOfFinland, DeccaStationId.Mantsala, 1.054765702, 0.439428989, "6E");

                gulfOfFinland.SetStation(new DeccaStation(DeccaStationId.Padva, 'R', 1.04587265, 0.398411699, 341.07999991464, 161.493773735092));

                gulfOfFinland.SetStation(new DeccaStation(DeccaStationId.Sydankyla, 'G', 1.054661478, 0.478875525, 255.80999993598, 105.973635576911));

                retVal.Add(gulfOfFinland.Id, gulfOfFinland);

                DeccaChain danish = new DeccaChain(DeccaChainId.Danish, DeccaStationId.SamsoIsland, 0.974845552, 0.184655048, "7B");

                danish.SetStation(new DeccaStation(DeccaStationId.MonIsland, 'R', 0.957598496, 0.217510335, 341.459999914488, 184.632390572777));

                danish.SetStation(new DeccaStation(DeccaStationId.Hojer, 'G', 0.958723704, 0.151828066, 256.094999935866, 134.267513617174));

                danish.SetStation(new DeccaStation(DeccaStationId.Hjorring, 'P', 1.001139066, 0.175387956, 426.82499989311, 243.057958085889));

                retVal.Add(danish.Id, danish);

                DeccaChain irish = new DeccaChain(DeccaChainId.Irish, DeccaStationId.Galway, 0.927717261, -0.156723954, "7D");

                irish.SetStation(new DeccaStation(DeccaStationId.Ballydavid, 'R', 0.909476233, -0.18096241, 341.799999914352, 170.332139504082));

                irish.SetStation(new DeccaStation(DeccaStationId.Dungloe, 'G', 0.956330604, -0.146288224, 256.349999935764, 159.479237837264));

                irish.SetStation(new DeccaStation(DeccaStationId.Youghal, 'P', 0.905020565, -0.135208216, 427.24999989294, 238.042029688292));

                retVal.Add(irish.Id, irish);

                DeccaChain finnmark = new DeccaChain(DeccaChainId.Finnmark, DeccaStationId.Boerselv, 1.227496778, 0.445104871, "7E");

                finnmark.SetStation(new DeccaStation(DeccaStationId.Kirkenes, 'R', 1.215205202, 0.524520118, 341.819999914344, 216.988878898696));

                finnmark.SetStation(new DeccaStation(DeccaStationId.VannoyOst, 'G', 1.222497151, 0.351105563, 256.364999935758, 175.900318584142));

                finnmark.SetStation(new DeccaStation(DeccaStationId.Nordkapp, 'P', 1.240953455, 0.449501559, 427.27499989293, 123.032757237785));

                retVal.Add(finnmark.Id, finnmark);

                DeccaChain french = new DeccaChain(DeccaChainId.French, DeccaStationId.Montlucon, 0.807528406, 0.047424935, "8B");

                french.SetStation(new DeccaStation(DeccaStationId.Amboise, 'R', 0.825974817, 0.017979801, 342.1799999142, 198.834329629139));

                // The French chain adds 'R' and 'P' with no 'G', so the letters present in a chain
                // are not always a run starting at 'R'.
                french.SetStation(new DeccaStation(DeccaStationId.Aurillac, 'P', 0.783184581, 0.041530438, 427.72499989275, 224.403020589363));

                retVal.Add(french.Id, french);

                DeccaChain southBothnian = new DeccaChain(DeccaChainId.SouthBothnian, DeccaStationId.Njurunda, 1.08560447, 0.304043237, "8C");

                southBothnian.SetStation(new DeccaStation(DeccaStationId.Skutskar, 'R', 1.056608104, 0.30437192, 342.199999914192, 211.015943992829));

                southBothnian.SetStation(new DeccaStation(DeccaStationId.Jarnas, 'G', 1.106585629, 0.34295262, 256.649999935644, 150.153885215903));

                retVal.Add(southBothnian.Id, southBothnian);

                DeccaChain herbridean = new DeccaChain(DeccaChainId.Herbridean, DeccaStationId.Barra, 0.992941606, -0.129380211, "8E");

                herbridean.SetStation(new DeccaStation(DeccaStationId.KentraMoss, 'R', 0.988983675, -0.101636935, 342.539999914056, 114.494443102652));

                herbridean.SetStation(new DeccaStation(DeccaStationId.ButtOfLewis, 'G', 1.019421824, -0.109513603, 256.904999935542, 155.878091847813));

                // Dungloe carries the same first two numbers as in the Irish chain, where it is
                // 'G'; here it is 'P' with different last two values.
                herbridean.SetStation(new DeccaStation(DeccaStationId.Dungloe, 'P', 0.956330604, -0.146288224, 428.17499989257, 344.303293343943));

                retVal.Add(herbridean.Id, herbridean);

                DeccaChain frisiaoIslands = new DeccaChain(DeccaChainId.FrisiaoIslands, DeccaStationId.Finsterwolde, 0.926950866, 0.123898607, "9B");

                frisiaoIslands.SetStation(new DeccaStation(DeccaStationId.Hoejer, 'R', 0.958666474, 0.151716158, 342.87999991392, 260.104778640136));

                frisiaoIslands.SetStation(new DeccaStation(DeccaStationId.Heiloo, 'G', 0.916263257, 0.08252649, 257.15999993544, 148.821361380028));

                frisiaoIslands.SetStation(new DeccaStation(DeccaStationId.Zeven, 'P', 0.928382048, 0.16165816, 428.5999998924, 206.95782068502));

                retVal.Add(frisiaoIslands.Id, frisiaoIslands);

                DeccaChain helgeland = new DeccaChain(DeccaChainId.Helgeland, DeccaStationId.Donna, 1.154019732, 0.217604522, "9E");

                // Rost was 'G' in the Loften chain and is 'R' here, with first two numbers that
                // differ slightly (1.17741233 there, 1.177361179 here).
                helgeland.SetStation(new DeccaStation(DeccaStationId.Rost, 'R', 1.177361179, 0.211607587, 343.239999913776, 171.291102481802));

                // Rorvik likewise switches from 'R' in the Trondelag chain to 'G' here, with first
                // values 1.131740256 there and 1.131848503 here.
                helgeland.SetStation(new DeccaStation(DeccaStationId.Rorvik, 'G', 1.131848503, 0.194856748, 257.429999935332, 131.947806410249));

                helgeland.SetStation(new DeccaStation(DeccaStationId.MoRana, 'P', 1.155749229, 0.246932231, 429.04999989222, 109.338272783207));

                retVal.Add(helgeland.Id, helgeland);

                DeccaChain skagerrak = new DeccaChain(DeccaChainId.Skagerrak, DeccaStationId.Fjallbacka, 1.019893701, 0.197101817, "10B");

                skagerrak.SetStation(new DeccaStation(DeccaStationId.Jomfruland, 'R', 1.025995199, 0.167650953, 343.599999913632, 120.701518552341));

                skagerrak.SetStation(new DeccaStation(DeccaStationId.Vallda, 'G', 1.001808674, 0.208613437, 257.699999935224, 104.611751673482));

                skagerrak.SetStation(new DeccaStation(DeccaStationId.Arjang, 'P', 1.034511486, 0.212548424, 429.49999989204, 152.163718305292));

                retVal.Add(skagerrak.Id, skagerrak);

                // The table is only read by key, so the order of these blocks has no effect on
                // lookups; North Persian with code "5C" can follow Skagerrak with "10B" without
                // consequence.
                DeccaChain northPersian = new DeccaChain(DeccaChainId.NorthPersian, DeccaStationId.BandarEDeylam, 0.522917334, 0.875362847, "5C");

                northPersian.SetStation(new DeccaStation(DeccaStationId.Abadan, 'R', 0.525051846, 0.845147658, 340.019999915064, 189.938343012164));

                northPersian.SetStation(new DeccaStation(DeccaStationId.Bushire, 'G', 0.50424735, 0.887595583, 255.014999936298, 116.442331819677));

                retVal.Add(northPersian.Id, northPersian);

                DeccaChain southPersian = new DeccaChain(DeccaChainId.SouthPersian, DeccaStationId.QarnainIsland, 0.433906136, 0.922412258, "1C");

                southPersian.SetStation(new DeccaStation(DeccaStationId.Doha, 'R', 0.437955487, 0.895802886, 337.139999916216, 175.477471749431));

                southPersian.SetStation(new DeccaStation(DeccaStationId.LavanIsland, 'G', 0.419314073, 0.923744191, 252.854999937162, 78.5782042984548));

                southPersian.SetStation(new DeccaStation(DeccaStationId.RasZubayyah, 'P', 0.423292473, 0.945021611, 421.42499989527, 207.433519076452));

                retVal.Add(southPersian.Id, southPersian);


                // Bombay's code "7B" is the same string given to the Danish chain; the code is not
                // the dictionary key, so only the DeccaChainId has to be unique. The two chains
                // also share each letter's third number: 341.459999914488 for 'R',
                // 256.094999935866 for 'G' and 426.82499989311 for 'P'.
                DeccaChain bombay = new DeccaChain(DeccaChainId.Bombay, DeccaStationId.Savarkundla, 0.371690132, 1.244525075, "7B");

                bombay.SetStation(new DeccaStation(DeccaStationId.Bilimora, 'R', 0.361249347, 1.27474285, 341.459999914488, 218.523934712666));

                bombay.SetStation(new DeccaStation(DeccaStationId.Veraval, 'G', 0.364571253, 1.227605783, 256.094999935866, 94.3343266474303));

                bombay.SetStation(new DeccaStation(DeccaStationId.Dhrangadhra, 'P', 0.400298442, 1.248335999, 426.82499989311, 261.102501355401));

                retVal.Add(bombay.Id, bombay);

                DeccaChain calcutta = new DeccaChain(DeccaChainId.Calcutta, DeccaStationId.Balasore, 0.373865363, 1.517027263, "8B");

                calcutta.SetStation(new DeccaStation(DeccaStationId.Patapur, 'R', 0.355777523, 1.497970321, 342.1799999142, 184.545401090659));

                calcutta.SetStation(new DeccaStation(DeccaStationId.Bishnupur, 'G', 0.401026042, 1.523924232, 256.63499993565, 151.975642519414));

                calcutta.SetStation(new DeccaStation(DeccaStationId.DiamondHarbor, 'P', 0.38580656, 1.539455977, 427.72499989275, 218.405819018221));

                retVal.Add(calcutta.Id, calcutta);

                DeccaChain bangladesh = new DeccaChain(DeccaChainId.Bangladesh, DeccaStationId.Comilla, 0.404912065, 1.583351341, "6C");

                // Bangladesh uses code "6C" like North Scottish, and its third numbers match that
                // chain letter for letter (340.739999914776, 255.554999936082, 425.92499989347).
                bangladesh.SetStation(new DeccaStation(DeccaStationId.Dohazari, 'R', 0.385655379, 1.606670403, 340.739999914776, 209.150643098908));

                bangladesh.SetStation(new DeccaStation(DeccaStationId.Khulna, 'G', 0.40048694, 1.557452147, 255.554999936082, 131.79563591324));

                bangladesh.SetStation(new DeccaStation(DeccaStationId.Mymensingh, 'P', 0.431814756, 1.578523417, 425.92499989347, 246.447558655461));

                retVal.Add(bangladesh.Id, bangladesh);

                DeccaChain saliyah = new DeccaChain(DeccaChainId.Saliyah, DeccaStationId.Mandvi, 0.397907284, 1.211256411, "2F");

                saliyah.SetStation(new DeccaStation(DeccaStationId.Kuranga, 'R', 0.383688924, 1.207184531, 338.219999915784, 105.588932617142));

                saliyah.SetStation(new DeccaStation(DeccaStationId.Dhuvav, 'G', 0.391233257, 1.224053789, 253.664999936838, 73.2019526611027));

                saliyah.SetStation(new DeccaStation(DeccaStationId.Naliya, 'P', 0.404581526, 1.201076691, 422.77499989473, 103.418702895254));

                retVal.Add(saliyah.Id, saliyah);

                DeccaChain hokkaido = new DeccaChain(DeccaChainId.Hokkaido, DeccaStationId.Biei, 0.759305832, 2.486149204, "9C");

                hokkaido.SetStation(new DeccaStation(DeccaStationId.Akkeshi, 'R', 0.749983053, 2.52707417, 342.899999913912, 227.920906759008));

                hokkaido.SetStation(new DeccaStation(DeccaStationId.Wakkanai, 'G', 0.790499021, 2.472280023, 257.174999935434, 178.856140273793));

                hokkaido.SetStation(new DeccaStation(DeccaStationId.Oshamanbe, 'P', 0.740173431, 2.449737665, 428.62499989239, 299.055760629323));

                retVal.Add(hokkaido.Id, hokkaido);

                // Tohoku is the third chain with code "6C", after North Scottish and Bangladesh,
                // and again passes the same three third numbers.
                DeccaChain tohoku = new DeccaChain(DeccaChainId.Tohoku, DeccaStationId.Kannari, 0.67676489, 2.462295667, "6C");

                tohoku.SetStation(new DeccaStation(DeccaStationId.Kawauchi, 'R', 0.650656083, 2.458280166, 340.739999914776, 190.327709523588));

                tohoku.SetStation(new DeccaStation(DeccaStationId.Taneichi, 'G', 0.701641515, 2.474008107, 255.554999936082, 143.698906993166));

                tohoku.SetStation(new DeccaStation(DeccaStationId.Awashirma, 'P', 0.669682226, 2.430233312, 425.92499989347, 236.078535479891));

                retVal.Add(tohoku.Id, tohoku);

                // Kanto shares code "8C" with South Bothnian; the 'R' and 'G' third numbers match
                // that chain (342.199999914192 and 256.649999935644), and the 'P' station exists
                // only here because South Bothnian has none.
                DeccaChain kanto = new DeccaChain(DeccaChainId.Kanto, DeccaStationId.Tateyama, 0.608650085, 2.441656527, "8C");

                kanto.SetStation(new DeccaStation(DeccaStationId.HachijoJima, 'R', 0.576040248, 2.440199056, 342.199999914192, 237.107201954177));

                kanto.SetStation(new DeccaStation(DeccaStationId.Hokota, 'G', 0.629563645, 2.45311466, 256.649999935644, 124.854686204883));

                kanto.SetStation(new DeccaStation(DeccaStationId.Hamaoka, 'P', 0.60291605, 2.410467868, 427.74999989274, 239.140283845235));

                retVal.Add(kanto.Id, kanto);

                // Shikoku uses code "4C" like Northwest Spanish and takes the same 'R' and 'G'
                // third numbers, but receives only those two stations.
                DeccaChain shikoku = new DeccaChain(DeccaChainId.Shikoku, DeccaStationId.Nahari, 0.582086589, 2.340400175, "4C");

                shikoku.SetStation(new DeccaStation(DeccaStationId.Outsuki, 'R', 0.570677361, 2.316797421, 339.319999915344, 164.860738556123));

                shikoku.SetStation(new DeccaStation(DeccaStationId.Taiji, 'G', 0.584541567, 2.372839903, 254.489999936508, 147.24193269348));

                retVal.Add(shikoku.Id, shikoku);

                DeccaChain hokuriku = new DeccaChain(DeccaChainId.Hokuriku, DeccaStationId.Mikuni, 0.631051122, 2.376075172, "2C");

                hokuriku.SetStation(new DeccaStation(DeccaStationId.Suzu, 'R', 0.651970267, 2.394891814, 337.86, 185.143078782331));

                hokuriku.SetStation(new DeccaStation(DeccaStationId.Tottori, 'G', 0.618386892, 2.34333855, 253.395, 158.582775209752));

                retVal.Add(hokuriku.Id, hokuriku);

                // Kyushu is stored under DeccaChainId.Kyushu even though the local is named kyusu;
                // only the id taken from kyusu.Id reaches the dictionary.
                DeccaChain kyusu = new DeccaChain(DeccaChainId.Kyushu, DeccaStationId.Maebaru, 0.582540135, 2.271996004, "7C");

                kyusu.SetStation(new DeccaStation(DeccaStationId.Kamiagta, 'R', 0.603067437, 2.257646122, 341.47999991448, 172.143235231141));

                kyusu.SetStation(new DeccaStation(DeccaStationId.Nagashima, 'G', 0.559365817, 2.2714036, 256.10999993586, 126.043992535388));

                kyusu.SetStation(new DeccaStation(DeccaStationId.Seto, 'P', 0.582011742, 2.307730247, 426.8499998931, 271.167546507455));

                retVal.Add(kyusu.Id, kyusu);

                // From Namaqualand through Port Headland the chains pass a negative first number,
                // both to the chain constructor and to every station; every other chain in the
                // table passes a positive one.
                DeccaChain nanaqualand = new DeccaChain(DeccaChainId.Namaqualand, DeccaStationId.Noordoewer, -0.498642933, 0.310477317, "4A");

                nanaqualand.SetStation(new DeccaStation(DeccaStationId.Chamaites, 'R', -0.472817513, 0.310330995, 339.27999991536, 185.990483295571));

                nanaqualand.SetStation(new DeccaStation(DeccaStationId.Pofadder, 'G', -0.513762604, 0.330635481, 254.45999993652, 125.63998244379));

                nanaqualand.SetStation(new DeccaStation(DeccaStationId.PortNolloth, 'P', -0.510044186, 0.294893392, 424.0999998942, 160.310830676136));

                retVal.Add(nanaqualand.Id, nanaqualand);

                // Cape reuses code "6A" from South Spanish, with identical third numbers for all
                // three letters.
                DeccaChain cape = new DeccaChain(DeccaChainId.Cape, DeccaStationId.Matroosberg, -0.583368884, 0.345925123, "6A");

                cape.SetStation(new DeccaStation(DeccaStationId.Piketberg, 'R', -0.571603904, 0.327114258, 340.699999914792, 142.484610324667));

                cape.SetStation(new DeccaStation(DeccaStationId.Ladismith, 'G', -0.588603966, 0.36956982, 255.524999936094, 110.832105352833));

                cape.SetStation(new DeccaStation(DeccaStationId.Kleinmond, 'P', -0.597266827, 0.333148629, 425.87499989349, 158.267894713876));


                retVal.Add(cape.Id, cape);

                DeccaChain easternProvince = new DeccaChain(DeccaChainId.EasternProvince, DeccaStationId.Addo, -0.582508277, 0.44716844, "8A");

                easternProvince.SetStation(new DeccaStation(DeccaStationId.PortAlfred, 'R', -0.583972318, 0.47169897, 342.159999914208, 149.477586151349));

                easternProvince.SetStation(new DeccaStation(DeccaStationId.Clarkson, 'G', -0.593230729, 0.423486311, 256.619999935656, 122.459948207005));

                easternProvince.SetStation(new DeccaStation(DeccaStationId.Swaershoek, 'P', -0.565633754, 0.446079973, 427.69999989276, 153.462310468227));

                retVal.Add(easternProvince.Id, easternProvince);

                // South West Africa shares code "9C" with Hokkaido and, below, Anticosti; all
                // three pass the same third numbers for 'R', 'G' and 'P'.
                DeccaChain southwestAfrica = new DeccaChain(DeccaChainId.SouthwestAfrica, DeccaStationId.Usakos, -0.383539372, 0.269038528, "9C");

                southwestAfrica.SetStation(new DeccaStation(DeccaStationId.SorrisSorris, 'R', -0.362419922, 0.257405013, 342.899999913912, 172.8192401249));

                southwestAfrica.SetStation(new DeccaStation(DeccaStationId.Isabis, 'G', -0.407894023, 0.287660081, 257.174999935434, 162.822842316932));

                southwestAfrica.SetStation(new DeccaStation(DeccaStationId.Swakopmund, 'P', -0.39292269, 0.253540222, 428.62499989239, 156.230011006647));

                retVal.Add(southwestAfrica.Id, southwestAfrica);

                DeccaChain natal = new DeccaChain(DeccaChainId.Natal, DeccaStationId.Matatiele, -0.527694464, 0.506141219, "10C");

                natal.SetStation(new DeccaStation(DeccaStationId.Elliot, 'R', -0.545718218, 0.485065758, 343.619999913624, 186.629982398918));

                natal.SetStation(new DeccaStation(DeccaStationId.Mooirivier, 'G', -0.508002124, 0.520667613, 257.714999935218, 128.058290856104));

                natal.SetStation(new DeccaStation(DeccaStationId.Margate, 'P', -0.536516355, 0.529072639, 429.52499989203, 197.740496626386));

                retVal.Add(natal.Id, natal);


                DeccaChain dampier = new DeccaChain(DeccaChainId.Dampier, DeccaStationId.Woodbrook, -0.363444745, 2.044364278, "8E");

                // Dampier receives only 'R' and 'G'. Mundabullangana is its 'G' station and
                // becomes the 'R' station of the Port Headland chain, with slightly different
                // first two numbers there.
                dampier.SetStation(new DeccaStation(DeccaStationId.Mardie, 'R', -0.365061856, 2.030652207, 342.539999914056, 94.1399116424311));

                dampier.SetStation(new DeccaStation(DeccaStationId.Mundabullangana, 'G', -0.355263344, 2.060800959, 256.904999935542, 95.2188865816946));

                retVal.Add(dampier.Id, dampier);

                DeccaChain portHadland = new DeccaChain(DeccaChainId.PortHeadland, DeccaStationId.TurnerRiver, -0.357506753, 2.067863551, "4A");

                // The local is named portHadland while the key comes from
                // DeccaChainId.PortHeadland through portHadland.Id.
                portHadland.SetStation(new DeccaStation(DeccaStationId.Mundabullangana, 'R', -0.355315236, 2.060625975, 339.27999991536, 51.4545491018952));

                portHadland.SetStation(new DeccaStation(DeccaStationId.DeGreyRiver, 'G', -0.354126018, 2.076623307, 254.45999993652, 48.0680970737274));

                retVal.Add(portHadland.Id, portHadland);

                DeccaChain anticosti = new DeccaChain(DeccaChainId.Anticosti, DeccaStationId.PortMenier, 0.868537689, -1.124761545, "9C");

                anticosti.SetStation(new DeccaStation(DeccaStationId.ShippeganIsland, 'R', 0.833445783, -1.129045867, 342.899999913912, 256.546688047406));

                anticosti.SetStation(new DeccaStation(DeccaStationId.Natashquan, 'G', 0.874152013, -1.078827277, 257.174999935434, 164.732146652821));

                anticosti.SetStation(new DeccaStation(DeccaStationId.SeptIles, 'P', 0.873670288, -1.162686661, 428.62499989239, 227.635526136217));

                retVal.Add(anticosti.Id, anticosti);

                // East Newfoundland uses code "2C" like Hokuriku and adds a 'P' station, which
                // Hokuriku lacks.
                DeccaChain eastNewfoundland = new DeccaChain(DeccaChainId.EastNewfoundland, DeccaStationId.PortBlandford, 0.842262944, -0.945410405, "2C");

                eastNewfoundland.SetStation(new DeccaStation(DeccaStationId.PouchCove, 'R', 0.831547242, -0.920416717, 337.859999915928, 142.85031330764));

                eastNewfoundland.SetStation(new DeccaStation(DeccaStationId.SaintLawrence, 'G', 0.817204445, -0.966536571, 253.394999936946, 155.305779118719));

                eastNewfoundland.SetStation(new DeccaStation(DeccaStationId.ComfortCove, 'P', 0.859546945, -0.95764665, 422.32499989491, 171.231832697787));

                retVal.Add(eastNewfoundland.Id, eastNewfoundland);

                DeccaChain cabotsStraits = new DeccaChain(DeccaChainId.CabotsStraits, DeccaStationId.Grindstone, 0.824866321, -1.080812201, "6B");

                cabotsStraits.SetStation(new DeccaStation(DeccaStationId.PortAuxBasques, 'R', 0.82967197, -1.033904698, 340.719999914784, 232.839740897167));

                cabotsStraits.SetStation(new DeccaStation(DeccaStationId.Antigonish, 'G', 0.796574092, -1.080356855, 255.539999936088, 153.631710268448));

                retVal.Add(cabotsStraits.Id, cabotsStraits);

                // Nova Scotia shares code "7C" with Kyushu, including the same third numbers for
                // all three letters.
                DeccaChain novaScotia = new DeccaChain(DeccaChainId.NovaScotia, DeccaStationId.Chester, 0.776165425, -1.121680584, "7C");

                novaScotia.SetStation(new DeccaStation(DeccaStationId.Alma, 'R', 0.795135078, -1.133233466, 341.47999991448, 149.882420629638));

                novaScotia.SetStation(new DeccaStation(DeccaStationId.JordanBay, 'G', 0.761082992, -1.138661132, 256.10999993586, 105.647201953993));

                novaScotia.SetStation(new DeccaStation(DeccaStationId.EcumSecum, 'P', 0.783102111, -1.084703725, 426.8499998931, 247.026508832677));

                // A further chain goes inside this try block using the same construct, SetStation,
                // Add steps with a DeccaChainId not yet used; reusing an id makes Add throw and
                // empties the whole table.
                retVal.Add(novaScotia.Id, novaScotia);
            }
            catch (ArgumentException)
            {
                // Reached for any ArgumentException in the try block, including Dictionary.Add's
                // for a repeated DeccaChainId. Clearing discards chains already stored, so
                // GetChain then throws for every id instead of serving a partial set.
                // BradeZoException cannot derive from ArgumentException, because the compiler
                // rejects a later catch that an earlier one already covers.
                retVal.Clear();
            }
            catch (BradeZoException)
            {
                // BradeZoException is handled the same way. Any other exception type escapes,
                // which makes the type initializer fail and the whole class unusable.
                retVal.Clear();
            }

            // Always a dictionary object, never null: either every chain above or none. An
            // exception type that neither handler catches leaves this method and fails the type
            // initializer instead.
            return retVal;
        }

        // Dictionnary of the chains
        private static readonly Dictionary<DeccaChainId, DeccaChain> _Chains = InitializeChainsList();
    }
}

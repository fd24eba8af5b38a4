/*
 * Names Loran-C stations with explicit integer values that step by 20, from 20 to 1400, one per
 * member in the order listed. Zero is not a member, so default(LoranCStationId) names no station.
 * A cast integer that is not a multiple of 20 within that range is likewise unnamed.
 */
using System.Diagnostics.CodeAnalysis;

// ReSharper disable once CheckNamespace
namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// List of Loran-C stations, based on http://en.wikipedia.org/wiki/Loran-C#List_of_stations_and_chains
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification = "We need that the values represents only valid Loran-C stations")]
  public enum LoranCStationId
  {
    /// <summary>
    /// 0x14 is 20 and 0x28 is 40; the members after these switch to decimal literals but keep the
    /// same step of 20.
    /// </summary>
    Afif = 0x14,
    AlKhamasin = 0x28,
    AlLith = 60,
    AlMuwassam = 80,
    Aleksandrovsk = 100,
    Angissoq = 120,
    ArRuqi = 140,
    AshShaykhHumayd = 160,
    AttuIsland = 180,
    Barrigada = 200,
    Baudette = 220,
    Bo = 240,
    BoiseCity = 260,
    Btyansk = 280,
    CapeRace = 300,
    Caribou = 320,
    CarolinaBeach = 340,
    ComfortCove = 360,
    Dana = 380,
    Ejde = 400,
    Estartit = 420,
    Fallon = 440,
    FoxHarbor = 460,
    George = 480,
    Gesashi = 500,
    Gillette = 520,
    Grangeville = 540,
    Hampyong = 560,
    Havre = 580,
    Hokkaido = 600,
    IwoJima = 620,
    JanMayen = 640,
    Johnson = 660,
    Jupiter = 680,
    Kargabarun = 700,
    KureIsland = 720,
    Lampedusa = 740,
    LasCruces = 760,
    Lessay = 780,
    Malone = 800,
    MarcusIsland = 820,
    Middletown = 840,
    Minamitorishima = 860,
    Nantucket = 880,
    NarrowCape = 900,
    Niijima = 920,
    Okhotsk = 940,
    Petropavlovsk = 960,
    Petrozavodsk = 980,
    Pohang = 1000,
    PortClarence = 1020,
    PortHardy = 1040,
    Raymondville = 1060,
    SaintPaul = 1080,
    Salwa = 1100,
    Sandur = 1120,
    SelliaMarina = 1140,
    /// <summary>
    /// Seneca comes before Searchlight, so sorting by value does not give strict alphabetical order
    /// of the names.
    /// </summary>
    Seneca = 1160,
    Searchlight = 1180,
    ShoalCove = 1200,
    Simferopol = 1220,
    Solnim = 1240,
    Soustons = 1260,
    Sylt = 1280,
    Syzran = 1300,
    Tok = 1320,
    Tokachibuto = 1340,
    UpoluPoint = 1360,
    Ussuriysk = 1380,
    WilliamsLake = 1400
  }
}

/*
 * Keeps a registry of named attribute-type values in which each distinct name string maps to one
 * stored instance. Every static readonly field below is produced by Create, which looks the name
 * up in a shared static dictionary and either returns the stored instance or builds, stores and
 * returns a new one. Static initializers run in textual order, so the dictionary is filled field
 * by field as the type is initialized. Callers reach instances through these fields or by calling
 * Create with a name at run time, and both routes end in the same dictionary. Equality, hashing
 * and the == and != operators all compare the stored name string, and ToString gives that string
 * back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BradeZo.Model.NativeS57
{
    /// <summary>
    /// Each instance wraps exactly one name string. Instances come only from Create, because the
    /// constructor is private. IEquatable&lt;S57AttributeType&gt; is implemented so that generic
    /// collections using EqualityComparer&lt;S57AttributeType&gt;.Default call the typed,
    /// name-based Equals directly instead of going through Equals(object) and a cast.
    /// </summary>
    [Obfuscation]
    public class S57AttributeType : IEquatable<S57AttributeType>
    {
        /// <summary>
        /// Keyed by the exact name with the default string comparer, so lookups are ordinal and
        /// case-sensitive: "CATACH" and "catach" below become two separate entries and two unequal
        /// instances. This declaration must stay above every field that calls Create. Static field
        /// initializers run in the order written, and a Create call that ran before this line would
        /// call TryGetValue on a null reference. That would fail the type initializer with a
        /// TypeInitializationException and make the whole class unusable. Only Create writes to
        /// this field, and it only adds entries, so the registry grows and never shrinks.
        /// </summary>
        private static Dictionary<string, S57AttributeType> _AttributeTypeDico = new Dictionary<string, S57AttributeType>();

        /// <summary>
        /// These are the first two names registered, ahead of None. Here the field name and the
        /// string passed to Create match, so MX_LEVEL_MIN.Content is "MX_LEVEL_MIN". The order of
        /// these fields only decides the order in which the dictionary is filled. It has no effect
        /// on equality, hashing or later lookups.
        /// </summary>
        public static readonly S57AttributeType MX_LEVEL_MIN = Create("MX_LEVEL_MIN");
        public static readonly S57AttributeType MX_TEXT_LEVEL_MIN = Create("MX_TEXT_LEVEL_MIN");

        /// <summary>
        /// None is an ordinary entry whose Content is the string "None", and nothing in this class
        /// treats it specially. Create("None") returns this same instance. It equals only instances
        /// named "None", never null, so a null field and None are not interchangeable in
        /// comparisons.
        /// </summary>
        public static readonly S57AttributeType None = Create("None");
        /// <summary>
        /// Each upper-case name from here on is stored exactly as written. If one of these strings
        /// were repeated further down, the later field would receive the instance the earlier call
        /// created, since Create returns a stored entry before it builds anything. The two fields
        /// would then be the same reference.
        /// </summary>
        public static readonly S57AttributeType AGENCY = Create("AGENCY");
        public static readonly S57AttributeType BCNSHP = Create("BCNSHP");
        public static readonly S57AttributeType BUISHP = Create("BUISHP");
        public static readonly S57AttributeType BOYSHP = Create("BOYSHP");
        public static readonly S57AttributeType BURDEP = Create("BURDEP");
        public static readonly S57AttributeType CALSGN = Create("CALSGN");
        public static readonly S57AttributeType CATAIR = Create("CATAIR");
        public static readonly S57AttributeType CATACH = Create("CATACH");
        public static readonly S57AttributeType CATBRG = Create("CATBRG");
        public static readonly S57AttributeType CATBUA = Create("CATBUA");
        public static readonly S57AttributeType CATCBL = Create("CATCBL");
        public static readonly S57AttributeType CATCAN = Create("CATCAN");
        public static readonly S57AttributeType CATCAM = Create("CATCAM");
        public static readonly S57AttributeType CATCHP = Create("CATCHP");
        public static readonly S57AttributeType CATCOA = Create("CATCOA");
        public static readonly S57AttributeType CATCTR = Create("CATCTR");
        public static readonly S57AttributeType CATCON = Create("CATCON");
        public static readonly S57AttributeType CATCOV = Create("CATCOV");
        public static readonly S57AttributeType CATCRN = Create("CATCRN");
        public static readonly S57AttributeType CATDAM = Create("CATDAM");
        public static readonly S57AttributeType CATDIS = Create("CATDIS");
        public static readonly S57AttributeType CATDOC = Create("CATDOC");
        public static readonly S57AttributeType CATDPG = Create("CATDPG");
        public static readonly S57AttributeType CATFNC = Create("CATFNC");
        public static readonly S57AttributeType CATFRY = Create("CATFRY");
        public static readonly S57AttributeType CATFIF = Create("CATFIF");
        public static readonly S57AttributeType CATFOG = Create("CATFOG");
        public static readonly S57AttributeType CATFOR = Create("CATFOR");
        public static readonly S57AttributeType CATGAT = Create("CATGAT");
        public static readonly S57AttributeType CATHAF = Create("CATHAF");
        public static readonly S57AttributeType CATHLK = Create("CATHLK");
        public static readonly S57AttributeType CATICE = Create("CATICE");
        public static readonly S57AttributeType CATINB = Create("CATINB");
        public static readonly S57AttributeType CATLND = Create("CATLND");
        public static readonly S57AttributeType CATLMK = Create("CATLMK");
        public static readonly S57AttributeType CATLAM = Create("CATLAM");
        public static readonly S57AttributeType CATLIT = Create("CATLIT");
        public static readonly S57AttributeType CATMFA = Create("CATMFA");
        public static readonly S57AttributeType CATMPA = Create("CATMPA");
        public static readonly S57AttributeType CATMOR = Create("CATMOR");
        public static readonly S57AttributeType CATNAV = Create("CATNAV");
        public static readonly S57AttributeType CATOBS = Create("CATOBS");
        public static readonly S57AttributeType CATOFP = Create("CATOFP");
        public static readonly S57AttributeType CATOLB = Create("CATOLB");
        public static readonly S57AttributeType CATPLE = Create("CATPLE");
        public static readonly S57AttributeType CATPIL = Create("CATPIL");
        public static readonly S57AttributeType CATPIP = Create("CATPIP");
        public static readonly S57AttributeType CATPRA = Create("CATPRA");
        public static readonly S57AttributeType CATPYL = Create("CATPYL");
        public static readonly S57AttributeType CATQUA = Create("CATQUA");
        public static readonly S57AttributeType CATRAS = Create("CATRAS");
        public static readonly S57AttributeType CATRTB = Create("CATRTB");
        public static readonly S57AttributeType CATROS = Create("CATROS");
        public static readonly S57AttributeType CATTRK = Create("CATTRK");
        public static readonly S57AttributeType CATRSC = Create("CATRSC");
        public static readonly S57AttributeType CATREA = Create("CATREA");
        public static readonly S57AttributeType CATROD = Create("CATROD");
        public static readonly S57AttributeType CATRUN = Create("CATRUN");
        public static readonly S57AttributeType CATSEA = Create("CATSEA");
        public static readonly S57AttributeType CATSLC = Create("CATSLC");
        public static readonly S57AttributeType CATSIT = Create("CATSIT");
        public static readonly S57AttributeType CATSIW = Create("CATSIW");
        public static readonly S57AttributeType CATSIL = Create("CATSIL");
        public static readonly S57AttributeType CATSLO = Create("CATSLO");
        public static readonly S57AttributeType CATSCF = Create("CATSCF");
        public static readonly S57AttributeType CATSPM = Create("CATSPM");
        public static readonly S57AttributeType CATTSS = Create("CATTSS");
        public static readonly S57AttributeType CATVEG = Create("CATVEG");
        public static readonly S57AttributeType CATWAT = Create("CATWAT");
        public static readonly S57AttributeType CATWED = Create("CATWED");
        public static readonly S57AttributeType CATWRK = Create("CATWRK");
        public static readonly S57AttributeType CATZOC = Create("CATZOC");
        /// <summary>
        /// Names with a leading underscore, such as _SPACE, _CHARS, _CSIZE and _JUSTH, keep the
        /// underscore in Content. A lookup must include it: Create("SPACE") would miss this entry
        /// and register a new, unrelated instance that compares unequal to _SPACE.
        /// </summary>
        public static readonly S57AttributeType _SPACE = Create("_SPACE");
        public static readonly S57AttributeType _CHARS = Create("_CHARS");
        public static readonly S57AttributeType COLOUR = Create("COLOUR");
        public static readonly S57AttributeType COLPAT = Create("COLPAT");
        public static readonly S57AttributeType COMCHA = Create("COMCHA");
        public static readonly S57AttributeType _CSIZE = Create("_CSIZE");
        public static readonly S57AttributeType CPDATE = Create("CPDATE");
        public static readonly S57AttributeType CSCALE = Create("CSCALE");
        public static readonly S57AttributeType CONDTN = Create("CONDTN");
        public static readonly S57AttributeType CONRAD = Create("CONRAD");
        public static readonly S57AttributeType CONVIS = Create("CONVIS");
        public static readonly S57AttributeType CURVEL = Create("CURVEL");
        public static readonly S57AttributeType DATEND = Create("DATEND");
        public static readonly S57AttributeType DATSTA = Create("DATSTA");
        public static readonly S57AttributeType DRVAL1 = Create("DRVAL1");
        public static readonly S57AttributeType DRVAL2 = Create("DRVAL2");
        public static readonly S57AttributeType DUNITS = Create("DUNITS");
        public static readonly S57AttributeType ELEVAT = Create("ELEVAT");
        public static readonly S57AttributeType ESTRNG = Create("ESTRNG");
        public static readonly S57AttributeType EXCLIT = Create("EXCLIT");
        public static readonly S57AttributeType EXPSOU = Create("EXPSOU");
        public static readonly S57AttributeType FUNCTN = Create("FUNCTN");
        public static readonly S57AttributeType HEIGHT = Create("HEIGHT");
        public static readonly S57AttributeType HUNITS = Create("HUNITS");
        public static readonly S57AttributeType HORACC = Create("HORACC");
        public static readonly S57AttributeType HORCLR = Create("HORCLR");
        public static readonly S57AttributeType HORLEN = Create("HORLEN");
        public static readonly S57AttributeType HORWID = Create("HORWID");
        public static readonly S57AttributeType ICEFAC = Create("ICEFAC");
        public static readonly S57AttributeType INFORM = Create("INFORM");
        public static readonly S57AttributeType JRSDTN = Create("JRSDTN");
        public static readonly S57AttributeType _JUSTH = Create("_JUSTH");
        public static readonly S57AttributeType _JUSTV = Create("_JUSTV");
        public static readonly S57AttributeType LIFCAP = Create("LIFCAP");
        public static readonly S57AttributeType LITCHR = Create("LITCHR");
        public static readonly S57AttributeType LITVIS = Create("LITVIS");
        public static readonly S57AttributeType MARSYS = Create("MARSYS");
        public static readonly S57AttributeType MLTYLT = Create("MLTYLT");
        public static readonly S57AttributeType NATION = Create("NATION");
        public static readonly S57AttributeType NATCON = Create("NATCON");
        public static readonly S57AttributeType NATSUR = Create("NATSUR");
        public static readonly S57AttributeType NATQUA = Create("NATQUA");
        public static readonly S57AttributeType NMDATE = Create("NMDATE");
        public static readonly S57AttributeType OBJNAM = Create("OBJNAM");
        public static readonly S57AttributeType ORIENT = Create("ORIENT");
        public static readonly S57AttributeType PEREND = Create("PEREND");
        public static readonly S57AttributeType PERSTA = Create("PERSTA");
        public static readonly S57AttributeType PICREP = Create("PICREP");
        public static readonly S57AttributeType PILDST = Create("PILDST");
        public static readonly S57AttributeType PRCTRY = Create("PRCTRY");
        public static readonly S57AttributeType PRODCT = Create("PRODCT");
        public static readonly S57AttributeType PUBREF = Create("PUBREF");
        public static readonly S57AttributeType QUASOU = Create("QUASOU");
        public static readonly S57AttributeType RADWAL = Create("RADWAL");
        public static readonly S57AttributeType RADIUS = Create("RADIUS");
        public static readonly S57AttributeType RECDAT = Create("RECDAT");
        public static readonly S57AttributeType RECIND = Create("RECIND");
        public static readonly S57AttributeType RYRMGV = Create("RYRMGV");
        public static readonly S57AttributeType RESTRN = Create("RESTRN");
        public static readonly S57AttributeType SCAMAX = Create("SCAMAX");
        public static readonly S57AttributeType SCAMIN = Create("SCAMIN");
        public static readonly S57AttributeType SCVAL1 = Create("SCVAL1");
        public static readonly S57AttributeType SCVAL2 = Create("SCVAL2");
        public static readonly S57AttributeType SECTR1 = Create("SECTR1");
        public static readonly S57AttributeType SECTR2 = Create("SECTR2");
        public static readonly S57AttributeType SHIPAM = Create("SHIPAM");
        public static readonly S57AttributeType SIGFRQ = Create("SIGFRQ");
        public static readonly S57AttributeType SIGGEN = Create("SIGGEN");
        public static readonly S57AttributeType SIGGRP = Create("SIGGRP");
        public static readonly S57AttributeType SIGPER = Create("SIGPER");
        public static readonly S57AttributeType SIGSEQ = Create("SIGSEQ");
        public static readonly S57AttributeType SOUACC = Create("SOUACC");
        public static readonly S57AttributeType SDISMX = Create("SDISMX");
        public static readonly S57AttributeType SDISMN = Create("SDISMN");
        public static readonly S57AttributeType SORDAT = Create("SORDAT");
        public static readonly S57AttributeType SORIND = Create("SORIND");
        public static readonly S57AttributeType STATUS = Create("STATUS");
        public static readonly S57AttributeType SURATH = Create("SURATH");
        public static readonly S57AttributeType SUREND = Create("SUREND");
        public static readonly S57AttributeType SURSTA = Create("SURSTA");
        public static readonly S57AttributeType SURTYP = Create("SURTYP");
        /// <summary>
        /// _SCALE is a different key from the lower-case scale registered near the end of the list.
        /// The leading underscore and the case both count in the ordinal comparison, so _SCALE ==
        /// scale is false.
        /// </summary>
        public static readonly S57AttributeType _SCALE = Create("_SCALE");
        public static readonly S57AttributeType _SCODE = Create("_SCODE");
        public static readonly S57AttributeType TECSOU = Create("TECSOU");
        public static readonly S57AttributeType _TXSTR = Create("_TXSTR");
        public static readonly S57AttributeType TXTDSC = Create("TXTDSC");
        /// <summary>
        /// TS_TSP, TS_TSV and the T_ names that follow contain inner underscores. To Create and
        /// Equals they are ordinary strings matched character for character, and the underscore has
        /// no special meaning.
        /// </summary>
        public static readonly S57AttributeType TS_TSP = Create("TS_TSP");
        public static readonly S57AttributeType TS_TSV = Create("TS_TSV");
        public static readonly S57AttributeType T_ACWL = Create("T_ACWL");
        public static readonly S57AttributeType T_HWLW = Create("T_HWLW");
        public static readonly S57AttributeType T_MTOD = Create("T_MTOD");
        public static readonly S57AttributeType T_THDF = Create("T_THDF");
        public static readonly S57AttributeType T_TINT = Create("T_TINT");
        public static readonly S57AttributeType T_TSVL = Create("T_TSVL");
        public static readonly S57AttributeType T_VAHC = Create("T_VAHC");
        public static readonly S57AttributeType TIMEND = Create("TIMEND");
        public static readonly S57AttributeType TIMSTA = Create("TIMSTA");
        public static readonly S57AttributeType _TINTS = Create("_TINTS");
        public static readonly S57AttributeType TOPSHP = Create("TOPSHP");
        public static readonly S57AttributeType TRAFIC = Create("TRAFIC");
        public static readonly S57AttributeType VALACM = Create("VALACM");
        public static readonly S57AttributeType VALDCO = Create("VALDCO");
        public static readonly S57AttributeType VALLMA = Create("VALLMA");
        public static readonly S57AttributeType VALMAG = Create("VALMAG");
        public static readonly S57AttributeType VALMXR = Create("VALMXR");
        public static readonly S57AttributeType VALNMR = Create("VALNMR");
        public static readonly S57AttributeType VALSOU = Create("VALSOU");
        public static readonly S57AttributeType VERACC = Create("VERACC");
        public static readonly S57AttributeType VERCLR = Create("VERCLR");
        public static readonly S57AttributeType VERCCL = Create("VERCCL");
        public static readonly S57AttributeType VERCOP = Create("VERCOP");
        public static readonly S57AttributeType VERCSA = Create("VERCSA");
        public static readonly S57AttributeType VERDAT = Create("VERDAT");
        public static readonly S57AttributeType VERLEN = Create("VERLEN");
        public static readonly S57AttributeType WATLEV = Create("WATLEV");
        /// <summary>
        /// CAT_TS likewise keeps its underscore. Create("CATTS") would not find it.
        /// </summary>
        public static readonly S57AttributeType CAT_TS = Create("CAT_TS");
        public static readonly S57AttributeType PUNITS = Create("PUNITS");
        public static readonly S57AttributeType CLSDEF = Create("CLSDEF");
        public static readonly S57AttributeType CLSNAM = Create("CLSNAM");
        public static readonly S57AttributeType SYMINS = Create("SYMINS");
        public static readonly S57AttributeType NINFOM = Create("NINFOM");
        public static readonly S57AttributeType NOBJNM = Create("NOBJNM");
        public static readonly S57AttributeType NPLDST = Create("NPLDST");
        public static readonly S57AttributeType _NTXST = Create("_NTXST");
        public static readonly S57AttributeType NTXTDS = Create("NTXTDS");
        public static readonly S57AttributeType HORDAT = Create("HORDAT");
        public static readonly S57AttributeType POSACC = Create("POSACC");
        public static readonly S57AttributeType QUAPOS = Create("QUAPOS");
        /// <summary>
        /// Lower-case names start here. Several repeat an upper-case name from above with only the
        /// case changed, such as catach beside CATACH, catdis beside CATDIS, restrn beside RESTRN
        /// and verdat beside VERDAT. The dictionary comparison is case-sensitive, so each of these
        /// creates a separate instance. Equals compares Content with ordinal string equality, so
        /// CATACH == catach evaluates to false. Code that treats both spellings as one attribute
        /// has to check both fields.
        /// </summary>
        public static readonly S57AttributeType catach = Create("catach");
        public static readonly S57AttributeType catdis = Create("catdis");
        public static readonly S57AttributeType catsit = Create("catsit");
        public static readonly S57AttributeType catsiw = Create("catsiw");
        public static readonly S57AttributeType restrn = Create("restrn");
        public static readonly S57AttributeType verdat = Create("verdat");
        public static readonly S57AttributeType catbrg = Create("catbrg");
        public static readonly S57AttributeType catfry = Create("catfry");
        public static readonly S57AttributeType cathaf = Create("cathaf");
        public static readonly S57AttributeType marsys = Create("marsys");
        public static readonly S57AttributeType catchp = Create("catchp");
        public static readonly S57AttributeType catlam = Create("catlam");
        public static readonly S57AttributeType catslc = Create("catslc");
        public static readonly S57AttributeType addmrk = Create("addmrk");
        public static readonly S57AttributeType catbnk = Create("catbnk");
        public static readonly S57AttributeType catnmk = Create("catnmk");
        public static readonly S57AttributeType clsdng = Create("clsdng");
        public static readonly S57AttributeType dirimp = Create("dirimp");
        public static readonly S57AttributeType disbk1 = Create("disbk1");
        public static readonly S57AttributeType disbk2 = Create("disbk2");
        public static readonly S57AttributeType disipu = Create("disipu");
        public static readonly S57AttributeType disipd = Create("disipd");
        public static readonly S57AttributeType eleva1 = Create("eleva1");
        public static readonly S57AttributeType eleva2 = Create("eleva2");
        public static readonly S57AttributeType fnctnm = Create("fnctnm");
        public static readonly S57AttributeType wtwdis = Create("wtwdis");
        public static readonly S57AttributeType bunves = Create("bunves");
        public static readonly S57AttributeType catbrt = Create("catbrt");
        public static readonly S57AttributeType catbun = Create("catbun");
        public static readonly S57AttributeType catccl = Create("catccl");
        public static readonly S57AttributeType catcom = Create("catcom");
        public static readonly S57AttributeType cathbr = Create("cathbr");
        public static readonly S57AttributeType catrfd = Create("catrfd");
        public static readonly S57AttributeType cattml = Create("cattml");
        public static readonly S57AttributeType comctn = Create("comctn");
        public static readonly S57AttributeType horcll = Create("horcll");
        public static readonly S57AttributeType horclw = Create("horclw");
        public static readonly S57AttributeType trshgd = Create("trshgd");
        public static readonly S57AttributeType unlocd = Create("unlocd");
        public static readonly S57AttributeType catgag = Create("catgag");
        public static readonly S57AttributeType higwat = Create("higwat");
        public static readonly S57AttributeType hignam = Create("hignam");
        public static readonly S57AttributeType lowwat = Create("lowwat");
        public static readonly S57AttributeType lownam = Create("lownam");
        public static readonly S57AttributeType meawat = Create("meawat");
        public static readonly S57AttributeType meanam = Create("meanam");
        public static readonly S57AttributeType othwat = Create("othwat");
        public static readonly S57AttributeType othnam = Create("othnam");
        public static readonly S57AttributeType reflev = Create("reflev");
        public static readonly S57AttributeType sdrlev = Create("sdrlev");
        public static readonly S57AttributeType vcrlev = Create("vcrlev");
        public static readonly S57AttributeType catvtr = Create("catvtr");
        public static readonly S57AttributeType cattab = Create("cattab");
        public static readonly S57AttributeType schref = Create("schref");
        public static readonly S57AttributeType useshp = Create("useshp");
        public static readonly S57AttributeType curvhw = Create("curvhw");
        public static readonly S57AttributeType curvlw = Create("curvlw");
        public static readonly S57AttributeType curvmw = Create("curvmw");
        public static readonly S57AttributeType curvow = Create("curvow");
        public static readonly S57AttributeType aptref = Create("aptref");
        public static readonly S57AttributeType catexs = Create("catexs");
        /// <summary>
        /// catcbl, cathlk, hunits and watlev again differ from CATCBL, CATHLK, HUNITS and WATLEV
        /// only in case, so each adds its own dictionary entry and is unequal to its upper-case
        /// counterpart.
        /// </summary>
        public static readonly S57AttributeType catcbl = Create("catcbl");
        public static readonly S57AttributeType cathlk = Create("cathlk");
        public static readonly S57AttributeType hunits = Create("hunits");
        public static readonly S57AttributeType watlev = Create("watlev");
        public static readonly S57AttributeType catwwm = Create("catwwm");
        /// <summary>
        /// The lg_ and lc_ names carry an inner underscore. They are kept verbatim, like every
        /// other key, and share no prefix grouping in the registry: the dictionary holds them as
        /// independent, unordered entries.
        /// </summary>
        public static readonly S57AttributeType lg_spd = Create("lg_spd");
        public static readonly S57AttributeType lg_spr = Create("lg_spr");
        public static readonly S57AttributeType lg_bme = Create("lg_bme");
        public static readonly S57AttributeType lg_drt = Create("lg_drt");
        public static readonly S57AttributeType lg_lgs = Create("lg_lgs");
        public static readonly S57AttributeType lg_wdp = Create("lg_wdp");
        public static readonly S57AttributeType lg_wdu = Create("lg_wdu");
        public static readonly S57AttributeType lg_rel = Create("lg_rel");
        public static readonly S57AttributeType lg_fnc = Create("lg_fnc");
        public static readonly S57AttributeType lg_des = Create("lg_des");
        public static readonly S57AttributeType lg_pbr = Create("lg_pbr");
        public static readonly S57AttributeType lc_csi = Create("lc_csi");
        public static readonly S57AttributeType lc_cse = Create("lc_cse");
        public static readonly S57AttributeType lc_asi = Create("lc_asi");
        public static readonly S57AttributeType lc_ase = Create("lc_ase");
        public static readonly S57AttributeType lc_cci = Create("lc_cci");
        public static readonly S57AttributeType lc_cce = Create("lc_cce");
        public static readonly S57AttributeType lc_bm1 = Create("lc_bm1");
        public static readonly S57AttributeType lc_bm2 = Create("lc_bm2");
        public static readonly S57AttributeType lc_lg1 = Create("lc_lg1");
        public static readonly S57AttributeType lc_lg2 = Create("lc_lg2");
        public static readonly S57AttributeType lc_dr1 = Create("lc_dr1");
        public static readonly S57AttributeType lc_dr2 = Create("lc_dr2");
        public static readonly S57AttributeType lc_sp1 = Create("lc_sp1");
        public static readonly S57AttributeType lc_sp2 = Create("lc_sp2");
        public static readonly S57AttributeType lc_wd1 = Create("lc_wd1");
        public static readonly S57AttributeType lc_wd2 = Create("lc_wd2");
        public static readonly S57AttributeType catbld = Create("catbld");
        public static readonly S57AttributeType admtyp = Create("admtyp");
        public static readonly S57AttributeType catroa = Create("catroa");
        public static readonly S57AttributeType catstt = Create("catstt");
        public static readonly S57AttributeType catsmc = Create("catsmc");
        public static readonly S57AttributeType srvlst = Create("srvlst");
        public static readonly S57AttributeType navagr = Create("navagr");
        public static readonly S57AttributeType cloday = Create("cloday");
        public static readonly S57AttributeType cattid = Create("cattid");
        public static readonly S57AttributeType sertyp = Create("sertyp");
        public static readonly S57AttributeType mptype = Create("mptype");
        public static readonly S57AttributeType datsrc = Create("datsrc");
        public static readonly S57AttributeType tcunit = Create("tcunit");
        public static readonly S57AttributeType navpur = Create("navpur");
        public static readonly S57AttributeType sounam = Create("sounam");
        public static readonly S57AttributeType subcat = Create("subcat");
        public static readonly S57AttributeType catser = Create("catser");
        public static readonly S57AttributeType catsub = Create("catsub");
        public static readonly S57AttributeType projec = Create("projec");
        /// <summary>
        /// NOTPIC is upper-case among lower-case neighbours. Its position in this list has no
        /// effect; only the string passed to Create decides identity and equality.
        /// </summary>
        public static readonly S57AttributeType NOTPIC = Create("NOTPIC");
        /// <summary>
        /// LightDescription is mixed case and longer than its neighbours. Content keeps that exact
        /// casing, so a run-time lookup has to spell it the same way, or Create registers a second,
        /// unequal entry.
        /// </summary>
        public static readonly S57AttributeType LightDescription = Create("LightDescription");
        public static readonly S57AttributeType shptyp = Create("shptyp");
        public static readonly S57AttributeType updmsg = Create("updmsg");
        /// <summary>
        /// Names need not have six characters. Create accepts any non-null string, including these
        /// four-letter names and the twelve-character MX_NEIGHBORS below.
        /// </summary>
        public static readonly S57AttributeType OBJL = Create("OBJL");
        public static readonly S57AttributeType RCID = Create("RCID");
        public static readonly S57AttributeType LNAM = Create("LNAM");
        public static readonly S57AttributeType MX_NEIGHBORS = Create("MX_NEIGHBORS");
        public static readonly S57AttributeType catadm = Create("catadm");
        public static readonly S57AttributeType catcgs = Create("catcgs");
        public static readonly S57AttributeType swpdat = Create("swpdat");
        /// <summary>
        /// This lower-case block of ice names overlaps in spelling with the upper-case ICE block
        /// further down, for example iceact with ICEACT, icesod with ICESOD, icemax with ICEMAX and
        /// icerdv with ICERDV. Each such pair yields two distinct, unequal instances because keys
        /// are case-sensitive.
        /// </summary>
        public static readonly S57AttributeType icencn = Create("icencn");
        public static readonly S57AttributeType iceact = Create("iceact");
        public static readonly S57AttributeType icesod = Create("icesod");
        public static readonly S57AttributeType iceadc = Create("iceadc");
        public static readonly S57AttributeType icebnm = Create("icebnm");
        public static readonly S57AttributeType icelnc = Create("icelnc");
        public static readonly S57AttributeType icepty = Create("icepty");
        public static readonly S57AttributeType icepst = Create("icepst");
        public static readonly S57AttributeType icelty = Create("icelty");
        public static readonly S57AttributeType icelst = Create("icelst");
        public static readonly S57AttributeType icebsz = Create("icebsz");
        public static readonly S57AttributeType icebsh = Create("icebsh");
        public static readonly S57AttributeType icebdr = Create("icebdr");
        public static readonly S57AttributeType icebsp = Create("icebsp");
        public static readonly S57AttributeType icemax = Create("icemax");
        public static readonly S57AttributeType icemin = Create("icemin");
        public static readonly S57AttributeType icerdv = Create("icerdv");
        public static readonly S57AttributeType icelnd = Create("icelnd");
        /// <summary>
        /// CATPRI is upper-case among lower-case names. Like every other entry, it is identified
        /// only by its exact string.
        /// </summary>
        public static readonly S57AttributeType CATPRI = Create("CATPRI");
        public static readonly S57AttributeType databa = Create("databa");
        public static readonly S57AttributeType attutn = Create("attutn");
        public static readonly S57AttributeType vesbem = Create("vesbem");
        public static readonly S57AttributeType bearng = Create("bearng");
        public static readonly S57AttributeType blndzn = Create("blndzn");
        public static readonly S57AttributeType brktyp = Create("brktyp");
        public static readonly S57AttributeType bulkdn = Create("bulkdn");
        public static readonly S57AttributeType brmchm = Create("brmchm");
        public static readonly S57AttributeType brpctg = Create("brpctg");
        public static readonly S57AttributeType brperd = Create("brperd");
        public static readonly S57AttributeType brprob = Create("brprob");
        public static readonly S57AttributeType orcard = Create("orcard");
        public static readonly S57AttributeType catasr = Create("catasr");
        public static readonly S57AttributeType catbot = Create("catbot");
        public static readonly S57AttributeType catcas = Create("catcas");
        public static readonly S57AttributeType catfsh = Create("catfsh");
        public static readonly S57AttributeType catimg = Create("catimg");
        public static readonly S57AttributeType catmma = Create("catmma");
        public static readonly S57AttributeType catmsi = Create("catmsi");
        public static readonly S57AttributeType catmea = Create("catmea");
        public static readonly S57AttributeType catpat = Create("catpat");
        public static readonly S57AttributeType catrep = Create("catrep");
        public static readonly S57AttributeType catsbl = Create("catsbl");
        public static readonly S57AttributeType cattrf = Create("cattrf");
        public static readonly S57AttributeType comsys = Create("comsys");
        public static readonly S57AttributeType caircd = Create("caircd");
        public static readonly S57AttributeType authty = Create("authty");
        public static readonly S57AttributeType scrdim = Create("scrdim");
        public static readonly S57AttributeType dgmrlf = Create("dgmrlf");
        public static readonly S57AttributeType datsnk = Create("datsnk");
        public static readonly S57AttributeType debfld = Create("debfld");
        public static readonly S57AttributeType depact = Create("depact");
        public static readonly S57AttributeType deplyr = Create("deplyr");
        public static readonly S57AttributeType discon = Create("discon");
        public static readonly S57AttributeType dttdep = Create("dttdep");
        public static readonly S57AttributeType dttnum = Create("dttnum");
        public static readonly S57AttributeType divact = Create("divact");
        public static readonly S57AttributeType vesdgh = Create("vesdgh");
        public static readonly S57AttributeType exitus = Create("exitus");
        public static readonly S57AttributeType fldnam = Create("fldnam");
        public static readonly S57AttributeType datfir = Create("datfir");
        public static readonly S57AttributeType senfir = Create("senfir");
        public static readonly S57AttributeType sorfir = Create("sorfir");
        public static readonly S57AttributeType folinx = Create("folinx");
        public static readonly S57AttributeType gascon = Create("gascon");
        public static readonly S57AttributeType gendep = Create("gendep");
        public static readonly S57AttributeType gradnt = Create("gradnt");
        public static readonly S57AttributeType grnsiz = Create("grnsiz");
        public static readonly S57AttributeType incltn = Create("incltn");
        public static readonly S57AttributeType datlst = Create("datlst");
        public static readonly S57AttributeType senlst = Create("senlst");
        public static readonly S57AttributeType sorlst = Create("sorlst");
        public static readonly S57AttributeType layptm = Create("layptm");
        public static readonly S57AttributeType layrfn = Create("layrfn");
        public static readonly S57AttributeType laytim = Create("laytim");
        public static readonly S57AttributeType laynum = Create("laynum");
        public static readonly S57AttributeType legsta = Create("legsta");
        public static readonly S57AttributeType veslen = Create("veslen");
        public static readonly S57AttributeType madsig = Create("madsig");
        public static readonly S57AttributeType magint = Create("magint");
        public static readonly S57AttributeType msstrg = Create("msstrg");
        public static readonly S57AttributeType migdir = Create("migdir");
        public static readonly S57AttributeType migspd = Create("migspd");
        public static readonly S57AttributeType milden = Create("milden");
        public static readonly S57AttributeType mnimnc = Create("mnimnc");
        public static readonly S57AttributeType mnimnt = Create("mnimnt");
        public static readonly S57AttributeType minern = Create("minern");
        public static readonly S57AttributeType mhclas = Create("mhclas");
        public static readonly S57AttributeType mnhsys = Create("mnhsys");
        public static readonly S57AttributeType mnssys = Create("mnssys");
        public static readonly S57AttributeType miscls = Create("miscls");
        public static readonly S57AttributeType miscom = Create("miscom");
        public static readonly S57AttributeType misdat = Create("misdat");
        public static readonly S57AttributeType misnme = Create("misnme");
        public static readonly S57AttributeType mwdcrn = Create("mwdcrn");
        public static readonly S57AttributeType natsed = Create("natsed");
        public static readonly S57AttributeType navsys = Create("navsys");
        public static readonly S57AttributeType nomden = Create("nomden");
        public static readonly S57AttributeType notfnd = Create("notfnd");
        public static readonly S57AttributeType nmprob = Create("nmprob");
        public static readonly S57AttributeType oprtor = Create("oprtor");
        public static readonly S57AttributeType orbobn = Create("orbobn");
        public static readonly S57AttributeType orgdat = Create("orgdat");
        public static readonly S57AttributeType orgntr = Create("orgntr");
        public static readonly S57AttributeType porsty = Create("porsty");
        public static readonly S57AttributeType quabch = Create("quabch");
        public static readonly S57AttributeType datren = Create("datren");
        public static readonly S57AttributeType datres = Create("datres");
        public static readonly S57AttributeType revebn = Create("revebn");
        public static readonly S57AttributeType samret = Create("samret");
        public static readonly S57AttributeType sbdcov = Create("sbdcov");
        public static readonly S57AttributeType shpspd = Create("shpspd");
        public static readonly S57AttributeType snrfrq = Create("snrfrq");
        public static readonly S57AttributeType snrrsc = Create("snrrsc");
        public static readonly S57AttributeType snrflc = Create("snrflc");
        public static readonly S57AttributeType sonsig = Create("sonsig");
        public static readonly S57AttributeType sndvel = Create("sndvel");
        public static readonly S57AttributeType soudat = Create("soudat");
        public static readonly S57AttributeType datspd = Create("datspd");
        public static readonly S57AttributeType stfotn = Create("stfotn");
        public static readonly S57AttributeType ricsca = Create("ricsca");
        public static readonly S57AttributeType magany = Create("magany");
        public static readonly S57AttributeType stbacv = Create("stbacv");
        public static readonly S57AttributeType srfhgt = Create("srfhgt");
        public static readonly S57AttributeType srfzne = Create("srfzne");
        public static readonly S57AttributeType surdat = Create("surdat");
        public static readonly S57AttributeType datsus = Create("datsus");
        public static readonly S57AttributeType swlhgt = Create("swlhgt");
        public static readonly S57AttributeType tdlrng = Create("tdlrng");
        public static readonly S57AttributeType timeyr = Create("timeyr");
        public static readonly S57AttributeType tonage = Create("tonage");
        public static readonly S57AttributeType twdbdp = Create("twdbdp");
        public static readonly S57AttributeType milact = Create("milact");
        public static readonly S57AttributeType typton = Create("typton");
        public static readonly S57AttributeType typewk = Create("typewk");
        public static readonly S57AttributeType unwrfm = Create("unwrfm");
        public static readonly S57AttributeType watclr = Create("watclr");
        public static readonly S57AttributeType wavlen = Create("wavlen");
        public static readonly S57AttributeType wbrcap = Create("wbrcap");
        public static readonly S57AttributeType lftwid = Create("lftwid");
        public static readonly S57AttributeType rgtwid = Create("rgtwid");
        public static readonly S57AttributeType hypcat = Create("hypcat");
        public static readonly S57AttributeType souvel = Create("souvel");
        public static readonly S57AttributeType accres = Create("accres");
        public static readonly S57AttributeType apprch = Create("apprch");
        public static readonly S57AttributeType catbch = Create("catbch");
        public static readonly S57AttributeType clperc = Create("clperc");
        public static readonly S57AttributeType commns = Create("commns");
        public static readonly S57AttributeType conlev = Create("conlev");
        public static readonly S57AttributeType extdes = Create("extdes");
        public static readonly S57AttributeType indtry = Create("indtry");
        public static readonly S57AttributeType lndcon = Create("lndcon");
        public static readonly S57AttributeType lsract = Create("lsract");
        public static readonly S57AttributeType logtcs = Create("logtcs");
        public static readonly S57AttributeType manvrg = Create("manvrg");
        public static readonly S57AttributeType mntden = Create("mntden");
        public static readonly S57AttributeType mulcon = Create("mulcon");
        public static readonly S57AttributeType navdes = Create("navdes");
        public static readonly S57AttributeType navdif = Create("navdif");
        public static readonly S57AttributeType numrmn = Create("numrmn");
        public static readonly S57AttributeType pierod = Create("pierod");
        public static readonly S57AttributeType pierdn = Create("pierdn");
        public static readonly S57AttributeType prsden = Create("prsden");
        public static readonly S57AttributeType prbrmn = Create("prbrmn");
        public static readonly S57AttributeType rmnlmn = Create("rmnlmn");
        public static readonly S57AttributeType sfptna = Create("sfptna");
        public static readonly S57AttributeType sptnnd = Create("sptnnd");
        public static readonly S57AttributeType sfptns = Create("sfptns");
        public static readonly S57AttributeType sencov = Create("sencov");
        public static readonly S57AttributeType sminth = Create("sminth");
        public static readonly S57AttributeType tgrfwt = Create("tgrfwt");
        public static readonly S57AttributeType tdltyp = Create("tdltyp");
        public static readonly S57AttributeType typres = Create("typres");
        public static readonly S57AttributeType undmnr = Create("undmnr");
        public static readonly S57AttributeType umnrwb = Create("umnrwb");
        public static readonly S57AttributeType umrwob = Create("umrwob");
        public static readonly S57AttributeType wpncov = Create("wpncov");
        public static readonly S57AttributeType onsonr = Create("onsonr");
        public static readonly S57AttributeType hfbmls = Create("hfbmls");
        public static readonly S57AttributeType lfbmls = Create("lfbmls");
        public static readonly S57AttributeType dtprob = Create("dtprob");
        public static readonly S57AttributeType dsprob = Create("dsprob");
        public static readonly S57AttributeType clprob = Create("clprob");
        public static readonly S57AttributeType cswidt = Create("cswidt");
        public static readonly S57AttributeType csprob = Create("csprob");
        public static readonly S57AttributeType znecol = Create("znecol");
        public static readonly S57AttributeType revfqy = Create("revfqy");
        public static readonly S57AttributeType revgan = Create("revgan");
        public static readonly S57AttributeType secido = Create("secido");
        public static readonly S57AttributeType secpmk = Create("secpmk");
        public static readonly S57AttributeType secown = Create("secown");
        public static readonly S57AttributeType seccvt = Create("seccvt");
        public static readonly S57AttributeType spcies = Create("spcies");
        public static readonly S57AttributeType rwylen = Create("rwylen");
        public static readonly S57AttributeType actper = Create("actper");
        public static readonly S57AttributeType maxalt = Create("maxalt");
        public static readonly S57AttributeType minalt = Create("minalt");
        public static readonly S57AttributeType maxftl = Create("maxftl");
        public static readonly S57AttributeType minftl = Create("minftl");
        public static readonly S57AttributeType bverss = Create("bverss");
        public static readonly S57AttributeType mindep = Create("mindep");
        public static readonly S57AttributeType linech = Create("linech");
        public static readonly S57AttributeType identy = Create("identy");
        public static readonly S57AttributeType rclass = Create("rclass");
        public static readonly S57AttributeType popltn = Create("popltn");
        public static readonly S57AttributeType surtht = Create("surtht");
        public static readonly S57AttributeType upbear = Create("upbear");
        public static readonly S57AttributeType dnbear = Create("dnbear");
        public static readonly S57AttributeType dgrhgt = Create("dgrhgt");
        public static readonly S57AttributeType depres = Create("depres");
        public static readonly S57AttributeType arecat = Create("arecat");
        public static readonly S57AttributeType exzres = Create("exzres");
        public static readonly S57AttributeType tarstg = Create("tarstg");
        public static readonly S57AttributeType quarad = Create("quarad");
        public static readonly S57AttributeType condet = Create("condet");
        public static readonly S57AttributeType limanc = Create("limanc");
        public static readonly S57AttributeType ccmidx = Create("ccmidx");
        public static readonly S57AttributeType mlclas = Create("mlclas");
        public static readonly S57AttributeType mgstyp = Create("mgstyp");
        public static readonly S57AttributeType seadir = Create("seadir");
        public static readonly S57AttributeType traden = Create("traden");
        public static readonly S57AttributeType typshp = Create("typshp");
        public static readonly S57AttributeType icecvt = Create("icecvt");
        public static readonly S57AttributeType staobj = Create("staobj");
        public static readonly S57AttributeType icaocd = Create("icaocd");
        public static readonly S57AttributeType txtdes = Create("txtdes");
        public static readonly S57AttributeType objtrn = Create("objtrn");
        public static readonly S57AttributeType objshp = Create("objshp");
        public static readonly S57AttributeType spcgrp = Create("spcgrp");
        public static readonly S57AttributeType conscr = Create("conscr");
        public static readonly S57AttributeType glogrd = Create("glogrd");
        public static readonly S57AttributeType iuccat = Create("iuccat");
        public static readonly S57AttributeType catscr = Create("catscr");
        public static readonly S57AttributeType tstrdr = Create("tstrdr");
        public static readonly S57AttributeType tstrve = Create("tstrve");
        public static readonly S57AttributeType catcnf = Create("catcnf");
        public static readonly S57AttributeType errell = Create("errell");
        public static readonly S57AttributeType vershf = Create("vershf");
        public static readonly S57AttributeType elvacc = Create("elvacc");
        public static readonly S57AttributeType reflco = Create("reflco");
        public static readonly S57AttributeType cpyrit = Create("cpyrit");
        /// <summary>
        /// Upper-case counterparts of several lower-case ice names registered earlier. Since the
        /// dictionary lookup is ordinal, ICEACT here and iceact above are never the same instance.
        /// ICEACT.Equals(iceact) returns false because their Content strings differ in case.
        /// </summary>
        public static readonly S57AttributeType ICEACT = Create("ICEACT");
        public static readonly S57AttributeType ICEAPC = Create("ICEAPC");
        public static readonly S57AttributeType ICESOD = Create("ICESOD");
        public static readonly S57AttributeType ICELSO = Create("ICELSO");
        public static readonly S57AttributeType ICEFLZ = Create("ICEFLZ");
        public static readonly S57AttributeType ICEMLT = Create("ICEMLT");
        public static readonly S57AttributeType ICESPC = Create("ICESPC");
        public static readonly S57AttributeType ICEBNM = Create("ICEBNM");
        public static readonly S57AttributeType ICELVL = Create("ICELVL");
        public static readonly S57AttributeType ICECST = Create("ICECST");
        public static readonly S57AttributeType ICEFTY = Create("ICEFTY");
        public static readonly S57AttributeType ICELST = Create("ICELST");
        public static readonly S57AttributeType ICELFQ = Create("ICELFQ");
        public static readonly S57AttributeType ICELOR = Create("ICELOR");
        public static readonly S57AttributeType ICELWD = Create("ICELWD");
        public static readonly S57AttributeType ICELOC = Create("ICELOC");
        public static readonly S57AttributeType ICEBSZ = Create("ICEBSZ");
        public static readonly S57AttributeType ICEDDR = Create("ICEDDR");
        public static readonly S57AttributeType ICEDSP = Create("ICEDSP");
        public static readonly S57AttributeType ICETCK = Create("ICETCK");
        public static readonly S57AttributeType ICEMAX = Create("ICEMAX");
        public static readonly S57AttributeType ICEMIN = Create("ICEMIN");
        public static readonly S57AttributeType ICETTY = Create("ICETTY");
        public static readonly S57AttributeType ICESCT = Create("ICESCT");
        public static readonly S57AttributeType ICESCN = Create("ICESCN");
        public static readonly S57AttributeType ICEDOS = Create("ICEDOS");
        public static readonly S57AttributeType ICERCN = Create("ICERCN");
        public static readonly S57AttributeType ICERDV = Create("ICERDV");
        public static readonly S57AttributeType ICERMH = Create("ICERMH");
        public static readonly S57AttributeType ICERFQ = Create("ICERFQ");
        public static readonly S57AttributeType ICERXH = Create("ICERXH");
        public static readonly S57AttributeType ICEKCN = Create("ICEKCN");
        public static readonly S57AttributeType ICEKFQ = Create("ICEKFQ");
        public static readonly S57AttributeType ICEKMD = Create("ICEKMD");
        public static readonly S57AttributeType ICEKXD = Create("ICEKXD");
        public static readonly S57AttributeType ICEFCN = Create("ICEFCN");
        public static readonly S57AttributeType catbdg = Create("catbdg");
        public static readonly S57AttributeType catlsa = Create("catlsa");
        public static readonly S57AttributeType catsht = Create("catsht");
        public static readonly S57AttributeType cattra = Create("cattra");
        public static readonly S57AttributeType catwto = Create("catwto");
        public static readonly S57AttributeType lanenr = Create("lanenr");
        public static readonly S57AttributeType medcat = Create("medcat");
        public static readonly S57AttributeType useopr = Create("useopr");
        public static readonly S57AttributeType weacat = Create("weacat");
        public static readonly S57AttributeType bndsty = Create("bndsty");
        public static readonly S57AttributeType catlak = Create("catlak");
        public static readonly S57AttributeType catres = Create("catres");
        public static readonly S57AttributeType catrtr = Create("catrtr");
        public static readonly S57AttributeType cattnl = Create("cattnl");
        public static readonly S57AttributeType catrpf = Create("catrpf");
        public static readonly S57AttributeType catwds = Create("catwds");
        public static readonly S57AttributeType ctrail = Create("ctrail");
        public static readonly S57AttributeType postrc = Create("postrc");
        public static readonly S57AttributeType statel = Create("statel");
        public static readonly S57AttributeType comnam = Create("comnam");
        public static readonly S57AttributeType cmfrq1 = Create("cmfrq1");
        public static readonly S57AttributeType cmfrq2 = Create("cmfrq2");
        public static readonly S57AttributeType cmfrq3 = Create("cmfrq3");
        public static readonly S57AttributeType cmfrq4 = Create("cmfrq4");
        public static readonly S57AttributeType cmfrq5 = Create("cmfrq5");
        public static readonly S57AttributeType limitu = Create("limitu");
        public static readonly S57AttributeType limitl = Create("limitl");
        public static readonly S57AttributeType atstyp = Create("atstyp");
        public static readonly S57AttributeType fqclas = Create("fqclas");
        public static readonly S57AttributeType navfrq = Create("navfrq");
        public static readonly S57AttributeType navcha = Create("navcha");
        public static readonly S57AttributeType atssta = Create("atssta");
        public static readonly S57AttributeType navsta = Create("navsta");
        public static readonly S57AttributeType efaltu = Create("efaltu");
        public static readonly S57AttributeType efaltl = Create("efaltl");
        public static readonly S57AttributeType runsur = Create("runsur");
        public static readonly S57AttributeType airlev = Create("airlev");
        /// <summary>
        /// The names from here on follow a different pattern: an upper-case name with underscores,
        /// then lower-case three-letter names, then longer snake_case names. They live in the same
        /// dictionary as everything above. Nothing but their strings separates them from the
        /// earlier entries, so a name here that matched one above would return the existing
        /// instance.
        /// </summary>
        public static readonly S57AttributeType DNC_LAYER_ID = Create("DNC_LAYER_ID");
        public static readonly S57AttributeType f_code = Create("f_code");
        /// <summary>
        /// The three-letter names are whole keys, not prefixes. For example, "col" does not match
        /// "COLOUR" and "hgt" does not match "HEIGHT", because Create only finds exact ordinal
        /// matches.
        /// </summary>
        public static readonly S57AttributeType acc = Create("acc");
        public static readonly S57AttributeType ahc = Create("ahc");
        public static readonly S57AttributeType apt = Create("apt");
        public static readonly S57AttributeType atn = Create("atn");
        public static readonly S57AttributeType ber = Create("ber");
        public static readonly S57AttributeType bfc = Create("bfc");
        public static readonly S57AttributeType bot = Create("bot");
        public static readonly S57AttributeType br2 = Create("br2");
        public static readonly S57AttributeType brf = Create("brf");
        public static readonly S57AttributeType brg = Create("brg");
        public static readonly S57AttributeType brr = Create("brr");
        public static readonly S57AttributeType brs = Create("brs");
        public static readonly S57AttributeType bsc = Create("bsc");
        public static readonly S57AttributeType bsm = Create("bsm");
        public static readonly S57AttributeType btc = Create("btc");
        public static readonly S57AttributeType ccc = Create("ccc");
        public static readonly S57AttributeType cha = Create("cha");
        public static readonly S57AttributeType cod = Create("cod");
        public static readonly S57AttributeType col = Create("col");
        public static readonly S57AttributeType crn = Create("crn");
        public static readonly S57AttributeType crv = Create("crv");
        public static readonly S57AttributeType crx = Create("crx");
        public static readonly S57AttributeType csm = Create("csm");
        public static readonly S57AttributeType cur = Create("cur");
        public static readonly S57AttributeType cvh = Create("cvh");
        public static readonly S57AttributeType cvl = Create("cvl");
        public static readonly S57AttributeType dan = Create("dan");
        public static readonly S57AttributeType dat = Create("dat");
        public static readonly S57AttributeType df1 = Create("df1");
        public static readonly S57AttributeType df2 = Create("df2");
        public static readonly S57AttributeType df3 = Create("df3");
        public static readonly S57AttributeType df4 = Create("df4");
        public static readonly S57AttributeType dof = Create("dof");
        public static readonly S57AttributeType drp = Create("drp");
        public static readonly S57AttributeType ela = Create("ela");
        public static readonly S57AttributeType eol = Create("eol");
        public static readonly S57AttributeType exs = Create("exs");
        public static readonly S57AttributeType fer = Create("fer");
        public static readonly S57AttributeType hdh = Create("hdh");
        public static readonly S57AttributeType hdi = Create("hdi");
        public static readonly S57AttributeType hdp = Create("hdp");
        public static readonly S57AttributeType hgt = Create("hgt");
        public static readonly S57AttributeType hlt = Create("hlt");
        public static readonly S57AttributeType hqc = Create("hqc");
        public static readonly S57AttributeType hs1 = Create("hs1");
        public static readonly S57AttributeType hs2 = Create("hs2");
        public static readonly S57AttributeType hwt = Create("hwt");
        public static readonly S57AttributeType hyc = Create("hyc");
        public static readonly S57AttributeType iac = Create("iac");
        public static readonly S57AttributeType ias = Create("ias");
        public static readonly S57AttributeType laf = Create("laf");
        public static readonly S57AttributeType loc = Create("loc");
        public static readonly S57AttributeType lor = Create("lor");
        public static readonly S57AttributeType lsa = Create("lsa");
        public static readonly S57AttributeType lvn = Create("lvn");
        public static readonly S57AttributeType mac = Create("mac");
        public static readonly S57AttributeType mas = Create("mas");
        public static readonly S57AttributeType mbl = Create("mbl");
        public static readonly S57AttributeType mca = Create("mca");
        public static readonly S57AttributeType mcc = Create("mcc");
        public static readonly S57AttributeType mcs = Create("mcs");
        public static readonly S57AttributeType mcu = Create("mcu");
        public static readonly S57AttributeType mlr = Create("mlr");
        public static readonly S57AttributeType nam = Create("nam");
        public static readonly S57AttributeType nm3 = Create("nm3");
        public static readonly S57AttributeType nm4 = Create("nm4");
        public static readonly S57AttributeType ns2 = Create("ns2");
        public static readonly S57AttributeType nst = Create("nst");
        public static readonly S57AttributeType ohc = Create("ohc");
        public static readonly S57AttributeType olq = Create("olq");
        public static readonly S57AttributeType ops = Create("ops");
        public static readonly S57AttributeType or2 = Create("or2");
        public static readonly S57AttributeType orc = Create("orc");
        public static readonly S57AttributeType owo = Create("owo");
        public static readonly S57AttributeType pbv = Create("pbv");
        public static readonly S57AttributeType per = Create("per");
        public static readonly S57AttributeType plt = Create("plt");
        public static readonly S57AttributeType pro = Create("pro");
        public static readonly S57AttributeType psc = Create("psc");
        /// <summary>
        /// The field cannot be called ref because ref is a C# keyword, so here the field name and
        /// Content differ. ref_DNC.Content and ref_DNC.ToString() both give "ref", and
        /// Create("ref") returns this instance. Create("ref_DNC") would miss and register a new,
        /// unrelated entry.
        /// </summary>
        public static readonly S57AttributeType ref_DNC = Create("ref");
        public static readonly S57AttributeType rpa = Create("rpa");
        public static readonly S57AttributeType rrc = Create("rrc");
        public static readonly S57AttributeType rtt = Create("rtt");
        public static readonly S57AttributeType sfc = Create("sfc");
        public static readonly S57AttributeType shc = Create("shc");
        public static readonly S57AttributeType sic = Create("sic");
        public static readonly S57AttributeType slt = Create("slt");
        public static readonly S57AttributeType snd = Create("snd");
        public static readonly S57AttributeType soh = Create("soh");
        public static readonly S57AttributeType ssc = Create("ssc");
        public static readonly S57AttributeType ssr = Create("ssr");
        public static readonly S57AttributeType sst = Create("sst");
        public static readonly S57AttributeType sta = Create("sta");
        public static readonly S57AttributeType svc = Create("svc");
        public static readonly S57AttributeType tim = Create("tim");
        public static readonly S57AttributeType tmc = Create("tmc");
        public static readonly S57AttributeType tre = Create("tre");
        public static readonly S57AttributeType tsp = Create("tsp");
        public static readonly S57AttributeType tuc = Create("tuc");
        public static readonly S57AttributeType txt = Create("txt");
        public static readonly S57AttributeType umc = Create("umc");
        public static readonly S57AttributeType uni = Create("uni");
        public static readonly S57AttributeType use = Create("use");
        public static readonly S57AttributeType val = Create("val");
        public static readonly S57AttributeType vav = Create("vav");
        public static readonly S57AttributeType veg = Create("veg");
        public static readonly S57AttributeType vrr = Create("vrr");
        public static readonly S57AttributeType wid = Create("wid");
        public static readonly S57AttributeType wpc = Create("wpc");
        public static readonly S57AttributeType zv2 = Create("zv2");
        public static readonly S57AttributeType id = Create("id");
        public static readonly S57AttributeType tile_id = Create("tile_id");
        public static readonly S57AttributeType end_id = Create("end_id");
        public static readonly S57AttributeType edge_id = Create("edge_id");
        public static readonly S57AttributeType fac_id = Create("fac_id");
        /// <summary>
        /// The snake_case names keep their underscores and lower case. Lookups through Create must
        /// supply them exactly, so "library_name" finds this instance while "LIBRARY_NAME" adds a
        /// new one.
        /// </summary>
        public static readonly S57AttributeType library_name = Create("library_name");
        /// <summary>
        /// scale is lower-case and has no underscore, which makes it a distinct key from _SCALE
        /// above.
        /// </summary>
        public static readonly S57AttributeType scale = Create("scale");
        public static readonly S57AttributeType source_date = Create("source_date");
        public static readonly S57AttributeType releasability = Create("releasability");
        public static readonly S57AttributeType originator = Create("originator");
        /// <summary>
        /// edition_number and the shorter edition registered further down are separate keys. Create
        /// does not match on a common prefix.
        /// </summary>
        public static readonly S57AttributeType num_data_sets = Create("num_data_sets");
        public static readonly S57AttributeType edition_number = Create("edition_number");
        public static readonly S57AttributeType edition_date = Create("edition_date");
        public static readonly S57AttributeType database_name = Create("database_name");
        /// <summary>
        /// NTM is another field whose name differs from its key: it holds the entry named "text".
        /// NTM.ToString() returns "text", and Create("text") hands back NTM. Code that matches on
        /// Content must compare against "text", not "NTM".
        /// </summary>
        public static readonly S57AttributeType NTM = Create("text");
        /// <summary>
        /// NTM_number is keyed by its own name, "NTM_number", so it is unrelated to the NTM field
        /// above even though the field names share a prefix.
        /// </summary>
        public static readonly S57AttributeType NTM_number = Create("NTM_number");
        public static readonly S57AttributeType source_series = Create("source_series");
        public static readonly S57AttributeType security_class = Create("security_class");
        public static readonly S57AttributeType vpf_version = Create("vpf_version");
        public static readonly S57AttributeType media_standard = Create("media_standard");
        public static readonly S57AttributeType database_desc = Create("database_desc");
        public static readonly S57AttributeType abs_vert_acc = Create("abs_vert_acc");
        public static readonly S57AttributeType source_id = Create("source_id");
        /// <summary>
        /// Inside Create and the private constructor, the parameter called name hides this static
        /// field. Within those methods, name always means the argument. Reaching this field there
        /// would require writing S57AttributeType.name.
        /// </summary>
        public static readonly S57AttributeType name = Create("name");
        public static readonly S57AttributeType edition = Create("edition");
        public static readonly S57AttributeType ref_lat = Create("ref_lat");
        public static readonly S57AttributeType comp_date = Create("comp_date");
        public static readonly S57AttributeType lineage = Create("lineage");
        public static readonly S57AttributeType print_date = Create("print_date");
        public static readonly S57AttributeType source_info = Create("source_info");
        public static readonly S57AttributeType abs_horiz_acc = Create("abs_horiz_acc");
        public static readonly S57AttributeType datum = Create("datum");
        /// <summary>
        /// This is the last field initialized by the type initializer. A field added anywhere below
        /// the dictionary declaration is registered in the same way. Names first passed to Create
        /// at run time join the same dictionary after all of these.
        /// </summary>
        public static readonly S57AttributeType description = Create("description");


        /// <summary>
        /// _Content is assigned once, by the private constructor, and nothing in this class
        /// reassigns it afterwards. It is the only per-instance state, and Equals, GetHashCode,
        /// ToString and Content all read it. It is never null: the constructor is only reached from
        /// Create after TryGetValue has accepted the same string, and TryGetValue throws
        /// ArgumentNullException for a null key.
        /// </summary>
        private string _Content;

        /// <summary>
        /// Returns the name exactly as it was given to Create, with case and underscores kept. For
        /// most fields this matches the field name. ref_DNC ("ref") and NTM ("text") are
        /// exceptions.
        /// </summary>
        public string Content
        {
            get
            {
                return _Content;
            }
            private set { }
        }

        /// <summary>
        /// Returns the same string as Content. Formatting an instance therefore prints its key:
        /// string interpolation of COLOUR yields COLOUR, and of NTM yields text.
        /// </summary>
        public override string ToString()
        {
            return _Content;
        }

        /// <summary>
        /// Returns the registered instance for name, creating and registering it on first use.
        /// Trace: during type initialization, Create("COLOUR") finds no key, builds an instance
        /// with _Content "COLOUR", stores it and returns it into the COLOUR field. A later
        /// Create("COLOUR") hits TryGetValue and returns that same object, so the result and COLOUR
        /// are the same reference. Create("colour") misses because of case and adds a new entry. A
        /// null name throws ArgumentNullException from TryGetValue before anything is stored.
        /// </summary>
        public static S57AttributeType Create(string name)
        {
            S57AttributeType attributeType;
            // The lookup comes first so that a stored name never gets a second instance. This is
            // what lets callers rely on reference identity, as well as on Equals, for any two
            // values obtained through Create with the same string.
            if (_AttributeTypeDico.TryGetValue(name, out attributeType))
                return attributeType;

            // Reached only when the name is not yet stored. The instance is fully constructed
            // before it goes into the dictionary, so a stored entry always has its name set.
            attributeType = new S57AttributeType(name);
            // This uses indexer assignment rather than Add. The lookup above has just shown the
            // key is absent, so this inserts. Had the key been present, the indexer would replace
            // the entry instead of throwing as Add would.
            _AttributeTypeDico[name] = attributeType;
            return attributeType;
        }

        /// <summary>
        /// Private, and in this class only Create calls it, so every instance has been registered
        /// in the dictionary under its own name. The string is stored as given, with no trimming or
        /// case change, which is why differently cased names remain distinct.
        /// </summary>
        private S57AttributeType(string name)
        {
            _Content = name;
        }


        /// <summary>
        /// Compares names with string ==, which is ordinal and case-sensitive:
        /// COLOUR.Equals(Create("COLOUR")) is true, and CATACH.Equals(catach) is false. A null
        /// argument gives false rather than throwing. The is null test bypasses the overloaded ==
        /// operator below, so this check never calls back into that operator.
        /// </summary>
        public bool Equals(S57AttributeType other)
        {
            if (other is null)
                return false;

            // This is a value comparison of the strings, not a reference check. It agrees with
            // GetHashCode, which hashes the same field, so equal instances always produce equal
            // hash codes.
            return (_Content == other._Content);
        }

        /// <summary>
        /// Accepts any object. A null or an object of another type gives false, so
        /// COLOUR.Equals("COLOUR") is false even though COLOUR.ToString() is "COLOUR". Only a real
        /// S57AttributeType is handed on to the typed Equals for the name comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null))
                return false;

            // as yields null when obj is some other type. The null test on the next line goes
            // through the overloaded ==, which sees a null operand and returns
            // Object.Equals(objAsS57Attr, null). That is true only when the cast failed, and it
            // returns without calling any Equals override, so this method is not re-entered.
            S57AttributeType objAsS57Attr = obj as S57AttributeType;
            if (objAsS57Attr == null)
                return false;
            else
                return Equals(objAsS57Attr);
        }

        /// <summary>
        /// Hashes the name so that instances equal under Equals, which means equal Content, fall
        /// into the same bucket. This keeps the type usable as a key in Dictionary or HashSet.
        /// _Content is never null, so this call cannot throw. String hash codes are only meaningful
        /// within the running process and should not be stored for later comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return _Content.GetHashCode();
        }

        /// <summary>
        /// The parameters are cast to object so that the null tests are plain reference checks.
        /// Without the casts, person1 == null would call this same operator and recurse until the
        /// stack overflowed. When either side is null, Object.Equals is true only if both are null:
        /// null == null is true, and COLOUR == null is false. Otherwise the typed Equals compares
        /// the names, so COLOUR == Create("COLOUR") is true.
        /// </summary>
        public static bool operator ==(S57AttributeType person1, S57AttributeType person2)
        {
            if (((object)person1) == null || ((object)person2) == null) 
                return Object.Equals(person1, person2);

            return person1.Equals(person2);
        }

        /// <summary>
        /// This is the exact negation of == in each case. Two nulls give false, one null gives
        /// true, and otherwise the result is the negated name comparison, so CATACH != catach is
        /// true and COLOUR != Create("COLOUR") is false. The casts to object serve the same purpose
        /// as in ==, avoiding a recursive call to this operator.
        /// </summary>
        public static bool operator !=(S57AttributeType person1, S57AttributeType person2)
        {
            if (((object)person1) == null || ((object)person2) == null)
                return !Object.Equals(person1, person2);

            return !(person1.Equals(person2));
        }
    }
}

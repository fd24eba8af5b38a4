/*
 * Interns type names as shared objects. Create looks a string up in one static dictionary and
 * returns the instance already stored for it, or builds, stores and returns a new one, so each
 * distinct text maps to one object for the life of the process. Every public static readonly field
 * below is filled through Create during type initialization, so a later Create with the same text
 * returns that very field. Equality, hashing and the == and != operators all compare the stored
 * string, and Equals(object) also accepts a bare string. IsDNC tests an instance against the fixed
 * set of five-character codes declared near the end. Static field initializers run in textual
 * order, so the dictionary field has to stay above every field that calls Create.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.Model.NativeS57
{
    /// <summary>
    /// Value-like type with a private constructor, so outside code can only get instances through
    /// Create. Two references with the same text are therefore normally the same object, but
    /// equality does not rely on that and compares the text anyway.
    /// </summary>
    public class S57ObjectType : IEquatable<S57ObjectType>
    {
        /// <summary>
        /// Holds the name exactly as it was passed to Create. It is assigned only in the
        /// constructor and never changed afterwards, which keeps it consistent with the dictionary
        /// key it was stored under and with GetHashCode. It is never null for instances built by
        /// Create, because a null name throws in the dictionary lookup before the constructor is
        /// reached.
        /// </summary>
        private String _Content;
        /// <summary>
        /// Read-only view of the stored name. IsDNC reads its Length to reject anything that is not
        /// exactly five characters long.
        /// </summary>
        public String Content { get { return _Content; } }

        /// <summary>
        /// Returns the raw name with nothing added, so Create(x.ToString()) gives back x itself.
        /// Formatting or concatenating an instance shows the same text that serves as its
        /// dictionary key.
        /// </summary>
        public override String ToString()
        {
            return _Content;
        }

        /// <summary>
        /// Shared registry of every instance ever created, keyed by name with the default string
        /// comparer, which is ordinal and case-sensitive: "ACHARE" and "achare" are separate keys
        /// and separate objects. Entries are only ever added, never removed. It must exist before
        /// any Create call. Static initializers run in the order written, so moving this
        /// declaration below None or any other predefined field would leave it null when that field
        /// calls Create, and the type initializer would throw.
        /// </summary>
        private static Dictionary<String, S57ObjectType> _ObjectTypeDico = new Dictionary<string, S57ObjectType>();
        /// <summary>
        /// Private so that Create is the only way to make an instance, and every instance therefore
        /// ends up registered in the dictionary.
        /// </summary>
        private S57ObjectType(String name)
        {
            _Content = name;
        }

        /// <summary>
        /// Returns the registered instance for name, creating and registering it on first request.
        /// Example: after type initialization, Create("LIGHTS") finds the entry added by the LIGHTS
        /// field and returns that same reference. Create("Lights") misses, because the lookup is
        /// case-sensitive, and adds a new instance that is not equal to LIGHTS. A null name throws
        /// ArgumentNullException from the dictionary. The dictionary is read and written with no
        /// locking, so callers that may register new names from several threads at once must
        /// coordinate those calls themselves.
        /// </summary>
        static public S57ObjectType Create(String name)
        {
            S57ObjectType val;
            // A hit means this text was registered before, either by one of the predefined fields
            // or by an earlier call. The stored object is then reused instead of allocating a
            // second one with the same name.
            if (_ObjectTypeDico.TryGetValue(name, out val))
            {
                return val;
            }
            else
            {
                // Reached only on a miss. The indexer assignment that follows therefore adds a new
                // key rather than replacing an instance that other code may already hold.
                val = new S57ObjectType(name);
                // Registers the instance before returning it, so a second call with the same name,
                // even the very next one, finds this object instead of making another.
                _ObjectTypeDico[name] = val;
                return val;
            }
        }

        /// <summary>
        /// Typed equality used by both operators and by Equals(object). Two instances are equal
        /// when their names match exactly, ordinal and case included, whether or not they are the
        /// same object.
        /// </summary>
        public bool Equals(S57ObjectType other)
        {
            // This null test goes through the overloaded == operator. That operator casts both
            // sides to object before checking, so the test resolves to a plain null check and does
            // not call back into this method.
            if (other == null) return false;
            // String == is ordinal, so comparing "BRGARE" with "brgare" gives false even though
            // the letters are the same.
            return this._Content == other._Content;
        }
        /// <summary>
        /// Accepts either another instance or a plain string. For example, x.Equals("ACHARE") is
        /// true when x holds "ACHARE". Null or any other type gives false.
        /// </summary>
        public override bool Equals(Object obj)
        {
            // x.Equals(null) is false, and a null argument never reaches the string branch.
            if (obj == null) return false;
            // The as cast yields null for anything that is not this type, which sends strings and
            // all other objects into the branch below.
            S57ObjectType s57ObjectType = obj as S57ObjectType;
            // Uses the overloaded operator, which casts to object first, so this remains a
            // reference null check.
            if (s57ObjectType == null)
            {
                // A string argument is compared directly with the stored name.
                // ACHARE.Equals((object)"ACHARE") is true, while ACHARE.Equals((object)"achare")
                // is false.
                string s = obj as string;
                // An argument that is neither this type nor a string, such as a boxed int, is
                // never equal.
                if (s == null) return false;
                return this._Content == s;
            }
            else
                return Equals(s57ObjectType);
        }
        /// <summary>
        /// Hashes the name alone, so instances that are equal by name always give equal hash codes
        /// and work as keys in hashed collections. The name is never null for instances from
        /// Create, so this call does not throw.
        /// </summary>
        public override int GetHashCode()
        {
            return this._Content.GetHashCode();
        }
        /// <summary>
        /// Value equality operator. The object casts below are required: without them, person1 ==
        /// null would call this same operator again and recurse until the stack overflows.
        /// </summary>
        public static bool operator ==(S57ObjectType person1, S57ObjectType person2)
        {
            // When either side is null, the static Object.Equals decides. Both null gives true and
            // exactly one null gives false, so S57ObjectType.None == null is false, while a null
            // variable compared with null is true.
            if ((object)person1 == null || (object)person2 == null)
                return Object.Equals(person1, person2);

            // Both sides are non-null here, and overload resolution picks the typed Equals, so the
            // result is the ordinal comparison of the two names.
            return person1.Equals(person2);
        }
        /// <summary>
        /// Exact negation of ==. It uses the same object casts so that checking for null does not
        /// recurse into this operator.
        /// </summary>
        public static bool operator !=(S57ObjectType person1, S57ObjectType person2)
        {
            // Both null gives false, and exactly one null gives true.
            if ((object)person1 == null || (object)person2 == null)
                return !Object.Equals(person1, person2);

            // Both sides are non-null here, and the result is true exactly when the names differ,
            // case included.
            return !(person1.Equals(person2));
        }


        /// <summary>
        /// Predefined entry with a four-character name, so IsDNC rejects it at the length check.
        /// Like every predefined field, it is created during type initialization after the
        /// dictionary above has been set up.
        /// </summary>
        public static readonly S57ObjectType None = S57ObjectType.Create("None");
        // inconnu
        public static readonly S57ObjectType UNKNOWN = S57ObjectType.Create("UNKNOWN");


        /// <summary>
        /// Reports whether the instance's name is one of the fixed five-character codes declared
        /// from AA010 through ZD040. The argument must not be null, since Content is read straight
        /// away and a null reference throws NullReferenceException. Because the comparisons go
        /// through ==, any instance with a matching name is accepted however it was obtained.
        /// Create would return the predefined field for such a name anyway.
        /// </summary>
        public static bool IsDNC(S57ObjectType s57ObjectType)
        {
            // Cheap rejection before the long chain. Every code in the set has exactly five
            // characters, so "ACHARE" (six), "None" (four) and "UNKNOWN_DNC" (eleven) return false
            // here without running a single comparison below.
            if (s57ObjectType.Content.Length != 5) return false;
            // Evaluated left to right with short-circuit ||, so a match stops at the first equal
            // entry. A five-character name outside the set, such as "AA011" or the lower-case
            // "aa010", passes the length check and runs through all 172 comparisons before
            // returning false. Membership is decided only by this expression, so a new
            // five-character field is not counted unless it is also added here.
            return  s57ObjectType == S57ObjectType.AA010 || s57ObjectType == S57ObjectType.AB000 || s57ObjectType == S57ObjectType.AB010 || s57ObjectType == S57ObjectType.AC000 || s57ObjectType == S57ObjectType.AC030 || 
                    s57ObjectType == S57ObjectType.AD010 || s57ObjectType == S57ObjectType.AD030 || s57ObjectType == S57ObjectType.AF010 || s57ObjectType == S57ObjectType.AF030 || s57ObjectType == S57ObjectType.AF040 || 
                    s57ObjectType == S57ObjectType.AF070 || s57ObjectType == S57ObjectType.AH010 || s57ObjectType == S57ObjectType.AH050 || s57ObjectType == S57ObjectType.AJ050 || s57ObjectType == S57ObjectType.AK020 || 
                    s57ObjectType == S57ObjectType.AK040 || s57ObjectType == S57ObjectType.AK080 || s57ObjectType == S57ObjectType.AK090 || s57ObjectType == S57ObjectType.AK100 || s57ObjectType == S57ObjectType.AK120 || 
                    s57ObjectType == S57ObjectType.AK130 || s57ObjectType == S57ObjectType.AK160 || s57ObjectType == S57ObjectType.AK180 || s57ObjectType == S57ObjectType.AL005 || s57ObjectType == S57ObjectType.AL015 || 
                    s57ObjectType == S57ObjectType.AL018 || s57ObjectType == S57ObjectType.AL020 || s57ObjectType == S57ObjectType.AL025 || s57ObjectType == S57ObjectType.AL030 || s57ObjectType == S57ObjectType.AL050 || 
                    s57ObjectType == S57ObjectType.AL070 || s57ObjectType == S57ObjectType.AL073 || s57ObjectType == S57ObjectType.AL130 || s57ObjectType == S57ObjectType.AL200 || s57ObjectType == S57ObjectType.AL240 || 
                    s57ObjectType == S57ObjectType.AL260 || s57ObjectType == S57ObjectType.AM010 || s57ObjectType == S57ObjectType.AM020 || s57ObjectType == S57ObjectType.AM030 || s57ObjectType == S57ObjectType.AM040 || 
                    s57ObjectType == S57ObjectType.AM070 || s57ObjectType == S57ObjectType.AM080 || s57ObjectType == S57ObjectType.AN010 || s57ObjectType == S57ObjectType.AN060 || s57ObjectType == S57ObjectType.AP020 || 
                    s57ObjectType == S57ObjectType.AP030 || s57ObjectType == S57ObjectType.AQ010 || s57ObjectType == S57ObjectType.AQ020 || s57ObjectType == S57ObjectType.AQ040 || s57ObjectType == S57ObjectType.AQ045 || 
                    s57ObjectType == S57ObjectType.AQ060 || s57ObjectType == S57ObjectType.AQ070 || s57ObjectType == S57ObjectType.AQ080 || s57ObjectType == S57ObjectType.AQ110 || s57ObjectType == S57ObjectType.AQ113 || 
                    s57ObjectType == S57ObjectType.AQ116 || s57ObjectType == S57ObjectType.AQ130 || s57ObjectType == S57ObjectType.AT005 || s57ObjectType == S57ObjectType.AT010 || s57ObjectType == S57ObjectType.AT020 || 
                    s57ObjectType == S57ObjectType.AT030 || s57ObjectType == S57ObjectType.AT040 || s57ObjectType == S57ObjectType.AT045 || s57ObjectType == S57ObjectType.AT050 || s57ObjectType == S57ObjectType.AT060 || 
                    s57ObjectType == S57ObjectType.AT080 || s57ObjectType == S57ObjectType.BA010 || s57ObjectType == S57ObjectType.BA020 || s57ObjectType == S57ObjectType.BA030 || s57ObjectType == S57ObjectType.BA040 || 
                    s57ObjectType == S57ObjectType.BB010 || s57ObjectType == S57ObjectType.BB020 || s57ObjectType == S57ObjectType.BB030 || s57ObjectType == S57ObjectType.BB040 || s57ObjectType == S57ObjectType.BB050 || 
                    s57ObjectType == S57ObjectType.BB080 || s57ObjectType == S57ObjectType.BB090 || s57ObjectType == S57ObjectType.BB100 || s57ObjectType == S57ObjectType.BB105 || s57ObjectType == S57ObjectType.BB110 || 
                    s57ObjectType == S57ObjectType.BB115 || s57ObjectType == S57ObjectType.BB140 || s57ObjectType == S57ObjectType.BB150 || s57ObjectType == S57ObjectType.BB160 || s57ObjectType == S57ObjectType.BB170 || 
                    s57ObjectType == S57ObjectType.BB180 || s57ObjectType == S57ObjectType.BB190 || s57ObjectType == S57ObjectType.BB220 || s57ObjectType == S57ObjectType.BB230 || s57ObjectType == S57ObjectType.BB240 || 
                    s57ObjectType == S57ObjectType.BC010 || s57ObjectType == S57ObjectType.BC020 || s57ObjectType == S57ObjectType.BC040 || s57ObjectType == S57ObjectType.BC055 || s57ObjectType == S57ObjectType.BC060 || 
                    s57ObjectType == S57ObjectType.BC070 || s57ObjectType == S57ObjectType.BC080 || s57ObjectType == S57ObjectType.BC100 || s57ObjectType == S57ObjectType.BD000 || s57ObjectType == S57ObjectType.BD010 || 
                    s57ObjectType == S57ObjectType.BD020 || s57ObjectType == S57ObjectType.BD030 || s57ObjectType == S57ObjectType.BD040 || s57ObjectType == S57ObjectType.BD050 || s57ObjectType == S57ObjectType.BD060 || 
                    s57ObjectType == S57ObjectType.BD080 || s57ObjectType == S57ObjectType.BD100 || s57ObjectType == S57ObjectType.BD110 || s57ObjectType == S57ObjectType.BD120 || s57ObjectType == S57ObjectType.BD130 || 
                    s57ObjectType == S57ObjectType.BD140 || s57ObjectType == S57ObjectType.BD180 || s57ObjectType == S57ObjectType.BE010 || s57ObjectType == S57ObjectType.BE020 || s57ObjectType == S57ObjectType.BF010 || 
                    s57ObjectType == S57ObjectType.BG010 || s57ObjectType == S57ObjectType.BG020 || s57ObjectType == S57ObjectType.BG030 || s57ObjectType == S57ObjectType.BG040 || s57ObjectType == S57ObjectType.BH010 || 
                    s57ObjectType == S57ObjectType.BH020 || s57ObjectType == S57ObjectType.BH050 || s57ObjectType == S57ObjectType.BH080 || s57ObjectType == S57ObjectType.BH090 || s57ObjectType == S57ObjectType.BH095 || 
                    s57ObjectType == S57ObjectType.BH120 || s57ObjectType == S57ObjectType.BH130 || s57ObjectType == S57ObjectType.BH140 || s57ObjectType == S57ObjectType.BH155 || s57ObjectType == S57ObjectType.BH180 || 
                    s57ObjectType == S57ObjectType.BH210 || s57ObjectType == S57ObjectType.BI020 || s57ObjectType == S57ObjectType.BI030 || s57ObjectType == S57ObjectType.BI040 || s57ObjectType == S57ObjectType.BJ030 || 
                    s57ObjectType == S57ObjectType.BJ060 || s57ObjectType == S57ObjectType.BJ065 || s57ObjectType == S57ObjectType.BJ100 || s57ObjectType == S57ObjectType.BJ110 || s57ObjectType == S57ObjectType.CA010 || 
                    s57ObjectType == S57ObjectType.CA030 || s57ObjectType == S57ObjectType.DA010 || s57ObjectType == S57ObjectType.DB090 || s57ObjectType == S57ObjectType.DB170 || s57ObjectType == S57ObjectType.DB180 || 
                    s57ObjectType == S57ObjectType.EA030 || s57ObjectType == S57ObjectType.EA040 || s57ObjectType == S57ObjectType.EA050 || s57ObjectType == S57ObjectType.EC030 || s57ObjectType == S57ObjectType.FA000 || 
                    s57ObjectType == S57ObjectType.FA001 || s57ObjectType == S57ObjectType.FA020 || s57ObjectType == S57ObjectType.FA040 || s57ObjectType == S57ObjectType.FA060 || s57ObjectType == S57ObjectType.FA110 || 
                    s57ObjectType == S57ObjectType.FC021 || s57ObjectType == S57ObjectType.FC031 || s57ObjectType == S57ObjectType.FC036 || s57ObjectType == S57ObjectType.FC041 || s57ObjectType == S57ObjectType.FC100 || 
                    s57ObjectType == S57ObjectType.FC130 || s57ObjectType == S57ObjectType.FC165 || s57ObjectType == S57ObjectType.FC170 || s57ObjectType == S57ObjectType.FC177 || s57ObjectType == S57ObjectType.GA020 || 
                    s57ObjectType == S57ObjectType.GA035 || s57ObjectType == S57ObjectType.GB005 || s57ObjectType == S57ObjectType.GB010 || s57ObjectType == S57ObjectType.GB055 || s57ObjectType == S57ObjectType.GB070 || 
                    s57ObjectType == S57ObjectType.ZC040 || s57ObjectType == S57ObjectType.ZD040;
        }




        /// <summary>
        /// Start of the six-character upper-case names. Each initializer calls Create once, in the
        /// order written, so this is where each name is first registered, and later Create calls
        /// with the same text return these objects. None of these names has five characters, so
        /// IsDNC returns false for all of them at its length check.
        /// </summary>
        public static readonly S57ObjectType ADMARE = S57ObjectType.Create("ADMARE");
        public static readonly S57ObjectType AIRARE = S57ObjectType.Create("AIRARE");
        public static readonly S57ObjectType ACHBRT = S57ObjectType.Create("ACHBRT");
        public static readonly S57ObjectType ACHARE = S57ObjectType.Create("ACHARE");
        public static readonly S57ObjectType BCNCAR = S57ObjectType.Create("BCNCAR");
        public static readonly S57ObjectType BCNISD = S57ObjectType.Create("BCNISD");
        public static readonly S57ObjectType BCNLAT = S57ObjectType.Create("BCNLAT");
        public static readonly S57ObjectType BCNSAW = S57ObjectType.Create("BCNSAW");
        public static readonly S57ObjectType BCNSPP = S57ObjectType.Create("BCNSPP");
        public static readonly S57ObjectType BERTHS = S57ObjectType.Create("BERTHS");
        /// <summary>
        /// BRIDGE and the lower-case bridge declared further down are two separate registered
        /// objects. Only the exact text "BRIDGE" passed to Create returns this one, and BRIDGE ==
        /// bridge is false.
        /// </summary>
        public static readonly S57ObjectType BRIDGE = S57ObjectType.Create("BRIDGE");
        public static readonly S57ObjectType BUISGL = S57ObjectType.Create("BUISGL");
        public static readonly S57ObjectType BUAARE = S57ObjectType.Create("BUAARE");
        public static readonly S57ObjectType BOYCAR = S57ObjectType.Create("BOYCAR");
        public static readonly S57ObjectType BOYINB = S57ObjectType.Create("BOYINB");
        public static readonly S57ObjectType BOYISD = S57ObjectType.Create("BOYISD");
        public static readonly S57ObjectType BOYLAT = S57ObjectType.Create("BOYLAT");
        public static readonly S57ObjectType BOYSAW = S57ObjectType.Create("BOYSAW");
        public static readonly S57ObjectType BOYSPP = S57ObjectType.Create("BOYSPP");
        public static readonly S57ObjectType CBLARE = S57ObjectType.Create("CBLARE");
        public static readonly S57ObjectType CBLOHD = S57ObjectType.Create("CBLOHD");
        public static readonly S57ObjectType CBLSUB = S57ObjectType.Create("CBLSUB");
        public static readonly S57ObjectType CANALS = S57ObjectType.Create("CANALS");
        public static readonly S57ObjectType CANBNK = S57ObjectType.Create("CANBNK");
        public static readonly S57ObjectType CTSARE = S57ObjectType.Create("CTSARE");
        public static readonly S57ObjectType CAUSWY = S57ObjectType.Create("CAUSWY");
        public static readonly S57ObjectType CTNARE = S57ObjectType.Create("CTNARE");
        public static readonly S57ObjectType CHKPNT = S57ObjectType.Create("CHKPNT");
        public static readonly S57ObjectType CGUSTA = S57ObjectType.Create("CGUSTA");
        public static readonly S57ObjectType COALNE = S57ObjectType.Create("COALNE");
        public static readonly S57ObjectType CONZNE = S57ObjectType.Create("CONZNE");
        public static readonly S57ObjectType COSARE = S57ObjectType.Create("COSARE");
        public static readonly S57ObjectType CTRPNT = S57ObjectType.Create("CTRPNT");
        public static readonly S57ObjectType CONVYR = S57ObjectType.Create("CONVYR");
        public static readonly S57ObjectType CRANES = S57ObjectType.Create("CRANES");
        public static readonly S57ObjectType CURENT = S57ObjectType.Create("CURENT");
        public static readonly S57ObjectType CUSZNE = S57ObjectType.Create("CUSZNE");
        public static readonly S57ObjectType DAMCON = S57ObjectType.Create("DAMCON");
        public static readonly S57ObjectType DAYMAR = S57ObjectType.Create("DAYMAR");
        public static readonly S57ObjectType DWRTCL = S57ObjectType.Create("DWRTCL");
        public static readonly S57ObjectType DWRTPT = S57ObjectType.Create("DWRTPT");
        public static readonly S57ObjectType DEPARE = S57ObjectType.Create("DEPARE");
        public static readonly S57ObjectType DEPCNT = S57ObjectType.Create("DEPCNT");
        public static readonly S57ObjectType DISMAR = S57ObjectType.Create("DISMAR");
        public static readonly S57ObjectType DOCARE = S57ObjectType.Create("DOCARE");
        public static readonly S57ObjectType DRGARE = S57ObjectType.Create("DRGARE");
        public static readonly S57ObjectType DRYDOC = S57ObjectType.Create("DRYDOC");
        public static readonly S57ObjectType DMPGRD = S57ObjectType.Create("DMPGRD");
        public static readonly S57ObjectType DYKCON = S57ObjectType.Create("DYKCON");
        public static readonly S57ObjectType EXEZNE = S57ObjectType.Create("EXEZNE");
        public static readonly S57ObjectType FAIRWY = S57ObjectType.Create("FAIRWY");
        public static readonly S57ObjectType FNCLNE = S57ObjectType.Create("FNCLNE");
        public static readonly S57ObjectType FERYRT = S57ObjectType.Create("FERYRT");
        public static readonly S57ObjectType FSHZNE = S57ObjectType.Create("FSHZNE");
        public static readonly S57ObjectType FSHFAC = S57ObjectType.Create("FSHFAC");
        public static readonly S57ObjectType FSHGRD = S57ObjectType.Create("FSHGRD");
        public static readonly S57ObjectType FLODOC = S57ObjectType.Create("FLODOC");
        public static readonly S57ObjectType FOGSIG = S57ObjectType.Create("FOGSIG");
        public static readonly S57ObjectType FORSTC = S57ObjectType.Create("FORSTC");
        public static readonly S57ObjectType FRPARE = S57ObjectType.Create("FRPARE");
        public static readonly S57ObjectType GATCON = S57ObjectType.Create("GATCON");
        public static readonly S57ObjectType GRIDRN = S57ObjectType.Create("GRIDRN");
        public static readonly S57ObjectType HRBARE = S57ObjectType.Create("HRBARE");
        public static readonly S57ObjectType HRBFAC = S57ObjectType.Create("HRBFAC");
        public static readonly S57ObjectType HULKES = S57ObjectType.Create("HULKES");
        public static readonly S57ObjectType ICEARE = S57ObjectType.Create("ICEARE");
        public static readonly S57ObjectType ICNARE = S57ObjectType.Create("ICNARE");
        public static readonly S57ObjectType ISTZNE = S57ObjectType.Create("ISTZNE");
        public static readonly S57ObjectType LAKARE = S57ObjectType.Create("LAKARE");
        public static readonly S57ObjectType LAKSHR = S57ObjectType.Create("LAKSHR");
        public static readonly S57ObjectType LNDARE = S57ObjectType.Create("LNDARE");
        public static readonly S57ObjectType LNDELV = S57ObjectType.Create("LNDELV");
        public static readonly S57ObjectType LNDRGN = S57ObjectType.Create("LNDRGN");
        public static readonly S57ObjectType LNDMRK = S57ObjectType.Create("LNDMRK");
        /// <summary>
        /// Being static readonly, this field can never point to a different object, and the
        /// dictionary keeps the same reference. Create("LIGHTS") and this field stay the same
        /// object for the whole process.
        /// </summary>
        public static readonly S57ObjectType LIGHTS = S57ObjectType.Create("LIGHTS");
        public static readonly S57ObjectType LITFLT = S57ObjectType.Create("LITFLT");
        public static readonly S57ObjectType LITVES = S57ObjectType.Create("LITVES");
        public static readonly S57ObjectType LOCMAG = S57ObjectType.Create("LOCMAG");
        public static readonly S57ObjectType LOKBSN = S57ObjectType.Create("LOKBSN");
        public static readonly S57ObjectType LOGPON = S57ObjectType.Create("LOGPON");
        public static readonly S57ObjectType MAGVAR = S57ObjectType.Create("MAGVAR");
        public static readonly S57ObjectType MARCUL = S57ObjectType.Create("MARCUL");
        public static readonly S57ObjectType MIPARE = S57ObjectType.Create("MIPARE");
        public static readonly S57ObjectType MORFAC = S57ObjectType.Create("MORFAC");
        public static readonly S57ObjectType NAVLNE = S57ObjectType.Create("NAVLNE");
        public static readonly S57ObjectType OBSTRN = S57ObjectType.Create("OBSTRN");
        public static readonly S57ObjectType OFSPLF = S57ObjectType.Create("OFSPLF");
        public static readonly S57ObjectType OSPARE = S57ObjectType.Create("OSPARE");
        public static readonly S57ObjectType OILBAR = S57ObjectType.Create("OILBAR");
        public static readonly S57ObjectType PILPNT = S57ObjectType.Create("PILPNT");
        public static readonly S57ObjectType PILBOP = S57ObjectType.Create("PILBOP");
        public static readonly S57ObjectType PIPARE = S57ObjectType.Create("PIPARE");
        public static readonly S57ObjectType PIPOHD = S57ObjectType.Create("PIPOHD");
        public static readonly S57ObjectType PIPSOL = S57ObjectType.Create("PIPSOL");
        public static readonly S57ObjectType PONTON = S57ObjectType.Create("PONTON");
        public static readonly S57ObjectType PRCARE = S57ObjectType.Create("PRCARE");
        public static readonly S57ObjectType PRDARE = S57ObjectType.Create("PRDARE");
        public static readonly S57ObjectType PYLONS = S57ObjectType.Create("PYLONS");
        public static readonly S57ObjectType RADLNE = S57ObjectType.Create("RADLNE");
        public static readonly S57ObjectType RADRNG = S57ObjectType.Create("RADRNG");
        public static readonly S57ObjectType RADRFL = S57ObjectType.Create("RADRFL");
        public static readonly S57ObjectType RADSTA = S57ObjectType.Create("RADSTA");
        public static readonly S57ObjectType RTPBCN = S57ObjectType.Create("RTPBCN");
        public static readonly S57ObjectType RDOCAL = S57ObjectType.Create("RDOCAL");
        public static readonly S57ObjectType RDOSTA = S57ObjectType.Create("RDOSTA");
        public static readonly S57ObjectType RAILWY = S57ObjectType.Create("RAILWY");
        public static readonly S57ObjectType RAPIDS = S57ObjectType.Create("RAPIDS");
        public static readonly S57ObjectType RCRTCL = S57ObjectType.Create("RCRTCL");
        public static readonly S57ObjectType RECTRC = S57ObjectType.Create("RECTRC");
        public static readonly S57ObjectType RCTLPT = S57ObjectType.Create("RCTLPT");
        public static readonly S57ObjectType RSCSTA = S57ObjectType.Create("RSCSTA");
        public static readonly S57ObjectType RESARE = S57ObjectType.Create("RESARE");
        public static readonly S57ObjectType RETRFL = S57ObjectType.Create("RETRFL");
        public static readonly S57ObjectType RIVERS = S57ObjectType.Create("RIVERS");
        public static readonly S57ObjectType RIVBNK = S57ObjectType.Create("RIVBNK");
        public static readonly S57ObjectType ROADWY = S57ObjectType.Create("ROADWY");
        public static readonly S57ObjectType RUNWAY = S57ObjectType.Create("RUNWAY");
        public static readonly S57ObjectType SNDWAV = S57ObjectType.Create("SNDWAV");
        public static readonly S57ObjectType SEAARE = S57ObjectType.Create("SEAARE");
        public static readonly S57ObjectType SPLARE = S57ObjectType.Create("SPLARE");
        public static readonly S57ObjectType SBDARE = S57ObjectType.Create("SBDARE");
        public static readonly S57ObjectType SLCONS = S57ObjectType.Create("SLCONS");
        public static readonly S57ObjectType SISTAT = S57ObjectType.Create("SISTAT");
        public static readonly S57ObjectType SISTAW = S57ObjectType.Create("SISTAW");
        public static readonly S57ObjectType SILTNK = S57ObjectType.Create("SILTNK");
        public static readonly S57ObjectType SLOTOP = S57ObjectType.Create("SLOTOP");
        public static readonly S57ObjectType SLOGRD = S57ObjectType.Create("SLOGRD");
        public static readonly S57ObjectType SMCFAC = S57ObjectType.Create("SMCFAC");
        public static readonly S57ObjectType SOUNDG = S57ObjectType.Create("SOUNDG");
        public static readonly S57ObjectType SPRING = S57ObjectType.Create("SPRING");
        public static readonly S57ObjectType SQUARE = S57ObjectType.Create("SQUARE");
        public static readonly S57ObjectType STSLNE = S57ObjectType.Create("STSLNE");
        public static readonly S57ObjectType SUBTLN = S57ObjectType.Create("SUBTLN");
        public static readonly S57ObjectType SWPARE = S57ObjectType.Create("SWPARE");
        public static readonly S57ObjectType TESARE = S57ObjectType.Create("TESARE");
        /// <summary>
        /// The underscore is part of the key and is matched character for character. "TSPRH" would
        /// be a different, five-character name that gets its own object and is not equal to this
        /// one.
        /// </summary>
        public static readonly S57ObjectType TS_PRH = S57ObjectType.Create("TS_PRH");
        public static readonly S57ObjectType TS_PNH = S57ObjectType.Create("TS_PNH");
        public static readonly S57ObjectType TS_PAD = S57ObjectType.Create("TS_PAD");
        public static readonly S57ObjectType TS_TIS = S57ObjectType.Create("TS_TIS");
        public static readonly S57ObjectType T_HMON = S57ObjectType.Create("T_HMON");
        public static readonly S57ObjectType T_NHMN = S57ObjectType.Create("T_NHMN");
        public static readonly S57ObjectType T_TIMS = S57ObjectType.Create("T_TIMS");
        public static readonly S57ObjectType TIDEWY = S57ObjectType.Create("TIDEWY");
        public static readonly S57ObjectType TOPMAR = S57ObjectType.Create("TOPMAR");
        public static readonly S57ObjectType TSELNE = S57ObjectType.Create("TSELNE");
        public static readonly S57ObjectType TSSBND = S57ObjectType.Create("TSSBND");
        public static readonly S57ObjectType TSSCRS = S57ObjectType.Create("TSSCRS");
        public static readonly S57ObjectType TSSLPT = S57ObjectType.Create("TSSLPT");
        public static readonly S57ObjectType TSSRON = S57ObjectType.Create("TSSRON");
        public static readonly S57ObjectType TSEZNE = S57ObjectType.Create("TSEZNE");
        public static readonly S57ObjectType TUNNEL = S57ObjectType.Create("TUNNEL");
        public static readonly S57ObjectType TWRTPT = S57ObjectType.Create("TWRTPT");
        public static readonly S57ObjectType UWTROC = S57ObjectType.Create("UWTROC");
        public static readonly S57ObjectType UNSARE = S57ObjectType.Create("UNSARE");
        public static readonly S57ObjectType VEGATN = S57ObjectType.Create("VEGATN");
        public static readonly S57ObjectType WATTUR = S57ObjectType.Create("WATTUR");
        public static readonly S57ObjectType WATFAL = S57ObjectType.Create("WATFAL");
        public static readonly S57ObjectType WEDKLP = S57ObjectType.Create("WEDKLP");
        public static readonly S57ObjectType WRECKS = S57ObjectType.Create("WRECKS");
        public static readonly S57ObjectType TS_FEB = S57ObjectType.Create("TS_FEB");
        public static readonly S57ObjectType ARCSLN = S57ObjectType.Create("ARCSLN");
        public static readonly S57ObjectType ASLXIS = S57ObjectType.Create("ASLXIS");
        public static readonly S57ObjectType NEWOBJ = S57ObjectType.Create("NEWOBJ");
        /// <summary>
        /// Names with this prefix are stored verbatim like any other. m_nsys in the lower-case
        /// group differs from M_NSYS only by case, so the two are separate objects and compare
        /// unequal.
        /// </summary>
        public static readonly S57ObjectType M_ACCY = S57ObjectType.Create("M_ACCY");
        public static readonly S57ObjectType M_CSCL = S57ObjectType.Create("M_CSCL");
        public static readonly S57ObjectType M_COVR = S57ObjectType.Create("M_COVR");
        public static readonly S57ObjectType M_HDAT = S57ObjectType.Create("M_HDAT");
        public static readonly S57ObjectType M_HOPA = S57ObjectType.Create("M_HOPA");
        public static readonly S57ObjectType M_NPUB = S57ObjectType.Create("M_NPUB");
        public static readonly S57ObjectType M_NSYS = S57ObjectType.Create("M_NSYS");
        public static readonly S57ObjectType M_PROD = S57ObjectType.Create("M_PROD");
        public static readonly S57ObjectType M_QUAL = S57ObjectType.Create("M_QUAL");
        public static readonly S57ObjectType M_SDAT = S57ObjectType.Create("M_SDAT");
        public static readonly S57ObjectType M_SREL = S57ObjectType.Create("M_SREL");
        public static readonly S57ObjectType M_UNIT = S57ObjectType.Create("M_UNIT");
        public static readonly S57ObjectType M_VDAT = S57ObjectType.Create("M_VDAT");
        public static readonly S57ObjectType C_AGGR = S57ObjectType.Create("C_AGGR");
        public static readonly S57ObjectType C_ASSO = S57ObjectType.Create("C_ASSO");
        public static readonly S57ObjectType C_STAC = S57ObjectType.Create("C_STAC");
        /// <summary>
        /// A leading underscore is valid both in the identifier and in the key. Create("_AREAS")
        /// matches this entry only when the underscore is included.
        /// </summary>
        public static readonly S57ObjectType _AREAS = S57ObjectType.Create("_AREAS");
        public static readonly S57ObjectType _LINES = S57ObjectType.Create("_LINES");
        public static readonly S57ObjectType _CSYMB = S57ObjectType.Create("_CSYMB");
        public static readonly S57ObjectType _COMPS = S57ObjectType.Create("_COMPS");
        public static readonly S57ObjectType _TEXTS = S57ObjectType.Create("_TEXTS");
        // fichiers 2.0
        public static readonly S57ObjectType achbrt = S57ObjectType.Create("achbrt");
        /// <summary>
        /// Lower-case names get their own dictionary entries. achare, depare, resare and the others
        /// in this run are distinct from their upper-case counterparts above: achare == ACHARE is
        /// false, and achare.Equals("ACHARE") is false as well.
        /// </summary>
        public static readonly S57ObjectType achare = S57ObjectType.Create("achare");
        public static readonly S57ObjectType canbnk = S57ObjectType.Create("canbnk");
        public static readonly S57ObjectType depare = S57ObjectType.Create("depare");
        public static readonly S57ObjectType dismar = S57ObjectType.Create("dismar");
        public static readonly S57ObjectType resare = S57ObjectType.Create("resare");
        public static readonly S57ObjectType rivbnk = S57ObjectType.Create("rivbnk");
        public static readonly S57ObjectType sistat = S57ObjectType.Create("sistat");
        public static readonly S57ObjectType sistaw = S57ObjectType.Create("sistaw");
        public static readonly S57ObjectType topmar = S57ObjectType.Create("topmar");
        public static readonly S57ObjectType berths = S57ObjectType.Create("berths");
        public static readonly S57ObjectType bridge = S57ObjectType.Create("bridge");
        public static readonly S57ObjectType cblohd = S57ObjectType.Create("cblohd");
        public static readonly S57ObjectType feryrt = S57ObjectType.Create("feryrt");
        public static readonly S57ObjectType hrbare = S57ObjectType.Create("hrbare");
        public static readonly S57ObjectType hrbfac = S57ObjectType.Create("hrbfac");
        public static readonly S57ObjectType lokbsn = S57ObjectType.Create("lokbsn");
        public static readonly S57ObjectType rdocal = S57ObjectType.Create("rdocal");
        /// <summary>
        /// Shares its letters with M_NSYS but not its case, so the ordinal dictionary lookup treats
        /// them as unrelated keys.
        /// </summary>
        public static readonly S57ObjectType m_nsys = S57ObjectType.Create("m_nsys");
        public static readonly S57ObjectType curent = S57ObjectType.Create("curent");
        public static readonly S57ObjectType hulkes = S57ObjectType.Create("hulkes");
        public static readonly S57ObjectType ponton = S57ObjectType.Create("ponton");
        public static readonly S57ObjectType pipohd = S57ObjectType.Create("pipohd");
        public static readonly S57ObjectType flodoc = S57ObjectType.Create("flodoc");
        public static readonly S57ObjectType chkpnt = S57ObjectType.Create("chkpnt");
        public static readonly S57ObjectType bcnlat = S57ObjectType.Create("bcnlat");
        public static readonly S57ObjectType boylat = S57ObjectType.Create("boylat");
        public static readonly S57ObjectType cranes = S57ObjectType.Create("cranes");
        public static readonly S57ObjectType gatcon = S57ObjectType.Create("gatcon");
        public static readonly S57ObjectType slcons = S57ObjectType.Create("slcons");
        public static readonly S57ObjectType uwtroc = S57ObjectType.Create("uwtroc");
        public static readonly S57ObjectType convyr = S57ObjectType.Create("convyr");
        public static readonly S57ObjectType notmrk = S57ObjectType.Create("notmrk");
        public static readonly S57ObjectType wtwaxs = S57ObjectType.Create("wtwaxs");
        public static readonly S57ObjectType wtwprf = S57ObjectType.Create("wtwprf");
        public static readonly S57ObjectType brgare = S57ObjectType.Create("brgare");
        public static readonly S57ObjectType bunsta = S57ObjectType.Create("bunsta");
        public static readonly S57ObjectType comare = S57ObjectType.Create("comare");
        public static readonly S57ObjectType hrbbsn = S57ObjectType.Create("hrbbsn");
        public static readonly S57ObjectType lokare = S57ObjectType.Create("lokare");
        public static readonly S57ObjectType lkbspt = S57ObjectType.Create("lkbspt");
        public static readonly S57ObjectType prtare = S57ObjectType.Create("prtare");
        public static readonly S57ObjectType bcnwtw = S57ObjectType.Create("bcnwtw");
        public static readonly S57ObjectType boywtw = S57ObjectType.Create("boywtw");
        public static readonly S57ObjectType refdmp = S57ObjectType.Create("refdmp");
        public static readonly S57ObjectType rtplpt = S57ObjectType.Create("rtplpt");
        public static readonly S57ObjectType termnl = S57ObjectType.Create("termnl");
        public static readonly S57ObjectType trnbsn = S57ObjectType.Create("trnbsn");
        public static readonly S57ObjectType wtware = S57ObjectType.Create("wtware");
        public static readonly S57ObjectType wtwgag = S57ObjectType.Create("wtwgag");
        public static readonly S57ObjectType tisdge = S57ObjectType.Create("tisdge");
        public static readonly S57ObjectType vehtrf = S57ObjectType.Create("vehtrf");
        public static readonly S57ObjectType excnst = S57ObjectType.Create("excnst");
        public static readonly S57ObjectType lg_sdm = S57ObjectType.Create("lg_sdm");
        public static readonly S57ObjectType lg_vsp = S57ObjectType.Create("lg_vsp");
        public static readonly S57ObjectType region = S57ObjectType.Create("region");
        /// <summary>
        /// Another underscore-prefixed name. It is six characters long, like the rest of this
        /// group, so IsDNC always rejects it at the length check.
        /// </summary>
        public static readonly S57ObjectType _water = S57ObjectType.Create("_water");
        public static readonly S57ObjectType _tapoi = S57ObjectType.Create("_tapoi");
        public static readonly S57ObjectType _texto = S57ObjectType.Create("_texto");
        public static readonly S57ObjectType sl_cov = S57ObjectType.Create("sl_cov");
        public static readonly S57ObjectType rivcnt = S57ObjectType.Create("rivcnt");
        public static readonly S57ObjectType rivadm = S57ObjectType.Create("rivadm");
        /// <summary>
        /// A separate entry of its own. Nothing in this class links it to UNKNOWN or UNKNOWN_DNC,
        /// and equality compares the text only, so unkobj == UNKNOWN is false.
        /// </summary>
        public static readonly S57ObjectType unkobj = S57ObjectType.Create("unkobj");
        public static readonly S57ObjectType annota = S57ObjectType.Create("annota");
        public static readonly S57ObjectType setlmt = S57ObjectType.Create("setlmt");
       
        /// <summary>
        /// Initialization continues in textual order after the blank line. The gap has no effect on
        /// when or how these entries are registered.
        /// </summary>
        public static readonly S57ObjectType smacra = S57ObjectType.Create("smacra");
        public static readonly S57ObjectType restrc = S57ObjectType.Create("restrc");
        public static readonly S57ObjectType trflne = S57ObjectType.Create("trflne");
        public static readonly S57ObjectType gennav = S57ObjectType.Create("gennav");
        public static readonly S57ObjectType tidcur = S57ObjectType.Create("tidcur");
        public static readonly S57ObjectType m_pibs = S57ObjectType.Create("m_pibs");
        public static readonly S57ObjectType poiwrk = S57ObjectType.Create("poiwrk");
        public static readonly S57ObjectType panpho = S57ObjectType.Create("panpho");
        public static readonly S57ObjectType psgiio = S57ObjectType.Create("psgiio");
        public static readonly S57ObjectType m_arpt = S57ObjectType.Create("m_arpt");
        public static readonly S57ObjectType navlsp = S57ObjectType.Create("navlsp");
        public static readonly S57ObjectType roaedg = S57ObjectType.Create("roaedg");
        public static readonly S57ObjectType bedare = S57ObjectType.Create("bedare");
        public static readonly S57ObjectType centre = S57ObjectType.Create("centre");
        public static readonly S57ObjectType watloc = S57ObjectType.Create("watloc");
        public static readonly S57ObjectType fshare = S57ObjectType.Create("fshare");
        public static readonly S57ObjectType regasp = S57ObjectType.Create("regasp");
        public static readonly S57ObjectType seddep = S57ObjectType.Create("seddep");
        public static readonly S57ObjectType twlscr = S57ObjectType.Create("twlscr");

            /// <summary>
            /// The deeper indentation changes nothing: these are ordinary static fields of this
            /// class, initialized in textual order like the rest. seaice here and SEAICE below are
            /// two different objects.
            /// </summary>
            public static readonly S57ObjectType seaice = S57ObjectType.Create("seaice");
            public static readonly S57ObjectType iceadv = S57ObjectType.Create("iceadv");
            public static readonly S57ObjectType lndice = S57ObjectType.Create("lndice");
            public static readonly S57ObjectType icelin = S57ObjectType.Create("icelin");
            public static readonly S57ObjectType icerte = S57ObjectType.Create("icerte");
            public static readonly S57ObjectType icepol = S57ObjectType.Create("icepol");
            public static readonly S57ObjectType icelea = S57ObjectType.Create("icelea");
            public static readonly S57ObjectType icebrg = S57ObjectType.Create("icebrg");
            public static readonly S57ObjectType icemov = S57ObjectType.Create("icemov");
                  
        /// <summary>
        /// An upper-case name placed inside a lower-case run. Its position affects only the order
        /// of registration, which makes no difference to lookups or equality.
        /// </summary>
        public static readonly S57ObjectType PRDINS = S57ObjectType.Create("PRDINS");
        public static readonly S57ObjectType atsctl = S57ObjectType.Create("atsctl");
        public static readonly S57ObjectType airres = S57ObjectType.Create("airres");
        public static readonly S57ObjectType imgare = S57ObjectType.Create("imgare");
        public static readonly S57ObjectType bchext = S57ObjectType.Create("bchext");
        public static readonly S57ObjectType bchprf = S57ObjectType.Create("bchprf");
        public static readonly S57ObjectType bchare = S57ObjectType.Create("bchare");
        public static readonly S57ObjectType botmft = S57ObjectType.Create("botmft");
        public static readonly S57ObjectType histob = S57ObjectType.Create("histob");
        public static readonly S57ObjectType ctlasp = S57ObjectType.Create("ctlasp");
        public static readonly S57ObjectType divloc = S57ObjectType.Create("divloc");
        public static readonly S57ObjectType drpzne = S57ObjectType.Create("drpzne");
        public static readonly S57ObjectType envare = S57ObjectType.Create("envare");            
        public static readonly S57ObjectType iscour = S57ObjectType.Create("iscour");
        public static readonly S57ObjectType lngare = S57ObjectType.Create("lngare");
        public static readonly S57ObjectType lndplc = S57ObjectType.Create("lndplc");
        public static readonly S57ObjectType lndpnt = S57ObjectType.Create("lndpnt");
        public static readonly S57ObjectType lndste = S57ObjectType.Create("lndste");
        public static readonly S57ObjectType lndstp = S57ObjectType.Create("lndstp");
        public static readonly S57ObjectType lndzne = S57ObjectType.Create("lndzne");
        public static readonly S57ObjectType marman = S57ObjectType.Create("marman");
        public static readonly S57ObjectType msiare = S57ObjectType.Create("msiare");
        public static readonly S57ObjectType mcmare = S57ObjectType.Create("mcmare");
        public static readonly S57ObjectType mexasp = S57ObjectType.Create("mexasp");
        public static readonly S57ObjectType patare = S57ObjectType.Create("patare");
        public static readonly S57ObjectType qroute = S57ObjectType.Create("qroute");
        public static readonly S57ObjectType rdoare = S57ObjectType.Create("rdoare");
        public static readonly S57ObjectType sedlay = S57ObjectType.Create("sedlay");
        public static readonly S57ObjectType seiare = S57ObjectType.Create("seiare");
        public static readonly S57ObjectType senanm = S57ObjectType.Create("senanm");
        public static readonly S57ObjectType shlloc = S57ObjectType.Create("shlloc");
        public static readonly S57ObjectType trfare = S57ObjectType.Create("trfare");
        public static readonly S57ObjectType turnpt = S57ObjectType.Create("turnpt");
        public static readonly S57ObjectType viewpt = S57ObjectType.Create("viewpt");
        public static readonly S57ObjectType btdare = S57ObjectType.Create("btdare");
        public static readonly S57ObjectType bprare = S57ObjectType.Create("bprare");
        public static readonly S57ObjectType lsrare = S57ObjectType.Create("lsrare");
        public static readonly S57ObjectType pfdare = S57ObjectType.Create("pfdare");
        public static readonly S57ObjectType resloc = S57ObjectType.Create("resloc");
        public static readonly S57ObjectType rkdare = S57ObjectType.Create("rkdare");
        public static readonly S57ObjectType navaid = S57ObjectType.Create("navaid");
        public static readonly S57ObjectType intwtr = S57ObjectType.Create("intwtr");
        public static readonly S57ObjectType tfcrte = S57ObjectType.Create("tfcrte");
        public static readonly S57ObjectType u_defd = S57ObjectType.Create("u_defd");
        public static readonly S57ObjectType smalbo = S57ObjectType.Create("smalbo");
        public static readonly S57ObjectType m_conf = S57ObjectType.Create("m_conf");
        public static readonly S57ObjectType m_clas = S57ObjectType.Create("m_clas");
        public static readonly S57ObjectType m_vers = S57ObjectType.Create("m_vers");
        public static readonly S57ObjectType m_line = S57ObjectType.Create("m_line");
        public static readonly S57ObjectType scours = S57ObjectType.Create("scours");
        public static readonly S57ObjectType divrpt = S57ObjectType.Create("divrpt");


        /// <summary>
        /// Upper-case counterpart of seaice declared earlier. Because the dictionary comparer is
        /// case-sensitive, the earlier registration does not satisfy this Create call, and a second
        /// object is made.
        /// </summary>
        public static readonly S57ObjectType SEAICE = S57ObjectType.Create("SEAICE");
        public static readonly S57ObjectType LACICE = S57ObjectType.Create("LACICE");
        /// <summary>
        /// brgare was registered earlier in lower case. This call misses on the ordinal lookup and
        /// adds BRGARE as a new, unequal object.
        /// </summary>
        public static readonly S57ObjectType BRGARE = S57ObjectType.Create("BRGARE");
        public static readonly S57ObjectType ICELNE = S57ObjectType.Create("ICELNE");
        public static readonly S57ObjectType BRGLNE = S57ObjectType.Create("BRGLNE");
        public static readonly S57ObjectType OPNLNE = S57ObjectType.Create("OPNLNE");
        public static readonly S57ObjectType LKILNE = S57ObjectType.Create("LKILNE");
        public static readonly S57ObjectType ICECOM = S57ObjectType.Create("ICECOM");
        /// <summary>
        /// Same case split as icelea and ICEBRG/icebrg: each spelling gets its own object, and
        /// Equals and == between the pair give false.
        /// </summary>
        public static readonly S57ObjectType ICELEA = S57ObjectType.Create("ICELEA");
        public static readonly S57ObjectType ICEBRG = S57ObjectType.Create("ICEBRG");
        public static readonly S57ObjectType FLOBRG = S57ObjectType.Create("FLOBRG");
        public static readonly S57ObjectType ICETHK = S57ObjectType.Create("ICETHK");
        public static readonly S57ObjectType ICESHR = S57ObjectType.Create("ICESHR");
        public static readonly S57ObjectType ICEDIV = S57ObjectType.Create("ICEDIV");
        public static readonly S57ObjectType ICERDG = S57ObjectType.Create("ICERDG");
        public static readonly S57ObjectType ICEKEL = S57ObjectType.Create("ICEKEL");
        public static readonly S57ObjectType ICEDFT = S57ObjectType.Create("ICEDFT");
        public static readonly S57ObjectType ICEFRA = S57ObjectType.Create("ICEFRA");
        public static readonly S57ObjectType ICERFT = S57ObjectType.Create("ICERFT");
        public static readonly S57ObjectType JMDBRR = S57ObjectType.Create("JMDBRR");
        public static readonly S57ObjectType STGMLT = S57ObjectType.Create("STGMLT");
        public static readonly S57ObjectType SNWCVR = S57ObjectType.Create("SNWCVR");
        public static readonly S57ObjectType STRPTC = S57ObjectType.Create("STRPTC"); 
        /// <summary>
        /// Lower-case names resume after the upper-case ice names. Each is still registered by its
        /// exact text and is six characters long.
        /// </summary>
        public static readonly S57ObjectType boundg = S57ObjectType.Create("boundg");
        public static readonly S57ObjectType ferrys = S57ObjectType.Create("ferrys");
        public static readonly S57ObjectType geophg = S57ObjectType.Create("geophg");
        public static readonly S57ObjectType inlsho = S57ObjectType.Create("inlsho");
        public static readonly S57ObjectType shedht = S57ObjectType.Create("shedht");
        public static readonly S57ObjectType treata = S57ObjectType.Create("treata");
        public static readonly S57ObjectType watero = S57ObjectType.Create("watero");
        public static readonly S57ObjectType txtbua = S57ObjectType.Create("txtbua");
        public static readonly S57ObjectType aprhst = S57ObjectType.Create("aprhst");
        public static readonly S57ObjectType resfac = S57ObjectType.Create("resfac");
        public static readonly S57ObjectType trpfac = S57ObjectType.Create("trpfac");
        public static readonly S57ObjectType watste = S57ObjectType.Create("watste");
        public static readonly S57ObjectType wstdsp = S57ObjectType.Create("wstdsp");
        /// <summary>
        /// Last of the six-character names. The entries that follow have other lengths, which is
        /// what IsDNC's length check relies on.
        /// </summary>
        public static readonly S57ObjectType awaypt = S57ObjectType.Create("awaypt");
        
                   

        // OBJECTS
        public static readonly S57ObjectType DNC_META_INFO = S57ObjectType.Create("DNC_META_INFO");

        /// <summary>
        /// First of the five-character codes. Each field from here through ZD040 is also listed, in
        /// the same order, in IsDNC's expression, so IsDNC returns true for each of them. The
        /// DNC_META_INFO entry just above is thirteen characters long and is rejected by the length
        /// check.
        /// </summary>
        public static readonly S57ObjectType AA010 = S57ObjectType.Create("AA010");
        public static readonly S57ObjectType AB000 = S57ObjectType.Create("AB000");
        public static readonly S57ObjectType AB010 = S57ObjectType.Create("AB010");
        public static readonly S57ObjectType AC000 = S57ObjectType.Create("AC000");
        public static readonly S57ObjectType AC030 = S57ObjectType.Create("AC030");
        public static readonly S57ObjectType AD010 = S57ObjectType.Create("AD010");
        public static readonly S57ObjectType AD030 = S57ObjectType.Create("AD030");
        public static readonly S57ObjectType AF010 = S57ObjectType.Create("AF010");
        public static readonly S57ObjectType AF030 = S57ObjectType.Create("AF030");
        public static readonly S57ObjectType AF040 = S57ObjectType.Create("AF040");
        public static readonly S57ObjectType AF070 = S57ObjectType.Create("AF070");
        public static readonly S57ObjectType AH010 = S57ObjectType.Create("AH010");
        public static readonly S57ObjectType AH050 = S57ObjectType.Create("AH050");
        public static readonly S57ObjectType AJ050 = S57ObjectType.Create("AJ050");
        public static readonly S57ObjectType AK020 = S57ObjectType.Create("AK020");
        public static readonly S57ObjectType AK040 = S57ObjectType.Create("AK040");
        public static readonly S57ObjectType AK080 = S57ObjectType.Create("AK080");
        public static readonly S57ObjectType AK090 = S57ObjectType.Create("AK090");
        public static readonly S57ObjectType AK100 = S57ObjectType.Create("AK100");
        public static readonly S57ObjectType AK120 = S57ObjectType.Create("AK120");
        public static readonly S57ObjectType AK130 = S57ObjectType.Create("AK130");
        public static readonly S57ObjectType AK160 = S57ObjectType.Create("AK160");
        public static readonly S57ObjectType AK180 = S57ObjectType.Create("AK180");
        public static readonly S57ObjectType AL005 = S57ObjectType.Create("AL005");
        public static readonly S57ObjectType AL015 = S57ObjectType.Create("AL015");
        public static readonly S57ObjectType AL018 = S57ObjectType.Create("AL018");
        public static readonly S57ObjectType AL020 = S57ObjectType.Create("AL020");
        public static readonly S57ObjectType AL025 = S57ObjectType.Create("AL025");
        public static readonly S57ObjectType AL030 = S57ObjectType.Create("AL030");
        public static readonly S57ObjectType AL050 = S57ObjectType.Create("AL050");
        public static readonly S57ObjectType AL070 = S57ObjectType.Create("AL070");
        public static readonly S57ObjectType AL073 = S57ObjectType.Create("AL073");
        public static readonly S57ObjectType AL130 = S57ObjectType.Create("AL130");
        public static readonly S57ObjectType AL200 = S57ObjectType.Create("AL200");
        public static readonly S57ObjectType AL240 = S57ObjectType.Create("AL240");
        public static readonly S57ObjectType AL260 = S57ObjectType.Create("AL260");
        public static readonly S57ObjectType AM010 = S57ObjectType.Create("AM010");
        public static readonly S57ObjectType AM020 = S57ObjectType.Create("AM020");
        public static readonly S57ObjectType AM030 = S57ObjectType.Create("AM030");
        public static readonly S57ObjectType AM040 = S57ObjectType.Create("AM040");
        public static readonly S57ObjectType AM070 = S57ObjectType.Create("AM070");
        public static readonly S57ObjectType AM080 = S57ObjectType.Create("AM080");
        public static readonly S57ObjectType AN010 = S57ObjectType.Create("AN010");
        public static readonly S57ObjectType AN060 = S57ObjectType.Create("AN060");
        public static readonly S57ObjectType AP020 = S57ObjectType.Create("AP020");
        public static readonly S57ObjectType AP030 = S57ObjectType.Create("AP030");
        public static readonly S57ObjectType AQ010 = S57ObjectType.Create("AQ010");
        public static readonly S57ObjectType AQ020 = S57ObjectType.Create("AQ020");
        public static readonly S57ObjectType AQ040 = S57ObjectType.Create("AQ040");
        public static readonly S57ObjectType AQ045 = S57ObjectType.Create("AQ045");
        public static readonly S57ObjectType AQ060 = S57ObjectType.Create("AQ060");
        public static readonly S57ObjectType AQ070 = S57ObjectType.Create("AQ070");
        public static readonly S57ObjectType AQ080 = S57ObjectType.Create("AQ080");
        public static readonly S57ObjectType AQ110 = S57ObjectType.Create("AQ110");
        public static readonly S57ObjectType AQ113 = S57ObjectType.Create("AQ113");
        public static readonly S57ObjectType AQ116 = S57ObjectType.Create("AQ116");
        public static readonly S57ObjectType AQ130 = S57ObjectType.Create("AQ130");
        public static readonly S57ObjectType AT005 = S57ObjectType.Create("AT005");
        public static readonly S57ObjectType AT010 = S57ObjectType.Create("AT010");
        public static readonly S57ObjectType AT020 = S57ObjectType.Create("AT020");
        public static readonly S57ObjectType AT030 = S57ObjectType.Create("AT030");
        public static readonly S57ObjectType AT040 = S57ObjectType.Create("AT040");
        public static readonly S57ObjectType AT045 = S57ObjectType.Create("AT045");
        public static readonly S57ObjectType AT050 = S57ObjectType.Create("AT050");
        public static readonly S57ObjectType AT060 = S57ObjectType.Create("AT060");
        public static readonly S57ObjectType AT080 = S57ObjectType.Create("AT080");
        /// <summary>
        /// Registered like every other field. IsDNC recognizes it only because the same name also
        /// appears in its comparison chain, not because of where it is declared.
        /// </summary>
        public static readonly S57ObjectType BA010 = S57ObjectType.Create("BA010");
        public static readonly S57ObjectType BA020 = S57ObjectType.Create("BA020");
        public static readonly S57ObjectType BA030 = S57ObjectType.Create("BA030");
        public static readonly S57ObjectType BA040 = S57ObjectType.Create("BA040");
        public static readonly S57ObjectType BB010 = S57ObjectType.Create("BB010");
        public static readonly S57ObjectType BB020 = S57ObjectType.Create("BB020");
        public static readonly S57ObjectType BB030 = S57ObjectType.Create("BB030");
        public static readonly S57ObjectType BB040 = S57ObjectType.Create("BB040");
        public static readonly S57ObjectType BB050 = S57ObjectType.Create("BB050");
        public static readonly S57ObjectType BB080 = S57ObjectType.Create("BB080");
        public static readonly S57ObjectType BB090 = S57ObjectType.Create("BB090");
        public static readonly S57ObjectType BB100 = S57ObjectType.Create("BB100");
        public static readonly S57ObjectType BB105 = S57ObjectType.Create("BB105");
        public static readonly S57ObjectType BB110 = S57ObjectType.Create("BB110");
        public static readonly S57ObjectType BB115 = S57ObjectType.Create("BB115");
        public static readonly S57ObjectType BB140 = S57ObjectType.Create("BB140");
        public static readonly S57ObjectType BB150 = S57ObjectType.Create("BB150");
        public static readonly S57ObjectType BB160 = S57ObjectType.Create("BB160");
        public static readonly S57ObjectType BB170 = S57ObjectType.Create("BB170");
        public static readonly S57ObjectType BB180 = S57ObjectType.Create("BB180");
        public static readonly S57ObjectType BB190 = S57ObjectType.Create("BB190");
        public static readonly S57ObjectType BB220 = S57ObjectType.Create("BB220");
        public static readonly S57ObjectType BB230 = S57ObjectType.Create("BB230");
        public static readonly S57ObjectType BB240 = S57ObjectType.Create("BB240");
        public static readonly S57ObjectType BC010 = S57ObjectType.Create("BC010");
        public static readonly S57ObjectType BC020 = S57ObjectType.Create("BC020");
        public static readonly S57ObjectType BC040 = S57ObjectType.Create("BC040");
        public static readonly S57ObjectType BC055 = S57ObjectType.Create("BC055");
        public static readonly S57ObjectType BC060 = S57ObjectType.Create("BC060");
        public static readonly S57ObjectType BC070 = S57ObjectType.Create("BC070");
        public static readonly S57ObjectType BC080 = S57ObjectType.Create("BC080");
        public static readonly S57ObjectType BC100 = S57ObjectType.Create("BC100");
        public static readonly S57ObjectType BD000 = S57ObjectType.Create("BD000");
        public static readonly S57ObjectType BD010 = S57ObjectType.Create("BD010");
        public static readonly S57ObjectType BD020 = S57ObjectType.Create("BD020");
        public static readonly S57ObjectType BD030 = S57ObjectType.Create("BD030");
        public static readonly S57ObjectType BD040 = S57ObjectType.Create("BD040");
        public static readonly S57ObjectType BD050 = S57ObjectType.Create("BD050");
        public static readonly S57ObjectType BD060 = S57ObjectType.Create("BD060");
        public static readonly S57ObjectType BD080 = S57ObjectType.Create("BD080");
        public static readonly S57ObjectType BD100 = S57ObjectType.Create("BD100");
        public static readonly S57ObjectType BD110 = S57ObjectType.Create("BD110");
        public static readonly S57ObjectType BD120 = S57ObjectType.Create("BD120");
        public static readonly S57ObjectType BD130 = S57ObjectType.Create("BD130");
        public static readonly S57ObjectType BD140 = S57ObjectType.Create("BD140");
        public static readonly S57ObjectType BD180 = S57ObjectType.Create("BD180");
        public static readonly S57ObjectType BE010 = S57ObjectType.Create("BE010");
        public static readonly S57ObjectType BE020 = S57ObjectType.Create("BE020");
        public static readonly S57ObjectType BF010 = S57ObjectType.Create("BF010");
        public static readonly S57ObjectType BG010 = S57ObjectType.Create("BG010");
        public static readonly S57ObjectType BG020 = S57ObjectType.Create("BG020");
        public static readonly S57ObjectType BG030 = S57ObjectType.Create("BG030");
        public static readonly S57ObjectType BG040 = S57ObjectType.Create("BG040");
        public static readonly S57ObjectType BH010 = S57ObjectType.Create("BH010");
        public static readonly S57ObjectType BH020 = S57ObjectType.Create("BH020");
        public static readonly S57ObjectType BH050 = S57ObjectType.Create("BH050");
        public static readonly S57ObjectType BH080 = S57ObjectType.Create("BH080");
        public static readonly S57ObjectType BH090 = S57ObjectType.Create("BH090");
        public static readonly S57ObjectType BH095 = S57ObjectType.Create("BH095");
        public static readonly S57ObjectType BH120 = S57ObjectType.Create("BH120");
        public static readonly S57ObjectType BH130 = S57ObjectType.Create("BH130");
        public static readonly S57ObjectType BH140 = S57ObjectType.Create("BH140");
        public static readonly S57ObjectType BH155 = S57ObjectType.Create("BH155");
        public static readonly S57ObjectType BH180 = S57ObjectType.Create("BH180");
        public static readonly S57ObjectType BH210 = S57ObjectType.Create("BH210");
        public static readonly S57ObjectType BI020 = S57ObjectType.Create("BI020");
        public static readonly S57ObjectType BI030 = S57ObjectType.Create("BI030");
        public static readonly S57ObjectType BI040 = S57ObjectType.Create("BI040");
        public static readonly S57ObjectType BJ030 = S57ObjectType.Create("BJ030");
        public static readonly S57ObjectType BJ060 = S57ObjectType.Create("BJ060");
        public static readonly S57ObjectType BJ065 = S57ObjectType.Create("BJ065");
        public static readonly S57ObjectType BJ100 = S57ObjectType.Create("BJ100");
        public static readonly S57ObjectType BJ110 = S57ObjectType.Create("BJ110");
        /// <summary>
        /// The codes keep the same format of two letters followed by three digits. The length check
        /// in IsDNC does not inspect the letters or digits, only that there are five characters.
        /// </summary>
        public static readonly S57ObjectType CA010 = S57ObjectType.Create("CA010");
        public static readonly S57ObjectType CA030 = S57ObjectType.Create("CA030");
        public static readonly S57ObjectType DA010 = S57ObjectType.Create("DA010");
        public static readonly S57ObjectType DB090 = S57ObjectType.Create("DB090");
        public static readonly S57ObjectType DB170 = S57ObjectType.Create("DB170");
        public static readonly S57ObjectType DB180 = S57ObjectType.Create("DB180");
        public static readonly S57ObjectType EA030 = S57ObjectType.Create("EA030");
        public static readonly S57ObjectType EA040 = S57ObjectType.Create("EA040");
        public static readonly S57ObjectType EA050 = S57ObjectType.Create("EA050");
        public static readonly S57ObjectType EC030 = S57ObjectType.Create("EC030");
        public static readonly S57ObjectType FA000 = S57ObjectType.Create("FA000");
        public static readonly S57ObjectType FA001 = S57ObjectType.Create("FA001");
        public static readonly S57ObjectType FA020 = S57ObjectType.Create("FA020");
        public static readonly S57ObjectType FA040 = S57ObjectType.Create("FA040");
        public static readonly S57ObjectType FA060 = S57ObjectType.Create("FA060");
        public static readonly S57ObjectType FA110 = S57ObjectType.Create("FA110");
        public static readonly S57ObjectType FC021 = S57ObjectType.Create("FC021");
        public static readonly S57ObjectType FC031 = S57ObjectType.Create("FC031");
        public static readonly S57ObjectType FC036 = S57ObjectType.Create("FC036");
        public static readonly S57ObjectType FC041 = S57ObjectType.Create("FC041");
        public static readonly S57ObjectType FC100 = S57ObjectType.Create("FC100");
        public static readonly S57ObjectType FC130 = S57ObjectType.Create("FC130");
        public static readonly S57ObjectType FC165 = S57ObjectType.Create("FC165");
        public static readonly S57ObjectType FC170 = S57ObjectType.Create("FC170");
        public static readonly S57ObjectType FC177 = S57ObjectType.Create("FC177");
        public static readonly S57ObjectType GA020 = S57ObjectType.Create("GA020");
        public static readonly S57ObjectType GA035 = S57ObjectType.Create("GA035");
        public static readonly S57ObjectType GB005 = S57ObjectType.Create("GB005");
        public static readonly S57ObjectType GB010 = S57ObjectType.Create("GB010");
        public static readonly S57ObjectType GB055 = S57ObjectType.Create("GB055");
        public static readonly S57ObjectType GB070 = S57ObjectType.Create("GB070");
        public static readonly S57ObjectType ZC040 = S57ObjectType.Create("ZC040");
        /// <summary>
        /// Last entry in IsDNC's chain. A five-character name not matched by the time this
        /// comparison is reached makes IsDNC return false.
        /// </summary>
        public static readonly S57ObjectType ZD040 = S57ObjectType.Create("ZD040");
    
        /// <summary>
        /// Declared next to the codes but eleven characters long, so IsDNC returns false for it at
        /// the length check before any comparison runs.
        /// </summary>
        public static readonly S57ObjectType UNKNOWN_DNC = S57ObjectType.Create("UNKNOWN_DNC");
    };
}

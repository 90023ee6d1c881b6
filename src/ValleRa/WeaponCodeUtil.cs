/*
 * Converts in both directions between two-character keys and longer value strings, using one
 * static table that is built on first use. The table pairs keys such as "a1", "11" or "61" with
 * values such as "A-10A_78_aa", "AA-1" or "30CAL_M2". IdToNumber reads the table directly by key,
 * while NumberToId scans the values one by one and remembers each hit in a second, cache
 * dictionary. Both lookups call EnsureInitialized first, so calling Init beforehand is optional,
 * and after Clear the next lookup rebuilds both dictionaries. A lookup that finds nothing returns
 * a sentinel rather than null: EmptyCode ("**") from NumberToId, and an empty string from
 * IdToNumber.
 */
using System.Collections.Generic;

namespace ValleRa
{
    public partial class WeaponCodeUtil
    {
        /// <summary>
        /// 空字符串
        /// </summary>
        public const string EmptyCode= "**";
        /// <summary>
        /// 上标或下标的长度
        /// </summary>
        public const int CodeLength = 2;

        #region 静态字段

        /// <summary>
        /// Main table, keyed by the two-character code, with the longer value string as the value.
        /// It stays null until EnsureInitialized fills it, and Clear sets it back to null.
        /// IdToNumber uses it as a direct dictionary lookup, and NumberToId enumerates it to search
        /// by value. Every key in the table literal is two characters long, which matches
        /// CodeLength.
        /// </summary>
        private static Dictionary<string, string> idToNumber;
        /// <summary>
        /// Reverse-lookup cache filled by NumberToId, mapping a matched value string back to its
        /// key. It starts empty and grows only when a scan finds a match, so a value that is never
        /// asked for never appears here. EnsureInitialized creates it separately from the main
        /// table, and Clear discards it so that the next NumberToId call starts with an empty
        /// cache.
        /// </summary>
        private static Dictionary<string, string> numberToIdCache;

        #endregion

        #region 编码转换
        /// <summary>
        /// 初始化数据
        /// </summary>
        public static void Init()
        {
            // Builds the table ahead of time so that the first lookup does not pay for it.
            // Skipping this call is harmless, because NumberToId and IdToNumber each call
            // EnsureInitialized themselves, and calling it again when both dictionaries already
            // exist changes nothing.
            EnsureInitialized();
        }
        /// <summary>
        /// 清理数据
        /// </summary>
        public static void Clear()
        {
            // Dropping the table reference means the next NumberToId or IdToNumber call goes
            // through EnsureInitialized and builds a fresh table. So Clear frees memory without
            // leaving the class in a state where lookups fail.
            idToNumber = null;
            // The cache is cleared together with the table, so no cached pair outlives the table
            // it was built from. Like the table, it is recreated empty on the next lookup.
            numberToIdCache = null;
        }
        /// <summary>
        /// 兵器编号转机型ID
        /// </summary>
        /// <returns>机型ID</returns>
        public static string NumberToId(string number)
        {
            // Creates the table and the cache if either is null, for example on the first call or
            // right after Clear. This way the TryGetValue and foreach below never start from an
            // unbuilt dictionary.
            EnsureInitialized();
            // Starts from EmptyCode ("**") so that a null or empty argument returns "**". In that
            // case the short-circuit in the condition below skips both the cache lookup and the
            // scan, and this value is returned unchanged.
            string result = EmptyCode;
            // Any exception raised inside this block is swallowed by the empty catch, and the
            // method returns whatever result holds at that moment. The caller therefore always
            // gets a string back and never sees an exception from this method.
            try
            {
                // The work is done only when the argument is non-empty and the cache has no entry
                // for it. A cache hit writes the cached key straight into result through the out
                // parameter and skips the scan. For example, a second call with "A-10A_78_aa",
                // after a first call found it, returns "a1" without enumerating the table.
                if (!string.IsNullOrEmpty(number)
                    && !numberToIdCache.TryGetValue(number, out result))
                {
                    // On a miss, TryGetValue sets its out argument to the default, null, and that
                    // overwrote the "**" assigned above. Resetting it here means a value that
                    // matches nothing still returns EmptyCode instead of null.
                    result = EmptyCode;
                    // Linear search over every pair in the main table, because that table is keyed
                    // by code and not by value. The cost grows with the table size, which is why
                    // hits are cached. The first pair that matches ends the search, so if two keys
                    // shared one value, only the one enumerated first would ever be returned.
                    foreach (KeyValuePair<string, string> item in idToNumber)
                    {
                        // The match is decided by StringUtil.Equal, called with its third argument
                        // set to true, and not by plain string equality. As a result, whether the
                        // argument must match the stored value exactly depends on that helper.
                        if (StringUtil.Equal(item.Value, number, true))
                        {
                            // result is assigned before the cache insert on the next line. If that
                            // insert throws, the empty catch below swallows the exception and the
                            // key already found is still returned.
                            result = item.Key;
                            numberToIdCache.Add(item.Value, item.Key);
                            // Stops at the first match, so at most one pair is cached for each
                            // call.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            // Returns the matched two-character key, or "**" when the argument was null, empty or
            // matched no value. For example, "AIM-9L" gives "2i", and a string that appears
            // nowhere in the table gives "**".
            return result;
        }
        /// <summary>
        /// 兵器ID转成兵器编号
        /// </summary>
        /// <returns>兵器编号</returns>
        public static string IdToNumber(string id)
        {
            // Builds the dictionaries on demand, just as NumberToId does, so this method works
            // before Init and after Clear.
            EnsureInitialized();
            // Unlike NumberToId, which falls back to "**", this method falls back to an empty
            // string, so a null or empty id returns "". Callers checking for "not found" must test
            // each method against its own sentinel.
            string result = string.Empty;
            // Exceptions are swallowed here as well, leaving the method to return the current
            // result. No cache is involved, because the table is already keyed by the
            // two-character code.
            try
            {
                // A direct keyed lookup. A hit writes the value straight into result, so for
                // example "a1" gives "A-10A_78_aa" and "6f" gives "20MM_M61A1". The null check
                // comes first because the && short-circuits, so TryGetValue is never called with a
                // null key.
                if (!string.IsNullOrEmpty(id)
                    && !idToNumber.TryGetValue(id, out result))
                {
                    // A failed TryGetValue leaves result as null. This puts back the empty-string
                    // sentinel, so an unknown code such as "zz" returns "" instead of null.
                    result = string.Empty;
                }
            }
            catch
            {
            }
            // Returns the stored value for a known code, or string.Empty for an unknown, null or
            // empty code. The result is never null.
            return result;
        }

        /// <summary>
        /// 初始化静态数据
        /// </summary>
        private static void EnsureInitialized()
        {
            // The cache is checked on its own, separately from the main table, so each dictionary
            // is created only when it is missing. After Clear both are null and both are
            // recreated; on a later call when both already exist, nothing is allocated.
            if (numberToIdCache == null)
            {
                // Starts empty, and NumberToId fills it one entry at a time as scans find matches.
                numberToIdCache = new Dictionary<string, string>();
            }
            // The large table literal is built only when the field is null, which happens on the
            // first call and after Clear. Once built, the dictionary is reused by every later
            // lookup.
            if (idToNumber == null)
            {
                // The collection initializer adds each pair in turn using Dictionary.Add, so a
                // repeated key anywhere in this literal would throw when the table is built. The
                // entries are arranged in groups. Letter-led keys ("a1" to "no") map to the first
                // block of values. Keys led by the digits 1 to 4 run from "11" to "4a", with names
                // such as "AA-1", "AIM-120A" and "Meteor". Keys led by 6 and 7 run from "61" to
                // "7n", with names such as "30CAL_M2", "20MM_M61A1" and "GP_GAU22". Adding a pair
                // means choosing an unused two-character key.
                idToNumber = new Dictionary<string, string>()
                {
                    {"a1", "A-10A_78_aa"},
                    {"a2", "A-10A_83_aa"},
                    {"a3", "A-10A_aa"},
                    {"a4", "A-4A_aa"},
                    {"a5", "A-4A_aa_MC"},
                    {"a6", "A-4B_65_aa"},
                    {"a7", "A-4B_65_aa_MC"},
                    {"a8", "A-4B_aa"},
                    {"a9", "A-4B_aa_MC"},
                    {"a0", "A-4C_65_aa"},
                    {"aa", "A-4C_65_aa_MC"},
                    {"ab", "A-4C_aa"},
                    {"ac", "A-4C_aa_MC"},
                    {"ad", "A-4E_65_aa"},
                    {"ae", "A-4E_65_aa_MC"},
                    {"af", "A-4E_67_aa"},
                    {"ag", "A-4E_67_aa_MC"},
                    {"ah", "A-4E_aa"},
                    {"ai", "A-4E_aa_MC"},
                    {"aj", "A-4F_74_aa"},
                    {"ak", "A-4F_74_aa_MC"},
                    {"al", "A-4F_aa"},
                    {"am", "A-4F_aa_MC"},
                    {"an", "A-6A_aa"},
                    {"ao", "A-6A_aa_MC"},
                    {"ap", "A-6E_79_aa"},
                    {"aq", "A-6E_79_aa_MC"},
                    {"ar", "A-6E_aa"},
                    {"as", "A-6E_aa_MC"},
                    {"at", "A-7A_aa"},
                    {"au", "A-7B_71_aa"},
                    {"av", "A-7B_aa"},
                    {"aw", "A-7C_71_aa"},
                    {"ax", "A-7C_aa"},
                    {"ay", "A-7D_72_aa"},
                    {"az", "A-7D_75_aa"},
                    {"b1", "A-7D_aa"},
                    {"b2", "A-7E_74_aa"},
                    {"b3", "A-7E_aa"},
                    {"b4", "AV-8A"},
                    {"b5", "AV-8A_72"},
                    {"b6", "AV-8A_78"},
                    {"b7", "AV-8B"},
                    {"b8", "CF-104"},
                    {"b9", "CF-104_72"},
                    {"b0", "CF-104_76"},
                    {"ba", "CF-5A"},
                    {"bb", "EF-2000_DE"},
                    {"bc", "EF-2000_IT"},
                    {"bd", "F-100A"},
                    {"be", "F-100C"},
                    {"bf", "F-100D"},
                    {"bg", "F-100D_64"},
                    {"bh", "F-100D_68"},
                    {"bi", "F-100D_FR"},
                    {"bj", "F-104A"},
                    {"bk", "F-104C"},
                    {"bl", "F-104C_61"},
                    {"bm", "F-104C_66"},
                    {"bn", "F-104C_67"},
                    {"bo", "F-104G"},
                    {"bp", "F-104S"},
                    {"bq", "F-105B"},
                    {"br", "F-105B_60"},
                    {"bs", "F-105D"},
                    {"bt", "F-105D_66"},
                    {"bu", "F-105D_67"},
                    {"bv", "F-105D_72"},
                    {"bw", "F11F1"},
                    {"bx", "F-14A_0"},
                    {"by", "F-14A_76"},
                    {"bz", "F-14A_77_0"},
                    {"c1", "F-14A_78"},
                    {"c2", "F-14A_82"},
                    {"c3", "F-14A_83"},
                    {"c4", "F-15A"},
                    {"c5", "F-15A_78"},
                    {"c6", "F-15A_83"},
                    {"c7", "F-15C"},
                    {"c8", "F-15C_03"},
                    {"c9", "F-15C_10"},
                    {"c0", "F-15C_14"},
                    {"ca", "F-15C_83"},
                    {"cb", "F-15C_85"},
                    {"cc", "F-15C_91"},
                    {"cd", "F-15C_94"},
                    {"ce", "F-15C_99"},
                    {"cf", "F-16A"},
                    {"cg", "F-16A_82_0"},
                    {"ch", "F-16A_83"},
                    {"ci", "F-16C"},
                    {"cj", "F-18E"},
                    {"ck", "F-18E_03"},
                    {"cl", "F-18E_05"},
                    {"cm", "F-18E_14"},
                    {"cn", "F-21A"},
                    {"co", "F-22A"},
                    {"cp", "F-22A_14"},
                    {"cq", "F2H1"},
                    {"cr", "F2H2"},
                    {"cs", "F2H2_MC"},
                    {"ct", "F2H3"},
                    {"cu", "F2H3_56"},
                    {"cv", "F2H4"},
                    {"cw", "F2H4_56"},
                    {"cx", "F2H4_56_MC"},
                    {"cy", "F2H4_MC"},
                    {"cz", "F-4B"},
                    {"d1", "F-4B_65"},
                    {"d2", "F-4B_65_MC"},
                    {"d3", "F-4B_67"},
                    {"d4", "F-4B_67_MC"},
                    {"d5", "F-4B_68"},
                    {"d6", "F-4B_68_MC"},
                    {"d7", "F-4B_70"},
                    {"d8", "F-4B_70_MC"},
                    {"d9", "F-4B_72"},
                    {"d0", "F-4B_72_MC"},
                    {"da", "F-4B_MC"},
                    {"db", "F-4C_0"},
                    {"dc", "F-4C_65"},
                    {"dd", "F-4C_67"},
                    {"de", "F-4D"},
                    {"df", "F-4D_67"},
                    {"dg", "F-4D_70"},
                    {"dh", "F-4D_72"},
                    {"di", "F-4D_75"},
                    {"dj", "F-4D_76"},
                    {"dk", "F-4D_78"},
                    {"dl", "F-4E"},
                    {"dm", "F-4E_70"},
                    {"dn", "F-4E_72"},
                    {"do", "F-4E_75"},
                    {"dp", "F-4E_76"},
                    {"dq", "F-4E_78"},
                    {"dr", "F-4F"},
                    {"ds", "F-4F_80"},
                    {"dt", "F-4J_0"},
                    {"du", "F-4J_68"},
                    {"dv", "F-4J_68_MC"},
                    {"dw", "F-4J_70"},
                    {"dx", "F-4J_70_MC"},
                    {"dy", "F-4J_72"},
                    {"dz", "F-4J_72_MC"},
                    {"e1", "F-4J_74"},
                    {"e2", "F-4J_74_MC"},
                    {"e3", "F-4J_76"},
                    {"e4", "F-4J_76_MC"},
                    {"e5", "F-4J_78"},
                    {"e6", "F-4J_78_MC"},
                    {"e7", "F-4J_MC"},
                    {"e8", "F-4K"},
                    {"e9", "F-4K_75"},
                    {"e0", "F-4M"},
                    {"ea", "F-4M_75"},
                    {"eb", "F-4M_80"},
                    {"ec", "F-4N"},
                    {"ed", "F-4N_76"},
                    {"ee", "F-4N_76_MC"},
                    {"ef", "F-4N_78"},
                    {"eg", "F-4N_78_MC"},
                    {"eh", "F-4N_MC"},
                    {"ei", "F-4S"},
                    {"ej", "F-4S_78_MC"},
                    {"ek", "F-4S_83"},
                    {"el", "F-4S_83_MC"},
                    {"em", "F-4S_MC"},
                    {"en", "F-5A"},
                    {"eo", "F-5C"},
                    {"ep", "F-5C_67"},
                    {"eq", "F-5C_72"},
                    {"er", "F-5E"},
                    {"es", "F-5E_USN"},
                    {"et", "F-84D"},
                    {"eu", "F-84D_51"},
                    {"ev", "F-84E"},
                    {"ew", "F-84E_50"},
                    {"ex", "F-84E_51"},
                    {"ey", "F-84E_51_FR"},
                    {"ez", "F-84F"},
                    {"f1", "F-84F_55"},
                    {"f2", "F-84F_55_FR"},
                    {"f3", "F-84G"},
                    {"f4", "F-84G_FR"},
                    {"f5", "F-86A"},
                    {"f6", "F-86A_50"},
                    {"f7", "F-86E"},
                    {"f8", "F-86F"},
                    {"f9", "F-86F_53"},
                    {"f0", "F-86F_56"},
                    {"fa", "F-86F_58"},
                    {"fb", "F-86H"},
                    {"fc", "F-86H_55"},
                    {"fd", "F-8A"},
                    {"fe", "F-8A_MC"},
                    {"ff", "F-8B"},
                    {"fg", "F-8B_MC"},
                    {"fh", "F-8C"},
                    {"fi", "F-8C_66"},
                    {"fj", "F-8C_66_MC"},
                    {"fk", "F-8C_MC"},
                    {"fl", "F-8D"},
                    {"fm", "F-8D_66"},
                    {"fn", "F-8D_66_MC"},
                    {"fo", "F-8D_MC"},
                    {"fp", "F-8E"},
                    {"fq", "F-8E_66"},
                    {"fr", "F-8E_66_MC"},
                    {"fs", "F-8E_MC"},
                    {"ft", "F-8H"},
                    {"fu", "F-8H_69"},
                    {"fv", "F-8J"},
                    {"fw", "F-8J_69"},
                    {"fx", "F9F2"},
                    {"fy", "F9F2_MC"},
                    {"fz", "F9F5"},
                    {"g1", "F9F5_MC"},
                    {"g2", "F9F6"},
                    {"g3", "F9F6_53"},
                    {"g4", "F9F8"},
                    {"g5", "F9F8_56"},
                    {"g6", "F9F8_56_MC"},
                    {"g7", "FJ2"},
                    {"g8", "FJ3"},
                    {"g9", "FJ3_MC"},
                    {"g0", "FJ3M"},
                    {"ga", "FJ3M_MC"},
                    {"gb", "Harrier1"},
                    {"gc", "Harrier1A"},
                    {"gd", "Harrier3"},
                    {"ge", "Hunter1"},
                    {"gf", "Hunter4"},
                    {"gg", "Hunter6"},
                    {"gh", "Hunter6_60"},
                    {"gi", "Hunter6_RNLAF"},
                    {"gj", "Hunter9"},
                    {"gk", "Javelin1"},
                    {"gl", "Javelin4"},
                    {"gm", "Javelin5"},
                    {"gn", "Javelin7"},
                    {"go", "Javelin8"},
                    {"gp", "Javelin9"},
                    {"gq", "La15"},
                    {"gr", "Lightning1"},
                    {"gs", "Lightning1A"},
                    {"gt", "Lightning2"},
                    {"gu", "Lightning2A"},
                    {"gv", "Lightning3"},
                    {"gw", "Lightning6"},
                    {"gx", "Meteor8"},
                    {"gy", "MiG-15"},
                    {"gz", "MiG-15_51"},
                    {"h1", "MiG-15bis"},
                    {"h2", "MiG-15bis_51"},
                    {"h3", "MiG-17"},
                    {"h4", "MiG-17F"},
                    {"h5", "MiG-17P"},
                    {"h6", "MiG-17PF"},
                    {"h7", "MiG-17PFU"},
                    {"h8", "MiG-19"},
                    {"h9", "MiG-19P"},
                    {"h0", "MiG-19P_57"},
                    {"ha", "MiG-19P_60"},
                    {"hb", "MiG-19PM"},
                    {"hc", "MiG-19S"},
                    {"hd", "MiG-21bis_0"},
                    {"he", "MiG-21bis_74"},
                    {"hf", "MiG-21bis_82"},
                    {"hg", "MiG-21F"},
                    {"hh", "MiG-21F_B"},
                    {"hi", "MiG-21M"},
                    {"hj", "MiG-21MF"},
                    {"hk", "MiG-21PF"},
                    {"hl", "MiG-21PFM"},
                    {"hm", "MiG-21S"},
                    {"hn", "MiG-21S_73"},
                    {"ho", "MiG-21SM_0"},
                    {"hp", "MiG-21SM_73"},
                    {"hq", "MiG-23BN_aa"},
                    {"hr", "MiG-23M"},
                    {"hs", "MiG-23M_74"},
                    {"ht", "MiG-23MF"},
                    {"hu", "MiG-23ML"},
                    {"hv", "MiG-23MLA"},
                    {"hw", "MiG-23MLD"},
                    {"hx", "MiG-23P"},
                    {"hy", "MiG-23P_82"},
                    {"hz", "MiG-25P"},
                    {"i1", "MiG-25PD"},
                    {"i2", "MiG-25PD_82"},
                    {"i3", "MiG-27_aa"},
                    {"i4", "MiG-29A"},
                    {"i5", "MiG-29C"},
                    {"i6", "MiG-29S"},
                    {"i7", "MiG-29S_97"},
                    {"i8", "Mirage3C"},
                    {"i9", "Mirage3C_75"},
                    {"i0", "Mirage3E"},
                    {"ia", "Mirage3E_75"},
                    {"ib", "Mirage5BA"},
                    {"ic", "Mirage5BA_80"},
                    {"id", "Mirage5F"},
                    {"ie", "Mirage5F_75"},
                    {"if", "MystereIVA"},
                    {"ig", "NF-5A"},
                    {"ih", "NF-5A_78"},
                    {"ii", "Ouragan"},
                    {"ij", "RafaleC"},
                    {"ik", "RafaleM"},
                    {"il", "RafaleM_06"},
                    {"im", "Sabre4"},
                    {"in", "SeaHarrier1"},
                    {"io", "SeaVixen1"},
                    {"ip", "SeaVixen2"},
                    {"iq", "Su-11"},
                    {"ir", "Su-25_86_aa"},
                    {"is", "Su-25_89_aa"},
                    {"it", "Su-25_aa"},
                    {"iu", "Su-27"},
                    {"iv", "Su-27_97"},
                    {"iw", "Su-27SM"},
                    {"ix", "Su-7"},
                    {"iy", "Su-7B"},
                    {"iz", "Su-7BM"},
                    {"j1", "Su-7BMK"},
                    {"j2", "Su-9"},
                    {"j3", "Su-9_67"},
                    {"j4", "SuperMystereB2"},
                    {"j5", "SuperMystereB2_60"},
                    {"j6", "T-50"},
                    {"j7", "Typhoon2"},
                    {"j8", "Typhoon4"},
                    {"j9", "Vampire5"},
                    {"j0", "Vampire5_FR"},
                    {"ja", "Vampire9"},
                    {"jb", "VautourIIA_aa"},
                    {"jc", "Venom1"},
                    {"jd", "Venom4"},
                    {"je", "Yak23"},
                    {"jf", "Yak23_51"},
                    {"jg", "Yak36M"},
                    {"jh", "Yak38"},
                    {"ji", "Yak38M"},
                    {"jj", "F-16C_0"},
                    {"jk", "F-16C_87"},
                    {"jl", "F-16C_89"},
                    {"jm", "F-16C_91"},
                    {"jn", "F-16C_93"},
                    {"jo", "F-16C_94"},
                    {"jp", "F-16C_99"},
                    {"jq", "F-16C_03"},
                    {"jr", "F-16C_14"},
                    {"js", "A-7D_78_aa"},
                    {"jt", "F-105D_70"},
                    {"ju", "Su-7BKL"},
                    {"jv", "Su-7BKL_69"},
                    {"jw", "F-84F_0"},
                    {"jx", "F-14A_86"},
                    {"jy", "F-14B"},
                    {"jz", "F-14D"},
                    {"k1", "AV-8Bp"},
                    {"k2", "AV-8Bp_0"},
                    {"k3", "AV-8Bp_11"},
                    {"k4", "F-4C"},
                    {"k5", "F-4J"},
                    {"k6", "F-14A"},
                    {"k7", "F-14A_77"},
                    {"k8", "F-14B_S"},
                    {"k9", "F-14D_S"},
                    {"k0", "F-16A_82"},
                    {"kb", "F-18A"},
                    {"kc", "F-18C"},
                    {"kd", "F-18C_92"},
                    {"ke", "Hunter2"},
                    {"kf", "Hunter5"},
                    {"kg", "MiG-21SM"},
                    {"kh", "MiG-21bis"},
                    {"ki", "F-18C_94"},
                    {"kj", "F-18C_99"},
                    {"kk", "F-18C_03"},
                    {"kl", "F-18C_06"},
                    {"km", "F-18C_14"},
                    {"kn", "F-18A_MC"},
                    {"ko", "F-18C_MC"},
                    {"kp", "F-18C_92_MC"},
                    {"kq", "F-18C_94_MC"},
                    {"kr", "F-18C_99_MC"},
                    {"ks", "F-18C_03_MC"},
                    {"kt", "F-18C_06_MC"},
                    {"ku", "F-18C_14_MC"},
                    {"kv", "AV-8Bp_14"},
                    {"kw", "CF-18A"},
                    {"kx", "CF-18A_03"},
                    {"ky", "F-15E"},
                    {"kz", "F-15E_91"},
                    {"l1", "F-15E_94"},
                    {"l2", "F-15E_99"},
                    {"l3", "F-15E_03"},
                    {"l4", "F-15E_14"},
                    {"l5", "F-16A_ADF"},
                    {"l6", "F-16A_ADF_91"},
                    {"l7", "F-18E_07"},
                    {"l8", "F-21A_MC"},
                    {"l9", "F-35A"},
                    {"l0", "F-35B"},
                    {"la", "F-35B_RAF"},
                    {"lb", "F-35C"},
                    {"lc", "MiG-29K"},
                    {"ld", "MiG-29SMT"},
                    {"le", "MiG-29SMT_10"},
                    {"lf", "MiG-31"},
                    {"lg", "MiG-31B"},
                    {"lh", "MiG-31BM"},
                    {"li", "MiG-31BM_12"},
                    {"lj", "Su-27K"},
                    {"lk", "Su-27SM_10"},
                    {"ll", "Su-27SM3"},
                    {"lm", "Su-30"},
                    {"ln", "Su-30M2"},
                    {"lo", "Su-30SM"},
                    {"lp", "Su-33"},
                    {"lq", "Su-35"},
                    {"lr", "MiG-29A_0"},
                    {"ls", "MiG-29A_84"},
                    {"lt", "MiG-29S_10"},
                    {"lu", "SeaHarrier2"},
                    {"lv", "Tornado3"},
                    {"lw", "Tornado3_90"},
                    {"lx", "Tornado3_98"},
                    {"ly", "Tornado3_03"},
                    {"lz", "F-18D"},
                    {"m1", "F-18D_92"},
                    {"m2", "F-18F"},
                    {"m3", "F-18F_07"},
                    {"m4", "F-18D_94"},
                    {"m5", "F-18D_99"},
                    {"m6", "F-18D_03"},
                    {"m7", "F-18D_06"},
                    {"m8", "F-18D_14"},
                    {"m9", "F-18F_03"},
                    {"m0", "F-18F_05"},
                    {"ma", "F-18F_14"},
                    {"mb", "F-104G_BAF"},
                    {"mc", "F-104G_AMI"},
                    {"md", "F-104G_RNLAF"},
                    {"me", "F-16AM_BAF"},
                    {"mf", "F-16AM_RNLAF"},
                    {"mg", "F-18D_MC"},
                    {"mh", "MiG-21bisL"},
                    {"mi", "MiG-21bisL_LSK"},
                    {"mj", "MiG-21bis_LSK"},
                    {"mk", "MiG-23ML_LSK"},
                    {"ml", "Tornado3_AMI"},
                    {"mm", "F-104S_ASA"},
                    {"mn", "F-16A_ADF_AMI"},
                    {"mo", "F-18D_92_MC"},
                    {"mp", "F-35A_RNLAF"},
                    {"mq", "Mirage2000C"},
                    {"mr", "MiG-29A_LSK"},
                    {"ms", "EF-2000_08_IT"},
                    {"mt", "F-15C_16"},
                    {"mu", "F-16C_16"},
                    {"mv", "F-18C_16_MC"},
                    {"mw", "F-18E_16"},
                    {"mx", "F-35A_AMI"},
                    {"my", "AV-8Bp_MMI"},
                    {"mz", "MirageF1C"},
                    {"n1", "Mirage2000C_87"},
                    {"n2", "RafaleB"},
                    {"n3", "MiG-29G"},
                    {"n4", "F-15E_16"},
                    {"n5", "F-18D_16_MC"},
                    {"n6", "F-18F_16"},
                    {"n7", "F-22A_16"},
                    {"n8", "F-35B_MMI"},
                    {"n9", "Typhoon4_16"},
                    {"n0", "EF-2000_18_DE"},
                    {"na", "EF-2000_18_IT"},
                    {"nb", "MirageF1C_200"},
                    {"nc", "MirageF1C_200_79"},
                    {"nd", "Mirage2000_5F"},
                    {"ne", "RafaleM_20"},
                    {"nf", "RafaleC_18"},
                    {"ng", "MiG-35"},
                    {"nh", "F-4F_ICE"},
                    {"ni", "RafaleB_18"},
                    {"nj", "F-22A_16_EXT"},
                    {"nk", "F-35A_EXT"},
                    {"nl", "F-35B_EXT"},
                    {"nm", "F-35C_EXT"},
                    {"nn", "Su-47"},
                    {"no", "T-50_EXT"},

                    {"11", "AA-1"},
                    {"12", "AA-10A"},
                    {"13", "AA-11"},
                    {"14", "AA-11B"},
                    {"15", "AA-12"},
                    {"16", "AA-1B"},
                    {"17", "AA-1C"},
                    {"18", "AA-2"},
                    {"19", "AA-2C"},
                    {"10", "AA-2D"},
                    {"1a", "AA-3A"},
                    {"1b", "AA-3B"},
                    {"1c", "AA-3D"},
                    {"1e", "AA-6A"},
                    {"1f", "AA-6B"},
                    {"1g", "AA-6C"},
                    {"1h", "AA-7A"},
                    {"1i", "AA-7C"},
                    {"1j", "AA-8"},
                    {"1k", "AA-8B"},
                    {"1l", "AGM-12A"},
                    {"1m", "AGM-12B"},
                    {"1n", "AGM-45A"},
                    {"1o", "AGM-45B"},
                    {"1p", "AGM-65A"},
                    {"1q", "AGM-65B"},
                    {"1r", "AGM-65D"},
                    {"1s", "AGM-65E"},
                    {"1t", "AGM-65F"},
                    {"1u", "AGM-78D"},
                    {"1v", "AIM-120A"},
                    {"1w", "AIM-120B"},
                    {"1x", "AIM-120C"},
                    {"1y", "AIM-120D"},
                    {"1z", "AIM-132"},
                    {"21", "AIM-4D"},
                    {"22", "AIM-54A"},
                    {"23", "AIM-54C"},
                    {"24", "AIM-7D"},
                    {"25", "AIM-7E"},
                    {"26", "AIM-7E-2"},
                    {"27", "AIM-7E-4"},
                    {"28", "AIM-7F"},
                    {"29", "AIM-7M"},
                    {"20", "AIM-7P"},
                    {"2a", "AIM-9B"},
                    {"2b", "AIM-9D"},
                    {"2c", "AIM-9E"},
                    {"2d", "AIM-9E-2"},
                    {"2e", "AIM-9F"},
                    {"2f", "AIM-9G"},
                    {"2g", "AIM-9H"},
                    {"2h", "AIM-9J"},
                    {"2i", "AIM-9L"},
                    {"2j", "AIM-9M"},
                    {"2k", "AIM-9N"},
                    {"2l", "AIM-9P"},
                    {"2m", "AIM-9P-2"},
                    {"2n", "AIM-9P-3"},
                    {"2o", "AIM-9P-4"},
                    {"2p", "AIM-9P-5"},
                    {"2q", "AIM-9X"},
                    {"2r", "AS-10"},
                    {"2s", "AS-10ML"},
                    {"2t", "AS-10MT"},
                    {"2u", "AS-12MP"},
                    {"2v", "AS-30"},
                    {"2w", "AS-7"},
                    {"2x", "AS-7M"},
                    {"2y", "Firestreak"},
                    {"2z", "HVAR_5"},
                    {"31", "IRIS-T"},
                    {"32", "R530"},
                    {"33", "R530E"},
                    {"34", "R550"},
                    {"35", "R550-2"},
                    {"36", "S530D"},
                    {"37", "S530F"},
                    {"38", "MICA-EM"},
                    {"39", "MICA-IR"},
                    {"30", "MIM-23A"},
                    {"3a", "MIM-23B"},
                    {"3b", "MIM-23C"},
                    {"3c", "Python3"},
                    {"3d", "Redtop"},
                    {"3e", "Rocket_275"},
                    {"3f", "Rocket_57mm"},
                    {"3g", "Rocket_68mm"},
                    {"3h", "RP-3"},
                    {"3i", "RVV-MD"},
                    {"3j", "RVV-SD"},
                    {"3k", "SA-2B"},
                    {"3l", "SA-2C"},
                    {"3m", "SA-2E"},
                    {"3n", "SA-2F"},
                    {"3o", "SA-6"},
                    {"3p", "SA-8"},
                    {"3q", "SA-8B"},
                    {"3r", "Shafrir2"},
                    {"3s", "Skyflash"},
                    {"3t", "AA-9"},
                    {"3u", "AA-9B"},
                    {"3v", "AA-11C"},
                    {"3w", "AA-12B"},
                    {"3x", "AA-13"},
                    {"3y", "AA-11D"},
                    {"3z", "Aspide"},
                    {"4a", "Meteor"},
                    {"61", "30CAL_M2"},
                    {"62", "303CAL_BROWNING"},
                    {"63", "762MM_M134"},
                    {"64", "12MM_BREDA"},
                    {"65", "50CAL_M2"},
                    {"66", "50CAL_M3"},
                    {"67", "13MM_MG131"},
                    {"68", "14MM_KPV"},
                    {"69", "20MM_HS404"},
                    {"60", "20MM_HISPANO2"},
                    {"6a", "20MM_HISPANO5"},
                    {"6b", "20MM_M2"},
                    {"6c", "20MM_M3"},
                    {"6d", "20MM_M24"},
                    {"6e", "20MM_M39"},
                    {"6f", "20MM_M61A1"},
                    {"6g", "20MM_M61A2"},
                    {"6h", "20MM_M168"},
                    {"6i", "20MM_MG151"},
                    {"6j", "20MM_MK11"},
                    {"6k", "20MM_MK12"},
                    {"6l", "20MM_MK15"},
                    {"6m", "20MM_MK16"},
                    {"6n", "20MM_SHVAK"},
                    {"6o", "23MM_AM23"},
                    {"6p", "23MM_AZP23"},
                    {"6q", "23MM_GSH23"},
                    {"6r", "23MM_GSH623"},
                    {"6s", "23MM_NR23"},
                    {"6t", "23MM_NS23"},
                    {"6u", "23MM_ZU23"},
                    {"6v", "25MM_GAU12"},
                    {"6w", "27MM_BK27"},
                    {"6x", "30MM_ADEN3M"},
                    {"6y", "30MM_ADEN4"},
                    {"6z", "30MM_DEFA541"},
                    {"71", "30MM_DEFA552"},
                    {"72", "30MM_DEFA553"},
                    {"73", "30MM_DEFA554"},
                    {"74", "30MM_GAU8"},
                    {"75", "30MM_GAU13"},
                    {"76", "30MM_GIATM791"},
                    {"77", "30MM_GSH301"},
                    {"78", "30MM_GSH302"},
                    {"79", "30MM_GSH630"},
                    {"70", "30MM_KCA"},
                    {"7a", "30MM_NR30"},
                    {"7b", "30MM_TYPE301"},
                    {"7c", "37MM_M4"},
                    {"7d", "37MM_M10"},
                    {"7e", "37MM_N37D"},
                    {"7f", "37MM_NS37"},
                    {"7g", "57MM_S68"},
                    {"7h", "GP_GP9"},
                    {"7i", "GP_MK4"},
                    {"7j", "GP_SUU16"},
                    {"7k", "GP_SUU23"},
                    {"7l", "GP_UPK23"},
                    {"7m", "25MM_GAU22"},
                    {"7n", "GP_GAU22"}
                };
            }
        }

        #endregion
    }
}

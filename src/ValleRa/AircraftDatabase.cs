using System.Collections.Generic;

namespace ValleRa
{
    /// <summary>
    /// Lazily built list of all aircraft entries. An entry's index is its position in the list as
    /// it is filled in Initialize. Filter and stepping calls work on the index list made by
    /// BuildFilter.
    /// </summary>
    public static class AircraftDatabase
    {
        private static bool initialized = false;
        private static List<AircraftData> aircraftList;
        private static List<int> filteredIndices = null;

        public static AircraftData GetAircraft(string name)
        {
            if (!initialized)
            {
                Initialize();
            }
            foreach (AircraftData i in aircraftList)
            {
                // The match ignores case, and with duplicate names the first entry in list order
                // is returned.
                if (i.dbName.Equals(name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the list position of the first case-insensitive name match, or -1 if there is
        /// none.
        /// </summary>
        public static int GetAircraftIndex(string name)
        {
            if (!initialized)
            {
                Initialize();
            }
            int i = 0;
            foreach (AircraftData i2 in aircraftList)
            {
                if (i2.dbName.Equals(name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Returns null for an out-of-range index and also for a null entry.
        /// </summary>
        public static string GetAircraftName(int index)
        {
            if (!initialized)
            {
                Initialize();
            }
            if (index < 0 || index >= aircraftList.Count)
            {
                return null;
            }
            AircraftData i = aircraftList[index];
            if (i != null)
            {
                return i.dbName;
            }
            return null;
        }

        /// <summary>
        /// Returns null for an index outside 0..Count-1 instead of throwing.
        /// </summary>
        public static AircraftData GetAircraftAt(int index)
        {
            if (!initialized)
            {
                Initialize();
            }
            if (index >= 0 && index < aircraftList.Count)
            {
                return aircraftList[index];
            }
            return null;
        }

        public static int GetAircraftCount()
        {
            if (!initialized)
            {
                Initialize();
            }
            return aircraftList.Count;
        }

        /// <summary>
        /// Counts only the leading run of non-hidden entries and stops at the first hidden one.
        /// This equals the number of visible entries only if hidden entries all come after them in
        /// Initialize.
        /// </summary>
        public static int GetStandardAircraftCount()
        {
            if (!initialized)
            {
                Initialize();
            }
            int i = 0;
            foreach (AircraftData i2 in aircraftList)
            {
                if (!i2.isHidden)
                {
                    i++;
                }
                else
                {
                    break;
                }
            }
            return i;
        }

        /// <summary>
        /// Rebuilds the filter from scratch. A maxYear of -1 means no year limit. Hidden entries
        /// are always left out, and experimental ones only when includeExperimental is false. The
        /// third parameter is not read. Indices are added in ascending order, which
        /// FindFilteredPosition relies on.
        /// </summary>
        public static void BuildFilter(int maxYear, bool includeExperimental, int unused)
        {
            if (!initialized)
            {
                Initialize();
            }
            filteredIndices = new List<int>();
            for (int i = 0; i < aircraftList.Count; i++)
            {
                AircraftData i2 = aircraftList[i];
                // An entry whose entry year equals maxYear is kept.
                if ((maxYear == -1) || (i2.dbEntryYear <= maxYear))
                {
                    if (includeExperimental || (!i2.isExperimental))
                    {
                        if (!i2.isHidden)
                        {
                            filteredIndices.Add(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// BuildFilter must have run first. Before that, filteredIndices is null.
        /// </summary>
        public static int GetFilteredCount()
        {
            return filteredIndices.Count;
        }

        /// <summary>
        /// position is a slot in the filtered list (0..GetFilteredCount()-1), not an aircraft
        /// index.
        /// </summary>
        public static int GetFilteredIndex(int position)
        {
            return filteredIndices[position];
        }

        /// <summary>
        /// Steps forward from the given aircraft index and wraps to the first filtered entry past
        /// the end. With filter {2,5,9}, index 6 maps to slot 1 (5), so the result is 9. From 9 it
        /// wraps to 2. An empty filter throws.
        /// </summary>
        public static int GetNextFiltered(int index)
        {
            int i2 = FindFilteredPosition(index) + 1;
            if (i2 >= filteredIndices.Count)
            {
                i2 = 0;
            }
            return filteredIndices[i2];
        }

        /// <summary>
        /// Steps backward and wraps to the last filtered entry before slot 0. With filter {2,5,9},
        /// index 6 gives 2, and index 1 maps to slot 0, so the result wraps to 9.
        /// </summary>
        public static int GetPreviousFiltered(int index)
        {
            int i2 = FindFilteredPosition(index) - 1;
            if (i2 < 0)
            {
                i2 = filteredIndices.Count - 1;
            }
            return filteredIndices[i2];
        }

        /// <summary>
        /// Returns the index itself if it passes the filter, otherwise the closest filtered index
        /// below it. If none is below, it returns the first one. With {2,5,9}, index 6 gives 5 and
        /// index 1 gives 2.
        /// </summary>
        public static int GetNearestFiltered(int index)
        {
            return filteredIndices[FindFilteredPosition(index)];
        }

        /// <summary>
        /// Returns the slot of index, or the slot of the largest filtered index below it, or 0 when
        /// none is below or the filter is empty.
        /// </summary>
        private static int FindFilteredPosition(int index)
        {
            int i = 0;
            for (int i2 = 0; i2 < filteredIndices.Count; i2++)
            {
                int i3 = filteredIndices[i2];
                if (index == i3)
                {
                    return i2;
                }
                if (index > i3)
                {
                    i = i2;
                }
                else
                {
                    // The indices are ascending, so once one exceeds index, no later slot can
                    // match.
                    break;
                }
            }
            return i;
        }

        /// <summary>
        /// The order of these Add calls fixes every entry's index, which callers may store or
        /// compare. Inserting in the middle shifts all later indices. Hidden entries must follow
        /// the visible ones for GetStandardAircraftCount.
        /// </summary>
        private static void Initialize()
        {
            aircraftList = new List<AircraftData>();
            aircraftList.Add(new xle1k7gf());
            aircraftList.Add(new tu1965qf());
            aircraftList.Add(new qszs8wd2());
            aircraftList.Add(new w7ifjujy());
            aircraftList.Add(new ez51jhmn());
            aircraftList.Add(new z7j6b78w());
            aircraftList.Add(new ar8w290i());
            aircraftList.Add(new nok9c0db());
            aircraftList.Add(new h3397h77());
            aircraftList.Add(new tvrjb85d());
            aircraftList.Add(new l8491brt());
            aircraftList.Add(new cw69417c());
            aircraftList.Add(new gq9477l1());
            aircraftList.Add(new papp9513());
            aircraftList.Add(new n29aayqx());
            aircraftList.Add(new nl6dp11p());
            aircraftList.Add(new p80zcc99());
            aircraftList.Add(new ii7v74nc());
            aircraftList.Add(new pbxe3115());
            aircraftList.Add(new ruusq5to());
            aircraftList.Add(new poi01hwj());
            aircraftList.Add(new qga4efp2());
            aircraftList.Add(new ry9vaxm5());
            aircraftList.Add(new c3864goj());
            aircraftList.Add(new il8i3xbg());
            aircraftList.Add(new o6003lse(30));
            aircraftList.Add(new hl74b9ns());
            aircraftList.Add(new prl6zpf7());
            aircraftList.Add(new z9utn8ls());
            aircraftList.Add(new m92ajc8z());
            aircraftList.Add(new mj30k9e9());
            aircraftList.Add(new tx3i20qo());
            aircraftList.Add(new w852d7t3());
            aircraftList.Add(new a00h5nh9());
            aircraftList.Add(new c6qe65ya());
            aircraftList.Add(new wpsxr49z());
            aircraftList.Add(new w88x989p());
            aircraftList.Add(new a3cr199e());
            aircraftList.Add(new xyt9303q());
            aircraftList.Add(new r5x3bi4t(42));
            aircraftList.Add(new u7q71999());
            aircraftList.Add(new vw3w55w8());
            aircraftList.Add(new s16d2zu7());
            aircraftList.Add(new z79i0nps());
            aircraftList.Add(new t64qxgs2());
            aircraftList.Add(new njc140ey());
            aircraftList.Add(new j9h5em4s());
            aircraftList.Add(new h9085jzl());
            aircraftList.Add(new ve3i5811());
            aircraftList.Add(new b44818er());
            aircraftList.Add(new id5dtheo());
            aircraftList.Add(new bek1x81o());
            aircraftList.Add(new t3sd7bq7());
            aircraftList.Add(new ko048m4y());
            aircraftList.Add(new v5usc6h7());
            aircraftList.Add(new u2qr8l1s());
            aircraftList.Add(new nt64k3i5());
            aircraftList.Add(new o3o11k7u(34));
            aircraftList.Add(new v0x46e59(42));
            aircraftList.Add(new drmupu91());
            aircraftList.Add(new xp3zq46z());
            aircraftList.Add(new dg6iypei(28));
            aircraftList.Add(new ibcyqbkz(39));
            aircraftList.Add(new qj072d1m(95));
            aircraftList.Add(new okppls5x(35));
            aircraftList.Add(new ctg3em14(40));
            aircraftList.Add(new n4m9umv8(96));
            aircraftList.Add(new df356j18());
            aircraftList.Add(new i4pdht6h(20));
            aircraftList.Add(new k09kmr68(53));
            aircraftList.Add(new bm5i67yk(53));
            aircraftList.Add(new bx03q2h4(67));
            aircraftList.Add(new z7c4g6m1(26));
            aircraftList.Add(new h6yfdl7e(32));
            aircraftList.Add(new ia09avd3(36));
            aircraftList.Add(new dr9dfvrt(38));
            aircraftList.Add(new h3ax934t(95));
            aircraftList.Add(new j3f7s5zn(22));
            aircraftList.Add(new wi90a195(23));
            aircraftList.Add(new seoi303x(67));
            aircraftList.Add(new a7ioi483(32));
            aircraftList.Add(new ql6m62n4(41));
            aircraftList.Add(new h8vo920t(95));
            aircraftList.Add(new e678w61r(36));
            aircraftList.Add(new t6glkr84(43));
            aircraftList.Add(new z5k0rrq8(96));
            aircraftList.Add(new s6onrtcc(56));
            aircraftList.Add(new xj17hqy7(72));
            aircraftList.Add(new p86dd379(95));
            aircraftList.Add(new nm5z81m2(61));
            aircraftList.Add(new pqnaspg6(73));
            aircraftList.Add(new p7962gh9(96));
            aircraftList.Add(new kc988m5y(76));
            aircraftList.Add(new sbiy32o1(97));
            aircraftList.Add(new i657ghw2(100));
            aircraftList.Add(new a8d1zq26(96));
            aircraftList.Add(new e0g1dm2g(100));
            aircraftList.Add(new nn7218u9(99));
            aircraftList.Add(new s5301jme(99));
            aircraftList.Add(new b77zxszy(94));
            aircraftList.Add(new iz1td3hq(100));
            aircraftList.Add(new aapb4s9v(98));
            aircraftList.Add(new dd50ht35(99));
            aircraftList.Add(new s2p45675(99));
            aircraftList.Add(new hf50o0b1(100));
            aircraftList.Add(new r4kc3y71());
            aircraftList.Add(new tuda99fo());
            aircraftList.Add(new b111ozwu());
            aircraftList.Add(new y887m59a());
            aircraftList.Add(new z896653d());
            aircraftList.Add(new fy3qpgto());
            aircraftList.Add(new yb01fsfz());
            aircraftList.Add(new w88v2t6h());
            aircraftList.Add(new f84x4ce8());
            aircraftList.Add(new h23p1954());
            aircraftList.Add(new bmtlp905());
            aircraftList.Add(new b8oaqxf8());
            aircraftList.Add(new d394bw77());
            aircraftList.Add(new m9235xn2());
            aircraftList.Add(new y86ys0mi());
            aircraftList.Add(new ick58957());
            aircraftList.Add(new tg381sn7());
            aircraftList.Add(new xee2yu16());
            aircraftList.Add(new nrv7o01m(27));
            aircraftList.Add(new id9u139b(46));
            aircraftList.Add(new d872b9iy(48));
            aircraftList.Add(new s7xv2p4o(31));
            aircraftList.Add(new k2e7x003(66));
            aircraftList.Add(new t78g05l9(47));
            aircraftList.Add(new ccv39z88(68));
            aircraftList.Add(new h39729u9(80));
            aircraftList.Add(new nl30s7l2(96));
            aircraftList.Add(new un5n7y2a(70));
            aircraftList.Add(new zha924tb(99));
            aircraftList.Add(new mz3v48cv(70));
            aircraftList.Add(new ba18qu08(81));
            aircraftList.Add(new k5f391px(99));
            aircraftList.Add(new v30ya258());
            aircraftList.Add(new asfzn5o2());
            aircraftList.Add(new epv37h56());
            aircraftList.Add(new w6mb1175());
            aircraftList.Add(new fc5njb30());
            aircraftList.Add(new eymu5r39());
            aircraftList.Add(new ork0j8d7());
            aircraftList.Add(new xfu9046w());
            aircraftList.Add(new e3bn61dy());
            aircraftList.Add(new r83t54vd());
            aircraftList.Add(new zw7m6n69());
            aircraftList.Add(new e6y0p462());
            aircraftList.Add(new azg668k9());
            aircraftList.Add(new bf806257());
            aircraftList.Add(new nz20456g(25));
            aircraftList.Add(new gpk7244d(33));
            aircraftList.Add(new mq84tpmu(58));
            aircraftList.Add(new jo3q9557(60));
            aircraftList.Add(new j07uy076(74));
            aircraftList.Add(new e9kdu9ip(99));
            aircraftList.Add(new i86305o0(75));
            aircraftList.Add(new i317136k(99));
            aircraftList.Add(new t5c3n17p());
            aircraftList.Add(new qce55805());
            aircraftList.Add(new i55z4n30());
            aircraftList.Add(new n8mmc30d());
            aircraftList.Add(new ro8x6p5j());
            aircraftList.Add(new c62tfs96());
            aircraftList.Add(new xdq6474j());
            aircraftList.Add(new g26dga0n());
            aircraftList.Add(new k2e90u8o());
            aircraftList.Add(new y747y8aj());
            aircraftList.Add(new xofix3t0());
            aircraftList.Add(new bm1kwnh9());
            aircraftList.Add(new ehg320jt());
            aircraftList.Add(new h5u40ih2());
            aircraftList.Add(new qcr73053());
            aircraftList.Add(new y589s7t7());
            aircraftList.Add(new ph25wj3n());
            aircraftList.Add(new t85094m7());
            aircraftList.Add(new a67le02q());
            aircraftList.Add(new isb99i9o());
            aircraftList.Add(new oq2u42dx());
            aircraftList.Add(new u91jgv12());
            aircraftList.Add(new l561na98());
            aircraftList.Add(new r2a2p2g4(19));
            aircraftList.Add(new yre8mdrg());
            aircraftList.Add(new pf1s7k0s());
            aircraftList.Add(new n9yymvzg());
            aircraftList.Add(new lzuidsa4(24));
            aircraftList.Add(new z75c6a95(33));
            aircraftList.Add(new phf45508(41));
            aircraftList.Add(new auiopm15(30));
            aircraftList.Add(new e018yfz2(45));
            aircraftList.Add(new p4jv27hq(79));
            aircraftList.Add(new wher4561(96));
            aircraftList.Add(new ffm67438(21));
            aircraftList.Add(new ces95395(37));
            aircraftList.Add(new ces8bl1b(88));
            aircraftList.Add(new ydplrv6n(98));
            aircraftList.Add(new a83qn532());
            aircraftList.Add(new jth716ug());
            aircraftList.Add(new v5ympv6b());
            aircraftList.Add(new y1f549lv());
            aircraftList.Add(new v941yx60());
            aircraftList.Add(new s61o575g(29));
            aircraftList.Add(new m61qc4xs(69));
            aircraftList.Add(new l1q86402(86));
            aircraftList.Add(new mjx80j8k(48));
            aircraftList.Add(new eb60q424(50));
            aircraftList.Add(new iuacye4n(85));
            aircraftList.Add(new axx952e4(90));
            aircraftList.Add(new szn1519p(55));
            aircraftList.Add(new w0g19od0(93));
            aircraftList.Add(new a01f3rv7(100));
            aircraftList.Add(new njc0r04w(97));
            aircraftList.Add(new tdkpp068(100));
            aircraftList.Add(new e4240w0t());
            aircraftList.Add(new f0nj17xc());
            // This is set only after the whole list has been filled.
            initialized = true;
        }
    }
}

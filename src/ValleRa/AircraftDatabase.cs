/*
 * Holds a fixed, ordered list of aircraft entries, filled on first use, and answers lookups by
 * name (ignoring case) or by list index. Every unfiltered lookup calls Initialize while the
 * initialized flag is false. BuildFilter stores the list indices that pass a year and experimental
 * test in filteredIndices, and the filtered methods step through that list, wrapping at both ends.
 * The filtered methods never initialize or create filteredIndices, so BuildFilter must run before
 * any of them.
 */
using System.Collections.Generic;

namespace ValleRa
{
    public static class AircraftDatabase
    {
        private static bool initialized = false;
        private static List<AircraftData> aircraftList;
        /// <summary>
        /// Null until BuildFilter runs. Indices are added in rising order, which
        /// FindFilteredPosition relies on.
        /// </summary>
        private static List<int> filteredIndices = null;

        /// <summary>
        /// Returns the first entry whose dbName matches, or null when none does. With duplicate
        /// names, the earlier entry in Initialize wins.
        /// </summary>
        public static AircraftData GetAircraft(string name)
        {
            if (!initialized)
            {
                Initialize();
            }
            foreach (AircraftData aircraft in aircraftList)
            {
                if (aircraft.dbName.Equals(name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return aircraft;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same search as GetAircraft but returns the list position, or -1 when no name
        /// matches.
        /// </summary>
        public static int GetAircraftIndex(string name)
        {
            if (!initialized)
            {
                Initialize();
            }
            int index = 0;
            foreach (AircraftData aircraft in aircraftList)
            {
                if (aircraft.dbName.Equals(name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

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
            AircraftData aircraft = aircraftList[index];
            if (aircraft != null)
            {
                return aircraft.dbName;
            }
            return null;
        }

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
        /// Counts only the leading run of non-hidden entries, because the loop stops at the first
        /// hidden one. With visible, visible, hidden, visible, the result is 2.
        /// </summary>
        public static int GetStandardAircraftCount()
        {
            if (!initialized)
            {
                Initialize();
            }
            int count = 0;
            foreach (AircraftData aircraft in aircraftList)
            {
                if (!aircraft.isHidden)
                {
                    count++;
                }
                else
                {
                    break;
                }
            }
            return count;
        }

        /// <summary>
        /// Replaces filteredIndices with a new list. An entry is kept when maxYear is -1 or its
        /// dbEntryYear is at most maxYear, when includeExperimental is set or the entry is not
        /// experimental, and when it is not hidden.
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
                AircraftData aircraft = aircraftList[i];
                if ((maxYear == -1) || (aircraft.dbEntryYear <= maxYear))
                {
                    if (includeExperimental || (!aircraft.isExperimental))
                    {
                        if (!aircraft.isHidden)
                        {
                            filteredIndices.Add(i);
                        }
                    }
                }
            }
        }

        public static int GetFilteredCount()
        {
            return filteredIndices.Count;
        }

        /// <summary>
        /// position must be between 0 and GetFilteredCount() - 1.
        /// </summary>
        public static int GetFilteredIndex(int position)
        {
            return filteredIndices[position];
        }

        /// <summary>
        /// With filter [2, 5, 9], index 6 resolves to the position of 5 and gives 9, and index 9
        /// wraps to give 2.
        /// </summary>
        public static int GetNextFiltered(int index)
        {
            int position = FindFilteredPosition(index) + 1;
            if (position >= filteredIndices.Count)
            {
                position = 0;
            }
            return filteredIndices[position];
        }

        /// <summary>
        /// With filter [2, 5, 9], index 2 wraps to give 9. Index 1 also gives 9, because an index
        /// below every entry resolves to position 0.
        /// </summary>
        public static int GetPreviousFiltered(int index)
        {
            int position = FindFilteredPosition(index) - 1;
            if (position < 0)
            {
                position = filteredIndices.Count - 1;
            }
            return filteredIndices[position];
        }

        /// <summary>
        /// With filter [2, 5, 9], index 6 gives 5 and index 1 gives 2.
        /// </summary>
        public static int GetNearestFiltered(int index)
        {
            return filteredIndices[FindFilteredPosition(index)];
        }

        /// <summary>
        /// Returns the position of an exact match, otherwise the position of the last entry below
        /// index, or 0 when none is below. An empty filter also returns 0, and the callers then
        /// read position 0, so they need at least one filtered entry.
        /// </summary>
        private static int FindFilteredPosition(int index)
        {
            int nearest = 0;
            for (int position = 0; position < filteredIndices.Count; position++)
            {
                int filteredIndex = filteredIndices[position];
                if (index == filteredIndex)
                {
                    return position;
                }
                if (index > filteredIndex)
                {
                    nearest = position;
                }
                else
                {
                    break;
                }
            }
            return nearest;
        }

        /// <summary>
        /// List order fixes every index the other methods return, and it decides where
        /// GetStandardAircraftCount stops. initialized is set only after the list is full.
        /// </summary>
        private static void Initialize()
        {
            aircraftList = new List<AircraftData>();
            aircraftList.Add(new F4F());
            aircraftList.Add(new F4F1980());
            aircraftList.Add(new F4F_ICE(42));
            aircraftList.Add(new F4J());
            aircraftList.Add(new F4J1974());
            aircraftList.Add(new F15E1991(40));
            aircraftList.Add(new F16A());
            aircraftList.Add(new F16A1982(20));
            aircraftList.Add(new F16AM_BAF(53));
            aircraftList.Add(new F16AM_RNLAF(53));
            aircraftList.Add(new F35A(96));
            aircraftList.Add(new F35A_EXT(100));
            aircraftList.Add(new F35A_RNLAF(99));
            aircraftList.Add(new F35A_AMI(99));
            aircraftList.Add(new F35B(94));
            aircraftList.Add(new F35B_EXT(100));
            aircraftList.Add(new F35B_RAF(98));
            aircraftList.Add(new F35B_MMI(99));
            aircraftList.Add(new Lightning2A());
            aircraftList.Add(new Lightning3());
            aircraftList.Add(new Lightning6());
            aircraftList.Add(new Mirage3C());
            aircraftList.Add(new Mirage2000C(25));
            aircraftList.Add(new Mirage2000C1987(33));
            aircraftList.Add(new Mirage2000_5F(58));
            aircraftList.Add(new MiG17());
            aircraftList.Add(new MiG17F());
            aircraftList.Add(new F8H1969());
            aircraftList.Add(new F8J());
            aircraftList.Add(new F8J1969());
            aircraftList.Add(new HarrierGR1());
            aircraftList.Add(new Mirage3CJ());
            aircraftList.Add(new F4J1972());
            aircraftList.Add(new F15E1994());
            initialized = true;
        }
    }
}

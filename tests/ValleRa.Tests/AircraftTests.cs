/*
 * Tests the static aircraft catalogue and the AircraftData subclasses. The catalogue holds 34
 * entries; a name lookup ignores case, and an out-of-range index gives null or -1. BuildFilter
 * makes an ordered list of kept indices, and the GetNext, GetPrevious and GetNearest methods step
 * through that list with wraparound. Each aircraft constructor fills its thrust and Mach tables
 * and its default loadout. Entries are shared objects, so a test that changes one restores it.
 */
using System;
using System.Collections.Generic;
using ValleRa;
using Xunit;

public class AircraftTests
{
    [Fact]
    public void CatalogueFindsEntriesByNameAndIndex()
    {
        int count = AircraftDatabase.GetAircraftCount();
        Assert.Equal(34, count);
        // The lowercase "f-35a" finds "F-35A", so name matching ignores case.
        int index = AircraftDatabase.GetAircraftIndex("f-35a");
        Assert.Equal("F-35A", AircraftDatabase.GetAircraftName(index));
        Assert.Same(AircraftDatabase.GetAircraft("F-35A"), AircraftDatabase.GetAircraftAt(index));
        // A variant that only sets its short name is found under that name.
        AircraftData variant = AircraftDatabase.GetAircraft("F-16AM_BAF");
        Assert.IsType<F16AM_BAF>(variant);
        Assert.Equal(1998, variant.dbEntryYear);
        Assert.Null(AircraftDatabase.GetAircraft("no such aircraft"));
        Assert.Equal(-1, AircraftDatabase.GetAircraftIndex("no such aircraft"));
        // A count past the end and -1 both give null, not an exception.
        Assert.Null(AircraftDatabase.GetAircraftAt(count));
        Assert.Null(AircraftDatabase.GetAircraftAt(-1));
        Assert.Null(AircraftDatabase.GetAircraftName(count));
        // When nothing is hidden or experimental, the standard count is the full catalogue.
        Assert.Equal(count, AircraftDatabase.GetStandardAircraftCount());
    }

    [Fact]
    public void FilterKeepsTheYearItselfAndStepsWithWrap()
    {
        int f16a = AircraftDatabase.GetAircraftIndex("F-16A");
        int f16a82 = AircraftDatabase.GetAircraftIndex("F-16A_82");
        // The year limit keeps entries with dbEntryYear at or below 1978: F-16A stays, and the
        // later F-16A_82 is left out.
        AircraftDatabase.BuildFilter(1978, false, 0);
        List<int> kept = Filtered();
        Assert.Contains(f16a, kept);
        Assert.DoesNotContain(f16a82, kept);
        Assert.All(kept, i => Assert.True(AircraftDatabase.GetAircraftAt(i).dbEntryYear <= 1978));

        int first = kept[0], second = kept[1], last = kept[kept.Count - 1];
        // Stepping wraps around: next after the last kept index is the first, and previous before
        // the first is the last.
        Assert.Equal(first, AircraftDatabase.GetNextFiltered(last));
        Assert.Equal(last, AircraftDatabase.GetPreviousFiltered(first));
        Assert.Equal(second, AircraftDatabase.GetNextFiltered(first));
        // An index between two kept ones counts as the lower one; one below them all as the first.
        int between = second - 1;
        Assert.True(between > first && !kept.Contains(between));
        Assert.Equal(first, AircraftDatabase.GetNearestFiltered(between));
        Assert.Equal(second, AircraftDatabase.GetNextFiltered(between));
        // An index below every kept one exists only when the first kept entry is not index 0.
        if (first > 0)
        {
            Assert.Equal(first, AircraftDatabase.GetNearestFiltered(first - 1));
            Assert.Equal(last, AircraftDatabase.GetPreviousFiltered(first - 1));
        }
    }

    [Fact]
    public void FilterLeavesOutHiddenAndExperimentalEntries()
    {
        // These change shared catalogue entries, so the finally block restores them for the other
        // tests.
        AircraftData hidden = AircraftDatabase.GetAircraftAt(1);
        AircraftData experimental = AircraftDatabase.GetAircraftAt(2);
        try
        {
            hidden.isHidden = true;
            experimental.isExperimental = true;
            // A year of -1 applies no year limit here, so only the hidden and experimental entries
            // drop out. A true second argument lets experimental entries back in, while hidden
            // ones stay out.
            AircraftDatabase.BuildFilter(-1, false, 0);
            Assert.Equal(AircraftDatabase.GetAircraftCount() - 2, AircraftDatabase.GetFilteredCount());
            Assert.DoesNotContain(2, Filtered());
            AircraftDatabase.BuildFilter(-1, true, 0);
            Assert.Contains(2, Filtered());
            Assert.DoesNotContain(1, Filtered());
            Assert.Equal(1, AircraftDatabase.GetStandardAircraftCount());
        }
        finally
        {
            hidden.isHidden = false;
            experimental.isExperimental = false;
        }
    }

    [Fact]
    public void AircraftDataBuildsTablesAndLoadout()
    {
        // Constructing the aircraft builds its tables. Dry thrust at index 10 is 0.898 × 65255.4.
        // The Mach table steps by 0.1, so index 10 stands for Mach 1.0.
        var f16 = new F16A();
        Assert.Equal(new[] { "AIM-9L", "AIM-9L", "AIM-9L", "AIM-9L" }, f16.stationWeapons);
        Assert.Equal(106001.1, f16.wetThrustMachTable.values[0], 6);
        Assert.Equal(0.898 * 65255.4, f16.dryThrustMachTable.values[10], 6);
        Assert.Equal(3.321, f16.machFactorTable.values[10]);
        Assert.Equal(0.1, f16.machFactorTable.step);
        // Angles in the sj6829k7 rows are stored in radians: 10 degrees becomes about 0.174533.
        Assert.Equal(10 * Math.PI / 180, f16.sj6829k7.rows[0, 0], 9);
        Assert.Equal(27.65 * Math.PI / 180, f16.sj6829k7.rows[1, 0], 9);
        Assert.Equal(1.0, f16.sj6829k7.rows[1, 1]);

        // A variant that changes weapons and stations rebuilds its loadout with BuildDefaultLoadout.
        var external = new F35A_EXT();
        Assert.Equal(14, external.stationWeapons.Length);
        Assert.Equal("AIM-9X", external.stationWeapons[1]);
        Assert.Equal("AIM-120D", external.stationWeapons[2]);
        Assert.Equal("AIM-120D", external.stationWeapons[13]);
        // This variant sets its nation and radar and rebuilds a six-station loadout.
        var mlu = new F16AM_RNLAF();
        Assert.Equal(new[] { "AIM-9M", "AIM-9M", "AIM-120B", "AIM-120B", "AIM-120B", "AIM-120B" }, mlu.stationWeapons);
        Assert.Equal(Nations.NationEnum.NETHERLANDS, mlu.nation);
        Assert.Equal("APG-66(V)2", mlu.radarName);
        // Guns only: no stations, no loadout.
        Assert.Empty(new HarrierGR1().stationWeapons);
    }

    /// <summary>
    /// Reads the filter into a list, in the filter's own order.
    /// </summary>
    private static List<int> Filtered()
    {
        var result = new List<int>();
        for (int i = 0; i < AircraftDatabase.GetFilteredCount(); i++)
        {
            result.Add(AircraftDatabase.GetFilteredIndex(i));
        }
        return result;
    }
}

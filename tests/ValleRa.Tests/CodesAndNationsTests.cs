/*
 * Tests the two-way lookup between aircraft names and two-character codes in WeaponCodeUtil, and
 * the nation names in Nations. A name lookup ignores case, but a code lookup does not: "K6" finds
 * nothing. An unknown name gives EmptyCode, and an unknown code gives an empty string. After
 * Clear, lookups still work without another Init. For nations, NA has an empty name, and a value
 * one past GERMANY_NEW throws IndexOutOfRangeException.
 */
using System;
using ValleRa;
using Xunit;

public class CodesAndNationsTests
{
    [Fact]
    public void WeaponCodesTranslateBothWays()
    {
        WeaponCodeUtil.Init();
        Assert.Equal("k6", WeaponCodeUtil.NumberToId("F-14A"));
        Assert.Equal("F-14A", WeaponCodeUtil.IdToNumber("k6"));
        Assert.Equal(WeaponCodeUtil.EmptyCode, WeaponCodeUtil.NumberToId("no such aircraft"));
        Assert.Equal("", WeaponCodeUtil.IdToNumber("zz"));
        Assert.Equal("", WeaponCodeUtil.IdToNumber("K6"));
        // Another case of a stored name finds it, through the cache-missing path too.
        Assert.Equal("l9", WeaponCodeUtil.NumberToId("f-35a"));
        Assert.Equal("l9", WeaponCodeUtil.NumberToId("F-35A"));
        // Clearing drops the cached tables, and the next lookups still succeed.
        WeaponCodeUtil.Clear();
        Assert.Equal("k6", WeaponCodeUtil.NumberToId("F-14A"));
        Assert.Equal("F-16A", WeaponCodeUtil.IdToNumber("cf"));
    }

    [Fact]
    public void NationNamesFollowTheEnum()
    {
        Assert.Equal("United States Air Force", Nations.GetNationName(Nations.NationEnum.USAF));
        Assert.Equal("German Luftwaffe", Nations.GetNationName(Nations.NationEnum.GERMANY_NEW));
        Assert.Equal(string.Empty, Nations.GetNationName(Nations.NationEnum.NA));
        Assert.Throws<IndexOutOfRangeException>(() => Nations.GetNationName((Nations.NationEnum)(Nations.NationEnum.GERMANY_NEW + 1)));
    }
}

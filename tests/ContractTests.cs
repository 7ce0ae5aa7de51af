/*
 * Each fact builds a message, serializes it with protobuf-net, and checks either the values read
 * back or the exact bytes written. Write produces the byte array and RoundTrip deserializes a
 * fresh stream over it, so both kinds of check share one serialization path. The round trips cover
 * nested lists, empty child messages, null children and 64-bit IDs, and the byte checks pin down
 * which zero values get written.
 */
using System.IO;
using obritia.Common;
using obritia.Game;
using obritia.Shop;
using ProtoBuf;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// ToArray copies the whole buffer whatever the Position is, so no rewind is needed before
    /// returning.
    /// </summary>
    static byte[] Write<T>(T value)
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, value);
        return stream.ToArray();
    }

    /// <summary>
    /// A MemoryStream built over an array starts at position 0, so Deserialize sees every written
    /// byte.
    /// </summary>
    static T RoundTrip<T>(T value) => Serializer.Deserialize<T>(new MemoryStream(Write(value)));

    [Fact]
    public void SaveData_RoundTrip()
    {
        var save = new JDSaveData_v1 { curCharNo = 2, lastRunDay = 20261213, recvStarGrade = true };
        var first = new JDSaveData_v1.PerCharData { name = "A", charNo = 1, level = 30, exp = 500, towerLevel = 4,
            statistics = new Statistics { towerStartCount = 3, goldUseComposition = 900 } };
        first.items.Add(new ItemInfo());
        first.skills.Add(new SkillInfo());
        first.stages.Add(new StageInfo());
        first.setItemInfos.Add(new SetItemInfo());
        first.relocDirtySkills.AddRange(new uint[] { 7, 8 });
        save.chars.Add(first);
        // B leaves statistics and every list unset, and the test checks only charNo, slotNo and
        // dirtyInven for it.
        save.chars.Add(new JDSaveData_v1.PerCharData { name = "B", charNo = 2, slotNo = 1, dirtyInven = true });

        var loaded = RoundTrip(save);

        Assert.Equal((2u, 20261213u, true), (loaded.curCharNo, loaded.lastRunDay, loaded.recvStarGrade));
        Assert.Equal(new[] { "A", "B" }, loaded.chars.ConvertAll(c => c.name));
        var a = loaded.chars[0];
        Assert.Equal((1u, 30u, 500u, 4u), (a.charNo, a.level, a.exp, a.towerLevel));
        Assert.Equal((3u, 900u), (a.statistics.towerStartCount, a.statistics.goldUseComposition));
        // Each list held one empty child message, and each still comes back with exactly one
        // element.
        Assert.Equal((1, 1, 1, 1), (a.items.Count, a.skills.Count, a.stages.Count, a.setItemInfos.Count));
        Assert.Equal(new uint[] { 7, 8 }, a.relocDirtySkills);
        var b = loaded.chars[1];
        Assert.Equal((2u, 1u, true), (b.charNo, b.slotNo, b.dirtyInven));
    }

    [Fact]
    public void BossRaidInfo_RoundTrip()
    {
        var info = new BossRaidInfo { restTime = 42.5f, closed = true, seasonNo = 9 };
        info.bossInfos.Add(new BossRaidBossInfo());
        info.awakenBossInfos.AddRange(new[] { new BossRaidBossInfo(), new BossRaidBossInfo() });

        var loaded = RoundTrip(info);

        Assert.Equal((42.5f, true, 9u), (loaded.restTime, loaded.closed, loaded.seasonNo));
        // tomorrowBossInfos was never filled, yet it reads back as an empty list, not null.
        Assert.Equal((1, 2, 0), (loaded.bossInfos.Count, loaded.awakenBossInfos.Count, loaded.tomorrowBossInfos.Count));
    }

    [Fact]
    public void ChangeRuneSet_RoundTrip()
    {
        Assert.Equal(3u, RoundTrip(new ChangeRuneSetReq { setNo = 3 }).setNo);

        var ans = new ChangeRuneSetAns { errorCode = 17 };
        ans.setItemInfos.Add(new SetItemInfo());
        var loaded = RoundTrip(ans);

        Assert.Equal((17u, 1), (loaded.errorCode, loaded.setItemInfos.Count));
    }

    [Fact]
    public void RequiredZerosAreStillWritten()
    {
        // Default-valued request and answer messages must still produce these bytes rather than an
        // empty array.
        Assert.Equal(new byte[] { 0x08, 0x00 }, Write(new ChangeRuneSetReq()));
        Assert.Equal(new byte[] { 0x08, 0x00 }, Write(new ChangeRuneSetAns()));
        // An all-default Statistics must still write 26 bytes instead of none.
        Assert.Equal(13 * 2, Write(new Statistics()).Length);
    }

    [Fact]
    public void BossRaidInfo_SeasonZeroIsSkipped_RestTimeIsFixed32()
    {
        var info = new BossRaidInfo { restTime = 1.5f };
        Assert.Equal(new byte[] { 0x15, 0x00, 0x00, 0xC0, 0x3F, 0x18, 0x00 }, Write(info));

        info.seasonNo = 7;
        // Setting seasonNo to 7 only appends bytes to the first encoding, so a seasonNo of zero
        // added nothing.
        Assert.Equal(new byte[] { 0x15, 0x00, 0x00, 0xC0, 0x3F, 0x18, 0x00, 0x20, 0x07 }, Write(info));
    }

    [Fact]
    public void PerCharData_NullStatisticsStaysNull_WideItemIdsComeBackWhole()
    {
        var data = new JDSaveData_v1.PerCharData { name = "C" };
        // uint.MaxValue + 5 is 4294967300, which is past 32 bits, so a truncated ID would fail the
        // check below.
        data.newItemIIDs.Add(uint.MaxValue + 5UL);

        var loaded = RoundTrip(data);

        Assert.Null(loaded.statistics);
        Assert.Equal(new[] { uint.MaxValue + 5UL }, loaded.newItemIIDs);
    }
}

// Writes each of the library's messages to bytes with protobuf-net, reads them back and prints
// what was read.
using System;
using System.IO;
using obritia.Common;
using obritia.Game;
using obritia.Shop;
using ProtoBuf;

// Serializes value into a MemoryStream, prints the byte count, then rewinds and deserializes a
// separate instance from the same stream.
static T RoundTrip<T>(T value)
{
    var stream = new MemoryStream();
    Serializer.Serialize(stream, value);
    Console.WriteLine($"{typeof(T).Name}: {stream.Length} bytes");
    // Serialize leaves the position at the end of the written bytes, so without this rewind
    // Deserialize would find nothing left to read.
    stream.Position = 0;
    return Serializer.Deserialize<T>(stream);
}

var save = new JDSaveData_v1 { curCharNo = 1, lastRunDay = 20261213, recvStarGrade = true };
var warrior = new JDSaveData_v1.PerCharData { charNo = 1, name = "Warrior", level = 12, exp = 3400, curStageNo = 5,
    statistics = new Statistics { normalStageStartCount = 21, goldUseBuyItem = 1500 } };
warrior.items.Add(new ItemInfo());
// 5000000000 is above uint.MaxValue (4294967295), so printing it back shows that the ID list keeps
// its full 64-bit value.
warrior.newItemIIDs.Add(5000000000UL);
save.chars.Add(warrior);
// This character gets no Statistics, so its statistics reads back as null and the loop prints none
// for it.
save.chars.Add(new JDSaveData_v1.PerCharData { charNo = 2, name = "Mage", level = 3, slotNo = 1 });

var loadedSave = RoundTrip(save);
Console.WriteLine($"  curCharNo={loadedSave.curCharNo} lastRunDay={loadedSave.lastRunDay} recvStarGrade={loadedSave.recvStarGrade}");
foreach (var c in loadedSave.chars)
{
    var stats = c.statistics == null ? "none" : $"normalStageStartCount={c.statistics.normalStageStartCount} goldUseBuyItem={c.statistics.goldUseBuyItem}";
    Console.WriteLine($"  char {c.charNo} {c.name} level={c.level} exp={c.exp} stage={c.curStageNo} items={c.items.Count} newItemIIDs=[{string.Join(",", c.newItemIIDs)}] statistics: {stats}");
}

var raid = new BossRaidInfo { restTime = 3600.5f, closed = false, seasonNo = 4 };
raid.bossInfos.Add(new BossRaidBossInfo());
// awakenBossInfos is left empty, yet it still reads back as a list, so its Count prints 0.
raid.tomorrowBossInfos.Add(new BossRaidBossInfo());
var loadedRaid = RoundTrip(raid);
Console.WriteLine($"  restTime={loadedRaid.restTime} closed={loadedRaid.closed} seasonNo={loadedRaid.seasonNo} bosses={loadedRaid.bossInfos.Count} awaken={loadedRaid.awakenBossInfos.Count} tomorrow={loadedRaid.tomorrowBossInfos.Count}");

var req = RoundTrip(new ChangeRuneSetReq { setNo = 2 });
Console.WriteLine($"  setNo={req.setNo}");
// A zero errorCode still reads back as 0, and setItemInfos keeps its one empty element.
var ans = new ChangeRuneSetAns { errorCode = 0 };
ans.setItemInfos.Add(new SetItemInfo());
var loadedAns = RoundTrip(ans);
Console.WriteLine($"  errorCode={loadedAns.errorCode} setItemInfos={loadedAns.setItemInfos.Count}");

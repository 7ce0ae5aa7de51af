using ProtoBuf;

namespace obritia.Game {
    /// <summary>
    /// Element of BossRaidInfo's boss lists. No caller reads or writes a member of it yet, so it
    /// declares none; an instance goes out as an empty message.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class BossRaidBossInfo {
    }
}

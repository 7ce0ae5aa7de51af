using ProtoBuf;

namespace obritia.Common {
    /// <summary>
    /// Element of JDSaveData_v1.PerCharData.items. No caller reads or writes a member of it
    /// yet, so it declares none; an instance goes out as an empty message.
    /// </summary>
    [ProtoContract]
    public class ItemInfo {
    }
}

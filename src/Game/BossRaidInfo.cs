/*
 * Holds boss raid state as a protobuf-net message: three lists of boss entries, a remaining time,
 * a closed flag and a season number. The lists are created once and filled in place when a message
 * is read, so callers read and change them through their getters rather than replacing them.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace obritia.Game {
    [global::ProtoBuf.ProtoContract()]
    public class BossRaidInfo {
        /// <summary>
        /// Never reassigned; protobuf-net adds the entries read from field 1 to this existing list,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo> _bossInfos = new global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo>();
        [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo> bossInfos {
            get { return this._bossInfos; }
        }

        private float _restTime;
        /// <summary>
        /// IsRequired makes the value written even when it is 0; FixedSize stores the float as four
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float restTime {
            get { return this._restTime; }
            set { this._restTime = value; }
        }
        private bool _closed;
        /// <summary>
        /// Also required, so false is written on every serialize rather than skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool closed {
            get { return this._closed; }
            set { this._closed = value; }
        }
        private uint _seasonNo = default(uint);
        /// <summary>
        /// With a default of 0 and IsRequired false, a season of 0 is left out of the output and
        /// reads back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint seasonNo {
            get { return this._seasonNo; }
            set { this._seasonNo = value; }
        }
        /// <summary>
        /// Handled in place like bossInfos, under field 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo> _awakenBossInfos = new global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo>();
        [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo> awakenBossInfos {
            get { return this._awakenBossInfos; }
        }

        /// <summary>
        /// Field 7, filled in place like the other lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo> _tomorrowBossInfos = new global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo>();
        [global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::obritia.Game.BossRaidBossInfo> tomorrowBossInfos {
            get { return this._tomorrowBossInfos; }
        }
    }

}

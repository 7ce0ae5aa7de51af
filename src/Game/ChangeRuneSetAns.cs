/*
 * Protobuf-net message holding a required uint error code as field 1 and a list of SetItemInfo
 * entries as field 2.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace obritia.Game {
    [ProtoContract]
    // 修改次元配置响应
    public class ChangeRuneSetAns {
        public ChangeRuneSetAns() {
            
        }
        
        private uint _errorCode;
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement)]
        public uint errorCode {
            get => this._errorCode;
            set => this._errorCode = value;
        }

        /// <summary>
        /// Created once and exposed without a setter, so callers and deserialization add entries to
        /// this same list.
        /// </summary>
        private readonly List<obritia.Common.SetItemInfo> _setItemInfos = new List<obritia.Common.SetItemInfo>();
        [ProtoMember(2, DataFormat = DataFormat.Default)]
        public List<obritia.Common.SetItemInfo> setItemInfos {
            get => this._setItemInfos;
        }
    }
}

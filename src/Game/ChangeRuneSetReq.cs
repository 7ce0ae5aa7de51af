/*
 * Protobuf-net request message with a single required uint field, setNo, as field 1.
 */
using ProtoBuf;

namespace obritia.Game {
    [ProtoContract]
    // 修改次元配置请求
    public class ChangeRuneSetReq {
        public ChangeRuneSetReq() {
            
        }
        
        private uint _setNo;
        /// <summary>
        /// IsRequired makes field 1 serialize even when setNo is zero.
        /// </summary>
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement)]
        public uint setNo {
            get => this._setNo;
            set => this._setNo = value;
        }
    }
}

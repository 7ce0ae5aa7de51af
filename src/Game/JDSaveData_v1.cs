/*
 * Defines the protobuf-net contract for game data saved on the device. The root object holds the
 * current character number, a run-day value, a star-grade reward flag and a list of per-character
 * records. Each per-character record carries progress numbers, its own lists of items, skills,
 * stages and set items, and an optional nested shop statistics object. protobuf-net reads and
 * writes through the public properties by their tag numbers. A tag must keep its type and meaning
 * across saves, or bytes written earlier decode into the wrong member.
 */
using System.Collections.Generic;
using System.ComponentModel;
using obritia.Common;
using ProtoBuf;


// user data saved on device database
namespace obritia.Game
{
	[ProtoContract]
	public class JDSaveData_v1
	{
		[ProtoContract]
		public class PerCharData
		{
			/// <summary>
			/// List properties have no setter: each list is created with its object and
			/// protobuf-net fills it in place when reading, so callers add and remove entries
			/// rather than replacing the list.
			/// </summary>
			[ProtoMember(1)]
			public List<SetItemInfo> setItemInfos
			{
				get
				{
					return this._setItemInfos;
				}
			}

				
			/// <summary>
			/// IsRequired makes protobuf-net write the value even when it equals the default, so a
			/// tower level of zero is still present in the saved bytes.
			/// </summary>
			[ProtoMember(2, IsRequired = true)]
			public uint towerLevel
			{
				get
				{
					return this._towerLevel;
				}
				set
				{
					this._towerLevel = value;
				}
			}


			[ProtoMember(4, IsRequired = true)]
			public uint towerBestScore
			{
				get
				{
					return this._towerBestScore;
				}
				set
				{
					this._towerBestScore = value;
				}
			}
			
			
			// PlayerCharacterData
            // charName
			[ProtoMember(10, IsRequired = true)]
			public string name
			{
				get
				{
					return this._name;
				}
				set
				{
					this._name = value;
				}
			}


			// level
			[ProtoMember(12, IsRequired = true)]
			public uint level
			{
				get
				{
					return this._level;
				}
				set
				{
					this._level = value;
				}
			}


			// exp
			[ProtoMember(14, IsRequired = true)]
			public uint exp
			{
				get
				{
					return this._exp;
				}
				set
				{
					this._exp = value;
				}
			}


			[ProtoMember(16)]
			public List<ItemInfo> items
			{
				get
				{
					return this._items;
				}
			}

			
			// 슬롯, 스킬 초기화용
			// CharClass
			[ProtoMember(17, IsRequired = true)]
			public uint classType
			{
				get
				{
					return this._classType;
				}
				set
				{
					this._classType = value;
				}
			}
		
		
			// 몇번째 객체인지
			[ProtoMember(18, IsRequired = true)]
			public uint slotNo
			{
				get
				{
					return this._slotNo;
				}
				set
				{
					this._slotNo = value;
				}
			}


			[ProtoMember(19)]
			public List<SkillInfo> skills
			{
				get
				{
					return this._skills;
				}
			}


			// 현재 몇스테이지인지
			[ProtoMember(20, IsRequired = true)]
			public uint curStageNo
			{
				get
				{
					return this._curStageNo;
				}
				set
				{
					this._curStageNo = value;
				}
			}


			[ProtoMember(21, IsRequired = true)]
			public bool dirtyInven
			{
				get
				{
					return this._dirtyInven;
				}
				set
				{
					this._dirtyInven = value;
				}
			}


			[ProtoMember(22, IsRequired = true)]
			public bool dirtySkill
			{
				get
				{
					return this._dirtySkill;
				}
				set
				{
					this._dirtySkill = value;
				}
			}


			// charNo
			[ProtoMember(23, IsRequired = true)]
			public uint charNo
			{
				get
				{
					return this._charNo;
				}
				set
				{
					this._charNo = value;
				}
			}


			[ProtoMember(24)]
			public List<StageInfo> stages
			{
				get
				{
					return this._stages;
				}
			}

			
			[ProtoMember(26, IsRequired = true)]
			public uint invenSize
			{
				get
				{
					return this._invenSize;
				}
				set
				{
					this._invenSize = value;
				}
			}
			
			[ProtoMember(27)]
			public List<uint> relocDirtySkills
			{
				get
				{
					return this._relocDirtySkills;
				}
			}

			[ProtoMember(28, IsRequired = true)]
			public uint towerRestTryCount
			{
				get
				{
					return this._towerRestTryCount;
				}
				set
				{
					this._towerRestTryCount = value;
				}
			}

			/// <summary>
			/// Unlike the other members this one is optional with a null default: nothing is
			/// written while no statistics object is set, and reading data without tag 29 leaves
			/// the property null, so callers must check before use.
			/// </summary>
			[ProtoMember(29, IsRequired = false), DefaultValue(null)]
			public obritia.Shop.Statistics statistics
			{
				get
				{
					return this._statistics;
				}
				set
				{
					this._statistics = value;
				}
			}

			[ProtoMember(30)]
			public List<ulong> newItemIIDs
			{
				get
				{
					return this._newItemIIDs;
				}
			}

		#region protobuf member
			/// <summary>
			/// Scalar backing fields start at their type defaults (zero, false, null) until a
			/// setter or deserialization assigns them.
			/// </summary>
			private uint _towerLevel;
			private uint _towerBestScore;
			private string _name;
			private uint _level;
			private uint _exp;
			private uint _classType;
			private uint _slotNo;
			private uint _curStageNo;
			private bool _dirtyInven;
			private bool _dirtySkill;
			private uint _charNo;
			private uint _invenSize;
			private uint _towerRestTryCount;
			private obritia.Shop.Statistics _statistics;
			/// <summary>
			/// Readonly fixes only the list reference; the contents stay mutable, and every new
			/// record starts with six empty lists rather than null.
			/// </summary>
			private readonly List<SetItemInfo> _setItemInfos = new List<SetItemInfo>();
			private readonly List<ItemInfo> _items = new List<ItemInfo>();
			private readonly List<SkillInfo> _skills = new List<SkillInfo>();
			private readonly List<StageInfo> _stages = new List<StageInfo>();
			private readonly List<uint> _relocDirtySkills = new List<uint>();
			private readonly List<ulong> _newItemIIDs = new List<ulong>();
		#endregion
		}

		
		/// <summary>
		/// Nothing here rejects duplicate slotNo or charNo values, or checks that curCharNo matches
		/// the charNo of any entry.
		/// </summary>
		[ProtoMember(7)]
		public List<PerCharData> chars
		{
			get
			{
				return this._chars;
			}
		}

		
		[ProtoMember(9, IsRequired = true)]
		public uint curCharNo
		{
			get
			{
				return this._curCharNo;
			}
			set
			{
				this._curCharNo = value;
			}
		}

        // 서버에 저장하진 않지만 프로그램 종료시에도 유지시키기 위해 무조건 저장
		[ProtoMember(13, IsRequired = true)]
		public uint lastRunDay
		{
			get
			{
				return this._lastRunDay;
			}
			set
			{
				this._lastRunDay = value;
			}
		}


        // 별 등급 게임 내 보상 수령 여부
        // 서버에 저장하지 않지만 프로그램 종료시에도 유지시키기 위해 무조건 저장
        [ProtoMember(15, IsRequired = true)]
        public bool recvStarGrade
        {
            get
            {
                return this._recvStarGrade;
            }
            set
            {
                this._recvStarGrade = value;
            }
        }

	#region protobuf member
		private uint _curCharNo;
		private uint _lastRunDay;
		private bool _recvStarGrade;
		private readonly List<PerCharData> _chars = new List<PerCharData>();
	#endregion
	}
}

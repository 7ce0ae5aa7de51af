/*
 * Holds play and gold-spending counters, saved as a protobuf-net contract inside the per-character
 * save record. Start counts cover normal, time-limited, tower and PvP stages, with separate PvP
 * win and loss tallies. The gold fields split spending by what it bought. Every member is a uint
 * with a plain getter and setter, so incrementing and any overflow handling are left to the
 * caller.
 */
using ProtoBuf;

namespace obritia.Shop
{
	/// <summary>
	/// All thirteen members are IsRequired, so each is written even at zero and a freshly created
	/// object serializes every tag.
	/// </summary>
	[ProtoContract]
	public class Statistics
	{
		// 일반 스테이지
		[ProtoMember(1, IsRequired = true)]
		public uint normalStageStartCount
		{
			get
			{
				return this._normalStageStartCount;
			}
			set
			{
				this._normalStageStartCount = value;
			}
		}


		// 시간제한 스테이지
		[ProtoMember(2, IsRequired = true)]
		public uint timeAttackStartCount
		{
			get
			{
				return this._timeAttackStartCount;
			}
			set
			{
				this._timeAttackStartCount = value;
			}
		}


		// 타워
		[ProtoMember(3, IsRequired = true)]
		public uint towerStartCount
		{
			get
			{
				return this._towerStartCount;
			}
			set
			{
				this._towerStartCount = value;
			}
		}


		// PvP
		[ProtoMember(4, IsRequired = true)]
		public uint deathMatchStartCount
		{
			get
			{
				return this._deathMatchStartCount;
			}
			set
			{
				this._deathMatchStartCount = value;
			}
		}


		// 승
		[ProtoMember(5, IsRequired = true)]
		public uint deathMatchWinCount
		{
			get
			{
				return this._deathMatchWinCount;
			}
			// Wins, losses and deathMatchStartCount are set independently with no check between
			// them, so wins plus losses may differ from the start count.
			set
			{
				this._deathMatchWinCount = value;
			}
		}


		// 패
		[ProtoMember(6, IsRequired = true)]
		public uint deathMatchLoseCount
		{
			get
			{
				return this._deathMatchLoseCount;
			}
			set
			{
				this._deathMatchLoseCount = value;
			}
		}


        // 보유 물약
		// 물약 구입에 사용된 골드
		[ProtoMember(7, IsRequired = true)]
		public uint goldUseHealthPotion
		{
			get
			{
				return this._goldUseHealthPotion;
			}
			set
			{
				this._goldUseHealthPotion = value;
			}
		}


		[ProtoMember(8, IsRequired = true)]
		public uint goldUseManaPotion
		{
			get
			{
				return this._goldUseManaPotion;
			}
			set
			{
				this._goldUseManaPotion = value;
			}
		}

        // 보유 스킬
		// 마법책, 스킬박스 교환에 사용된 골드
		[ProtoMember(9, IsRequired = true)]
		public uint goldUseSkill
		{
			get
			{
				return this._goldUseSkill;
			}
			set
			{
				this._goldUseSkill = value;
			}
		}


		// 아이템 강화에 사용된 골드
		[ProtoMember(10, IsRequired = true)]
		public uint goldUseEnchant
		{
			get
			{
				return this._goldUseEnchant;
			}
			set
			{
				this._goldUseEnchant = value;
			}
		}


		// 아이템 구입에 사용된 골드
		[ProtoMember(11, IsRequired = true)]
		public uint goldUseBuyItem
		{
			get
			{
				return this._goldUseBuyItem;
			}
			set
			{
				this._goldUseBuyItem = value;
			}
		}
		
		
		// 복주머니(사기석) 구입에 사용된 골드
		[ProtoMember(12, IsRequired = true)]
		public uint goldUseStone
		{
			get
			{
				return this._goldUseStone;
			}
			set
			{
				this._goldUseStone = value;
			}
		}


		// 합성주머니 구입에 사용된 골드
		[ProtoMember(13, IsRequired = true)]
		public uint goldUseComposition
		{
			get
			{
				return this._goldUseComposition;
			}
			set
			{
				this._goldUseComposition = value;
			}
		}
		
	#region protobuf member
		/// <summary>
		/// Fields default to zero, so a new object reports no starts and no gold spent until
		/// setters or deserialization fill them. Being uint, a spend total cannot go negative but
		/// tops out at uint.MaxValue.
		/// </summary>
		private uint _normalStageStartCount;
		private uint _timeAttackStartCount;
		private uint _towerStartCount;
		private uint _deathMatchStartCount;
		private uint _deathMatchWinCount;
		private uint _deathMatchLoseCount;
		private uint _goldUseHealthPotion;
		private uint _goldUseManaPotion;
		private uint _goldUseSkill;
		private uint _goldUseEnchant;
		private uint _goldUseBuyItem;
		private uint _goldUseStone;
		private uint _goldUseComposition;
	#endregion
	}
}

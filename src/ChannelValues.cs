/*
 * Small sortable value types for channel list columns; each implements IComparable so list sorting
 * can order them, and each formats itself for display.
 */
using System;

namespace pcmp
{
	#region ステータス
	/// <summary>
	/// リスナー数とリレー数
	/// </summary>
	[Serializable]
	public class Status : IComparable
	{
		private int _listener;
		private int _relay;

		public Status(int total, int relays)
		{
			_listener = total;
			_relay = relays;
		}

		/// <summary>リスナー数(非公開の場合は負の値)</summary>
		public int Listener
		{
			get { return _listener; }
		}

		/// <summary>リレー数</summary>
		public int Relay
		{
			get { return _relay; }
		}

		public override string ToString()
		{
			return string.Format("{0}/{1}", _listener, _relay);
		}

		/// <summary>
		/// リスナー数、リレー数の順に比較する
		/// </summary>
		public int CompareTo(object obj)
		{
			Status other = obj as Status;
			// Any argument that is not a Status, including null, counts as smaller, so such
			// entries sort before every Status in ascending order.
			if (other == null) return 1;
			// Relay count only breaks ties: 10/2 against 10/5 has equal listeners, then 2 against
			// 5 gives a negative result.
			int result = _listener.CompareTo(other._listener);
			if (result != 0) return result;
			return _relay.CompareTo(other._relay);
		}
	}
	#endregion

	#region ビットレート
	/// <summary>
	/// ビットレート(kbps)
	/// </summary>
	[Serializable]
	public class Bitrate : IComparable
	{
		private int _bit;

		public Bitrate(int bit)
		{
			_bit = bit;
		}

		/// <summary>ビットレート(kbps)</summary>
		public int Bit
		{
			get { return _bit; }
		}

		public override string ToString()
		{
			return string.Format("{0} kbps", _bit);
		}

		public int CompareTo(object obj)
		{
			Bitrate other = obj as Bitrate;
			if (other == null) return 1;
			return _bit.CompareTo(other._bit);
		}
	}
	#endregion

	#region 配信時間
	/// <summary>
	/// 配信時間(時:分)
	/// </summary>
	[Serializable]
	public class CastTime : IComparable
	{
		private int _hours;
		private int _minutes;

		public CastTime()
			: this(0, 0)
		{
		}

		public CastTime(int hours, int minutes)
		{
			_hours = hours;
			_minutes = minutes;
		}

		public override string ToString()
		{
			// Minutes are padded to two digits, so 1 hour 5 minutes shows as 1:05.
			return string.Format("{0}:{1:00}", _hours, _minutes);
		}

		/// <summary>
		/// 合計の分数で比較する
		/// </summary>
		public int CompareTo(object obj)
		{
			CastTime other = obj as CastTime;
			if (other == null) return 1;
			// Both sides become total minutes first, so 1:05 (65) sorts before 0:70 (70) even
			// though its hour field is larger.
			return (_hours * 60 + _minutes).CompareTo(other._hours * 60 + other._minutes);
		}
	}
	#endregion
}

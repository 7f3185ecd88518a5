/*
 * Holds one channel's listing data and classifies it against user settings. MatchNG and MatchFav
 * each scan a settings array in order and stop at the first enabled entry that matches. They
 * record the result in MatchStatus; MatchFav also records FavIndex and Sound. MatchFilter then
 * combines MatchStatus, State and Diff with a tab's bitrate and text conditions to decide whether
 * the channel belongs in that tab. Both match methods overwrite MatchStatus, so whichever runs
 * last decides what MatchFilter sees. ListViewColumnTextAttribute attaches a header label to the
 * displayed properties.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace pcmp
{
	/// <summary>
	/// チャンネル情報構造体
	/// </summary>
	[Serializable]
	public class Channel : ICloneable
	{
		#region コンストラクタ

		/// <summary>
		/// 新規インスタンスを作成
		/// </summary>
		public Channel()
		{
			// Every string property starts as empty rather than null. This lets the matching
			// methods call Contains and IndexOf on them directly; calling Contains on a null field
			// would throw NullReferenceException.
			ChannelName = String.Empty;
			Detail = String.Empty;
			Type = String.Empty;
			Playing = String.Empty;
			Desc = String.Empty;
			ContactUrl = String.Empty;
			StreamUrl = String.Empty;
			DirectStreamUrl = String.Empty;
			ChatUrl = String.Empty;
			StatUrl = String.Empty;
			YPUrl = String.Empty;
			Comment = String.Empty;
			YPName = String.Empty;
			Alt = String.Empty;
			ID = String.Empty;
			GetTime = String.Empty;
			Sound = String.Empty;

			// -1 means no favorite entry matched. MatchFav restores this value whenever it finds
			// no match.
			FavIndex = -1;
			Diff = ChannelDiff.None;
			this.Status = new Status(0, 0);
			BitRate = new Bitrate(0);
			Time = new CastTime();

			// Stays None until MatchNG or MatchFav has run, so MatchFilter's Favorite and NG tabs
			// reject a channel that was never evaluated.
			MatchStatus = Setting.MatchStatus.None;

			DispStyle = new Setting.DisplayStyle();
		}

		#endregion

		#region プロパティ

		#region State

		/// <summary>
		/// Treated as a flags value: MatchFilter tests the Broadcasting bit with a bitwise AND, so
		/// other bits may be set alongside it.
		/// </summary>
		private ChannelState _state;

		/// <summary>
		/// チャンネルの状態を取得/設定
		/// </summary>
		public ChannelState State
		{
			get { return _state; }
			set { _state = value; }
		}

		#endregion

		#region DispStyle

		private Setting.DisplayStyle _dispStyle;

		/// <summary>
		/// 表示スタイルを取得/設定
		/// </summary>
		public Setting.DisplayStyle DispStyle
		{
			get { return _dispStyle; }
			set { _dispStyle = value; }
		}

		#endregion

		#region MatchStatus

		private Setting.MatchStatus _matchStatus;

		/// <summary>
		/// フィルター一致状態を取得/設定
		/// </summary>
		public Setting.MatchStatus MatchStatus
		{
			get { return _matchStatus; }
			set { _matchStatus = value; }
		}

		#endregion

		#region FavIndex

		/// <summary>
		/// Position of the matching entry in the array last passed to MatchFav. It is only
		/// meaningful against that same array.
		/// </summary>
		private int _favIndex;

		/// <summary>
		/// お気に入り設定一致インデックスを取得/設定
		/// </summary>
		public int FavIndex
		{
			get { return _favIndex; }
			set { _favIndex = value; }
		}

		#endregion

		#region StateImageIndex

		private int _stateImageIndex;

		/// <summary>
		/// チェック状態のイメージリスト上のイメージのインデックスを取得/設定
		/// </summary>
		public int StateImageIndex
		{
			get { return _stateImageIndex; }
			set { _stateImageIndex = value; }
		}

		#endregion

		#region 前回との差異

		/// <summary>
		/// MatchFilter's New tab admits only channels whose Diff equals ChannelDiff.New.
		/// </summary>
		private ChannelDiff _diff;

		/// <summary>
		/// 前回取得データとの差異を取得/設定
		/// </summary>
		[ListViewColumnText("*")] // ヘッダ表示用
		public ChannelDiff Diff
		{
			get { return _diff; }
			set { _diff = value; }
		}

		#endregion

		#region 番号

		private int _no;

		/// <summary>
		/// 番号を取得/設定
		/// </summary>
		[ListViewColumnText("No")] // ヘッダ表示用
		public int No
		{
			get { return _no; }
			set { _no = value; }
		}

		#endregion

		#region チャンネル名

		private String _channelName;

		/// <summary>
		/// チャンネル名を取得/設定
		/// </summary>
		[ListViewColumnText("チャンネル名")] // ヘッダ表示用
		public String ChannelName
		{
			get { return _channelName; }
			set { _channelName = value; }
		}

		#endregion

		#region 詳細

		private String _detail;

		/// <summary>
		/// 詳細を取得/設定
		/// </summary>
		[ListViewColumnText("詳細")] // ヘッダ表示用
		public String Detail
		{
			get { return _detail; }
			set { _detail = value; }
		}

		#endregion

		#region コメント

		private String _comment;
        
		/// <summary>
		/// コメントを取得/設定
		/// </summary>
		[ListViewColumnText("コメント")] // ヘッダ表示用
		public String Comment
		{
			get { return _comment; }
			set { _comment = value; }
		}

		#endregion

		#region ステータス

		private Status _status;

		/// <summary>
		/// ステータスを取得/設定
		/// </summary>
		[ListViewColumnText("ステータス")] // ヘッダ表示用
		public Status Status
		{
			get { return _status; }
			set { _status = value; }
		}

		#endregion

		#region ビットレート

		private Bitrate _bitRate;

		/// <summary>
		/// ビットレートを取得/設定
		/// </summary>
		[ListViewColumnText("ビットレート")] // ヘッダ表示用
		public Bitrate BitRate
		{
			get { return _bitRate; }
			set { _bitRate = value; }
		}

		#endregion

		#region タイプ

		private String _type;

		/// <summary>
		/// タイプを取得/設定
		/// </summary>
		[ListViewColumnText("タイプ")] // ヘッダ表示用
		public String Type
		{
			get { return _type; }
			set { _type = value; }
		}

		#endregion

		#region コンタクトURL

		private String _contactUrl;

		/// <summary>
		/// コンタクトURLを取得/設定
		/// </summary>
		[ListViewColumnText("コンタクトURL")] // ヘッダ表示用
		public String ContactUrl
		{
			get { return _contactUrl; }
			set { _contactUrl = value; }
		}

		#endregion

		#region ストリームURL

		private String _streamUrl;

		/// <summary>
		/// ストリームURLを取得/設定
		/// </summary>
		[ListViewColumnText("ストリームURL")] // ヘッダ表示用
		public String StreamUrl
		{
			get { return _streamUrl; }
			set { _streamUrl = value; }
		}

		#endregion

		#region チャットURL

		private String _chatUrl;
        
		/// <summary>
		/// チャットURLを取得/設定
		/// </summary>
		[ListViewColumnText("チャットURL")] // ヘッダ表示用
		public String ChatUrl
		{
			get { return _chatUrl; }
			set { _chatUrl = value; }
		}

		#endregion

		#region 統計URL

		private String _statUrl;

		/// <summary>
		/// 統計URLを取得/設定
		/// </summary>
		[ListViewColumnText("統計URL")] // ヘッダ表示用
		public String StatUrl
		{
			get { return _statUrl; }
			set { _statUrl = value; }
		}

		#endregion

		#region Playing

		private String _playing;

		/// <summary>
		/// Playingを取得/設定
		/// </summary>
		[ListViewColumnText("Playing")] // ヘッダ表示用
		public String Playing
		{
			get { return _playing; }
			set { _playing = value; }
		}

		#endregion

		#region ジャンル

		private String _desc;

		/// <summary>
		/// ジャンル情報を取得/設定
		/// </summary>
		[ListViewColumnText("ジャンル")] // ヘッダ表示用
		public String Desc
		{
			get { return _desc; }
			set { _desc = value; }
		}

		#endregion

		#region ダイレクトストリームURL

		private String _directStreamUrl;

		/// <summary>
		/// ダイレクトストリームのURLを取得/設定
		/// </summary>
		[ListViewColumnText("ダイレクトストリームURL")] // ヘッダ表示用
		public String DirectStreamUrl
		{
			get { return _directStreamUrl; }
			set { _directStreamUrl = value; }
		}

		#endregion

		#region YPURL

		private String _yPUrl;
        
		/// <summary>
		/// YellowPageのURLを取得/設定
		/// </summary>
		[ListViewColumnText("YPURL")] // ヘッダ表示用
		public String YPUrl
		{
			get { return _yPUrl; }
			set { _yPUrl = value; }
		}

		#endregion
        
		#region YP

		private String _yPName;

		/// <summary>
		/// YellowPageを取得/設定
		/// </summary>
		[ListViewColumnText("YP")] // ヘッダ表示用
		public String YPName
		{
			get { return _yPName; }
			set { _yPName = value; }
		}

		#endregion

		#region ID

		private String _id;
        
		/// <summary>
		/// IDを取得/設定
		/// </summary>
		[ListViewColumnText("ID")] // ヘッダ表示用
		public String ID
		{
			get { return _id; }
			set { _id = value; }
		}

		#endregion

		#region Alt

		private String _alt;

		/// <summary>
		/// 代替チャンネル情報を取得/設定
		/// </summary>
		[ListViewColumnText("Alt")] // ヘッダ表示用
		public String Alt
		{
			get { return _alt; }
			set { _alt = value; }
		}

		#endregion

		#region 警告音

		/// <summary>
		/// Set by MatchFav from the matching favorite's SoundPath and reset to empty when no
		/// favorite matches.
		/// </summary>
		private String _sound;

		/// <summary>
		/// 警告音を取得/設定
		/// </summary>
		public String Sound
		{
			get { return _sound; }
			set { _sound = value; }
		}

		#endregion

		#region 取得時間

		private String _getTime;

		/// <summary>
		/// 取得時間を取得/設定
		/// </summary>
		[ListViewColumnText("取得時間")] // ヘッダ表示用
		public String GetTime
		{
			get { return _getTime; }
			set { _getTime = value; }
		}

		#endregion

		#region 配信時間

		private CastTime _time;

		/// <summary>
		/// 配信時間を取得/設定する
		/// </summary>
		[ListViewColumnText("配信時間")] // ヘッダ表示用
		public CastTime Time
		{
			get { return _time; }
			set { _time = value; }
		}

		#endregion

		#endregion

		/// <summary>
		/// MemberwiseClone copies fields one for one. Strings are immutable, so sharing them is
		/// harmless. If Status, Bitrate, CastTime or DisplayStyle are reference types, the clone
		/// and the original share those instances.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		/// <summary>
		/// NG設定に一致する場合該当するNG設定を返し、一致しない場合はnullを返す
		/// </summary>
		/// <param name="ngSettings"></param>
		/// <returns></returns>
		public Setting.NGSetting MatchNG(Setting.NGSetting[] ngSettings)
		{
			// A null array returns null at once and leaves MatchStatus as it was, unlike the
			// no-match path below.
			if (ngSettings == null) return null;

			// Array order is priority: the first enabled setting that matches is returned, and
			// later ones are never examined.
			foreach (Setting.NGSetting setting in ngSettings)
			{
				if (!setting.Enable) continue;
				
				// 複数項目を対象に評価する場合は、関連する文字列を1つにして、評価
				if (setting.SerachAfterConcat)
				{
					// Selected fields are joined with no separator, so a pattern can span a field
					// boundary. For example, ChannelName "ab" and Comment "cd" give "abcd", which
					// a search for "bc" matches.
					System.Text.StringBuilder str = new System.Text.StringBuilder();

					if (setting.SearchChannelName) str.Append(this.ChannelName);
					if (setting.SearchComment) str.Append(this.Comment);
					if (setting.SearchContactUrl) str.Append(this.ContactUrl);
					if (setting.SearchDetail) str.Append(this.Detail);
					if (setting.SearchYelloPageUrl) str.Append(this.YPUrl);

					if (setting.UseRegex)
					{
						// An invalid pattern makes the Regex constructor throw ArgumentException,
						// as does a null pattern, since ArgumentNullException derives from it. The
						// exception is swallowed and the loop moves on to the next setting.
						try
						{
							// Only the concatenated regex path ignores case. The per-field regex
							// path below and both Contains paths compare with case sensitivity.
							System.Text.RegularExpressions.Regex rx = 
								new Regex(setting.SearchString, RegexOptions.IgnoreCase);
							if (rx.IsMatch(str.ToString()))
							{
								MatchStatus = Setting.MatchStatus.NG;
								return setting;
							}
						}
						catch (System.ArgumentException)
						{}
					}
					else
					{
						if (str.ToString().Contains(setting.SearchString))
						{
							MatchStatus = Setting.MatchStatus.NG;
							return setting;
						}
					}
				}
				else
				{
					if (setting.UseRegex)
					{
						try
						{
							// The pattern is compiled once per setting and tried against fields in
							// a fixed order: ChannelName, Comment, ContactUrl, Detail, YPUrl. The
							// first enabled field that matches ends the search.
							System.Text.RegularExpressions.Regex rx = 
								new Regex(setting.SearchString);
							if (setting.SearchChannelName && rx.IsMatch(this.ChannelName))
							{
								MatchStatus = Setting.MatchStatus.NG;
								return setting;
							}
							if (setting.SearchComment && rx.IsMatch(this.Comment))
							{
								MatchStatus = Setting.MatchStatus.NG;
								return setting;
							}
							if (setting.SearchContactUrl && rx.IsMatch(this.ContactUrl))
							{
								MatchStatus = Setting.MatchStatus.NG;
								return setting;
							}
							if (setting.SearchDetail && rx.IsMatch(this.Detail))
							{
								MatchStatus = Setting.MatchStatus.NG;
								return setting;
							}
							if (setting.SearchYelloPageUrl && rx.IsMatch(this.YPUrl))
							{
								MatchStatus = Setting.MatchStatus.NG;
								return setting;
							}
						}
						catch (System.ArgumentException)
						{}
					}
					else
					{
						// Plain substring search with String.Contains, which is ordinal and
						// case-sensitive.
						if (setting.SearchChannelName && this.ChannelName.Contains(setting.SearchString))
						{
							MatchStatus = Setting.MatchStatus.NG;
							return setting;
						}
						if (setting.SearchComment && this.Comment.Contains(setting.SearchString))
						{
							MatchStatus = Setting.MatchStatus.NG;
							return setting;
						}
						if (setting.SearchContactUrl && this.ContactUrl.Contains(setting.SearchString))
						{
							MatchStatus = Setting.MatchStatus.NG;
							return setting;
						}
						if (setting.SearchDetail && this.Detail.Contains(setting.SearchString))
						{
							MatchStatus = Setting.MatchStatus.NG;
							return setting;
						}
						if (setting.SearchYelloPageUrl && this.YPUrl.Contains(setting.SearchString))
						{
							MatchStatus = Setting.MatchStatus.NG;
							return setting;
						}
					}
				}
			}

			// Reached only when the array is non-null and nothing matched. It clears any earlier
			// Favorite or NG status.
			MatchStatus = Setting.MatchStatus.None;
			return null;
		}

		/// <summary>
		/// お気に入り設定に一致する場合該当するお気に入り設定を返し、一致しない場合はnullを返す
		/// </summary>
		/// <param name="favSettings"></param>
		/// <returns></returns>
		public Setting.FavSetting MatchFav(Setting.FavSetting[] favSettings)
		{
			// A null array returns null and leaves MatchStatus, FavIndex and Sound untouched.
			if (favSettings == null) return null;

			StringBuilder str;

			// An indexed loop is used instead of foreach because the matched position must be
			// stored in FavIndex.
			for (int intIndex = 0; intIndex < favSettings.Length; intIndex++)
			{
				Setting.FavSetting setting = favSettings[intIndex];

				if (!setting.Enable) continue;

				if (setting.SerachAfterConcat)
				{
					// Joins fields the same way as MatchNG: no separators, and the same field
					// order.
					str = new StringBuilder();

					if (setting.SearchChannelName) str.Append(this.ChannelName);
					if (setting.SearchComment) str.Append(this.Comment);
					if (setting.SearchContactUrl) str.Append(this.ContactUrl);
					if (setting.SearchDetail) str.Append(this.Detail);
					if (setting.SearchYelloPageUrl) str.Append(this.YPUrl);

					if (setting.UseRegex)
					{
						try
						{
							System.Text.RegularExpressions.Regex rx = 
								new Regex(setting.SearchString, RegexOptions.IgnoreCase);
							if (rx.IsMatch(str.ToString()))
							{
								// A match sets three fields together: MatchStatus becomes
								// Favorite, FavIndex becomes the entry's position, and Sound takes
								// the entry's SoundPath. For example, if the third enabled-or-not
								// entry matches, FavIndex is 2, because disabled entries still
								// occupy positions.
								this.MatchStatus = Setting.MatchStatus.Favorite;
								this.FavIndex = intIndex;
								Sound = setting.SoundPath;
								return setting;
							}
						}
						catch (System.ArgumentException)
						{}
					}
					else
					{
						if (str.ToString().Contains(setting.SearchString))
						{
							this.MatchStatus = Setting.MatchStatus.Favorite;
							this.FavIndex = intIndex;
							Sound = setting.SoundPath;
							return setting;
						}
					}
				}
				else
				{
					if (setting.UseRegex)
					{
						try
						{
							System.Text.RegularExpressions.Regex rx = 
								new Regex(setting.SearchString);
							if (setting.SearchChannelName && rx.IsMatch(this.ChannelName))
							{
								this.MatchStatus = Setting.MatchStatus.Favorite;
								this.FavIndex = intIndex;
								Sound = setting.SoundPath;
								return setting;
							}
							if (setting.SearchComment && rx.IsMatch(this.Comment))
							{
								this.MatchStatus = Setting.MatchStatus.Favorite;
								this.FavIndex = intIndex;
								Sound = setting.SoundPath;
								return setting;
							}
							if (setting.SearchContactUrl && rx.IsMatch(this.ContactUrl))
							{
								this.MatchStatus = Setting.MatchStatus.Favorite;
								this.FavIndex = intIndex;
								Sound = setting.SoundPath;
								return setting;
							}
							if (setting.SearchDetail && rx.IsMatch(this.Detail))
							{
								this.MatchStatus = Setting.MatchStatus.Favorite;
								this.FavIndex = intIndex;
								Sound = setting.SoundPath;
								return setting;
							}
							if (setting.SearchYelloPageUrl && rx.IsMatch(this.YPUrl))
							{
								this.MatchStatus = Setting.MatchStatus.Favorite;
								this.FavIndex = intIndex;
								Sound = setting.SoundPath;
								return setting;
							}
						}
						catch (System.ArgumentException)
						{}
					}
					else
					{
						if (setting.SearchChannelName && this.ChannelName.Contains(setting.SearchString))
						{
							this.MatchStatus = Setting.MatchStatus.Favorite;
							this.FavIndex = intIndex;
							Sound = setting.SoundPath;
							return setting;
						}
						if (setting.SearchComment && this.Comment.Contains(setting.SearchString))
						{
							this.MatchStatus = Setting.MatchStatus.Favorite;
							this.FavIndex = intIndex;
							Sound = setting.SoundPath;
							return setting;
						}
						if (setting.SearchContactUrl && this.ContactUrl.Contains(setting.SearchString))
						{
							this.MatchStatus = Setting.MatchStatus.Favorite;
							this.FavIndex = intIndex;
							Sound = setting.SoundPath;
							return setting;
						}
						if (setting.SearchDetail && this.Detail.Contains(setting.SearchString))
						{
							this.MatchStatus = Setting.MatchStatus.Favorite;
							this.FavIndex = intIndex;
							Sound = setting.SoundPath;
							return setting;
						}
						if (setting.SearchYelloPageUrl && this.YPUrl.Contains(setting.SearchString))
						{
							this.MatchStatus = Setting.MatchStatus.Favorite;
							this.FavIndex = intIndex;
							Sound = setting.SoundPath;
							return setting;
						}
					}
				}
			}

			// All three outputs are reset together. Calling MatchFav after MatchNG therefore turns
			// an NG status back into None when no favorite matches.
			this.MatchStatus = Setting.MatchStatus.None;
			this.FavIndex = -1;
			Sound = String.Empty;
			return null;
		}

		/// <summary>
		/// Applies three checks in order: a category gate chosen by the tab's channel type, then
		/// the bitrate range, then the text condition. It returns true only if the text condition
		/// is satisfied as well.
		/// </summary>
		public bool MatchFilter(Setting.TabSetting tab)
		{
			// ChannelType is an int compared against casts of the enum. A value that matches no
			// case skips the category gate entirely.
			switch (tab.ChannelType)
			{
				case (int)Setting.TabChannelType.All: // 配信中
					// The All tab requires the Broadcasting flag to be set and excludes channels
					// marked NG.
					if ((this.State & ChannelState.Broadcasting) != ChannelState.Broadcasting || this.MatchStatus == Setting.MatchStatus.NG) return false;
					break;
				case (int)Setting.TabChannelType.Favorite: // お気に入り
					if (this.MatchStatus != Setting.MatchStatus.Favorite) return false;
					break;
				case (int)Setting.TabChannelType.New: // 新規チャンネルのみ
					if (this.Diff != ChannelDiff.New) return false;
					break;
				case (int)Setting.TabChannelType.NG: // NG
					if (this.MatchStatus != Setting.MatchStatus.NG) return false;
					break;
			}

			// ビットレート条件
			if (tab.Bitrate.Length > 0)
			{
				// Bitrate is read as "min-max", and a part that fails to parse is simply not
				// enforced. With "300-500", a bitrate of 250 or 600 is rejected and 400 passes.
				// With "300", only the minimum applies. With "-500", the first part is empty and
				// fails to parse, so only the maximum of 500 applies.
				String[] strFilterBitrates = tab.Bitrate.Split(new String[]{"-"}, StringSplitOptions.None);
				int intBitrate;
				if (Int32.TryParse(strFilterBitrates[0], out intBitrate))
				{
					if (this.BitRate.Bit < intBitrate) return false;
				}
				if (strFilterBitrates.Length > 1 && Int32.TryParse(strFilterBitrates[1], out intBitrate))
				{
					if (this.BitRate.Bit > intBitrate) return false;
				}
			}

			// 文章を結合して評価
			if (tab.ConcatAllStrings)
			{
				// The checked fields are joined without separators and tested once, so a condition
				// can match text that spans two fields.
				StringBuilder str = new StringBuilder();

				if (tab.CheckChannel) str.Append(this.ChannelName);
				if (tab.CheckComment) str.Append(this.Comment);
				if (tab.CheckGenre) str.Append(this.Desc);
				if (tab.CheckPlaying) str.Append(this.Playing);
				if (tab.CheckType) str.Append(this.Type);
				if (tab.CheckContact) str.Append(this.ContactUrl);

				return CheckChannelItem(tab, str.ToString());
			}
			else // 各文字列で評価
			{
				// Each checked field is tested separately, and any single match admits the
				// channel. If no Check flag is set, the method returns false.
				if (tab.CheckChannel) if (CheckChannelItem(tab, this.ChannelName)) return true;
				if (tab.CheckComment) if (CheckChannelItem(tab, this.Comment)) return true;
				if (tab.CheckGenre) if (CheckChannelItem(tab, this.Desc)) return true;
				if (tab.CheckPlaying) if (CheckChannelItem(tab, this.Playing)) return true;
				if (tab.CheckType) if (CheckChannelItem(tab, this.Type)) return true;
				if (tab.CheckContact) if (CheckChannelItem(tab, this.ContactUrl)) return true;

				return false;
			}
		}

		/// <summary>
		/// Tests one string against the tab's condition. In regex mode it honors IgnoreCase, and
		/// any exception, including a malformed pattern, yields false. The Regex is rebuilt on
		/// every call, once per field checked. In plain mode, IgnoreCase uses a current-culture
		/// case-insensitive IndexOf; otherwise it uses an ordinal Contains.
		/// </summary>
		private bool CheckChannelItem(Setting.TabSetting tab, String str)
		{
			if (tab.UseRegex)
			{
				try
				{
					Regex rx;

					if (tab.IgnoreCase)
						rx = new Regex(tab.Condition, RegexOptions.IgnoreCase);
					else
						rx = new Regex(tab.Condition);

					return rx.IsMatch(str);
				}
				catch (System.ArgumentException)
				{
					return false;
				}
				catch
				{
					return false;
				}
			}
			else
			{
				if (tab.IgnoreCase)
				{
					return (str.IndexOf(tab.Condition, StringComparison.CurrentCultureIgnoreCase) != -1);
				}
				else
				{
					return (str.Contains(tab.Condition));
				}
			}
		}
	}

	/// <summary>
	/// Only stores the header text given to it. The Channel properties it decorates supply labels
	/// such as "No" or "*", and Sound carries none.
	/// </summary>
	public class ListViewColumnTextAttribute : Attribute
	{
		private string _text;

		public ListViewColumnTextAttribute(string text) {
			_text = text;
		}

		public string Text {
			get { return _text; }
			set { _text = value; }
		}
	}
}

using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;

namespace pcmp.Setting
{
	#region プレーヤー情報
	/// <summary>
	/// プレーヤー情報
	/// </summary>
	[Serializable]
	public class PlayerSetting : SerializableSetting
	{
		private const string fileName = "PlayerSetting.xml";

		/// <summary>
		/// プレーヤータイプ
		/// </summary>
		public String Type = String.Empty;

		/// <summary>
		/// プレーヤーパス
		/// </summary>
		public String Path = String.Empty;
		
		/// <summary>
		/// プレーヤー起動引数
		/// </summary>
		public String Argument = "<stream /> <channelname />";
		
		/// <summary>
		/// PlayerSettingの新しいインスタンスを作る
		/// </summary>
		public PlayerSetting()
		{}

		/// <summary>
		/// SerializationInfoからオブジェクトを作成する
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public PlayerSetting(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serializer.Deserialize(this, info);
		}

		/// <summary>
		/// プレーヤー設定を保存する
		/// </summary>
		/// <param name="target"></param>
		public static void Save(PlayerSetting[] target)
		{
			// Writes the whole list as one file, replacing whatever the file held before.
			Serializer.Serialize(fileName, target, true);
		}
		
		/// <summary>
		/// プレーヤー設定を読み込む
		/// </summary>
		/// <returns></returns>
		public static PlayerSetting[] Load()
		{
			// The as-cast yields null when the stored object is not a PlayerSetting array.
			return Serializer.Deserialize(fileName, typeof(PlayerSetting[])) as PlayerSetting[];
		}
	}
	#endregion
}

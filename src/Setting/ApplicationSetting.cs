/*
 * Holds the main window's position, size and state, its dock layout and per-column list settings.
 * Each setting class runs both serialization directions through Serializer. Load reads the
 * settings from Application.xml and Save writes them back to it.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;
using DockState=WeifenLuo.WinFormsUI.Docking.DockState;

namespace pcmp.Setting {
	[Serializable]
	public abstract class SerializableSetting : ISerializable {
		public SerializableSetting() {
		}

		/// <summary>
		/// Because deserialization calls this constructor, each derived class declares its own
		/// (info, context) constructor that chains here, as ApplicationSetting and ColumnSetting
		/// do. Without it, the formatter cannot rebuild that type.
		/// </summary>
		public SerializableSetting(SerializationInfo info, StreamingContext context) {
			Serializer.Deserialize(this, info);
		}

		#region ISerializable メンバ
		public void GetObjectData(SerializationInfo info, StreamingContext context){
			Serializer.Serialize(this, info);
		}

		#endregion
	}

	[Serializable]
	public class ApplicationSetting : SerializableSetting {
		private const string fileName = "Application.xml";

		public int WindowPosX;
		public int WindowPosY;
		// 保存前に読まれても0×0のウィンドウにならないよう、フォームの既定の大きさ
		public int WindowHeight = 433;
		public int WindowWidth = 594;
		public FormWindowState WindowState;
		/// <summary>
		/// Like the portions below, this default stays in effect until Serializer fills the object
		/// from a saved file.
		/// </summary>
		public DockState DockState = DockState.DockBottom;

		public double DockTopPortion = 0.25;
		public double DockBottomPortion = 0.25;

		public double DockRightPortion = 0.25;
		public double DockLeftPortion = 0.25;

		/// <summary>
		/// Stays null until it is assigned or loaded, so readers must handle a missing array.
		/// </summary>
		public ColumnSetting[] Columns;
		
		public ApplicationSetting() {
		}

		public ApplicationSetting(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}

		public void Save() {
			// The file name has no directory, so it is saved under StartupPath\Config.
			Serializer.Serialize(fileName, this, true);
		}

		public static ApplicationSetting Load() {
			// The cast throws InvalidCastException if the stored object is not an
			// ApplicationSetting.
			return (ApplicationSetting)Serializer.Deserialize(fileName, typeof(ApplicationSetting));
		}
	}

	[Serializable]
	public class ColumnSetting : SerializableSetting {
		public int Width;
		public bool Visible;
		public string DisplayText;
		public int DisplayIndex;

		public ColumnSetting() {
		}

		public ColumnSetting(SerializationInfo info, StreamingContext context) :
			base(info, context) {
		}
	}
}

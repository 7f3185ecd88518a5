/*
 * Holds one external tool entry: a name, a path, argument text and a type code that defaults to
 * ToolType.exe. The whole list is stored as an array in Tools.xml through Serializer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;


namespace pcmp.Setting
{
    [Serializable()]
    public class ToolSetting : SerializableSetting
    {
        public string Name = string.Empty;
        public string Path = string.Empty;
        public string Argument = string.Empty;
        public int Type = ToolType.exe;

        public ToolSetting()
        {
        }

        /// <summary>
        /// Called by runtime serialization to rebuild an instance from stored values.
        /// </summary>
        public ToolSetting(SerializationInfo info, StreamingContext context)
        {
            Serializer.Deserialize(this, info);
        }

        public static void Save(ToolSetting[] target)
        {
            Serializer.Serialize("Tools.xml", target, true);
        }

        public static ToolSetting[] Load()
        {
            return Serializer.Deserialize("Tools.xml", typeof(ToolSetting[])) as ToolSetting[];
        }
    }
}

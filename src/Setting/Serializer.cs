/*
 * Reads and writes settings objects with SoapFormatter in a Config folder under
 * Application.StartupPath, and supplies a pair of helpers that copy an object's public instance
 * fields into a SerializationInfo and back, skipping fields marked NonSerialized. Errors while
 * opening, writing or reading the stream are caught: a failed save is only traced and a failed
 * load returns null. The helpers work as a pair, since values are keyed by field name and enums
 * and Fonts are stored converted.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace pcmp.Setting
{
    /// <summary>
    /// XMLSerializerのラッパクラス。オブジェクトの性格にあわせて容易に保存/読み込みをす る関数を提供する。
    /// </summary>
    public static class Serializer
    {
        #region Serialize Method

        /// <summary>
        /// ファイルにオブジェクトをシリアライズする。<para />　
        /// 　SerializableSettingオブジェクのみ復元情報を作成する場合は
        /// <c>ISerializable</c>の仕様にあわせて設定を保存する。
        /// SerializableSettingオブジェクトでない場合は各々のフィールドに記載された
        /// NonSerializedAttributeをチェックしてシリアライズされていない
        /// フィールドを設定ファイルに保存する。　<para />
        /// 　参照(コレクションやクラス)などは保存されない。
        /// </summary>
        /// <param name="file">保存先</param>
        /// <param name="saveObj">保存するオブジェクト</param>
        public static void Serialize( string file , object saveObj , bool filenameonly )
        {
            Trace.WriteLine( "設定の保存開始 : " + file );
            // Checked before the try, so a null object reaches the caller as ArgumentNullException
            // while stream errors below are swallowed.
            if( saveObj == null )
                throw new ArgumentNullException();
            if( filenameonly ) {
                // E.g. "NG.xml" becomes <StartupPath>\Config\NG.xml; with filenameonly false the
                // path is used as given and no folder is created.
                file = Path.Combine( Application.StartupPath , "Config\\" + file );
                if( !System.IO.Directory.Exists( Path.GetDirectoryName( file ) ) )
                    System.IO.Directory.CreateDirectory( Path.GetDirectoryName( file ) );
            }
            FileStream fs = null;
            try {
                SoapFormatter formatter = new SoapFormatter();
                // FileMode.Create replaces any existing file.
                fs = new FileStream( file , FileMode.Create );
                formatter.Serialize( fs , saveObj );
                Trace.WriteLine( "設定の保存成功 : " + file );
            } catch( Exception e ) {
                // Failure ends here: the caller gets no exception or result, only the trace lines.
                Trace.WriteLine( e.Message );
                Trace.WriteLine( "設定の保存失敗 : " + file );

            } finally {
                if( fs != null )
                    fs.Close();
            }

        }

        /// <summary>
        /// <c>GetObjectData()</c>で情報を復元する、ただし<c>NonSerializedAttribute</c>を
        /// つけたものは除く。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="info"></param>
        public static void Serialize( object obj , SerializationInfo info )
        {
            // Only public instance fields are visited, inherited ones included; properties and
            // non-public fields are not written.
            FieldInfo[] fields = obj.GetType().GetFields(
                BindingFlags.Instance | BindingFlags.Public );
            foreach( FieldInfo field in fields ) {
                //  NonSerializedAttributeを持つ場合は除外
                if( field.GetCustomAttributes( typeof( NonSerializedAttribute ) , false ).Length != 0 )
                    continue;

                // Each field has its own try, so a value that cannot be added is left out and the
                // rest are still written.
                try {
                    object val = field.GetValue( obj );
                    // Enums are stored as numbers and fonts as text: Mono's SoapFormatter reads an
                    // enum value, also a font's unit and style, back as the enum's default.
                    if( val is Enum )
                        val = Convert.ToInt32( val );
                    else if( val is System.Drawing.Font )
                        val = new System.Drawing.FontConverter().ConvertToInvariantString( val );
                    info.AddValue( field.Name , val );
                } catch( Exception ) { }
            }
        }

        #endregion

        #region Deserialize Method
        /// <summary>
        /// ファイルからオブジェクトをデシリアライズする。
        /// 　ISerializableの仕様にしたがった設定情報の保存は行わない。
        /// 言い方を変えればSerializableSettingオブジェクトには使用できない。
        /// </summary>
        /// <param name="file">保存先</param>
        public static object Deserialize( string file , Type objType )
        {
            Trace.WriteLine( "設定の読み込み開始 : " + file );
            // The Config prefix is always added here, unlike Serialize, where it depends on
            // filenameonly.
            string path = Path.Combine( Application.StartupPath , "Config\\" + file );

            FileStream fs = null;
            object obj = null;
            try {
                SoapFormatter formatter = new SoapFormatter();
                // FileMode.Open throws when the file is missing, which lands in the catch and
                // yields null.
                fs = new FileStream( path , FileMode.Open );
                obj = formatter.Deserialize( fs );
                Trace.WriteLine( "設定の読み込み成功 : " + file );
            } catch( Exception e ) {
                Trace.WriteLine( e.Message );
                Trace.WriteLine( "設定の読み込み失敗 : " + file );
                // The finally block still closes the stream after this return.
                return null;
            } finally {
                if( fs != null )
                    fs.Close();
            }
            return obj;
        }

        /// <summary>
        /// <c>GetObjectDat()</c>で情報を復元する、ただし<c>NonSerializedAttribute</c>を
        /// つけたものは除く。
        /// </summary>
        /// <param name="info"></param>
        public static void Deserialize( object obj , SerializationInfo info )
        {
            FieldInfo[] fields = obj.GetType().GetFields(
                BindingFlags.Instance | BindingFlags.Public );
            // Walks the same public, non-NonSerialized fields as Serialize, looking each up by
            // field name.
            foreach( FieldInfo field in fields ) {
                //  NonSerializedAttributeを持つ場合は除外
                if( field.GetCustomAttributes( typeof( NonSerializedAttribute ) , false ).Length != 0 )
                    continue;

                try {
                    object val;
                    // Enum fields are read as Int32 and mapped back, e.g. a stored 1 for a
                    // MatchStatus field gives NG.
                    if( field.FieldType.IsEnum )
                        val = Enum.ToObject( field.FieldType , info.GetInt32( field.Name ) );
                    else if( field.FieldType == typeof( System.Drawing.Font ) ) {
                        // Files written before fonts were stored as text hold the font itself.
                        val = info.GetValue( field.Name , typeof( object ) );
                        // A string is parsed back into a Font; any other stored object is assigned
                        // as it is.
                        if( val is string )
                            val = new System.Drawing.FontConverter().ConvertFromInvariantString( (string)val );
                    }
                    else
                        val = info.GetValue( field.Name , field.FieldType );
                    // A missing name or a mismatched type throws and is ignored, so that field
                    // keeps whatever value it held before.
                    field.SetValue( obj , val );
                } catch( Exception ) { }
            }
        }




        #endregion
    }
}

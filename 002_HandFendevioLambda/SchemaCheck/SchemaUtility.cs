using System;
using System.IO;
using System.Xml;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>
    /// スキーマファイルのユーティリティ
    /// </summary>
    public static class SchemaUtility
    {
        /// <summary>スキーマファイル</summary>
        public const string SCHEMAFILE = "Schema.xml";
        /// <summary>既定値以外のスキーマファイル</summary>
        public const string NONDEFAULTFILE = "nondefault.xml";

        /// <summary>
        /// スキーマファイルの名前とバージョンをカンマ区切りで返します。
        /// 0-1番目が Schema.xml、8-9番目が nondefault.xml の名前とバージョンで、2-7番目は空です。
        /// ファイルはプログラムと同じフォルダにあり、バージョンはルート要素の version 属性です。
        /// ファイルがない場合は例外になります。
        /// </summary>
        /// <param name="dataManager_">申告データ（開いていなければ null）</param>
        /// <returns>名前,バージョン,,,,,,,名前,バージョン</returns>
        public static string GetSchemaFileVersion(DataManager dataManager_)
        {
            string[] fields = new string[10];
            fields[0] = SCHEMAFILE;
            fields[1] = GetVersion(SCHEMAFILE);
            fields[8] = NONDEFAULTFILE;
            fields[9] = GetVersion(NONDEFAULTFILE);
            return string.Join(",", fields);
        }

        /// <summary>
        /// スキーマファイルのバージョン（ルート要素の version 属性）を返します。
        /// </summary>
        /// <param name="fileName_">ファイル名</param>
        private static string GetVersion(string fileName_)
        {
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName_));
            return document.DocumentElement.GetAttribute("version");
        }
    }
}

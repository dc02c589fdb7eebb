using System;
using System.IO;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda
{
    /// <summary>利用者とシステムの設定</summary>
    public class Setting
    {
        /// <summary>申告データを保存するフォルダ</summary>
        public string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Shohi26");
        public bool IsTooltipShow = true;
        public bool IsDebugMode;
        public string ZeirishiHojinName = string.Empty;
        public string ZeirishiKatagaki = string.Empty;
        public string ZeirishiName = string.Empty;
        public string ZeirishiTel1 = string.Empty;
        public string ZeirishiTel2 = string.Empty;
        public string ZeirishiTel3 = string.Empty;
        /// <summary>ヘルプ（PDF）のファイル（フォルダを含まなければプログラムと同じフォルダ）</summary>
        public string HelpFile = "Shohi26Help.pdf";
    }

    /// <summary>
    ///   設定を１つの設定ファイル（アプリケーションデータの Shohi26/Setting.xml）で管理します。
    /// </summary>
    public class ConfigManager
    {
        private static ConfigManager instance;

        /// <summary>設定ファイル</summary>
        public static readonly string SettingFile = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Shohi26"), "Setting.xml");

        public Setting Setting { get; private set; }

        private ConfigManager()
        {
            Setting = new Setting();
            if (File.Exists(SettingFile))
            {
                using (StreamReader reader = new StreamReader(SettingFile))
                {
                    Setting = (Setting)new XmlSerializer(typeof(Setting)).Deserialize(reader);
                }
            }
        }

        public static ConfigManager GetInstance()
        {
            if (instance == null)
            {
                instance = new ConfigManager();
            }
            return instance;
        }

        /// <summary>設定ファイルに保存します</summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingFile));
            using (StreamWriter writer = new StreamWriter(SettingFile))
            {
                new XmlSerializer(typeof(Setting)).Serialize(writer, Setting);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>
    /// スキーマチェックの１件の結果
    /// </summary>
    public class SchemaError
    {
        /// <summary>帳票ID</summary>
        public string FormID { get; set; }
        /// <summary>項目名</summary>
        public string FieldName { get; set; }
        /// <summary>項目の表示名</summary>
        public string Caption { get; set; }
        /// <summary>内容</summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// 申告データの項目をスキーマファイル（Schema.xml）の帳票ごとの定義で検査します。
    /// 定義は &lt;Form ID="帳票ID"&gt; の中の &lt;Field Name="項目名" Caption="表示名" Required="true" Number="true" /&gt; で、
    /// Required は入力が必要、Number は数値であることを表します。
    /// </summary>
    public static class SchemaChecker
    {
        /// <summary>
        /// 帳票を検査します。
        /// </summary>
        /// <param name="dataManager_">申告データ</param>
        /// <param name="formIDs_">検査する帳票（申告データの帳票メニューにある帳票）</param>
        /// <returns>検査で見つかった問題（帳票・項目の順）</returns>
        public static List<SchemaError> Check(DataManager dataManager_, ICollection<string> formIDs_)
        {
            List<SchemaError> errors = new List<SchemaError>();
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SchemaUtility.SCHEMAFILE));
            foreach (XmlElement form in document.DocumentElement.SelectNodes("Form"))
            {
                string formID = form.GetAttribute("ID");
                if (!formIDs_.Contains(formID))
                {
                    continue;
                }
                foreach (XmlElement field in form.SelectNodes("Field"))
                {
                    string name = field.GetAttribute("Name");
                    string value = dataManager_.Contains(name) ? dataManager_[name].S ?? string.Empty : string.Empty;
                    string message = null;
                    decimal number;
                    if (value.Length == 0)
                    {
                        if (field.GetAttribute("Required") == "true")
                        {
                            message = "入力されていません";
                        }
                    }
                    else if (field.GetAttribute("Number") == "true"
                             && !decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                    {
                        message = "数値ではありません";
                    }
                    if (message != null)
                    {
                        errors.Add(new SchemaError { FormID = formID, FieldName = name, Caption = field.GetAttribute("Caption"), Message = message });
                    }
                }
            }
            return errors;
        }
    }
}

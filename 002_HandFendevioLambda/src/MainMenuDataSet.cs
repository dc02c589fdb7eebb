/*
 * Defines the shape of the form menu as one MainMenu table whose columns are all written as XML
 * attributes, so each form is a single MainMenu element. New rows default to Visible true.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   帳票メニューのデータセット。MainMenu 表の１行が１帳票で、属性として
    ///   FormID（帳票ID）、Group（KIHON, SINKOKU, TODOKE, DENSHI）、Caption（帳票名）、
    ///   Order（表示順）、Visible（表示するか）を持ちます。シート名は FormID + "_" + Group です。
    /// </summary>
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet()
            : base("MainMenuDataSet")
        {
            DataTable table = Tables.Add("MainMenu");
            AddColumn(table, "FormID", typeof(string));
            AddColumn(table, "Group", typeof(string));
            AddColumn(table, "Caption", typeof(string));
            AddColumn(table, "Order", typeof(int));
            AddColumn(table, "Visible", typeof(bool)).DefaultValue = true;
        }

        private static DataColumn AddColumn(DataTable table_, string name_, Type type_)
        {
            DataColumn column = table_.Columns.Add(name_, type_);
            // Attribute mapping makes ReadXml and WriteXml use an attribute rather than a child
            // element for this column.
            column.ColumnMapping = MappingType.Attribute;
            return column;
        }
    }
}

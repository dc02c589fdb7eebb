/*
 * Serves as the base for a document's print class: subclasses add their DrawClass objects to
 * drawClasses, and callers read them in that order.
 */
using System.Collections;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   文書１つ分の印刷クラスです。派生クラスが帳票ごとの DrawClass を drawClasses に追加し、
    ///   その順に印刷されます。
    /// </summary>
    public class PrintClass
    {
        /// <summary>帳票ごとの DrawClass（印刷順）</summary>
        protected ArrayList drawClasses = new ArrayList();
        private readonly string id;

        protected PrintClass(string id_, DataManager dm_)
        {
            // Only the ID is kept; the data argument is not stored.
            id = id_;
        }

        protected PrintClass(string id_, DataSet ds_)
        {
            id = id_;
        }

        /// <summary>帳票ごとの DrawClass（印刷順）</summary>
        public ArrayList DrawClasses
        {
            get { return drawClasses; }
        }

        /// <summary>文書名（最初の帳票のレイアウトの名前）</summary>
        public string DocumentName
        {
            // When there is no DrawClass, the form ID is returned instead.
            get { return drawClasses.Count > 0 ? ((DrawClass)drawClasses[0]).DocumentName : id; }
        }
    }
}

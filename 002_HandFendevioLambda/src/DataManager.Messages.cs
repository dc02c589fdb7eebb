/*
 * Lazily creates the shared MessageManager on first read, unless one was assigned first; assigning
 * null makes the next read create a fresh one.
 */
namespace Hand.Fendevio.Lambda
{
    public partial class DataManager
    {
        private MessageManager messageMan;

        /// <summary>フレームワーク共通のメッセージカタログ（初めて使う時に読み込みます）</summary>
        public MessageManager MessageMan
        {
            get
            {
                if (messageMan == null)
                {
                    messageMan = new MessageManager();
                }
                return messageMan;
            }
            set { messageMan = value; }
        }
    }
}

using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   メインウィンドウ
    /// </summary>
    public class FormMain : FormMainBase
    {
        public FormMain()
        {
            Text = Program.PRODUCTNAME;
        }
    }
}

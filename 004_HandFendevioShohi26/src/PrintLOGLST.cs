/*
 * Adds one DrawClass for the log list's id and DataSet, with PrintShohi.PRINTDATADLL, to the
 * inherited drawer list.
 */
using System.Data;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
  /// <summary>
  /// ログ一覧出力制御用プリントクラス（一覧の表の全列を、行の数だけのページに印刷します）
  /// </summary>
  class PrintLOGLST : PrintClass
  {
    public PrintLOGLST( string id_, DataSet ds_ ) : base( id_, ds_ )
    {
      drawClasses.Add( new DrawClass( id_, PrintShohi.PRINTDATADLL, ds_ ) );
    }
  }
}

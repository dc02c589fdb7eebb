/*
 * Adds one DrawClass, built from the same id and DataManager with PrintShohi.PRINTDATADLL, to the
 * base class's drawers.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
  /// <summary>
  /// 税務代理権限証書（KZDAIR）出力制御用プリントクラス
  /// </summary>
  class PrintKZDAIR : PrintClass
  {
    public PrintKZDAIR( string id_, DataManager dm_ ) : base( id_, dm_ )
    {
      drawClasses.Add( new DrawClass( id_, PrintShohi.PRINTDATADLL, dm_ ) );
    }
  }
}

/*
 * Adds one DrawClass for the given id and return data, with PrintShohi.PRINTDATADLL, to the
 * inherited drawer list.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
  /// <summary>
  /// 税理士法第33条の2の添付書面（KZTMP1・KZTMP2）出力制御用プリントクラス
  /// </summary>
  class PrintKZTMP1 : PrintClass
  {
    public PrintKZTMP1( string id_, DataManager dm_ ) : base( id_, dm_ )
    {
      drawClasses.Add( new DrawClass( id_, PrintShohi.PRINTDATADLL, dm_ ) );
    }
  }
}

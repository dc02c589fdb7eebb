/*
 * Adds one DrawClass for the id and return data, with PrintShohi.PRINTDATADLL, to this print
 * class's drawers.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
  /// <summary>
  /// 基本情報（K01000・KYOTEI）出力制御用プリントクラス
  /// </summary>
  class PrintK01000 : PrintClass
  {
    public PrintK01000( string id_, DataManager dm_ ) : base( id_, dm_ )
    {
      drawClasses.Add( new DrawClass( id_, PrintShohi.PRINTDATADLL, dm_ ) );
    }
  }
}

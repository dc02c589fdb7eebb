/*
 * Adds a DrawClass for this form id and return, using PrintShohi.PRINTDATADLL, to the inherited
 * drawClasses list.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
  /// <summary>
  /// 税務代理権限証書（KZDAIS）出力制御用プリントクラス
  /// </summary>
  class PrintKZDAIS : PrintClass
  {
    public PrintKZDAIS( string id_, DataManager dm_ ) : base( id_, dm_ )
    {
      drawClasses.Add( new DrawClass( id_, PrintShohi.PRINTDATADLL, dm_ ) );
    }
  }
}

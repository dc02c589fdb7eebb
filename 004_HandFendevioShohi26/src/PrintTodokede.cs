/*
 * Prints the 届出書 forms through one DrawTodokede per id, which hooks JyokenPrint on onJudgeJyoken.
 * JyokenPrint switches on the full field name to rewrite Text[0], centre or shift the X_ZEIRISHI
 * fields, or set IsPrint. Fields without a case fall to rules driven by 個別判定要素. For the T13000
 * form, a further set of rules runs after those.
 */
using System;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
  /// <summary>
  /// 届出書出力制御用プリントクラス
  /// </summary>
  class PrintTodokede:PrintClass
  {
    public PrintTodokede( string id_, DataManager dm_ ) : base( id_, dm_ )
    {
      drawClasses.Add( new DrawTodokede( id_, PrintShohi.PRINTDATADLL, dm_ ) );
    }

    /// <summary>
    /// 届出書プリント用帳票生成クラス
    /// </summary>
    class DrawTodokede : Hand.Fendevio.Lambda.Print.DrawClass
    {

      public DrawTodokede( string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_ )
        : base( id_, printdll_, dm_ )
      {
        // Unlike DrawShinkoku, no onJyokenZero handler and no Margin are set here.
        this.onJudgeJyoken += new judgeJyoken( JyokenPrint );
      }

      /// <summary>
      /// フィールド単位での印刷条件の評価を行うデリゲート
      /// </summary>
      /// <param name="outrec_"></param>
      /// <param name="dm_"></param>
      /// <param name="recno_"></param>
      new private void JyokenPrint( ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_ )
      {
        switch( outrec_.FieldName.ToString() )
        {
          //中間、修正確定、修正中間の区分名の出力処理
          case "K01000_T_1_1_14":
            switch( outrec_.Text[0] )
            {
              case "1":
                outrec_.Text[0] = "中間";
                break;
              case "2":
                outrec_.Text[0] = "修正確定";
                break;
              case "3":
                outrec_.Text[0] = "修正中間";
                break;
              default:
                outrec_.Text[0] = "確定";
                break;
            }
            break;
          //消費税等のみの申告書で税務署名を全角表示
          case "K01000_T_1_1_8":
            // When K01000_T_1_1_28 is 1, the text is replaced by the S value of K01000_T_1_1_11;
            // otherwise the formatted text stays.
            if( dm_[ "K01000_T_1_1_28" ].I.Equals( 1 ) )
            {
              outrec_.Text[0] = dm_[ "K01000_T_1_1_11" ].S;
            }
            break;
          //申告区分の確定、中間申告表示用
          case "KZKIHO_T_1_1_9":
          case "KZKIHO_T_1_1_10":
            outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals( outrec_.Text[0] );
            break;
          //消費税等申告書の税理士名
          case "X_ZEIRISHIKATAGAKI":
            // These are the same layout rules as in DrawShinkoku, but here no IsPrint flag is set
            // and 要素３ is not checked.
            if( String.IsNullOrEmpty( dm_[ "X_ZEIRISHIJIMUSYONM" ].S ) )
            {
              outrec_.Position.LineAlignment = StringAlignment.Center;
            }
            break;
          case "X_ZEIRISHINM":
            if( String.IsNullOrEmpty( dm_[ "X_ZEIRISHIJIMUSYONM" ].S ) )
            {
              outrec_.Position.LineAlignment = StringAlignment.Center;
            }
            if( String.IsNullOrEmpty( dm_[ "X_ZEIRISHIKATAGAKI" ].S ) )
            {
              // When X_ZEIRISHIKATAGAKI is empty, the field moves left by four font sizes; size 10
              // moves X by -40.
              outrec_.Range = new RectangleF( outrec_.Range.X - outrec_.Font.Size * 4.0f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height );
            }
            break;
          default:
            if( outrec_.Jyoken.個別判定要素.Equals( "元号" ) )
            {
              switch( outrec_.Text[0] )
              {
                case "1":
                  outrec_.Text[0] = "明治";
                  break;
                case "2":
                  outrec_.Text[0] = "大正";
                  break;
                case "3":
                  outrec_.Text[0] = "昭和";
                  break;
                case "4":
                  outrec_.Text[0] = "平成";
                  break;
                default:
                  outrec_.IsPrint = false;
                  break;
              }
            }
            else if( outrec_.Jyoken.個別判定要素.Equals( "確定" ) )
            {
              // The even K01000_T_1_1_14 codes, 0 and 2, show 確定 records; the odd codes 1 and 3
              // show 中間 records.
              outrec_.IsPrint = dm_[ "K01000_T_1_1_14" ].I % 2 == 0;
            }
            else if( outrec_.Jyoken.個別判定要素.Equals( "中間" ) )
            {
              outrec_.IsPrint = dm_[ "K01000_T_1_1_14" ].I % 2 != 0;
            }

            // For T13000 this runs after the 元号/確定/中間 chain for every field without a case, so it
            // can overwrite an IsPrint set there.
            if (this.ID.Equals("T13000"))
            {
                switch (outrec_.Jyoken.個別判定要素.ToString())
                {
                    case "変更":
                        // 変更 records print when at least one of T13000_T_4_1_2, 3, 4, 6, 7 or 8 is
                        // nonzero. T13000_T_4_1_5 is not checked.
                        outrec_.IsPrint =
                        ((!dm_["T13000_T_4_1_2"].I.Equals(0)) ||
                        (!dm_["T13000_T_4_1_3"].I.Equals(0)) ||
                        (!dm_["T13000_T_4_1_4"].I.Equals(0)) ||
                        (!dm_["T13000_T_4_1_6"].I.Equals(0)) ||
                        (!dm_["T13000_T_4_1_7"].I.Equals(0)) ||
                        (!dm_["T13000_T_4_1_8"].I.Equals(0)));
                        break;
                    case "選択":
                        // 選択 is the exact complement of 変更: it prints only when all six are 0, so
                        // for any set of values exactly one of the two kinds shows.
                        outrec_.IsPrint =
                        ((dm_["T13000_T_4_1_2"].I.Equals(0)) &&
                        (dm_["T13000_T_4_1_3"].I.Equals(0)) &&
                        (dm_["T13000_T_4_1_4"].I.Equals(0)) &&
                        (dm_["T13000_T_4_1_6"].I.Equals(0)) &&
                        (dm_["T13000_T_4_1_7"].I.Equals(0)) &&
                        (dm_["T13000_T_4_1_8"].I.Equals(0)));
                        break;
                }
            }
            break;
        }
      }
    }
  }
}

/*
 * Prints the 送付状 form by attaching a single DrawDSOUFU to the PrintClass base. That draw class
 * hooks JokenPrint onto onJudgeJyoken. The only field JokenPrint rewrites is DSOUFU_T_1_1_1, which
 * gets an era name picked from the stored value.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
  /// <summary>
  /// 送付状出力制御用プリントクラス
  /// </summary>
  class PrintDSOUFU:PrintClass
  {
    public PrintDSOUFU( string id_, DataManager dm_ ) : base( id_, dm_ )
    {
      drawClasses.Add( new DrawDSOUFU( id_, PrintShohi.PRINTDATADLL, dm_ ) );
    }

    /// <summary>
    /// 送付状用帳票生成クラス
    /// </summary>
    class DrawDSOUFU : Hand.Fendevio.Lambda.Print.DrawClass
    {
      
      
      
      public DrawDSOUFU( string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_ )
        : base( id_, printdll_, dm_ )
      {
        // JokenPrint is attached to the base class's onJudgeJyoken event here; every field other
        // than DSOUFU_T_1_1_1 passes through it unchanged.
        this.onJudgeJyoken += new judgeJyoken( JokenPrint );
      }

      /// <summary>
      /// フィールド単位での印刷条件の評価を行うデリゲート
      /// </summary>
      /// <param name="outrec_"></param>
      /// <param name="dm_"></param>
      /// <param name="recno_"></param>
      new private void JokenPrint( ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_ )
      {
        switch( outrec_.FieldName.ToString() )
        {
          case "DSOUFU_T_1_1_1":
            // The era is chosen from the stored dm_ value's I, not from the formatted Text[0]; 1
            // gives 明治 and 4 gives 平成.
            switch( dm_[outrec_.FieldName.ToString()].I )
            {
              case 1:
                outrec_.Text[0] = "明治";
                break;
              case 2:
                outrec_.Text[0] = "大正";
                break;
              case 3:
                outrec_.Text[0] = "昭和";
                break;
              case 4:
                outrec_.Text[0] = "平成";
                break;
              // Any other value, including 0, prints an empty string and leaves IsPrint alone,
              // whereas the 元号 rules in the other draw classes hide the field.
              default:
                outrec_.Text[0] = string.Empty;
                break;
            }
            break;
        }
      }
    }
  }
}

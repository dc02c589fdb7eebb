/*
 * Prints the 申告書 forms. The constructor picks from the id which DrawShinkoku instances go into
 * drawClasses. Each DrawShinkoku registers JyokenPrint on onJudgeJyoken and Zero on onJyokenZero.
 * JyokenPrint takes one output record and switches first on its タグ名 and then on its full field
 * name; it rewrites Text[0], moves Range or alignment, or sets IsPrint from values read through
 * the DataManager. Zero returns a boolean per field name, mostly whether a controlling value is
 * nonzero. The public IsChukanNofu and IsKubun flags both start true and feed IsPrint for a few
 * fields.
 */
using System;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
  /// <summary>
  /// 申告書出力制御用プリントクラス
  /// </summary>
  class PrintShinkoku:PrintClass
  {
    public PrintShinkoku( string id_, DataManager dm_ ) : base( id_, dm_ )
    {
      
      // H05200 is split into two draw classes, H05200_1 and H05200_2, and none is created with the
      // bare id; every other id gets one draw class under its own id.
      if(id_ == "H05200")
      {
        drawClasses.Add( new DrawShinkoku( "H05200_1", PrintShohi.PRINTDATADLL, dm_ ) );
        drawClasses.Add( new DrawShinkoku( "H05200_2", PrintShohi.PRINTDATADLL, dm_ ) );
      }
      else
      {
        drawClasses.Add( new DrawShinkoku( id_, PrintShohi.PRINTDATADLL, dm_ ) );
      }

      // M04001 and M05001 also get a second draw class with suffix _1, added after the one with
      // the plain id, so drawClasses holds them in that order.
      if(id_ == "M04001")
        drawClasses.Add( new DrawShinkoku( "M04001_1", PrintShohi.PRINTDATADLL, dm_ ) );
      else if(id_ == "M05001")
        drawClasses.Add( new DrawShinkoku( "M05001_1", PrintShohi.PRINTDATADLL, dm_ ) );
    }

    /// <summary>
    /// 申告書プリント用帳票生成クラス
    /// </summary>
    public class DrawShinkoku : Hand.Fendevio.Lambda.Print.DrawClass
    {
      /// <summary>
      /// Defaults to true, so the S01000/S02000 fields that JyokenPrint ties to this flag print
      /// unless a caller sets it to false.
      /// </summary>
      private bool isChukanNofu = true;
      /// <summary>
      /// 中間納付場合、true
      /// S01000_T_1_1_10
      /// S01000_T_2_1_5
      /// S02000_T_1_1_10
      /// S02000_T_2_1_5
      /// S02000_T_4_1_7
      /// </summary>
      public bool IsChukanNofu
      {
        get { return isChukanNofu; }
        set { isChukanNofu = value; }
      }

      /// <summary>
      /// Also defaults to true. JyokenPrint copies it into IsPrint for K01000_T_1_1_14 after
      /// translating the code, so false hides that field whatever its value.
      /// </summary>
      private bool isKubun = true;
      /// <summary>
      /// 確定の場合
      /// </summary>
      public bool IsKubun
      {
        get { return isKubun; }
        set { isKubun = value; }
      }
      
      public DrawShinkoku( string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_ )
        : base( id_, printdll_, dm_ )
      {
        // Zero answers onJyokenZero and JyokenPrint answers onJudgeJyoken. Both are attached
        // before any id-specific setup.
        this.onJyokenZero += new JyokenZero(Zero);
        this.onJudgeJyoken += new judgeJyoken( JyokenPrint );
        switch( id_ )
        {
          case "S01000":
          case "S01000_1":
          case "S02000":
          case "S02000_1":
            // Only the S01000 and S02000 ids and their _1 variants get a Margin of (-1, 0); other
            // ids keep whatever Margin the base sets.
            this.Margin = new PointF( -1, 0 );
            break;
        }
      }

      /// <summary>
      /// フィールド単位での印刷条件の評価を行うデリゲート
      /// </summary>
      /// <param name="outrec_"></param>
      /// <param name="dm_"></param>
      /// <param name="recno_"></param>
      new private void JyokenPrint( ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_ )
      {
        switch( outrec_.FieldName.タグ名 )
        {
          case "M04001":
            if(outrec_.Jyoken.個別判定要素.ToString().IndexOf( "M04001" )>=0)
              outrec_.IsPrint = !(dm_[outrec_.Jyoken.個別判定要素].I == 1);
            break;
          case "M05001":
            if(outrec_.Jyoken.個別判定要素.ToString().IndexOf( "M05001" )>=0)
              outrec_.IsPrint = !(dm_[outrec_.Jyoken.個別判定要素].I == 1);
            break;
        }

        // This is the second pass, on the full field name. Each case changes only what it assigns,
        // and any name without a case goes to the default rules.
        switch( outrec_.FieldName.ToString() )
        {
          //消費税等のみの申告書で申告会社の名称を左寄せ
          case "X_NOZEISHANM":
            if( dm_[ "K01000_T_1_1_28" ].I.Equals( 1 ) )
            {
              // Shifts the name right by 3.5 font sizes, keeping width and height; a 10-point font
              // moves X by 35. This happens only when K01000_T_1_1_28 is 1.
              outrec_.Range = new RectangleF( outrec_.Range.X + outrec_.Font.Size * 3.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height );
            }
            break;
          //中間、修正確定、修正中間の区分名の出力処理
          case "K01000_T_1_1_14":
            // Codes 1 to 3 give the interim and amended names. Any other text, including an empty
            // one, prints as 確定.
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
            outrec_.IsPrint = IsKubun;
            break;
          case "K01000_T_1_1_11":
            // Any other id leaves IsPrint unchanged.
            switch( this.ID )
            {
              case "S01000":
              case "S01000_1":
                //部分課税取引割合印刷オフ
                outrec_.IsPrint = dm_["S01000_T_7_1_6"].I.Equals( 0 );
                break;
              case "S02000":
              case "S02000_1":
                //部分課税取引割合印刷オフ
                outrec_.IsPrint = dm_["S02000_T_7_1_6"].I.Equals( 0 );
                break;
            }
            break;
          case "K01000_T_1_1_12":
            switch( this.ID )
            {
              case "S01000":
              case "S01000_1":
                //原則課税方式
                outrec_.IsPrint = dm_["S01000_T_7_1_1"].I.Equals( 0 );
                break;
              case "S02000":
              case "S02000_1":
                //原則課税方式
                outrec_.IsPrint = dm_["S02000_T_7_1_1"].I.Equals( 0 );
                break;
            }
            break;
          case "X_KEIRISEKININSHA":
            switch( this.ID )
            {
              case "S01000":
              case "S01000_1":
                //個別対応制方式
                outrec_.IsPrint = dm_["S01000_T_7_1_2"].I.Equals( 0 );
                break;
              case "S02000":
              case "S02000_1":
                //個別対応制方式
                outrec_.IsPrint = dm_["S02000_T_7_1_2"].I.Equals( 0 );
                break;
            }
            break;
          case "X_ZEIRISHIJIMUSYONM":
            switch( this.ID )
            {
              case "S01000":
              case "S01000_1":
                //税理士１印刷オフ
                outrec_.IsPrint = dm_["S01000_T_7_1_5"].I.Equals( 0 );
                break;
              case "S02000":
              case "S02000_1":
                //税理士１印刷オフ
                outrec_.IsPrint = dm_["S02000_T_7_1_5"].I.Equals( 0 );
                break;
            }
            break;
          case "X_ZEIRISHIKATAGAKI":
          case "X_ZEIRISHINM":
            switch( this.ID )
            {
              case "S01000":
              case "S01000_1":
                //税理士２印刷オフ
                outrec_.IsPrint = dm_["S01000_T_7_1_3"].I.Equals( 0 );
                break;
              case "S02000":
              case "S02000_1":
                //税理士２印刷オフ
                outrec_.IsPrint = dm_["S02000_T_7_1_3"].I.Equals( 0 );
                break;
            }
            // After the print flag is set, the layout is adjusted by 要素３. A value of 4 gets
            // vertical centring only, and 5 gets centring plus the left shift.
            if(outrec_.FieldName.要素３ == "4")
            {
              if(String.IsNullOrEmpty(dm_[ "X_ZEIRISHIJIMUSYONM" ].S ) )
              {
                outrec_.Position.LineAlignment = StringAlignment.Center;
              }
            }
            else if(outrec_.FieldName.要素３ == "5")
            {
              //税理士事務所名が存在しない場合は、センター配置
              if(String.IsNullOrEmpty(dm_[ "X_ZEIRISHIJIMUSYONM" ].S ) )
              {
                outrec_.Position.LineAlignment = StringAlignment.Center;
              }
              //片書きが存在しない場合は、２字左シフト
              if(String.IsNullOrEmpty(dm_[ "X_ZEIRISHIKATAGAKI" ].S ) )
              {
                // When X_ZEIRISHIKATAGAKI is empty, the field moves left by four font sizes; size
                // 10 moves X by -40.
                outrec_.Range = new RectangleF( outrec_.Range.X - outrec_.Font.Size * 4.0f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
              }
            }
            break;
          //申告区分の確定、中間申告表示用
          case "KZKIHO_T_1_1_9":
          case "KZKIHO_T_1_1_10":
            // The field prints only when 個別判定要素 equals the current Text[0], so each record shows
            // for just one value.
            outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals( outrec_.Text[0] );
            break;
          //申告区分の確定、中間申告印刷用
          case "S01000_T_1_1_10":
          case "S01000_T_2_1_5":
          case "S02000_T_1_1_10":
          case "S02000_T_2_1_5":
            outrec_.IsPrint = this.IsChukanNofu;
            break;
          //人数印刷時は最下位桁が０場合印刷しない
          case "S02000_T_4_2_1":
          case "S02000_T_4_2_2":
          case "S02000_T_4_2_3":
          case "S02000_T_4_2_4":
          case "S02000_T_4_2_5":
            // With no decimal places in the format, the text is rebuilt from the stored value
            // rounded down to 0 places and right-aligned in three characters, so 5 becomes "  5".
            // Otherwise only the last character of the formatted text is kept, so "12" becomes
            // "2".
            if(outrec_.OutFormat.小数以下桁数.Equals( 0 ))
              outrec_.Text[0] = String.Format( "{0,3}", Utility.RoundDown( dm_[outrec_.FieldName.ToString()].C, 0 ) );
            else
              outrec_.Text[0] = outrec_.Text[0].Substring( outrec_.Text[0].Length - 1 );
            break;
          //部分課税取引割合、仕入れの50％ルールチェック、印刷オフ時
          case "S02000_T_4_3_1":
          case "S02000_T_4_3_2":
            // The field prints only when dm_[field].A equals FieldAttribute.Check; any other A
            // hides it.
            outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].A.Equals(FieldAttribute.Check);
            break;
          //一般申告（仕入対比率の計算書）
          //仕入税額(課税・免税)明細書
          case "S01000_T_6_1_2":
          case "S01000_T_6_1_3":
          case "S01000_T_6_1_5":
          case "S01000_T_6_1_6":
          case "S01000_T_6_1_8":
          case "S01000_T_6_1_10":
          case "S01000_T_6_1_11":
          case "S01000_T_6_1_12":
          case "S01000_T_6_1_13":
            //差引税額が０未満の場合
            outrec_.IsPrint = dm_["S01000_T_2_1_10"].C < 0 ;
            break;
          //簡易申告（仕入対比率の計算書）
          //仕入税額(課税・免税)明細書
          case "S02000_T_6_1_2":
          case "S02000_T_6_1_3":
          case "S02000_T_6_1_5":
          case "S02000_T_6_1_6":
          case "S02000_T_6_1_8":
          case "S02000_T_6_1_10":
          case "S02000_T_6_1_11":
          case "S02000_T_6_1_12":
          case "S02000_T_6_1_13":
            //差引税額が０未満の場合
            outrec_.IsPrint = dm_["S02000_T_2_1_10"].C < 0;
            break;
          case "M01000_T_1_1_1": case "M03000_T_1_1_1":
            // Only the text "1" gives 税抜; any other code, including an empty one, prints 税込.
            outrec_.Text[0] = outrec_.Text[0].Equals("1") ? "税抜" : "税込";
            break;
          case "M02000_T_1_1_1":
            // Only "1" gives 一括比例配分; everything else prints 個別対応.
            outrec_.Text[0] = outrec_.Text[0].Equals("1") ? "一括比例配分" : "個別対応";
            break;
          case "M04001_T_2_1_1":
          case "M04001_T_4_1_1":
          case "M04001_T_4_1_2":
          case "M04001_T_5_1_1":
          case "M04001_T_6_1_1":
            // The field prints when the text and 個別判定要素 either both equal "1" or both differ from
            // "1". Text "1" with element "1" prints, text "0" with element "0" prints, and text
            // "1" with element "0" is hidden.
            if(outrec_.Text[0].Equals("1"))
              outrec_.IsPrint = outrec_.Jyoken.個別判定要素.ToString().Equals("1");                       
            else
              outrec_.IsPrint = !outrec_.Jyoken.個別判定要素.ToString().Equals("1");
            break;
          case "M05001_T_2_1_1":
          case "M05001_T_4_1_1":
          case "M05001_T_5_1_1":
          case "M05001_T_6_1_1":
            // Same agreement test as the M04001 group; M05001_T_4_1_2 is not listed, so it keeps
            // the result of the tag pass.
            if(outrec_.Text[0].Equals("1"))
              outrec_.IsPrint = outrec_.Jyoken.個別判定要素.ToString().Equals( "1" );
            else
              outrec_.IsPrint = !outrec_.Jyoken.個別判定要素.ToString().Equals("1");
            break;
          case "M05000_T_2_1_1":
            // The field prints only when 個別判定要素 equals the current text, the same test used for
            // the KZKIHO and H05000 fields.
            outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
            break;
          //繰越控除対象額印刷オフ設定
          case "H05000_T_2_1_1":
          case "H05000_T_2_1_2":
            outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals( outrec_.Text[0] );
            break;
          //0の場合印刷オフ
          case "H05200_T_3_2_1":
          case "H05200_T_3_2_2":
          case "H05200_T_3_2_3":
          case "H05200_T_3_2_4":
          case "H05200_T_3_2_5":
            // This can only switch printing off. A zero value hides the field, and a nonzero one
            // leaves IsPrint as it was.
            if(dm_[outrec_.FieldName.ToString()].C == 0)
                outrec_.IsPrint = false;
            break;
          default:
            // Fields without their own case are handled by 個別判定要素. The 元号, 確定, 中間 and M16000 rules
            // exclude one another, but the カンマ step below runs after whichever of them applied.
            if(outrec_.Jyoken.個別判定要素.Equals("元号"))
            {
              switch(outrec_.Text[0])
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
                // An unknown era code hides the field, unlike DrawDSOUFU, which prints an empty
                // string instead.
                default:
                  outrec_.IsPrint = false;
                  break;
              }
            }
            else if(outrec_.Jyoken.個別判定要素.Equals("確定"))
            {
              // K01000_T_1_1_14 codes are split by parity. The even codes 0 and 2 (確定, 修正確定) show
              // 確定 records, and the odd codes 1 and 3 (中間, 修正中間) show 中間 records.
              outrec_.IsPrint = dm_["K01000_T_1_1_14"].I % 2 == 0;
            }
            else if(outrec_.Jyoken.個別判定要素.Equals("中間"))
            {
              outrec_.IsPrint = dm_["K01000_T_1_1_14"].I % 2 != 0;
            }
            else if(outrec_.FieldName.タグ名 == "M16000" 
                    && outrec_.Jyoken.個別判定要素.Equals("申告区分"))
            {
                //納付合計がゼロの時に仮決算の値を取り込んだら表示させる.
                if (dm_["M16000_T_1_" + outrec_.FieldName.要素２ + "_8"].C == 0)
                {
                    //納付合計がゼロの時に仮決算の値が取り込まれていない場合は出力しない
                    if (dm_["M16000_T_1_" + outrec_.FieldName.要素２ + "_1"].I == 0)
                    {
                        // The M16000 index comes from 要素２. When that index's _8 value is 0 and its
                        // _1 value is also 0, the label is hidden.
                        outrec_.IsPrint = false;
                    }
                    else
                    {
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 0 ? "前年度実績" : "仮決算";
                    }
                }
                else
                {
                    // When _8 is nonzero, or _8 is zero but _1 is set, the label shows 前年度実績 for a
                    // stored 0 and 仮決算 for anything else.
                    outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 0 ? "前年度実績" : "仮決算";
                }
            }

            // This runs for any default-case field when the format's 切捨単位 is 1000 and 個別判定要素 is
            // カンマ.
            if( 
              outrec_.OutFormat.切捨単位.Equals( 1000 )
              && outrec_.Jyoken.個別判定要素.Equals("カンマ") 
              )
            {
              // Appends a trailing comma to non-empty text, so "125" becomes "125,"; empty text
              // stays empty.
              outrec_.Text[0] += (String.IsNullOrEmpty(outrec_.Text[0])? "": ",");
            }
            break;
        }
      }

      /// <summary>
      /// Handler for onJyokenZero, keyed by the full field name. Each listed name returns whether a
      /// controlling value is nonzero.
      /// </summary>
      private bool Zero( Hand.Fendevio.Lambda.Print.FieldNameClass fieldname_, 
                          Hand.Fendevio.Lambda.DataManager dm_, 
                          int recno_ )
      {
        switch( fieldname_.ToString() )
        {
          case "S02000_T_4_2_1":
          case "S02000_T_4_2_2":
          case "S02000_T_4_2_3":
          case "S02000_T_4_2_4":
          case "S02000_T_4_2_5":
            // The S02000_T_4_2 fields test their own value, so a stored 0 returns false.
            return dm_[fieldname_.ToString()].C != 0;

          case "M04001_T_4_3_1":
          case "M04001_T_4_3_2":
          case "M04001_T_4_3_3":
          case "M04001_T_4_3_4":
          case "M04001_T_4_3_5":
          case "M04001_T_4_3_6":
          case "M04001_T_4_3_7":
          case "M04001_T_4_3_8":
          case "M04001_T_4_3_9":
          case "M04001_T_4_4_1":
          case "M04001_T_4_4_2":
          case "M04001_T_4_4_3":
          case "M04001_T_4_4_4":
          case "M04001_T_4_4_5":
          case "M04001_T_4_4_6":
          case "M04001_T_4_4_7":
          case "M04001_T_4_4_8":
          case "M04001_T_4_4_9":
            // Each M04001 T_4_3 and T_4_4 field depends on the M04001_T_4_2 value chosen by its
            // 要素３, so fields with the same 要素３ get the same answer.
            return dm_[ "M04001_T_4_2_" + fieldname_.要素３.ToString() ].C != 0;

          case "M05001_T_4_3_1":
          case "M05001_T_4_3_2":
          case "M05001_T_4_3_3":
          case "M05001_T_4_3_4":
          case "M05001_T_4_3_5":
          case "M05001_T_4_3_6":
          case "M05001_T_4_3_7":
          case "M05001_T_4_3_8":
          case "M05001_T_4_3_9":
          case "M05001_T_4_3_10":
          case "M05001_T_4_3_11":
          case "M05001_T_4_4_1":
          case "M05001_T_4_4_2":
          case "M05001_T_4_4_3":
          case "M05001_T_4_4_4":
          case "M05001_T_4_4_5":
          case "M05001_T_4_4_6":
          case "M05001_T_4_4_7":
          case "M05001_T_4_4_8":
          case "M05001_T_4_4_9":
          case "M05001_T_4_4_10":
          case "M05001_T_4_4_11":
            // Same rule for M05001, whose list runs to 11 instead of 9.
            return dm_[ "M05001_T_4_2_" + fieldname_.要素３.ToString() ].C != 0;
          case "H01000_T_1_3_14":
          case "H01000_T_1_3_17":
          case "H01000_T_1_3_20":
            // The H01000 and H04000 _14, _17 and _20 fields all follow their own form's T_1_3_12
            // value.
            return dm_["H01000_T_1_3_12"].C != 0;
          case "H04000_T_1_3_14":
          case "H04000_T_1_3_17":
          case "H04000_T_1_3_20":
            return dm_["H04000_T_1_3_12"].C != 0;
          case "H05200_T_1_3_4":
            // Each H05200 _4 field follows the _3 field with the same middle parts.
            return dm_["H05200_T_1_3_3"].C != 0 ;
          case "H05200_T_1_2_4":
            return dm_["H05200_T_1_2_3"].C != 0;
          case "H05200_T_1_4_4":
            return dm_["H05200_T_1_4_3"].C != 0;
          case "H05200_T_1_1_4":
            return dm_["H05200_T_1_1_3"].C != 0;
          case "M16000_T_1_1_8":
          case "M16000_T_1_1_9":
          case "M16000_T_1_1_10":
            // For indexes 1 to 11 of M16000, the _8, _9 and _10 fields return true only when that
            // index's _1 value is nonzero. This test uses I, while the cases above use C.
            return dm_["M16000_T_1_1_1"].I != 0;
          case "M16000_T_1_2_8":
          case "M16000_T_1_2_9":
          case "M16000_T_1_2_10":
            return dm_["M16000_T_1_2_1"].I != 0;
          case "M16000_T_1_3_8":
          case "M16000_T_1_3_9":
          case "M16000_T_1_3_10":
            return dm_["M16000_T_1_3_1"].I != 0;
          case "M16000_T_1_4_8":
          case "M16000_T_1_4_9":
          case "M16000_T_1_4_10":
            return dm_["M16000_T_1_4_1"].I != 0;
          case "M16000_T_1_5_8":
          case "M16000_T_1_5_9":
          case "M16000_T_1_5_10":
            return dm_["M16000_T_1_5_1"].I != 0;
          case "M16000_T_1_6_8":
          case "M16000_T_1_6_9":
          case "M16000_T_1_6_10":
            return dm_["M16000_T_1_6_1"].I != 0;
          case "M16000_T_1_7_8":
          case "M16000_T_1_7_9":
          case "M16000_T_1_7_10":
            return dm_["M16000_T_1_7_1"].I != 0;
          case "M16000_T_1_8_8":
          case "M16000_T_1_8_9":
          case "M16000_T_1_8_10":
            return dm_["M16000_T_1_8_1"].I != 0;
          case "M16000_T_1_9_8":
          case "M16000_T_1_9_9":
          case "M16000_T_1_9_10":
            return dm_["M16000_T_1_9_1"].I != 0;
          case "M16000_T_1_10_8":
          case "M16000_T_1_10_9":
          case "M16000_T_1_10_10":
            return dm_["M16000_T_1_10_1"].I != 0;
          case "M16000_T_1_11_8":
          case "M16000_T_1_11_9":
          case "M16000_T_1_11_10":
            return dm_["M16000_T_1_11_1"].I != 0;

        }
        // Any field name not listed above returns false.
        return false;
      }
    }
  }
}

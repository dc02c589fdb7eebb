/*
 * Runs an MDI table form whose designer-built row and radio groups are bound to fields of the
 * DataManager D. On load, and whenever field K01000_T_1_1_31 changes, ShinkokuKubunRadioEnableSet
 * enables or disables the filing-type radio buttons based on the filing type that UtilityShohi
 * reads from D. FormMDIBase_BeforeCalculate treats the value held in D as the current one and
 * e.Value as the incoming one. From that change it closes the child forms tied to the option being
 * left. FormMDIBase_CalculatedCell then reloads the main menu after fields 25 to 29, and the
 * static predicates read the same setting fields from any DataManager.
 */
using System; 
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Microsoft.VisualBasic;



namespace Hand.Fendevio.Shohi26
{
	/// <summary>
	/// Table_K01000 let "X_Number" is Default Field.
	/// </summary>
	public class Table_K01000 : FormMDIBase
	{
		//---------------------------------------------------------------------------
		#region デザイナ定義
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		/// <summary>
		/// laRadioButton1 to laRadioButton4 sit in laRadioGroup1 and are labelled 確定, 中間, 修正確定 and
		/// 修正中間. InitializeComponent starts the last two disabled, and Table_K01000_Load and
		/// ShinkokuKubunRadioEnableSet toggle them at run time.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup5;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;

		//---------------------------------------------------------------------------
		#endregion

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public Table_K01000()
		{
			// Builds only the controls; D is assigned by the other constructor.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor for MDI initialize.
		/// </summary>
		/// <param name="dataManager_">DataAllocate class instance.</param>
		public Table_K01000( DataManager dataManager_ )
		{
			InitializeComponent();
			// D has to be set here because Table_K01000_Load and every handler below index into
			// it.
			D = dataManager_;
		}

		
		private void Table_K01000_Load(object sender, EventArgs e)
		{
			// A stored filing type of 2 or 3 (修正 and 修正中間 in the case labels of
			// FormMDIBase_BeforeCalculate) switches the group to the amended pair: buttons 1 and 2
			// off, 3 and 4 on. Values 0 and 1 keep the designer state.
			if( D[ "K01000_T_1_1_14" ].I == 2 || D[ "K01000_T_1_1_14" ].I == 3 )
			{
				laRadioButton1.Enabled = false;
				laRadioButton2.Enabled = false;
				laRadioButton3.Enabled = true;
				laRadioButton4.Enabled = true;
			}

			//税務署の届出によって還付申告書の区分のラジオボタンを使用制御する。
			ShinkokuKubunRadioEnableSet( KazeiKikanTokureiAri( D ) );
			
		} //Table_K01000_Load

		/// <summary>
		/// The base handling runs first. Then, for fields 25 to 29, the main form two parents up is
		/// asked to reload its menu.
		/// </summary>
		public override  void FormMDIBase_CalculatedCell( string fno_ )
		{
			base.FormMDIBase_CalculatedCell( fno_ );

			//課税取引金額計算表等を使用するのチェックボックスが変更された時
			if( fno_ ==	"K01000_T_1_1_25" 
				|| fno_ ==	"K01000_T_1_1_26" 
				|| fno_ ==	"K01000_T_1_1_27" 
				|| fno_ ==	"K01000_T_1_1_28" 
				|| fno_ ==	"K01000_T_1_1_29" ) 
			{
				( Parent.Parent as FormMain ).LoadMenuEx( true );
			}

		}//FormMDIBase_CalculatedCell()

		/// <summary>
		/// e.FNo names the field being changed and e.Value holds its new value as text. Each branch
		/// reads D as the current value, so it acts on a transition such as 0 to 1.
		/// </summary>
		public override void FormMDIBase_BeforeCalculate( Hand.Fendevio.Lambda.Controls.CalcEventArgs e )
		{ 

			FormMainBase f = base.MdiParentForm;

			// With no MDI parent there are no child forms to close, so nothing is done.
			if(f == null)
			{
				return;
			}

			// int.Parse and decimal.Parse throw on empty or non-numeric text. The empty catch
			// swallows this, so the rest of the branch is skipped and the method returns normally.
			try
			{
				// Maps field 14 onto the code X_SHINKOKUKBNkubunCD: 0 is 確定, 1 中間, 2 修正確定, 3 修正中間,
				// and any other number falls back to 確定.
				if( e.FNo == "K01000_T_1_1_14" ) 
				{ 
					//確定,更正
					switch( int.Parse( e.Value) )
					{
						case 0://確定
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo( ShinkokuKubunCD.Kakutei );
							break;
						case 1://中間
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo( ShinkokuKubunCD.Tyuukan );
							break;
						case 2://修正
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo( ShinkokuKubunCD.Kakutei_Syuusei );
							break;
						case 3://修正中間
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo( ShinkokuKubunCD.Tyuukan_Syuusei );
							break;
						default: //その他
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo( ShinkokuKubunCD.Kakutei );
							break;
					}
				}
			
				// "0" is the same test KazeiKikanTokureiAri applies to the stored field, so the
				// radio state follows the new value at once.
				if( e.FNo == "K01000_T_1_1_31") 
				{ 
					//税務署の届出によって還付申告書の区分のラジオボタンを使用制御する。
					ShinkokuKubunRadioEnableSet( e.Value == "0" );
				}
				// Each of fields 26 to 29 first calls SchemaCheckPaneForceOpenClose and then
				// closes forms by transition. A value that stays the same enters no inner branch.
				if( e.FNo == "K01000_T_1_1_26") 
				{ 
					( MdiParent as FormMain ).SchemaCheckPaneForceOpenClose();
				
					// Going from 0 to 1 closes the six forms listed as 一般用; going from 1 to 0
					// closes the five listed as 簡易用.
					if( D["K01000_T_1_1_26"].I == 0 && int.Parse( e.Value ) == 1 )
					{
						//一般用のリストのいずれかを閉じる。
						f.ChildFormClose( "S01000_SINKOKU" );
						f.ChildFormClose( "M01000_SINKOKU" );
						f.ChildFormClose( "M02000_SINKOKU" );
						f.ChildFormClose( "H01000_SINKOKU" );
						f.ChildFormClose( "H02000_SINKOKU" );
						f.ChildFormClose( "H02200_SINKOKU" );
					}
					else if( D["K01000_T_1_1_26"].I == 1 && int.Parse( e.Value ) == 0 )
					{
						//簡易用のリストのいずれかを閉じる。
						f.ChildFormClose( "S02000_SINKOKU" );
						f.ChildFormClose( "M03000_SINKOKU" );
						f.ChildFormClose( "H04000_SINKOKU" );
						f.ChildFormClose( "H05000_SINKOKU" );
						f.ChildFormClose( "H05200_SINKOKU" );
					}
				}
				else if( e.FNo == "K01000_T_1_1_27") 
				{ 
					( MdiParent as FormMain ).SchemaCheckPaneForceOpenClose();
				
					// Going from 0 to 1 also sets the field's SC to "1". Going from 1 to 0 writes
					// I = 0 into D before its seven forms close.
					if( D["K01000_T_1_1_27"].I == 0 && int.Parse( e.Value ) == 1 )
					{
						//旧税率用のリストのいずれかを閉じる。
						f.ChildFormClose( "H01000_SINKOKU" );
						f.ChildFormClose( "H02200_SINKOKU" );
						f.ChildFormClose( "H04000_SINKOKU" );
						f.ChildFormClose( "H05200_SINKOKU" );
						f.ChildFormClose( "M07000_SINKOKU" );
						f.ChildFormClose( "M09000_SINKOKU" );
						f.ChildFormClose( "M10001_SINKOKU" );
						f.ChildFormClose( "M12000_SINKOKU" );
						f.ChildFormClose( "M14000_SINKOKU" );
						D["K01000_T_1_1_27"].SC = "1";
	
					}
					else if( D["K01000_T_1_1_27"].I == 1 && int.Parse( e.Value ) == 0 )
					{
						//新税率用のリストのいずれかを閉じる。
						D["K01000_T_1_1_27"].I = 0;
						f.ChildFormClose( "H02000_SINKOKU" );
						f.ChildFormClose( "H05000_SINKOKU" );
						f.ChildFormClose( "M06000_SINKOKU" );
						f.ChildFormClose( "M08000_SINKOKU" );
						f.ChildFormClose( "M10000_SINKOKU" );
						f.ChildFormClose( "M11000_SINKOKU" );
						f.ChildFormClose( "M13000_SINKOKU" );
					}

				}
				else if( e.FNo == "K01000_T_1_1_28") 
				{ 
					( MdiParent as FormMain ).SchemaCheckPaneForceOpenClose();
				
					// Going from 0 to 1 closes M04001 and DSOUFU_DENSHI; going from 1 to 0 closes
					// M05001 and the M06000 to M14000 set.
					if( D["K01000_T_1_1_28"].I == 0 && int.Parse( e.Value ) == 1 )
					{
						//法人用のリストのいずれかを閉じる。
						f.ChildFormClose( "M04001_SINKOKU" );
						f.ChildFormClose( "DSOUFU_DENSHI" );
					}
					else if( D["K01000_T_1_1_28"].I == 1 && int.Parse( e.Value ) == 0 )
					{
						//個人用のリストのいずれかを閉じる。
						f.ChildFormClose( "M05001_SINKOKU" );
						f.ChildFormClose( "M06000_SINKOKU" );
						f.ChildFormClose( "M07000_SINKOKU" );
						f.ChildFormClose( "M08000_SINKOKU" );
						f.ChildFormClose( "M09000_SINKOKU" );
						f.ChildFormClose( "M10000_SINKOKU" );
						f.ChildFormClose( "M10001_SINKOKU" );
						f.ChildFormClose( "M11000_SINKOKU" );
						f.ChildFormClose( "M12000_SINKOKU" );
						f.ChildFormClose( "M13000_SINKOKU" );
						f.ChildFormClose( "M14000_SINKOKU" );
					}
				}
				else if( e.FNo == "K01000_T_1_1_29") 
				{ 
					( MdiParent as FormMain ).SchemaCheckPaneForceOpenClose();
				
					// Only the 1 to 0 transition of field 29 acts; turning the option on closes
					// nothing here.
					if( D["K01000_T_1_1_29"].I == 1 && int.Parse( e.Value ) == 0 )
					{
						//課税取引金額計算書を使用しない時の不要リスト
						f.ChildFormClose( "M06000_SINKOKU" );
						f.ChildFormClose( "M07000_SINKOKU" );
						f.ChildFormClose( "M08000_SINKOKU" );
						f.ChildFormClose( "M09000_SINKOKU" );
						f.ChildFormClose( "M10000_SINKOKU" );
						f.ChildFormClose( "M10001_SINKOKU" );
						f.ChildFormClose( "M11000_SINKOKU" );
						f.ChildFormClose( "M12000_SINKOKU" );
						f.ChildFormClose( "M13000_SINKOKU" );
						f.ChildFormClose( "M14000_SINKOKU" );
					}

				}
				else if( e.FNo == "K01000_T_1_1_25" ) 
				{ 
					// The amount limit depends on the period start. A year of 15 or earlier, or
					// year 16 with month 3 or earlier, uses 200,000,000; any later start uses
					// 50,000,000. Both limits close the same five forms. For example, a start of
					// 16/4 with 60,000,000 exceeds 50,000,000 and closes them, while 16/3 with the
					// same amount closes nothing.
					if( D["X_KAZEIKIKANFROMyy"].C <= 15 || ( D["X_KAZEIKIKANFROMyy"].C == 16 && D["X_KAZEIKIKANFROMmm"].C <= 3 ) )
					{
						if( decimal.Parse( e.Value ) > 200000000 )
						{
							//一般用のリストのいずれかを閉じる。
							f.ChildFormClose( "S02000_SINKOKU" );
							f.ChildFormClose( "M03000_SINKOKU" );
							f.ChildFormClose( "H04000_SINKOKU" );
							f.ChildFormClose( "H05000_SINKOKU" );
							f.ChildFormClose( "H05200_SINKOKU" );
						}
					}
					else
					{
						if( decimal.Parse( e.Value ) > 50000000 )
						{
							//簡易用のリストのいずれかを閉じる。
							f.ChildFormClose( "S02000_SINKOKU" );
							f.ChildFormClose( "M03000_SINKOKU" );
							f.ChildFormClose( "H04000_SINKOKU" );
							f.ChildFormClose( "H05000_SINKOKU" );
							f.ChildFormClose( "H05200_SINKOKU" );
						}
                    }
				}
				else if( e.FNo == "X_KAZEIKIKANFROMyy" ) 
				{ 
					// This is the same rule as field 25, but with the new year taken from e.Value
					// and the stored month and amount from D.
					if( int.Parse( e.Value ) <= 15 || ( int.Parse( e.Value ) == 16 && D["X_KAZEIKIKANFROMmm"].C <= 3 ) )
					{
						if( D["K01000_T_1_1_25"].C > 200000000 )
						{
							//一般用のリストのいずれかを閉じる。
							f.ChildFormClose( "S02000_SINKOKU" );
							f.ChildFormClose( "M03000_SINKOKU" );
							f.ChildFormClose( "H04000_SINKOKU" );
							f.ChildFormClose( "H05000_SINKOKU" );
							f.ChildFormClose( "H05200_SINKOKU" );
						}
					}
					else
					{
						if( D["K01000_T_1_1_25"].C > 50000000 )
						{
							//簡易用のリストのいずれかを閉じる。
							f.ChildFormClose( "S02000_SINKOKU" );
							f.ChildFormClose( "M03000_SINKOKU" );
							f.ChildFormClose( "H04000_SINKOKU" );
							f.ChildFormClose( "H05000_SINKOKU" );
							f.ChildFormClose( "H05200_SINKOKU" );
						}
                    }
				}
				else if( e.FNo == "X_KAZEIKIKANFROMmm" ) 
				{ 
					// The same rule again, with the new month from e.Value and the stored year and
					// amount from D.
					if( D["X_KAZEIKIKANFROMyy"].C <= 15 || ( D["X_KAZEIKIKANFROMyy"].C == 16 && int.Parse( e.Value ) <= 3 ) )
					{
						if( D["K01000_T_1_1_25"].C > 200000000 )
						{
							//一般用のリストのいずれかを閉じる。
							f.ChildFormClose( "S02000_SINKOKU" );
							f.ChildFormClose( "M03000_SINKOKU" );
							f.ChildFormClose( "H04000_SINKOKU" );
							f.ChildFormClose( "H05000_SINKOKU" );
							f.ChildFormClose( "H05200_SINKOKU" );
						}
					}
					else
					{
						if( D["K01000_T_1_1_25"].C > 50000000 )
						{
							//簡易用のリストのいずれかを閉じる。
							f.ChildFormClose( "S02000_SINKOKU" );
							f.ChildFormClose( "M03000_SINKOKU" );
							f.ChildFormClose( "H04000_SINKOKU" );
							f.ChildFormClose( "H05000_SINKOKU" );
							f.ChildFormClose( "H05200_SINKOKU" );
						}
                    }
				}
			}
			catch (Exception)
			{
			}

		}//FormMDIBase_BeforeCalculate

		/// <summary>
		/// F1 opens the PDF help at the page ShohiHelp assigns to this table.
		/// </summary>
		private void Table_K01000_KeyDown(object sender, KeyEventArgs e)
		{

			// ヘルプ(F1)押下時、ヘルプを起動
			if (Keys.F1 ==  e.KeyCode)
			{
				ShowHelp.ShowPDFHelp( ShohiHelp.GetTableHelpPageNo( this ));
			}
		}

		/// <summary>
		/// 税務署の届出によって還付申告書の区分のラジオボタンを使用制御する。
		/// </summary>
		/// <param name="kazeiKikanTokureiAri_">税務署の届出</param>
		private void ShinkokuKubunRadioEnableSet( bool kazeiKikanTokureiAri_ )
		{
			//マスタファイルから取得した申告区分
			ShinkokuKubunCD shinkokuKubun = UtilityShohi.GetShinkokuKubun( D );

			// When true and the stored type is 確定 or 中間, button 2 (中間) is disabled and "0" is
			// written to field 14's SS. For any other type, button 4 (修正中間) is disabled and "2" is
			// written instead.
			if( kazeiKikanTokureiAri_ )
			{
				//確定、中間
				if( shinkokuKubun == ShinkokuKubunCD.Kakutei || shinkokuKubun == ShinkokuKubunCD.Tyuukan)
				{
					laRadioButton2.Enabled = false;
					D["K01000_T_1_1_14"].SS = "0";
				}
				//修正
				else
				{
					laRadioButton4.Enabled = false;
					D["K01000_T_1_1_14"].SS = "2";
				}
					
			}
			else
			{
				//確定
				if( shinkokuKubun == ShinkokuKubunCD.Kakutei )
				{
					// When false, buttons are only re-enabled: button 2 for 確定 and button 4 for
					// 修正確定. For 中間 and 修正中間 the buttons keep whatever state they already had.
					laRadioButton2.Enabled = true;
				}
				//修正確定
				else if( shinkokuKubun == ShinkokuKubunCD.Kakutei_Syuusei )
				{
					laRadioButton4.Enabled = true;
				}
			}

		}

		/// <summary>
		/// Fields 26 to 29 use the 0/1 encoding seen in FormMDIBase_BeforeCalculate. This returns
		/// true for any value other than 1.
		/// </summary>
		public static bool IsIppanKazei( DataManager d_ )
		{
			return d_[ "K01000_T_1_1_26" ].C != 1;
		}
		
		/// <summary>
		/// True for any value of field 27 other than 1.
		/// </summary>
		public static bool IsOldZeiritu( DataManager d_ )
		{
			return d_[ "K01000_T_1_1_27" ].C != 1;
		}
		/// <summary>
		/// True for any value of field 28 other than 1.
		/// </summary>
		public static bool IsHojin( DataManager d_ )
		{
			return d_[ "K01000_T_1_1_28" ].C != 1;
		}
		
		/// <summary>
		/// Unlike the three above, this is true only when field 29 is exactly 1.
		/// </summary>
		public static bool IsUseKazeiTorihiki( DataManager d_ )
		{
			return d_[ "K01000_T_1_1_29" ].C == 1;
		}

		/// <summary>
		/// 税務署長に対し、その後における申告書を提出する場合においても、
		/// 中間申告書を提出することができる旨の届出をしている場合の還付申告書であるかどうかを取得する。
		/// </summary>
		public static bool KazeiKikanTokureiAri( DataManager d_ )
		{
			//ない
			return d_[ "K01000_T_1_1_31" ].C == 0;
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit dispose; base.Dispose runs
			// in both cases.
			if( disposing )
			{
				if( this.components != null )
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_K01000));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.None;
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57")));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(474, 706);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(364, 12);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.Controls.Add(this.laRadioButton3);
            this.laRadioGroup1.Controls.Add(this.laRadioButton4);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(148, 442);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup1.Size = new System.Drawing.Size(318, 18);
            this.laRadioGroup1.TabIndex = 2;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(0, 0);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(60, 18);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "確定";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(60, 0);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(60, 18);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "中間";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.Enabled = false;
            this.laRadioButton3.Location = new System.Drawing.Point(120, 0);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(90, 18);
            this.laRadioButton3.TabIndex = 2;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "修正確定";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.Enabled = false;
            this.laRadioButton4.Location = new System.Drawing.Point(210, 0);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(90, 18);
            this.laRadioButton4.TabIndex = 3;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "修正中間";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton5);
            this.laRadioGroup2.Controls.Add(this.laRadioButton6);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(148, 622);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup2.Size = new System.Drawing.Size(318, 18);
            this.laRadioGroup2.TabIndex = 3;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.Location = new System.Drawing.Point(0, 0);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(80, 18);
            this.laRadioButton5.TabIndex = 0;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "一般";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.Location = new System.Drawing.Point(80, 0);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(80, 18);
            this.laRadioButton6.TabIndex = 1;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "簡易";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton7);
            this.laRadioGroup3.Controls.Add(this.laRadioButton8);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(148, 642);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup3.Size = new System.Drawing.Size(318, 18);
            this.laRadioGroup3.TabIndex = 4;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.Location = new System.Drawing.Point(0, 0);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(80, 18);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "有";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.Location = new System.Drawing.Point(80, 0);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(80, 18);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "無";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.laRadioButton9);
            this.laRadioGroup4.Controls.Add(this.laRadioButton10);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new System.Drawing.Point(148, 662);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup4.Size = new System.Drawing.Size(318, 18);
            this.laRadioGroup4.TabIndex = 5;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.Location = new System.Drawing.Point(0, 0);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(80, 18);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "法人";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.Location = new System.Drawing.Point(80, 0);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(80, 18);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "個人";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(228, 683);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(236, 17);
            this.laCheckBox1.TabIndex = 6;
            this.laCheckBox1.Text = "課税取引金額計算表等を使用する";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.laRadioButton11);
            this.laRadioGroup5.Controls.Add(this.laRadioButton12);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new System.Drawing.Point(148, 422);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup5.Size = new System.Drawing.Size(162, 18);
            this.laRadioGroup5.TabIndex = 7;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.Location = new System.Drawing.Point(0, 0);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new System.Drawing.Size(40, 18);
            this.laRadioButton11.TabIndex = 0;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "有";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.Location = new System.Drawing.Point(80, 0);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new System.Drawing.Size(40, 18);
            this.laRadioButton12.TabIndex = 1;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "無";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(311, 421);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(87, 21);
            this.laComboBox1.TabIndex = 8;
            // 
            // Table_K01000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(485, 707);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laRadioGroup5);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laRadioGroup4);
            this.Controls.Add(this.laRadioGroup3);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "X_Number";
            this.Name = "Table_K01000";
            this.Load += new System.EventHandler(this.Table_K01000_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_K01000_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.laRadioGroup3, 0);
            this.Controls.SetChildIndex(this.laRadioGroup4, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup5, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}

/*
 * Opens the print preview, blank-form and OCR dialogs and maps document IDs to the PrintClass
 * objects that draw them. A DataManager built instance resolves IDs through the DataManager
 * overload of Load, while a DataSet built instance resolves them through the DataSet overload.
 * Preview builds a preview-mode HandDocument from the chosen PrintClass's draw classes and hands
 * it to a PrintPreviewDialog. Reload later empties and refills that same document's draw list
 * using the ID stored on the dialog. Preview, Hakushi and OCR report any exception through the
 * message manager under code M64 instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing.Printing;

namespace Hand.Fendevio.Shohi26
{
    class PrintShohi
    {
        private DataManager dataManager;
        private System.Data.DataSet datasetManager;
        private MessageManager messageMan;
        //印刷ダイアログが表示中かどうかフラグを持つ
        private static bool isActived = false;
        //印刷のためのDLLの名前
        public static string PRINTDATADLL = "ShohiPrn26.Dll";

        /// <summary>
        /// 現在印刷ダイアログが表示中かどうか
        /// </summary>
        public static bool IsActived
        {
            get { return isActived; }
            set { isActived = value; }
        }


        /// <summary>
        /// データマネージャ
        /// </summary>
        /// <value>データマネージャ</value>
        public DataManager DataManager
        {
            get {
                return this.dataManager;
            }
            set {
                this.dataManager = value;
            }
        }

        /// <summary>
        /// データセットクラス
        /// </summary>
        /// <value>データセットのクラスのオブジェクト</value>

        public System.Data.DataSet DataSetManager
        {
            get
            {
                return this.datasetManager;
            }
            set
            {
                this.datasetManager = value;
            }
        }

        /// <summary>
        /// メッセージマネージャ
        /// </summary>
        /// <value>メッセージマネージャ</value>
        public MessageManager MessageMan {
            get {
                return this.messageMan; 
            }
            set { 
                this.messageMan = value; 
            }
        }


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintShohi()
        {

        }

        /// <summary>
        /// The data manager is stored through the property before its MessageMan is read, so a null
        /// dataManager_ fails here with a NullReferenceException.
        /// </summary>
        public PrintShohi(DataManager dataManager_)
        {
            DataManager = dataManager_;
            messageMan = dataManager.MessageMan;

        }

        /// <summary>
        /// With this constructor DataManager stays null, so the private Load routes every ID to the
        /// DataSet overload, and Preview passes a null DataManager to its dialog.
        /// </summary>
        public PrintShohi(System.Data.DataSet datasetManager_, MessageManager messageManager_)
        {
            DataSetManager = datasetManager_;
            this.messageMan = messageManager_;
        }
        #endregion


        private PrintClass Load(string id_)
        {
            // A non-null DataSet takes precedence even if DataManager was also set, so such an
            // instance accepts only DATLST and LOGLST. In either branch an unknown ID throws
            // FormatException.
            if (DataSetManager != null)
            {
                return Load(id_, DataSetManager);
            }
            else
            {
                return Load(id_, DataManager);
            }
        }

        /// <summary>
        /// 与えられた文書IDと行番号についてのプレビューを表示する
        /// </summary>
        /// <param name="id_">文書ID</param>
        /// <param name="rowIndex_">行番号</param>
        public void Preview(string id_, int rowIndex_)
        {
            try
            {
                // An unrecognised ID throws here before any dialog exists; the catch below turns
                // it into an M64 message.
                PrintClass printClass = Load(id_);

                HandDocument document = new HandDocument();
                document.PrintMode = PrintMode.Preview;
                document.DocumentName = printClass.DocumentName;
                document.DrawClassList.AddRange(printClass.DrawClasses);

                using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                {
                    dialog.ID = id_;
                    dialog.Document = document;
                    dialog.DataManager = DataManager;
                    dialog.MessageMan = MessageMan;
                    dialog.Option1 = false;
                    // IndexOf matches S01000 anywhere in the ID, while S02000 must match exactly:
                    // "S01000_1" gives index 0 and so true, but "S02000_1" gives false.
                    dialog.Option2 = (id_.IndexOf("S01000") >=0 || id_.Equals("S02000"));
                    dialog.Option3 = false;

                    // ShowDialog blocks until the preview closes, and the using block disposes the
                    // dialog afterwards.
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M64", new LambdaException("", ex).GetExceptionDetailString());
            }
        }

        /// <summary>
        /// 印刷ダイアログを再起動する。データの再取得などを行う
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="dialog_">印刷ダイアログ</param>
        public static void Reload(DataManager dm_, PrintPreviewDialog dialog_)
        {
            // The list is cleared first so the old draw classes are not kept alongside the new
            // ones. If Load then throws, the list stays empty and the exception reaches the
            // caller, because nothing here catches it.
            dialog_.Document.DrawClassList.Clear();
            // A temporary PrintShohi is built from dm_, so this always takes the DataManager
            // overload; a DATLST or LOGLST preview cannot be reloaded this way and throws
            // FormatException.
            PrintClass printClass = new PrintShohi(dm_).Load(dialog_.ID);
            dialog_.Document.DrawClassList.AddRange(printClass.DrawClasses);
        }


        /// <summary>
        /// 白紙印刷画面の起動
        /// </summary>
        public void Hakushi()
        {
            try
            {
                using (PrintHakushiDialog dialog = new PrintHakushiDialog())
                {
                    // The blank-form dialog receives only the data manager and no document,
                    // because it gathers its own print content.
                    dialog.DataManager = DataManager;
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M64", new LambdaException("", ex).GetExceptionDetailString());
            }

        }

        #region OCR

        public void OCR()
        {
            try
            {
                using (PrintOCRDialog dialog = new PrintOCRDialog())
                {
                    dialog.DataManager = DataManager;
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M64", new LambdaException("", ex).GetExceptionDetailString());
            }
        }
        #endregion

        #region 静的メソッド
        /// <summary>
        /// 文書IDを与えられて、印刷のためのクラスを返す
        /// </summary>
        /// <param name="id_">文書ID</param>
        /// <param name="dm_">データマネージャ</param>
        /// <returns>印刷のためのクラス</returns>
        public static PrintClass Load(string id_, DataManager dm_)
        {
            //文書IDによってのswitch文
            switch (id_)
            {
                //共通
                case "K01000":
                case "KYOTEI":
                    // Both IDs share PrintK01000, but each passes its own ID, so the drawing class
                    // can still tell them apart.
                    return new PrintK01000(id_, dm_);
                case "KZDAIR":
                    return new PrintKZDAIR(id_, dm_);
                case "KZDAIS":
                    return new PrintKZDAIS(id_, dm_);
                case "KZTMP1":
                case "KZTMP2":
                    // KZTMP2 is also drawn by PrintKZTMP1 and receives "KZTMP2" as its ID.
                    return new PrintKZTMP1(id_, dm_);

                //申告書
                case "S01000":
                case "S01000_1":
                case "S02000":
                case "S02000_1":
                case "S03000":
                case "H01000":
                case "H02000":
                case "H02000_1":
                case "H02200":
                case "H02200_1":
                case "H04000":
                case "H05000":
                case "H05200":
                case "M03000":      //課税売上割合に準ずる割合
                case "M04001":
                case "M05001":
                case "M06000":
                case "M07000":
                case "M08000":
                case "M09000":
                case "M10000":
                case "M10001":
                case "M11000":
                case "M12000":
                case "M13000":
                case "M14000":
                case "M16000":      //金地特計算
                    // Every return-form ID here goes to PrintShinkoku unchanged, including the _1
                    // variants.
                    return new PrintShinkoku(id_, dm_);

                //兼用2段階
                case "M01000":
                case "M02000":
                    // Both IDs are built with the fixed ID "M02000", so a request for M01000
                    // produces the same output as M02000.
                    return new PrintShinkoku("M02000", dm_);

                //届出書
                case "T01000":
                case "T02000":
                case "T03000":
                case "T03002":
                case "T04000":
                case "T05000":
                case "T06000":
                case "T07000":
                case "T08000":
                case "T09000":
                case "T10000":
                case "T10200":
                case "T10300":
                case "T11000":
                case "T12000":
                case "T13000":
                case "T14000":
                case "T22000":
                case "T23000":
                case "T24000":
                case "T25000":
                case "T26002":
                case "T26003":
                case "T29000":
                case "T30000":
                case "T31000":
                case "T31002":
                case "T32000":
                case "T33000":
                case "T34000":
                    // Every notification ID in this group is passed unchanged to PrintTodokede.
                    return new PrintTodokede(id_, dm_);

                //→収受印
                case "H06000":
                    return new PrintH06000(id_, dm_);

                case "DSOUFU" :
                    //電子申告送付
                    return new PrintDSOUFU(id_, dm_);

                default:
                    // A null ID also lands here, because a switch on a null string falls through
                    // to default.
                    throw new FormatException();
            }
        }


        public static PrintClass Load(string id_, System.Data.DataSet ds_)
        {
            switch (id_)
            {
                case "DATLST":
                    // Only these two list IDs are known for DataSet data; each class receives the
                    // DataSet rather than a data manager.
                    return new PrintDATLST(id_, ds_);
                case "LOGLST":
                    return new PrintLOGLST(id_, ds_);
                default:
                    throw new FormatException();
            }
        }

       
        #endregion
    }
}

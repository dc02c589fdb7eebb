/*
 * Brings a loaded DataManager up to the current layout and switches it between return kinds. Open
 * runs MatchingVersion, which first migrates any old tables (MoveToNewDB, then ConvertOld.Henkan,
 * then ConvertOld.ConvertMenu, then sets IsHenkanMode) and then adjusts the data by FileEdition
 * and FileVersion. Kurikoshi and Yotei stamp edition, Ban and version through InitProc before
 * converting, and Syusei hands the data straight to ConvertSyusei. MenuSet is the shared step that
 * replaces the MainMenu table in D.T with one read from an embedded XML resource.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    // Determines version conversion DataManager version and program version
    public static class ConvertMain
    {
        public static void MenuSet(DataManager dm_, bool isYotei_)
        {
            MenuSet(dm_, null, isYotei_);
        }

        /// <summary>
        /// Reads the embedded menu XML as UTF-8 into mainMenuDataSet_ and puts a copy of its
        /// MainMenu table into dm_.T. With isYotei_ true the name becomes
        /// "Hand.Fendevio.Shohi26.MenuData_Yotei.xml" instead of "...MenuData.xml". A missing
        /// resource gives a null stream, and the StreamReader constructor then throws
        /// ArgumentNullException.
        /// </summary>
        public static void MenuSet(DataManager dm_, MainMenuDataSet mainMenuDataSet_, bool isYotei_)
        {
            if (mainMenuDataSet_ == null)
                mainMenuDataSet_ = new MainMenuDataSet();

            Assembly asm = Assembly.GetExecutingAssembly();
            String menu_source = "Hand.Fendevio.Shohi26.MenuData" + (isYotei_ ? "_Yotei" : "") + ".xml";
            Stream s = asm.GetManifestResourceStream(menu_source);
            using (StreamReader sr = new StreamReader(s, Encoding.GetEncoding("UTF-8")))
                mainMenuDataSet_.ReadXml(sr);
            // The existing table is removed first because adding a second table named MainMenu
            // throws DuplicateNameException. Copy is used because a DataTable still owned by
            // mainMenuDataSet_ cannot be added to another DataSet.
            if (dm_.T.Tables.Contains("MainMenu") == true)
                dm_.T.Tables.Remove("MainMenu");
            dm_.T.Tables.Add(mainMenuDataSet_.Tables["MainMenu"].Copy());
        }

        //変換 旧テーブルから新テーブルへ
        public static void Henkan(DataManager D)
        {
        }

        //年度更新
        public static void Kurikoshi(DataManager D)
        {
            try
            {
                InitProc(D);

                // The menu reload for ShinkokuKubunCD.電子通報 happens before the debug check below,
                // so it applies even when the carry-over itself is skipped.
                if (D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.電子通報)
                {
                    MenuSet(D, false);
                }

                // In debug mode, a file that MatchingVersion has just migrated from old tables
                // keeps its data and skips ConvertKurikoshi.
                if (ConfigManager.GetInstance().Setting.IsDebugMode && D.IsHenkanMode)
                    return;

                ConvertKurikoshi.Kurikoshi(D);
            }
            catch { throw; }
        }

        //旧テーブルからの年度更新
        public static void OldKurikoshi(DataManager D)
        {
        }

        //予定申告への変換
        public static void Yotei(DataManager D)
        {
            try
            {
                InitProc(D);
                bool isExecute = false;
                // PartExecute runs before the decision, so its changes stay in D even if the user
                // then cancels.
                ConvertYotei.PartExecute(D);
                if (D["K01000_T_1_1_36"].S == "要")
                {
                    isExecute = true;
                }
                else
                {
                    // If the field is not "要", the user must confirm message SHOHI004, shown with
                    // X_Number and the name field. Any answer other than "SHOHI004OK" throws
                    // LambdaCancelException, which skips Execute and the menu switch.
                    DialogProgress2 progress = D.ProgressDialog2;
                    MessageManager messageMan = D.MessageManKobetu;
                    string messageId = "SHOHI004";
                    string[] args = new string[2];
                    args[0] = D["X_Number"].S;
                    args[1] = D[LambdaMainProperty.NameField].S;
                    if (progress.MessageShow(messageMan, messageId, args) == "SHOHI004OK")
                        isExecute = true;
                    else
                        throw new LambdaCancelException("SHOHI004 Message Yotei Cancel");
                }

                if (isExecute)
                {
                    ConvertYotei.Execute(D);
                    MenuSet(D, true);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //修正申告への変換
        public static void Syusei(DataManager D)
        {
            try
            {
                ConvertSyusei.Execute(D);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static void Open(DataManager D)
        {
            try
            {
                // バージョン確認、必要なら変換
                MatchingVersion(D);
            }
            catch
            {
                throw;
            }
        }

        //バージョン確認、必要なら変換
        private static void MatchingVersion(DataManager D)
        {
            try
            {
                //旧テーブル有 旧→新DB移行
                if (D.OldT.Tables.Count > 0)
                {
                    //旧DBデータを移行すると共に新DBデータに変換する
                    MoveToNewDB(D);
                    // Henkan must follow MoveToNewDB because it rewrites the migrated values.
                    // ConvertMenu removes a MainMenu table that must already be in D.T.
                    ConvertOld.Henkan(D);
                    ConvertOld.ConvertMenu(D);
                    D.IsHenkanMode = true;
                }

                // バージョンが古ければ変換する
                if (D.FileEdition == "2012")
                {
                    // 2012→2014
                    Convert24To26(D);
                    // The edition branches are exclusive: a file that matches the first check gets
                    // a menu chosen by its return kind, and the FileVersion branch is never tried.
                    MenuSet(D, UtilityShohi.GetShinkokuKubun(D) == ShinkokuKubunCD.電子通報);
                }
                else if (D.FileVersion == "1.0")
                {
                    if (D.FileEdition == "2014")
                    {
                        MenuSet(D, UtilityShohi.GetShinkokuKubun(D) == ShinkokuKubunCD.電子通報);
                        D["KZKIHO_T_1_1_11"].SS = "1";
                        D["KZDAIR_T_5_3_1"].SS = "1";
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        //24 to 26
        private static void Convert24To26(DataManager dm_)
        {
        }

        //旧DBの全部のデータ移行
        private static void MoveToNewDB(DataManager D)
        {
            try
            {
                // D.T is cleared first so that migrated rows are not mixed with data already
                // there. A false result from the migration becomes a LambdaException.
                D.T.Clear();
                if (Utility.MoveToNewDB(D, null, true) == false)
                    throw new LambdaException("ConvertMain : DB移行失敗");
            }
            catch { throw; }
        }

        //Initialize the version
        private static void InitProc(DataManager D)
        {
            // Records the running program's Edition, Ban and Version into X_Nendo, X_Ban and
            // X_Version.
            D["X_Nendo"].SS = D.Edition.ToString();
            D["X_Ban"].SS = D.Ban.ToString();
            D["X_Version"].SS = D.Version.ToString();
        }
    }
}

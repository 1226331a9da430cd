/*
 * Builds relative paths to help pages; every property recomputes the language folder from the
 * current thread's UI culture on each access.
 */
using System.Windows.Forms;
using System.Threading;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// ヘルプファイルパス格納クラス
    /// </summary>
    public static class HelpFiles
    {
        /// <summary>
        /// The folder is chosen by an exact culture-name match, so a specific name such as "fr-FR"
        /// does not match "fr" and falls through to EN.
        /// </summary>
        public static string LOCATION
        {
            get
            {
                // Relative base folder with a trailing backslash so page names can be appended
                // directly.
                string location = @"help\RLS2020\";
                
                // メニューからヘルプファイルを呼び出す場合はエントリーポイントとなるファイルを表示する
                // JA/EN以外のディレクトリは必ずしも用意されているとは限らないので注意
                if ( Thread.CurrentThread.CurrentUICulture.Name == "fr" ) location += @"FR\";       // フランス語    
                else if (Thread.CurrentThread.CurrentUICulture.Name == "it") location += @"IT\";    // イタリア語      
                else if (Thread.CurrentThread.CurrentUICulture.Name == "de") location += @"DE\";    // ドイツ語  
                else if (Thread.CurrentThread.CurrentUICulture.Name == "es") location += @"ES\";    // スペイン語  
                else if (Thread.CurrentThread.CurrentUICulture.Name == "pt") location += @"PR\";    // ポルトガル語  
                else if (Thread.CurrentThread.CurrentUICulture.Name == "ja") location += @"JA\";
                else location += @"EN\";

                // Example: with UI culture "ja" this returns help\RLS2020\JA\; with "pt" it
                // returns the PR folder.
                return location;
            }
        }

        /// <summary>
        /// Entry page at the root of the language folder, unlike the pages below, which sit in its
        /// htm subfolder.
        /// </summary>
        public static string PATH_INDEX { get { return HelpFiles.LOCATION + @"index.htm"; } }

        /// <summary>
        /// QS group: an index, numbered pages 01 to 07 and a MinReq page, all under htm.
        /// </summary>
        public static string PATH_QS_INDEX { get { return HelpFiles.LOCATION + @"htm\QS_index.htm"; } }
        public static string PATH_QS_01 { get { return HelpFiles.LOCATION + @"htm\QS_01.htm"; } }
        public static string PATH_QS_02 { get { return HelpFiles.LOCATION + @"htm\QS_02.htm"; } }
        public static string PATH_QS_03 { get { return HelpFiles.LOCATION + @"htm\QS_03.htm"; } }
        public static string PATH_QS_04 { get { return HelpFiles.LOCATION + @"htm\QS_04.htm"; } }
        public static string PATH_QS_05 { get { return HelpFiles.LOCATION + @"htm\QS_05.htm"; } }
        public static string PATH_QS_06 { get { return HelpFiles.LOCATION + @"htm\QS_06.htm"; } }
        public static string PATH_QS_07 { get { return HelpFiles.LOCATION + @"htm\QS_07.htm"; } }
        public static string PATH_QS_MINREQ { get { return HelpFiles.LOCATION + @"htm\QS_MinReq.htm"; } }

        /// <summary>
        /// TS group: an index plus pages numbered in two-digit blocks (01-02, 11-13, 21-22).
        /// </summary>
        public static string PATH_TS_INDEX { get { return HelpFiles.LOCATION + @"htm\TS_index.htm"; } }
        public static string PATH_TS_01 { get { return HelpFiles.LOCATION + @"htm\TS_01.htm"; } }
        public static string PATH_TS_02 { get { return HelpFiles.LOCATION + @"htm\TS_02.htm"; } }
        public static string PATH_TS_11 { get { return HelpFiles.LOCATION + @"htm\TS_11.htm"; } }     
        public static string PATH_TS_12 { get { return HelpFiles.LOCATION + @"htm\TS_12.htm"; } }
        public static string PATH_TS_13 { get { return HelpFiles.LOCATION + @"htm\TS_13.htm"; } }
        public static string PATH_TS_21 { get { return HelpFiles.LOCATION + @"htm\TS_21.htm"; } }
        public static string PATH_TS_22 { get { return HelpFiles.LOCATION + @"htm\TS_22.htm"; } }

        /// <summary>
        /// FL group: an index plus two-digit pages; gaps in the numbering are simply pages that
        /// have no property here.
        /// </summary>
        public static string PATH_FL_INDEX { get { return HelpFiles.LOCATION + @"htm\FL_index.htm"; } }
        public static string PATH_FL_01 { get { return HelpFiles.LOCATION + @"htm\FL_01.htm"; } }
        public static string PATH_FL_02 { get { return HelpFiles.LOCATION + @"htm\FL_02.htm"; } }
        public static string PATH_FL_10 { get { return HelpFiles.LOCATION + @"htm\FL_10.htm"; } }
        public static string PATH_FL_11 { get { return HelpFiles.LOCATION + @"htm\FL_11.htm"; } }
        public static string PATH_FL_12 { get { return HelpFiles.LOCATION + @"htm\FL_12.htm"; } }
        public static string PATH_FL_21 { get { return HelpFiles.LOCATION + @"htm\FL_21.htm"; } }
        public static string PATH_FL_23 { get { return HelpFiles.LOCATION + @"htm\FL_23.htm"; } }
        public static string PATH_FL_24 { get { return HelpFiles.LOCATION + @"htm\FL_24.htm"; } }
        /// <summary>
        /// Three-digit FL pages 241 to 244 follow the same pattern as the two-digit ones.
        /// </summary>
        public static string PATH_FL_241 { get { return HelpFiles.LOCATION + @"htm\FL_241.htm"; } }
        public static string PATH_FL_242 { get { return HelpFiles.LOCATION + @"htm\FL_242.htm"; } }
        public static string PATH_FL_243 { get { return HelpFiles.LOCATION + @"htm\FL_243.htm"; } }
        public static string PATH_FL_244 { get { return HelpFiles.LOCATION + @"htm\FL_244.htm"; } }
        public static string PATH_FL_25 { get { return HelpFiles.LOCATION + @"htm\FL_25.htm"; } }
        public static string PATH_FL_26 { get { return HelpFiles.LOCATION + @"htm\FL_26.htm"; } }
        public static string PATH_FL_27 { get { return HelpFiles.LOCATION + @"htm\FL_27.htm"; } }
        public static string PATH_FL_28 { get { return HelpFiles.LOCATION + @"htm\FL_28.htm"; } }
        public static string PATH_FL_31 { get { return HelpFiles.LOCATION + @"htm\FL_31.htm"; } }
        public static string PATH_FL_33 { get { return HelpFiles.LOCATION + @"htm\FL_33.htm"; } }
        public static string PATH_FL_34 { get { return HelpFiles.LOCATION + @"htm\FL_34.htm"; } }
        public static string PATH_FL_35 { get { return HelpFiles.LOCATION + @"htm\FL_35.htm"; } }
        public static string PATH_FL_36 { get { return HelpFiles.LOCATION + @"htm\FL_36.htm"; } }
        public static string PATH_FL_41 { get { return HelpFiles.LOCATION + @"htm\FL_41.htm"; } }
        public static string PATH_FL_42 { get { return HelpFiles.LOCATION + @"htm\FL_42.htm"; } }
        public static string PATH_FL_43 { get { return HelpFiles.LOCATION + @"htm\FL_43.htm"; } }
        public static string PATH_FL_51 { get { return HelpFiles.LOCATION + @"htm\FL_51.htm"; } }
        public static string PATH_FL_52 { get { return HelpFiles.LOCATION + @"htm\FL_52.htm"; } }
        public static string PATH_FL_61 { get { return HelpFiles.LOCATION + @"htm\FL_61.htm"; } }

        /// <summary>
        /// The GS group has only an index page.
        /// </summary>
        public static string PATH_GS_INDEX { get { return HelpFiles.LOCATION + @"htm\GS_index.htm"; } }

        /// <summary>
        /// Search page, resolved per language like every other path.
        /// </summary>
        public static string PATH_SEARCH { get { return HelpFiles.LOCATION + @"htm\search.htm"; } }
    }
}

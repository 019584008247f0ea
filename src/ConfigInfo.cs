/*
 * Holds the settings as public fields with starting values: a list of source folders, a
 * destination folder, a birthday string and integer switches. The copy method, HTML output and log
 * file switches start at 1, and the others start at 0.
 */
using System.Collections.Generic;

namespace Photois {
    /**
     * 設定情報
     */
    public class ConfigInfo {

        // フォルダを作る基準
        public int CreateDirectoryStyle = 0;

        // フォーマットの基準
        public int CaseChangeStyle = 0;
        
        // ソースフォルダ
        public List<string> SourceDirectory = new List<string>();

        // 誕生日（年齢別フォルダの基準）
        public string Birthday = "";

        // 空フォルダ削除
        public int DeleteSpaceDirectory = 0;

        // コピー先フォルダ
        public string DestinationDirectory = "";

        // ファイルのコピー方法、Move or Copy
        public int CopyOrMove = 1;

        // 重複検索、重複したファイルを削除
        public int DeleteDuplicateSource = 0;

        // 結果出力HTML作成
        public int CreateHtmlFile = 1;

        // ログファイル作成
        public int CreateLogFile = 1;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances.
        /// </summary>
        public ConfigInfo() {}

    }
}

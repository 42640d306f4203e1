/*
 * Holds two integer settings, defaulting to 500 and 10; the properties read and write them with no
 * range check, so zero or negative values are kept as given.
 */
namespace KireiPicture
{
    class clsSetting
    {
        #region "メンバ変数"
        private int _pictureFileAlarmCount;
        private int _folderHistoryCount;
        #endregion
        #region "コンストラクタ"
        /// <summary>
        /// 初期化処理
        /// </summary>
        public clsSetting()
        {
            // The defaults are set only here, so each new instance starts from them.
            _pictureFileAlarmCount = 500;
            _folderHistoryCount = 10;
        }
        #endregion

        #region "Getter，Setter"
        /// <summary>
        /// 一括表示ファイル数警告数
        /// </summary>
        public int PictureFileAlarmCount
        {
            get { return _pictureFileAlarmCount; }
            set { _pictureFileAlarmCount = value; }
        }
        /// <summary>
        /// フォルダ履歴数
        /// </summary>
        public int FolderHistoryCount
        {
            get { return _folderHistoryCount; }
            set { _folderHistoryCount = value; }
        }
        #endregion
    }
}

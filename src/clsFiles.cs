/*
 * Builds a list of picture file paths from a folder and, optionally, its subfolders by recursion,
 * and returns the list as a string array. The list, the count and the over-limit flag persist
 * between calls, so results accumulate until ClearFileList resets all three. The returned count is
 * negated once the limit is hit anywhere in the recursion.
 */
using System;
using System.IO;
using System.Collections;

namespace KireiPicture
{
    /// <summary>
    /// ファイルクラス
    /// </summary>
    public class clsFiles
    {
        #region Const
        // 取得するフォルダの制限数
        private const int MAX_FILES_COUNT = 1000;
        #endregion
        #region "メンバ変数"
        // フォルダのファイル数
        private int filesCount;
        // ファイル数が再取得の最大数オーバーのフラグ
        private bool breakFlag;
        // 共通クラス
        private clsCommon CommonClass = new clsCommon();
        // 画像ファイルのリスト
        private ArrayList aryFiles = new ArrayList();
        #endregion

        /// <summary>
        /// フォルダからファイルを取得し、ファイルリストを作ります。
        /// </summary>
        /// <param name="folderName">基礎フォルダー</param>
        /// <param name="underFolderMode">下位フォルダもみるモード</param>
        /// <returns>ファイル数</returns>
        public int GetFiles(string folderName, bool underFolderMode)
        {
            string[] files;
            string[] folders;
            try
            {
                files = System.IO.Directory.GetFiles(folderName);
                foreach (string curFile in files)
                {
                    // 画像ファイルかどうか判断
                    if (CommonClass.IsPictureFile(curFile)) 
                    {
                        // The check runs before adding, so 1001 files are kept: after the 1001st
                        // add filesCount is 1001, and the next picture file finds 1001 > 1000 and
                        // stops.
                        if (filesCount > MAX_FILES_COUNT)
                        {
                            // The flag stays set for the rest of the scan, so later sibling and
                            // parent folders add nothing more and the top call also returns a
                            // negative count.
                            breakFlag = true;
                            break;
                        }
                        aryFiles.Add(curFile);
                        filesCount += 1;
                    }
                }
                // Past the limit the count is returned negative, as at the end; a recursive
                // call's return value is not used.
                if (breakFlag)
                    return filesCount * -1;
                
                // 下位フォルダの再処理
                if (underFolderMode)
                {

                    try
                    {
                        folders = System.IO.Directory.GetDirectories(folderName, "*", SearchOption.TopDirectoryOnly);
                    }
                    catch (UnauthorizedAccessException e)
                    {
                        throw(e);
                    }
                    if (folders.Length > 0)
                    {
                        foreach (string curFolder in folders)
                        {
                            // Subfolders are scanned depth first into the same list; an exception
                            // from any of them ends the whole scan and leaves the paths gathered
                            // so far in the list.
                            GetFiles(curFolder, true);
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException e)
            {
                throw(e);
            }
            catch (Exception e)
            {
                throw(e);
            }
            if (!breakFlag)
            {
                return filesCount;
            }
            else
            {
                // For example, stopping after 1001 files returns -1001.
                return filesCount * -1;
            }


        }
        /// <summary>
        /// ファイルリストをクリアする
        /// </summary>
        public bool ClearFileList()
        {
            try
            {
                aryFiles.Clear();
                filesCount = 0;
                // Without this reset the next GetFiles call would still return a negative count.
                breakFlag = false;
                return true;
            }
            catch (Exception e)
            {
                throw(e);
            }

        }
        #region "Getter & Setter"
        /// <summary>
        /// ファイルリスト
        /// </summary>
        public string[] FileList
        {
            get
            {
                // Each read copies the list into a new array.
                return (string[])aryFiles.ToArray(typeof(string));
            }
        }
        #endregion

    }

}

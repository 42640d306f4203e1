/*
 * Small stateless helpers for a Windows Forms program: a version label read from the running
 * assembly, message boxes that fall back to showing the exception text when display fails,
 * building and splitting backslash paths, a check for picture file extensions, and 1-based
 * substring helpers. ErrMsg goes through the four-argument MsgBox, which forwards to the
 * five-argument one. GetFullPath relies on Right to test the folder's last character.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace KireiPicture
{
    class clsCommon
    {
        /// <summary>
        /// バージョン取得
        /// </summary>
        /// <returns>バージョン</returns>
        public string Version()
        {
            Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            StringBuilder sb = new StringBuilder();
            sb.Append("Ver.");
            sb.Append(ver.Major.ToString());
            sb.Append("." + ver.Minor.ToString());
            sb.Append("." + ver.Build.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// メッセージボックス
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="title">タイトル</param>
        /// <param name="btn">ボタン設定</param>
        /// <param name="icon">アイコン設定</param>
        /// <param name="defaultBtn">デフォルトボタン</param>
        /// <returns>ボタン押下結果</returns>
        public DialogResult MsgBox(string msg, string title, MessageBoxButtons btn, MessageBoxIcon icon, MessageBoxDefaultButton defaultBtn)
        {
            try
            {
                return MessageBox.Show(msg, title, btn, icon, defaultBtn);
            }
            catch (Exception e)
            {
                // If showing the box fails, the full exception text appears in a plain box
                // instead, and None is returned, so callers must treat None as no answer.
                MessageBox.Show(e.ToString(), "エラーメッセージ");
                return DialogResult.None;
            }
        }

        /// <summary>
        /// メッセージボックス
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="title">タイトル</param>
        /// <param name="btn">ボタン設定</param>
        /// <param name="icon">アイコン設定</param>
        /// <returns>ボタン押下結果</returns>
        public DialogResult MsgBox(string msg, string title, MessageBoxButtons btn, MessageBoxIcon icon)
        {
            // The first button gets the default focus.
            return MsgBox(msg, title, btn, icon, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        /// <param name="excep">発生した例外</param>
        /// <param name="title">タイトル</param>
        public void ErrMsg(Exception excep, string title)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // Only the exception's Message is shown, not its stack. A null excep throws inside
                // the try and ends up in the plain fallback box.
                sb.AppendLine("次のエラーが発生しました。管理者に連絡してください。");
                sb.AppendLine();
                sb.Append(excep.Message);

                MsgBox(sb.ToString(), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "エラーメッセージ");
            }
        }
        /// <summary>
        /// フルパス作成
        /// </summary>
        /// <param name="folderName">フォルダ名</param>
        /// <param name="fileName">ファイル名</param>
        /// <returns>フルパス</returns>
        public string GetFullPath(string folderName, string fileName)
        {
            try
            {
                // A separator is added only when missing: "C:\data" with "a.jpg" gives
                // "C:\data\a.jpg", and "C:\data\" gives the same. An empty folder gives "\a.jpg",
                // and a null folder throws.
                if (Right(folderName, 1).Equals("\\"))
                {
                    return folderName + fileName;
                }
                else
                {
                    return folderName + "\\" + fileName;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// フォルダ名＆ファイル名取得
        /// </summary>
        /// <param name="strFullPath">入力：フルパス</param>
        /// <param name="strFolder">出力：フォルダ</param>
        /// <param name="strFileName">出力：ファイル名</param>
        /// <returns>取得できた</returns>
        public bool GetFolderAndFileNameFromFullPath(string strFullPath,out string strFolder, out string strFileName)
        {
            try
            {
                strFolder = string.Empty;
                strFileName = string.Empty;

                // Only a backslash counts as a separator, so a path using only "/" is returned
                // whole as the file name.
                if (!strFullPath.Contains("\\"))
                {
                    strFileName = strFullPath;
                }
                else
                {

                    // GetDirectoryName gives null for a root such as "C:\", which is then the folder itself.
                    strFolder = System.IO.Path.GetDirectoryName(strFullPath) ?? strFullPath;
                    // "C:\pics\a.jpg" splits into "C:\pics" and "a.jpg". A trailing backslash, as
                    // in "C:\pics\", leaves the file name empty.
                    strFileName = System.IO.Path.GetFileName(strFullPath);
                }

                // False only when both parts are empty, for example for an empty input string.
                if (strFolder.Length == 0 && strFileName.Length == 0)
                {
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// ファイル名から画像ファイルかを判断
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>判定結果</returns>
        public bool IsPictureFile(string fileName)
        {
            try
            {
                // With no dot, LastIndexOf gives -1 and the start becomes 0, so the whole name is
                // tested. A bare "png" therefore counts as a picture. Case is ignored, so
                // "Photo.JPG" passes.
                string ext = fileName.Substring(fileName.LastIndexOf(".") + 1);
                ext = ext.ToLower();
                if (
                    (ext.CompareTo("jpg") == 0)
                    || (ext.CompareTo("jpeg") == 0)
                    || (ext.CompareTo("bmp") == 0)
                    || (ext.CompareTo("png") == 0)
                    || (ext.CompareTo("gif") == 0)
                    )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /**
       * 文字列Leftの代替
       * @param str 抽出元文字列
       * @param length 切り取る長さ
       * @return 抽出した文字列
       */
        public String Left(String str, int length)
        {
            // A length longer than the string returns the string unchanged. A negative length
            // makes Substring throw.
            if (length <= str.Length)
            {
                return str.Substring(0, length);
            }
            else
            {
                return str;
            }
        }

        /**
         * 文字列Rightの代替
         * @param str 抽出元文字列
         * @param length 切り取る長さ
         * @return 抽出した文字列
         */
        public String Right(String str, int length)
        {
            if (length <= str.Length)
            {
                // Right("abc", 1) gives "c", and Right("abc", 5) gives "abc".
                return str.Substring(str.Length - length);
            }
            else
            {
                return str;
            }
        }

        /**
         * 指定位置から指定した長さの文字列を取得する。
         * @param str 抽出元文字列
         * @param start 基準開始文字位置
         * @param length 切り取る長さ
         * @return 抽出文字列
         */
        public String Mid(String str, int start, int length)
        {
            // The start is 1-based. Mid("abcdef", 2, 3) gives "bcd". Mid("abcdef", 5, 4) runs past
            // the end (5+4-1=8 > 6) and gives "ef". A start of Length+1 gives an empty string, and
            // a start of 0 or less makes Substring throw.
            if (start <= str.Length)
            {
                if (start + length - 1 <= str.Length)
                {
                    return str.Substring(start - 1, length);
                }
                else
                {
                    //もし開始位置からオーバーするなら、末尾までの文字列を取得する。
                    return str.Substring(start - 1);
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /**
         * 指定位置より後ろの文字列を全て取得する。
         * @param str 抽出元文字列
         * @param start 基準開始文字位置
         * @return 抽出文字列
         */
        public String Mid(String str, int start)
        {
            // The same 1-based rules apply: Mid("abcdef", 3) gives "cdef", and a start beyond
            // Length+1 gives an empty string.
            if (start <= str.Length)
            {
                return str.Substring(start - 1);
            }
            else
            {
                return string.Empty;
            }
        }


    }
}

/*
 * Main window that turns a folder path into a panel of thumbnails. The browse and show buttons
 * both end in ShowFolder. It asks the file-list helper for paths, confirms large counts with the
 * user and disposes the previous thumbnails. It then adds one zoomed picture box for each file the
 * picture helper could load, and moves the folder to the top of the combo box history. The helper
 * objects live as long as the form, so ShowFolder clears the shared file list before each listing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KireiPicture
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class frmMain : Form
    {
        #region Const
        // サムネイルの大きさ
        private const int THUMBNAIL_SIZE = 120;
        #endregion
        #region "メンバ変数"
        // 共通クラス
        private clsCommon CommonClass = new clsCommon();
        // ファイルクラス
        private clsFiles FilesClass = new clsFiles();
        // 画像クラス
        private clsPicture PictureClass = new clsPicture();
        // 設定クラス
        private clsSetting SettingClass = new clsSetting();
        #endregion

        /// <summary>
        /// 初期化処理
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // The title ends with a space and the version string, which the form test checks.
            this.Text = Application.ProductName + " " + CommonClass.Version();
        }

        #region Event
        /// <summary>
        /// 参照ボタン：選んだフォルダを表示する。
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlgFolder = new FolderBrowserDialog())
            {
                // Preselecting the typed path makes the dialog open where the user already is.
                dlgFolder.SelectedPath = cmbFolder.Text;
                if (dlgFolder.ShowDialog(this) == DialogResult.OK)
                {
                    cmbFolder.Text = dlgFolder.SelectedPath;
                    // The chosen folder is shown at once, with no extra click on the show button.
                    ShowFolder(dlgFolder.SelectedPath);
                }
            }
        }

        /// <summary>
        /// 表示ボタン：入力されたフォルダを表示する。
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowFolder(cmbFolder.Text);
        }
        #endregion

        #region Method
        /// <summary>
        /// フォルダの画像を一覧表示する。
        /// </summary>
        /// <param name="folderName">フォルダ</param>
        private void ShowFolder(string folderName)
        {
            try
            {
                FilesClass.ClearFileList();
                // The count is negative when listing was cut off; the file test expects 1100
                // pictures to give -1001 with 1001 paths listed.
                int count = FilesClass.GetFiles(folderName, chkUnderFolder.Checked);

                // 枚数が多い時は表示するか確認
                if (Math.Abs(count) > SettingClass.PictureFileAlarmCount)
                {
                    // Math.Abs is needed because cut-off counts are negative. The default button
                    // is No, and declining returns before the old thumbnails or the history are
                    // touched.
                    if (CommonClass.MsgBox(Math.Abs(count).ToString() + "枚の画像があります。すべて表示しますか？", this.Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // 負の数は制限数で打ち切られたことを表す
                if (count < 0)
                {
                    // Negating turns -1001 into the 1001 actually listed.
                    CommonClass.MsgBox("画像が多いため、最初の" + (count * -1).ToString() + "枚だけ表示します。", this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // 前の画像を破棄
                PictureBox[] oldPictures = new PictureBox[pnlPicture.Controls.Count];
                // The controls are copied out and detached first, so disposing them cannot change
                // the collection while it is being walked.
                pnlPicture.Controls.CopyTo(oldPictures, 0);
                pnlPicture.Controls.Clear();
                foreach (PictureBox oldPicture in oldPictures)
                {
                    // Disposing a PictureBox does not dispose its Image, so the bitmap is released
                    // here.
                    oldPicture.Image.Dispose();
                    oldPicture.Dispose();
                }

                // Layout is suspended so the panel arranges all thumbnails once at ResumeLayout,
                // not after every add.
                pnlPicture.SuspendLayout();
                foreach (string curFile in FilesClass.FileList)
                {
                    PictureBox picPicture = new PictureBox();
                    picPicture.Size = new Size(THUMBNAIL_SIZE, THUMBNAIL_SIZE);
                    picPicture.SizeMode = PictureBoxSizeMode.Zoom;
                    // 読めないファイルは表示しない
                    if (PictureClass.ShowPictureToPictureBox(curFile, picPicture))
                    {
                        pnlPicture.Controls.Add(picPicture);
                    }
                    else
                    {
                        // A box that never got a parent would not be disposed with the panel, so
                        // it is released here.
                        picPicture.Dispose();
                    }
                }
                pnlPicture.ResumeLayout();

                // フォルダ履歴の先頭へ
                cmbFolder.Items.Remove(folderName);
                // Remove does nothing when the folder is absent, and it keeps a reshown folder
                // from appearing twice. In the form test, showing folders 0 to 10 and then 5 again
                // leaves 5 first.
                cmbFolder.Items.Insert(0, folderName);
                while (cmbFolder.Items.Count > SettingClass.FolderHistoryCount)
                {
                    // The oldest entries are dropped from the end.
                    cmbFolder.Items.RemoveAt(cmbFolder.Items.Count - 1);
                }
                // The text is set again after the item changes so the box shows the folder just
                // displayed.
                cmbFolder.Text = folderName;
            }
            catch (Exception ex)
            {
                // Any failure ends here. The panel may then hold thumbnails added before the
                // error, and the history is left unchanged.
                CommonClass.ErrMsg(ex, this.Text);
            }
        }
        #endregion
    }
}

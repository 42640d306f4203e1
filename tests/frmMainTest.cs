/*
 * Drives the real main form through its named controls. Each test gets a fresh temporary folder
 * and a shown form, and Dispose disposes the form before deleting the folder. Folders are shown as
 * a user would show them, by typing into the combo box and clicking the show button. Results are
 * read back from the thumbnail panel, the combo box items and the title.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KireiPicture.Tests
{
    /// <summary>
    /// メイン画面のテスト
    /// </summary>
    public class frmMainTest : IDisposable
    {
        // テスト用の一時フォルダ
        private string rootFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        // メイン画面
        private frmMain MainForm = new frmMain();

        public frmMainTest()
        {
            Directory.CreateDirectory(rootFolder);
            // The form must be visible because PerformClick does nothing on a button that cannot
            // be selected, and a hidden button cannot be.
            MainForm.Show();
        }

        public void Dispose()
        {
            // Disposing the form first releases the thumbnails before their folder is removed.
            MainForm.Dispose();
            Directory.Delete(rootFolder, true);
        }

        private T FindControl<T>(string name) where T : Control
        {
            // Nested controls are searched too, and an unknown name throws at [0].
            return (T)MainForm.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// フォルダを入力して表示ボタンを押す
        /// </summary>
        private void ShowFolder(string folderName)
        {
            FindControl<ComboBox>("cmbFolder").Text = folderName;
            FindControl<Button>("btnShow").PerformClick();
        }

        private void SavePicture(string folderName, string fileName, ImageFormat format)
        {
            Directory.CreateDirectory(folderName);
            // A 4 by 3 bitmap gives a width that can only come from decoding the saved file.
            using (Bitmap bmp = new Bitmap(4, 3))
            {
                bmp.Save(Path.Combine(folderName, fileName), format);
            }
        }

        [Fact]
        public void ShowsTheRealPicturesOfTheFolder()
        {
            SavePicture(rootFolder, "a.png", ImageFormat.Png);
            SavePicture(rootFolder, "B.BMP", ImageFormat.Bmp);
            File.WriteAllText(Path.Combine(rootFolder, "c.txt"), "text");
            // This file has a picture extension but text content, so it must fail to load and be
            // left out.
            File.WriteAllText(Path.Combine(rootFolder, "fake.jpg"), "text");
            SavePicture(Path.Combine(rootFolder, "sub"), "d.gif", ImageFormat.Gif);
            FlowLayoutPanel pnlPicture = FindControl<FlowLayoutPanel>("pnlPicture");

            ShowFolder(rootFolder);
            // Two remain: the text file and the fake picture are skipped, and the subfolder is not
            // searched yet.
            Assert.Equal(2, pnlPicture.Controls.Count);
            Assert.All(pnlPicture.Controls.Cast<PictureBox>(), pic => Assert.Equal(4, pic.Image.Width));

            FindControl<CheckBox>("chkUnderFolder").Checked = true;
            ShowFolder(rootFolder);
            // Turning on subfolders adds d.gif, for three.
            Assert.Equal(3, pnlPicture.Controls.Count);
            Assert.EndsWith(" " + new clsCommon().Version(), MainForm.Text);
        }

        [Fact]
        public void FolderHistoryKeepsTheNewestFoldersFirst()
        {
            for (int i = 0; i <= 10; i++)
            {
                // FullName is used so that history entries match the paths built with Path.Combine
                // below.
                ShowFolder(Directory.CreateDirectory(Path.Combine(rootFolder, i.ToString())).FullName);
            }
            ShowFolder(Path.Combine(rootFolder, "5"));

            // Eleven folders were shown, so folder 0 has dropped out as the oldest, and the
            // reshown 5 has moved to the front.
            string[] expected = { "5", "10", "9", "8", "7", "6", "4", "3", "2", "1" };
            Assert.Equal(expected.Select(name => Path.Combine(rootFolder, name)),
                FindControl<ComboBox>("cmbFolder").Items.Cast<string>());
        }
    }
}

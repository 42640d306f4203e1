/*
 * Checks the file-list helper against real files in a fresh temporary folder. The constructor
 * creates that folder and Dispose deletes it with everything in it, so each test starts from an
 * empty tree. The tests pin down three things: which extensions count as pictures in any letter
 * case, when subfolders are searched, and how listing is cut off past a limit and reported as a
 * negative count.
 */
using System;
using System.IO;
using Xunit;

namespace KireiPicture.Tests
{
    /// <summary>
    /// clsFiles の一覧作成のテスト
    /// </summary>
    public class clsFilesTest : IDisposable
    {
        // テスト用の一時フォルダ
        private string rootFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public clsFilesTest()
        {
            Directory.CreateDirectory(rootFolder);
        }

        public void Dispose()
        {
            Directory.Delete(rootFolder, true);
        }

        /// <summary>
        /// 空のファイルを作る
        /// </summary>
        private string MakeFiles(string folderName, int count, string ext)
        {
            string folder = Path.Combine(rootFolder, folderName);
            Directory.CreateDirectory(folder);
            for (int i = 0; i < count; i++)
            {
                // The files are empty and named f0, f1 and so on, because only names matter for
                // listing.
                File.WriteAllText(Path.Combine(folder, "f" + i + ext), "");
            }
            return folder;
        }

        [Fact]
        public void PictureNamesAreListedInAnyCase()
        {
            // Mixed-case extensions must all count, so five of the six names are expected and the
            // text file is left out.
            string[] names = { "a.jpg", "b.JPEG", "c.Bmp", "d.PNG", "e.gif", "f.txt" };
            foreach (string name in names)
            {
                File.WriteAllText(Path.Combine(rootFolder, name), "");
            }
            clsFiles FilesClass = new clsFiles();

            Assert.Equal(5, FilesClass.GetFiles(rootFolder, false));
            Assert.DoesNotContain(Path.Combine(rootFolder, "f.txt"), FilesClass.FileList);
        }

        [Fact]
        public void SubfoldersAreListedOnlyInSubfolderMode()
        {
            // An empty name puts the files straight into the root folder.
            MakeFiles("", 2, ".png");
            MakeFiles(Path.Combine("sub", "subsub"), 3, ".jpg");
            clsFiles FilesClass = new clsFiles();

            Assert.Equal(2, FilesClass.GetFiles(rootFolder, false));
            // The list is cleared between calls so the second count starts from nothing.
            FilesClass.ClearFileList();
            Assert.Equal(5, FilesClass.GetFiles(rootFolder, true));
            Assert.Equal(5, FilesClass.FileList.Length);
        }

        [Fact]
        public void ListingStopsPastTheLimit()
        {
            // 1つのフォルダに制限数を超える画像
            string bigFolder = MakeFiles("big", 1100, ".jpg");
            clsFiles FilesClass = new clsFiles();
            // Listing 1100 files stops at 1001 entries, and the minus sign marks the cut.
            Assert.Equal(-1001, FilesClass.GetFiles(bigFolder, false));
            Assert.Equal(1001, FilesClass.FileList.Length);

            // 下位フォルダで制限数を超えた後は、他の下位フォルダも打ち切る
            string smallFolder = MakeFiles(Path.Combine("tree", "small"), 3, ".gif");
            FilesClass.ClearFileList();
            // The root now holds the big folder and tree/small, so recursion hits the cut in one
            // branch and adds nothing more from the other.
            Assert.Equal(-1001, FilesClass.GetFiles(rootFolder, true));
            Assert.Equal(1001, FilesClass.FileList.Length);

            FilesClass.ClearFileList();
            // On its own the small folder is under the limit, so the count is positive and all
            // three files are listed.
            Assert.Equal(3, FilesClass.GetFiles(smallFolder, true));
            Assert.Equal(3, FilesClass.FileList.Length);
        }
    }
}

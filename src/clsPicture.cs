using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace KireiPicture
{
    /// <summary>
    /// Loads picture files for display so the file on disk is not held open while it is shown.
    /// </summary>
    class clsPicture
    {
        #region Method

        /// <summary>
        /// 画像ファイルをPictureBoxに表示する。
        /// </summary>
        public bool ShowPictureToPictureBox(string fullPath, PictureBox picPicture)
        {
            try
            {
                // Image.FromStream needs its stream for the image's whole life, so the image is
                // copied before the stream is closed.
                // The stream is closed at the end of using, also when reading fails.
                using (FileStream fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read))
                {
                    Bitmap curBitmap = (Bitmap)Image.FromStream(fs);
                    // The copy is independent of the stream, which lets the file be closed and the
                    // decoded original disposed.
                    picPicture.Image = new Bitmap(curBitmap);
                    curBitmap.Dispose();
                }
                return true;
            }
            catch
            {
                // Any failure, such as a missing file or a non-image, is reported as false rather
                // than thrown.
                return false;
            }


        }

        #endregion
    }
}

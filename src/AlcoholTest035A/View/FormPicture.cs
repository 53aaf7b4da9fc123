/*
 * Shows an image file in the form's picture box, reading the file into memory so that neither the
 * file nor the stream stays open.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AlcoholTest035A.View
{
    public partial class FormPicture : Form
    {
        public FormPicture()
        {
            InitializeComponent();
        }

        public void DisplayPicture(string file)
        {
            Image oldImage = pictureBoxMain.Image;
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(file)))
            {
                using (Image image = Image.FromStream(stream))
                {
                    // Copying into a new Bitmap lets the stream and source image be disposed while
                    // the box keeps a usable image; the old image is disposed only after the swap.
                    pictureBoxMain.Image = new Bitmap(image);
                }
            }
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
        }
    }
}

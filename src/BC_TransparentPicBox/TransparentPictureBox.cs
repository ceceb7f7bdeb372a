/*
 * A picture box that treats the colour of its image's top-left pixel as transparent. Setting Image
 * samples that pixel and resizes the control to the image, and painting clears to BackColor and
 * then draws with that colour keyed out.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BC_TransparentPicBox
{
        public class TransparentPictureBox : PictureBox
        {
            /// <summary>
            /// Key colour taken from the most recent non-null image; setting Image to null keeps
            /// the old value and size.
            /// </summary>
            Color tColor;


            public TransparentPictureBox()
            {

            }

            public new Image Image
            {
                get { return base.Image; }
                set
                {

                    // Assigning the same image again neither resamples the key colour nor resizes
                    // the control.
                    if (value == base.Image) return;


                    if (value != null)
                    {
                        // A temporary Bitmap copy is made so the pixel can be read whatever the
                        // image's type.
                        Bitmap bmp = new Bitmap(value);


                        tColor = bmp.GetPixel(0, 0);
                        bmp.Dispose();


                        base.Width = value.Width;
                        base.Height = value.Height;
                    }

                    base.Image = value;

                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (Image != null)
                {

                    e.Graphics.Clear(this.BackColor);


                    System.Drawing.Imaging.ImageAttributes attr = new System.Drawing.Imaging.ImageAttributes();


                    // A low-to-high range of a single colour, so only exact matches become
                    // transparent.
                    attr.SetColorKey(tColor, tColor);


                    Rectangle rect = new Rectangle(0, 0, Image.Width, Image.Height);


                    e.Graphics.DrawImage(Image, rect, 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, attr);
                    attr.Dispose();
                }
                else
                    // The base control would draw the image again without the colour key, so it
                    // paints only when there is no image.
                    base.OnPaint(e);
            }

        }

}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace BBOB
{
    public class Block
    {
        private int blockId;
        public int Id
        {
            get { return this.blockId; }
        }

        private string blockName;
        public string Name
        {
            get { return this.blockName; }
        }

        private Image blockIcon;
        public Image Icon
        {
            get { return this.blockIcon; }
        }

        /// <summary>
        /// A new faded copy, drawn for the layer below, is built on each read.
        /// </summary>
        public Image IconTransparent
        {
            get { return SetImgOpacity(this.Icon, 0.3f); }
        }

        private List<BlockOption> blockOptions;
        public List<BlockOption> Options
        {
            get { return this.blockOptions; }
        }

        public Block(int id, string name, Image icon, List<BlockOption> options)
        {
            this.blockId = id;
            this.blockName = name;
            this.blockIcon = icon;
            this.blockOptions = options;
        }

        /// <summary>
        /// Returns a new image of the same size with the given one drawn at that opacity (0 clear,
        /// 1 solid). It draws from a 32-bit ARGB copy: Mono's GDI+ scales the colours of an image
        /// without alpha instead of its opacity.
        /// </summary>
        public static Image SetImgOpacity(Image image, float opacity)
        {
            image = new Bitmap(image);
            Bitmap faded = new Bitmap(image.Width, image.Height);
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix33 = opacity;
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            using (Graphics g = Graphics.FromImage(faded))
            {
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height,
                            GraphicsUnit.Pixel, attributes);
            }
            return faded;
        }

        /// <summary>
        /// Parses the options field of a BlockList.txt line: comma-separated "data=name" pairs,
        /// for example "0=White,1=Orange". Each option's icon is images/&lt;id&gt;_&lt;data&gt;.png;
        /// a missing icon is left null. An empty field gives no options.
        /// </summary>
        public static List<BlockOption> extractBlockOptions(int id, string options)
        {
            List<BlockOption> list = new List<BlockOption>();
            foreach (string pair in options.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split('=');
                int optionId = Convert.ToInt32(parts[0].Trim());
                Image icon = null;
                try
                {
                    icon = Image.FromFile("images/" + id + "_" + optionId + ".png");
                }
                catch
                {

                }
                list.Add(new BlockOption(optionId, parts[1].Trim(), icon));
            }
            return list;
        }
    }
}

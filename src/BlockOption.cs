/*
 * Holds a read-only id, name and icon for one block choice, plus an adjustable opacity.
 * IconTransparent combines Icon and Opacity by calling Block.SetImgOpacity.
 */
using System.Drawing;

namespace BBOB
{
    public class BlockOption
    {
        private int optionId;
        public int Id
        {
            get { return this.optionId; }
        }

        private string optionName;
        public string Name
        {
            get { return this.optionName; }
        }

        private Image optionIcon;
        public Image Icon
        {
            get { return this.optionIcon; }
        }

        /// <summary>
        /// Nothing is cached here, so each read calls SetImgOpacity again and picks up any change
        /// to Opacity.
        /// </summary>
        public Image IconTransparent
        {
            get { return Block.SetImgOpacity(Icon, Opacity); }
        }

        /// <summary>
        /// Starts at 0.3 until a caller sets it.
        /// </summary>
        private float opacity = 0.3f;
        public float Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                opacity = value;
            }
        }

        public BlockOption(int id, string name, Image icon)
        {
            this.optionId = id;
            this.optionName = name;
            this.optionIcon = icon;
        }
    }
}

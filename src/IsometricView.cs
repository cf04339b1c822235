/*
 * Draws placed blocks as isometric cubes directly onto the form. setLayers stores the layers in
 * ascending LayerID order through sortLayers. drawIsoView clears the form and computes an origin
 * that centres the occupied layer span. It then paints each block's icon as three skewed faces
 * through drawIsoBlock. The form redraws itself when activated and when a resize ends, and it
 * repositions the arrow buttons on every resize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace BBOB
{
    public partial class IsometricView : Form
    {

        /// <summary>
        /// Edge length of a cube in pixels. It sets both the face size and the vertical step
        /// between layers.
        /// </summary>
        private int blockSize = 32;

        private double sin30 = Math.Sin(30 * Math.PI / 180);
        private double sin60 = Math.Sin(60 * Math.PI / 180);
        private double cos30 = Math.Cos(30 * Math.PI / 180);
        private double cos60 = Math.Cos(60 * Math.PI / 180);

        private List<Layer> layers;
        private List<Block> blocks;

        private Graphics graphics;

        /// <summary>
        /// The constructor fills these as blockSize times the angle values. With 32 they come to
        /// about 27.7, 16, 16 and 27.7, so one step in i moves about 27 pixels right and 16 up, and
        /// one step in j moves about 27 right and 16 down.
        /// </summary>
        double bsc30, bss30, bsc60, bss60;

        public IsometricView()
        {
            InitializeComponent();

            bsc30 = blockSize * cos30;
            bss30 = blockSize * sin30;
            bsc60 = blockSize * cos60;
            bss60 = blockSize * sin60;
        }

        private void IsometricView_Load(object sender, EventArgs e)
        {
            resetButtons();
        }

        public void setLayers(List<Layer> l)
        {
            layers = sortLayers(l);
        }

        public void setBlocks(List<Block> b)
        {
            blocks = b;
        }

        public void drawIsoView(int direction)
        {
            // Refresh erases the previous drawing before painting on a new Graphics. Without
            // setLayers, the method stops after clearing.
            Refresh();

            if(layers == null)
            {
                return;
            }

            graphics = CreateGraphics();

            // Origin y is Height/2 + height*blockSize/2 - blockSize. For a Height of 625 and
            // occupied layers 0 to 2, that is 312 + 32 - 32 = 312.
            int y = (Height / 2) + (getLayerHeight() * blockSize / 2) - blockSize;
            int x = Width / 2;

            Image img;

            int c;
            int minLayer = getMinLayer();
            foreach (Layer l in layers)
            {
                // Stack position comes from LayerID above the lowest occupied layer, so a gap in
                // IDs leaves empty levels between the layers.
                c = l.LayerID - minLayer;

                // Layers run low to high, i runs downward and j runs upward. Each block drawn
                // later therefore lies lower on screen or higher in the stack, and it overpaints
                // the blocks behind it.
                for (int i = l.WidthMax; i >= l.WidthMin; i--)
                {
                    for (int j = l.DepthMin; j <= l.DepthMax; j++)
                    {
                        PlacedBlock pB = l[i, j];

                        if (pB != null)
                        {
                            // An option's icon takes priority over the block's own icon.
                            if(pB.Option != null)
                            {
                                img = pB.Option.Icon;
                            }
                            else
                            {
                                img = pB.Block.Icon;
                            }
                            
                            // For i = 1, j = 0, c = 0, the block lands at (x + 27, y - 16). Layers
                            // with a negative ID get red edges.
                            drawIsoBlock(graphics, img,
                                (int)(x + (i * bsc30) + (j * bss60)),
                                (int)(y - (i*bss30) + (j*bsc60) - (c * blockSize)), (l.LayerID < 0));

                        }
                    }
                }
            }

            graphics.Dispose();
        }

        /// <summary>
        /// (x, y) is the near corner where the three visible faces meet. DrawImage maps the same
        /// image onto each face, taking the points as the upper-left, upper-right and lower-left
        /// corners of a parallelogram. This gives a top rhombus up to y - 2*yOffset, and left and
        /// right faces that extend s pixels down.
        /// </summary>
        public void drawIsoBlock(Graphics gfx, Image image, int x, int y, bool below = false)
        {
            int s = blockSize;
            Point[] p = new Point[3];
            Pen edgePen = (below ? Pens.Red : Pens.Black);

            double xOffset = s * cos30;
            double yOffset = s * sin30;

            p[0] = new Point(x, y);

            p[1] = new Point((int)(x - xOffset), (int)(y - yOffset));
            p[2] = new Point((int)(x + xOffset), (int)(y - yOffset));
            gfx.DrawImage(image, p);

            p[1] = new Point(x, y + s);
            p[2] = new Point((int)(x - xOffset), (int)(y - yOffset));
            gfx.DrawImage(image, p);

            p[1] = new Point((int)(x + xOffset), (int)(y - yOffset));
            p[2] = new Point(x, y + s);
            gfx.DrawImage(image, p);

            p = new Point[2];
            p[0] = new Point(x, y);

            p[1] = new Point((int)(x - xOffset), (int)(y - yOffset));
            gfx.DrawLine(edgePen, p[0], p[1]);

            p[1] = new Point((int)(x + xOffset), (int)(y - yOffset));
            gfx.DrawLine(edgePen, p[0], p[1]);

            p[1] = new Point(x, y + s);
            gfx.DrawLine(edgePen, p[0], p[1]);

            p[0] = new Point(x, (int)(y - (2*yOffset)));

            p[1] = new Point((int)(x - xOffset), (int)(y - yOffset));
            gfx.DrawLine(edgePen, p[0], p[1]);

            p[1] = new Point((int)(x + xOffset), (int)(y - yOffset));
            gfx.DrawLine(edgePen, p[0], p[1]);

            // The bottom corners of the side faces use y + yOffset. This matches y - yOffset + s
            // only because yOffset is s/2, since sin 30 is 0.5.
            p[0] = new Point((int)(x - xOffset), (int)(y + yOffset));
            p[1] = new Point(x, y + s);
            gfx.DrawLine(edgePen, p[0], p[1]);

            p[1] = new Point((int)(x - xOffset), (int)(y - yOffset));
            gfx.DrawLine(edgePen, p[0], p[1]);

            p[0] = new Point((int)(x + xOffset), (int)(y + yOffset));
            p[1] = new Point(x, y + s);
            gfx.DrawLine(edgePen, p[0], p[1]);

            p[1] = new Point((int)(x + xOffset), (int)(y - yOffset));
            gfx.DrawLine(edgePen, p[0], p[1]);
        }

        /// <summary>
        /// Uses the form's outer Width and Height. For a Width of 675, up and down get Left 337 -
        /// 21 - 8 = 308, and right gets Left 675 - 42 - 8 - 20 = 605.
        /// </summary>
        private void resetButtons()
        {
            int distance = 8;

            upButton.Left = downButton.Left = ((Width / 2) - (upButton.Width / 2)) - distance;
            leftButton.Left = 12;
            rightButton.Left = Width - rightButton.Width - distance - 20;

            int offset = 16;

            leftButton.Top = rightButton.Top = (Height / 2) - (leftButton.Height / 2) - offset;
            upButton.Top = 12;
            downButton.Top = Height - downButton.Height - offset - 28;
        }

        private int getLayerHeight()
        {
            // For occupied layers 0 to 2 this returns 2.
            return getMaxLayer() - getMinLayer();
        }

        /// <summary>
        /// Counts only layers that contain blocks. It uses the given list, or else the stored
        /// layers. If neither list has an occupied layer, or no list exists, it returns 32767.
        /// </summary>
        private int getMinLayer(List<Layer> layerList = null)
        {
            int min = 32767;

            List<Layer> list;
            if(layerList == null)
            {
                if(layers == null)
                {
                    return min;
                }
                else
                {
                    list = layers;
                }
            }
            else
            {
                list = layerList;
            }     
            
            foreach(Layer l in list)
            {
                if (l.Blocks.Count > 0)
                {
                    if (l.LayerID < min)
                    {
                        min = l.LayerID;
                    }
                }
            }

            return min;
        }

        private int getMaxLayer(List<Layer> layerList = null)
        {
            // Mirrors getMinLayer and falls back to -32768.
            int max = -32768;

            List<Layer> list;
            if (layerList == null)
            {
                if (layers == null)
                {
                    return max;
                }
                else
                {
                    list = layers;
                }
            }
            else
            {
                list = layerList;
            }

            foreach (Layer l in list)
            {
                if (l.Blocks.Count > 0)
                {
                    if (l.LayerID > max)
                    {
                        max = l.LayerID;
                    }
                }
            }

            return max;
        }

        /// <summary>
        /// Walks every ID from the lowest to the highest occupied one and keeps the first layer
        /// found for each. Empty layers inside that range stay, while those outside it are dropped.
        /// With nothing occupied, min is above max and the result is empty.
        /// </summary>
        private List<Layer> sortLayers(List<Layer> l)
        {
            List<Layer> ret = new List<Layer>();

            int min = getMinLayer(l);
            int max = getMaxLayer(l);

            Layer lay;
            for(int i = min; i <= max; i++)
            {
                lay = getLayerById(i, l);

                if (lay != null)
                {
                    ret.Add(lay);
                }
            }

            return ret;
        }

        private Layer getLayerById(int i, List<Layer> layerList = null)
        {
            List<Layer> list;
            if (layerList == null)
            {
                if (layers == null)
                {
                    return null;
                }
                else
                {
                    list = layers;
                }
            }
            else
            {
                list = layerList;
            }

            // Find returns the first layer with a matching ID, or null.
            return list.Find(l => i == l.LayerID);
        }

        private void IsometricView_Resize(object sender, EventArgs e)
        {
            // Runs on every resize step, so the buttons follow the window edges while it is
            // dragged.
            resetButtons();
        }

        private void IsometricView_ResizeEnd(object sender, EventArgs e)
        {
            // The redraw waits until the resize finishes and always passes direction 0.
            drawIsoView(0);
        }

        private void IsometricView_Activated(object sender, EventArgs e)
        {
            drawIsoView(0);
        }
    }
}

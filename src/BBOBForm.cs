/*
 * A layered block editor: the object is a list of Layer entries, each holding PlacedBlock cells at
 * X/Y positions, and the layer spinner chooses which layer is shown and edited. Mouse events on
 * the draw box go to paintBlock, which turns a pixel into a cell and, according to the brush code,
 * paints, erases, picks up or sets a branch on it, while refreshDrawBox redraws the grid, the
 * layer below as a faded guide and the current layer. The open handlers pick a reader by file
 * extension, and each reader resets the map before filling the layers and the properties dialog.
 * The save handlers pick a writer, and the writers test the object's extent through the Min, Max
 * and Total properties. The graphics field is shared: refreshDrawBox and paintBlock create it and
 * dispose it, and drawArrow draws through it while they run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LibNbt;
using LibNbt.Tags;
using System.Threading;
using BBOB.Properties;

namespace BBOB
{
    public partial class BBOBForm : Form
    {   
        /// <summary>
        /// Holds a Graphics only while refreshDrawBox or paintBlock runs; both create it from the
        /// draw box and dispose it at their end. drawArrow draws through this field, so it can only
        /// be called from inside those two methods.
        /// </summary>
        Graphics graphics = null;
        Pen gridLine = new Pen(Color.Black, 1);
        /// <summary>
        /// Made in BBOBForm_Load from the draw box colour; paintBlock fills a cell with its brush
        /// to blank it before drawing the new contents.
        /// </summary>
        Pen backColor = null;
        /// <summary>
        /// Its brush fills the origin cell (0, 0) on every redraw, so the centre of the object
        /// stays marked as the view scrolls.
        /// </summary>
        Pen centerBox = new Pen(Color.Beige, 1);
        /// <summary>
        /// Every layer of the object, looked up by LayerID. It starts with layer 0 and gains a
        /// layer whenever the spinner reaches an id not yet present, so the list is in creation
        /// order, not id order.
        /// </summary>
        List<Layer> layers = new List<Layer>();
        /// <summary>
        /// The block catalogue read from BlockList.txt; lookups by id and by name scan it in order
        /// and return the first match.
        /// </summary>
        List<Block> blocks = new List<Block>();
        /// <summary>
        /// Makes the first Activated event fill the block combo box, and no later one.
        /// </summary>
        bool blocksLoaded = false;
        /// <summary>
        /// True from a left or right press on the draw box until any button is released; mouse
        /// moves paint only while it is set.
        /// </summary>
        bool painting = false;
        /// <summary>
        /// True while a right-button stroke is in progress; paintBlock then swaps the paint and
        /// erase brushes for each cell it handles.
        /// </summary>
        bool inverted = false;
        /// <summary>
        /// Set by every Resize and cleared by ResizeEnd or by a maximize or restore command; while
        /// it is set, Paint events skip the redraw.
        /// </summary>
        bool resizing = false;
        Block selectedBlock = null;
        BlockOption selectedOption = null;
        /// <summary>
        /// Tool code set by setBrushOptions from the four tool buttons: 1 paints, 2 erases, 3 picks
        /// up a cell's settings, 4 sets a branch.
        /// </summary>
        int brush = 1;
        /// <summary>
        /// Path of the last opened or saved file, or null for a new object; null makes Save ask for
        /// a path, and setTitle shows its name.
        /// </summary>
        String filename = null;
        PropertiesDialog propertiesDialog;
        AboutDialog aboutDialog;
        TranslateDialog translateDialog;
        CloneDialog cloneDialog;
        IsometricView isometricView;
        /// <summary>
        /// Loaded once by the constructor; getArrow copies it for each arrow, so this image itself
        /// is never turned or written on.
        /// </summary>
        Image arrow;


        public BBOBForm()
        {
            // The designer controls must exist before the lines below use them.
            InitializeComponent();
            // Layer 0 matches the spinner's starting value, so getCurrentLayer finds a layer
            // before any spinner change.
            layers.Add(new Layer(0));
            // The designer wires no wheel handler to the draw box, so it is attached here.
            drawBox.MouseWheel += drawBox_MouseWheel;
            // This only fills the blocks list; the combo box is filled from it on the first
            // activation.
            loadBlocks();
            propertiesDialog = new PropertiesDialog(this);
            aboutDialog = new AboutDialog();
            translateDialog = new TranslateDialog(this);
            cloneDialog = new CloneDialog(this);
            isometricView = new IsometricView();
            drawBox.Select();

            ToolTips.SetToolTip(selectPaintButton, "Block Brush");
            ToolTips.SetToolTip(selectEraseButton, "Block Eraser");
            ToolTips.SetToolTip(selectEyeDropperButton, "Eye Dropper");
            ToolTips.SetToolTip(selectBranchTool, "Branch Tool");
            ToolTips.SetToolTip(branchDirectionComboBox, "The direction the branch will be oriented when attached");
            ToolTips.SetToolTip(branchChanceTrackBar, "Chance the block will be replaced with a branch");


            // The path is relative to the working directory, as are BlockList.txt and the block
            // icons read by loadBlocks.
            arrow = Image.FromFile("images/arrow.png");
        }

        private void BBOBForm_Load(object sender, EventArgs e)
        {
            // Cells that paintBlock blanks with this pen's brush then match the draw box
            // background that refreshDrawBox clears to.
            this.backColor = new Pen(drawBox.BackColor, 1);
            // Grass is checked as the starting spawn-on block, the same default that resetMap
            // restores.
            propertiesDialog.spawnOnListBox.SetItemChecked(propertiesDialog.spawnOnListBox.Items.IndexOf("Grass"), true);
            // North is preselected, so the branch tool has a direction from the start.
            branchDirectionComboBox.SelectedIndex = 0;
            // The viewer gets a new list that holds the same Block objects as the catalogue.
            isometricView.setBlocks(new List<Block>(blocks));

            // The update check runs on its own thread, so loading the form does not wait for it.
            Thread t = new Thread(new ThreadStart(AboutDialog.checkForUpdates));
            t.Start();
        }

        private void BBOBForm_Activated(object sender, EventArgs e)
        {
            // The catalogue is loaded in the constructor, but the combo box is filled here once.
            if (!blocksLoaded)
            {
                blocksLoaded = true;
                foreach (Block block in blocks)
                {
                    blockComboBox.Items.Add(block.Name);
                }
                // The combo box is sorted, so index 0 is the alphabetically first name, not the
                // first line of BlockList.txt. Setting the index fires
                // blockComboBox_SelectedIndexChanged, which sets selectedBlock and the option
                // list.
                blockComboBox.SelectedIndex = 0;
            }
            // Runs on every activation, so the canvas is drawn again when focus comes back from a
            // dialog or another window.
            refreshDrawBox();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The default mode 0 also clears the file name and the title, and puts the properties
            // back to their defaults.
            resetMap();
            refreshDrawBox();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream fileStream;
                // Each reader closes the stream itself, whether through its reader or directly.
                if ((fileStream = openFileDialog.OpenFile()) != null)
                {
                    // The file name is stored before reading, so the setTitle call at the end of
                    // each reader shows it.
                    filename = openFileDialog.FileName;
                    // Only the lowercased extension decides the format; the file contents are not
                    // checked first.
                    switch(Path.GetExtension(openFileDialog.FileName.ToLower()))
                    {                        
                        case ".bob":
                           openBOBFile(fileStream);
                           break;

                        case ".bo2":
                           openBO2File(fileStream);
                           break;
                                
                        case ".schematic":
                           openSchematicFile(fileStream);
                           break;

                        default:
                           // An unknown extension closes the opened stream and loads nothing,
                           // leaving the current object as it was.
                           fileStream.Close();
                           MessageBox.Show("Unknown file type");
                           break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves to the current file name, or asks for one when there is none. The format is picked
        /// from the extension. FileMode.Create writes the file again when it is gone, as after a
        /// refused save. If a writer returns false, the file it started is deleted. An exception
        /// during the write closes the file and is shown in a message.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stream stays null when the dialog is cancelled, and the try block then does
            // nothing.
            Stream filestream = null;
            string where = null;

            if (filename != null)
            {
                // FileMode.Create cuts an existing file to zero length before the writer starts.
                filestream = new FileStream(filename, FileMode.Create);
                where = filename;
            }
            else if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's chosen path also becomes the form's current file name.
                if ((filestream = saveFileDialog.OpenFile()) != null)
                {
                    filename = where = saveFileDialog.FileName;
                }
            }
            try
            {
                if (filestream != null)
                {
                    // The extension of the path being written chooses the writer; saveFileDialog's
                    // filter index plays no part in it.
                    switch(Path.GetExtension(where.ToLower()))
                    {                        
                        case ".bob":
                           // Each writer closes the stream before it returns, on both paths, so
                           // the file is closed by the time it is deleted.
                           if(!saveBOBFile(filestream))
                           {
                              FileInfo fi = new FileInfo(where);
                              fi.Delete();
                           }
                           break;

                        case ".bo2":
                           if(!saveBO2File(filestream))
                           {
                              FileInfo fi = new FileInfo(where);
                              fi.Delete();
                           }
                           break;
                                
                        case ".schematic":
                           if(!saveSchematicFile(filestream))
                           {
                              FileInfo fi = new FileInfo(where);
                              fi.Delete();
                           }
                           break;

                        default:
                           filestream.Close();
                           MessageBox.Show("That file format is not supported");
                           break;
                    }
                }
            }
            catch (Exception ex)
            {
                filestream.Close();
                MessageBox.Show("Unable to save the file: " + ex.Message);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save As always asks for a path, even when a file name is already set.
            Stream filestream = null;
            string where = null;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if ((filestream = saveFileDialog.OpenFile()) != null)
                {
                    // The new path replaces the current file name before the write, and stays the
                    // current name even when the writer refuses and the file is deleted.
                    filename = where = saveFileDialog.FileName;
                }
            }
            try
            {
                if (filestream != null)
                {
                    switch(Path.GetExtension(where.ToLower()))
                    {                        
                        case ".bob":
                           if(!saveBOBFile(filestream))
                           {
                              FileInfo fi = new FileInfo(where);
                              fi.Delete();
                           }
                           break;

                        case ".bo2":
                           if(!saveBO2File(filestream))
                           {
                              FileInfo fi = new FileInfo(where);
                              fi.Delete();
                           }
                           break;
                                
                        case ".schematic":
                           if(!saveSchematicFile(filestream))
                           {
                              FileInfo fi = new FileInfo(where);
                              fi.Delete();
                           }
                           break;

                        default:
                           filestream.Close();
                           MessageBox.Show("That file format is not supported");
                           break;
                    }
                }
            }
            catch (Exception ex)
            {
                filestream.Close();
                MessageBox.Show("Unable to save the file: " + ex.Message);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The process ends straight away with exit code 0, the status of a normal exit, without
            // closing the form normally.
            Environment.Exit(0);
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            propertiesDialog.ShowDialog(this);
        }

        private void translateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            translateDialog.Reset();
            translateDialog.ShowDialog(this);
        }

        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turns every block on every layer a quarter turn: (x, y) becomes (-y, x). The screen
            // Y grows downward, so (1, 0) to the right goes to (0, 1) below, a clockwise turn as
            // drawn. Layer ids do not change.
            int temp;
            foreach (Layer layer in layers)
            {
                foreach (PlacedBlock block in layer.Blocks)
                {
                    temp = block.X;
                    block.X = block.Y;
                    block.Y = temp;
                    block.X *= -1;
                }
            }
            refreshDrawBox();
        }

        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turns the object the other way: (x, y) becomes (y, -x), so (1, 0) to the right goes
            // to (0, -1) above, counter-clockwise on screen.
            int temp;
            foreach (Layer layer in layers)
            {
                foreach (PlacedBlock block in layer.Blocks)
                {
                    temp = block.X;
                    block.X = block.Y;
                    block.Y = temp;
                    block.Y *= -1;
                }
            }
            refreshDrawBox();
        }

        private void doubleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Negating both coordinates turns the object half a turn: (2, 3) becomes (-2, -3).
            foreach (Layer layer in layers)
            {
                foreach (PlacedBlock block in layer.Blocks)
                {
                    block.X *= -1;
                    block.Y *= -1;
                }
            }
            refreshDrawBox();
        }

        private void xAxisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Negating X mirrors every layer left to right across column 0.
            foreach (Layer layer in layers)
            {
                foreach (PlacedBlock block in layer.Blocks)
                {
                    block.X *= -1;
                }
            }
            refreshDrawBox();
        }

        private void zAxisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Negating Y mirrors every layer top to bottom across row 0.
            foreach (Layer layer in layers)
            {
                foreach (PlacedBlock block in layer.Blocks)
                {
                    block.Y *= -1;
                }
            }
            refreshDrawBox();
        }

        private void cloneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cloneDialog.Reset();
            cloneDialog.ShowDialog(this);
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the layers are replaced; the properties dialog and the file name keep their
            // values.
            if(MessageBox.Show("Are you sure you want to clear this object? (This will only clear blocks and not reset any properties)", "Warning", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                layers.Clear();
                layers.Add(new Layer(0));
                // If the spinner was elsewhere, its ValueChanged handler finds layer 0 already
                // present; when it was already 0 no event fires, hence the explicit redraw next.
                layerControl.Value = 0;
                refreshDrawBox();
            }
        }

        private void isometricViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The viewer gets a new list holding the same Layer objects.
            isometricView.setLayers(new List<Layer>(this.layers));
            isometricView.ShowDialog(this);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutDialog.ShowDialog(this);
        }

        private void BBOBForm_Resize(object sender, EventArgs e)
        {
            // Paint events skip the redraw while this is set, until ResizeEnd or a maximize or
            // restore clears it.
            resizing = true;
            // The draw box fills the client area minus the menu, a margin and the 18-pixel
            // horizontal scroll bar; its width leaves room for the side panels and the vertical
            // scroll bar.
            drawBox.Height = this.Height - mainMenu.Height - 40 - 18;
            drawBox.Width = this.Width - groupBoxControls.Width - 34 - 18;
            drawBox.Left = 18;
            // The group boxes stay against the right edge, but never go left of 0 on a narrow
            // window.
            groupBoxControls.Left = Math.Max(this.Width - groupBoxControls.Width - 28, 0);
            groupBoxTools.Left = Math.Max(this.Width - groupBoxTools.Width - 28, 0);
            vScrollBar.Left = 0;
            // The scroll bars follow the draw box's edges, and the centre button sits in the
            // corner between them.
            vScrollBar.Top = drawBox.Top;
            vScrollBar.Height = drawBox.Height;
            hScrollBar.Left = 18;
            hScrollBar.Top = drawBox.Bottom;
            hScrollBar.Width = drawBox.Width;
            centerButton.Top = vScrollBar.Bottom;
        }

        protected override void WndProc(ref Message m)
        {
            // The base call runs first, so the window has its new size before the redraw below.
            base.WndProc(ref m);
            //listen for end of resize event        
            if (m.Msg == 0x112)
            {  //WM_SYSCOMMAND    
                //listen for maximize or restore event 
                if (m.WParam == (IntPtr)0xF030 || m.WParam == (IntPtr)0xF120)
                {
                    refreshDrawBox();
                    resizing = false;
                }
            }
        }

        private void BBOBForm_ResizeEnd(object sender, EventArgs e)
        {
            // Ends the drag that Resize started and draws once at the final size.
            resizing = false;
            refreshDrawBox();
        }

        private void BBOBForm_Paint(object sender, PaintEventArgs e)
        {
            // Drawing on every Paint during a drag is skipped; the resize end redraws instead.
            if (!resizing)
            {
                refreshDrawBox();
            }
        }

        private void blockComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The block is matched by name, the text shown in the combo box; the first block with
            // that name wins.
            String value = blockComboBox.Items[blockComboBox.SelectedIndex].ToString();
            // Clearing the option selection first fires optionComboBox_SelectedIndexChanged with
            // -1, which it ignores.
            optionComboBox.SelectedIndex = -1;
            optionComboBox.Items.Clear();
            optionComboBox.ValueMember = "";
            foreach (Block block in blocks)
            {
                if (block.Name == value)
                {
                    this.selectedBlock = block;
                    // The option is cleared so a block without options paints with its own icon.
                    this.selectedOption = null;
                    foreach ( BlockOption option in block.Options)
                    {
                        optionComboBox.Items.Add(option.Name);
                    }
                    break;
                }
            }
            if (optionComboBox.Items.Count > 0)
            {
                // Selecting the first option fires optionComboBox_SelectedIndexChanged, which sets
                // selectedOption; with no options it stays null.
                optionComboBox.SelectedIndex = 0;
            }
        }

        private void optionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 comes from the clearing in blockComboBox_SelectedIndexChanged and changes
            // nothing.
            if (optionComboBox.SelectedIndex != -1)
            {
                String value = optionComboBox.Items[optionComboBox.SelectedIndex].ToString();
                // The scan has no break, so when two options share a name the last one is chosen.
                foreach (BlockOption option in this.selectedBlock.Options)
                {
                    if (option.Name == value)
                    {
                        this.selectedOption = option;
                    }
                }
            }
        }

        private void selectPaintButton_Click(object sender, EventArgs e)
        {
            setBrushOptions(1);
        }

        private void selectEraseButton_Click(object sender, EventArgs e)
        {
            setBrushOptions(2);
        }

        private void selectEyeDropperButton_Click(object sender, EventArgs e)
        {
            setBrushOptions(3);
        }

        private void selectBranchTool_Click(object sender, EventArgs e)
        {
            setBrushOptions(4);
        }

        private void branchChanceTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Wired to both Scroll and ValueChanged, so the label also follows values set in code,
            // such as the eye dropper's; a value of 75 shows 75%.
            branchPercentLabel.Text = branchChanceTrackBar.Value.ToString() + "%";
        }

        private void drawBox_MouseWheel(object sender, MouseEventArgs e)
        {
            drawBox.Select();
            // Each wheel event moves one layer, whatever the size of its delta.
            int val = Convert.ToInt32(layerControl.Value);
            // Wheeling down, a negative delta, moves up one layer; wheeling up moves down one.
            if (e.Delta < 0)
            {
                // The range checks keep the value within the designer's -1024 to 1024, since
                // NumericUpDown throws when given a value outside its range. Each change fires
                // layerControl_ValueChanged.
                if (layerControl.Value < layerControl.Maximum)
                {
                    layerControl.Value = val + 1;
                }
            }
            else
            {
                if (layerControl.Value > layerControl.Minimum)
                {
                    layerControl.Value = val - 1;
                }
            }
        }

        private void drawBox_MouseDown(object sender, MouseEventArgs e)
        {
            drawBox.Select();
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                // A right press marks the stroke as inverted, so paintBlock swaps paint and erase
                // until the button is released.
                if (e.Button == MouseButtons.Right)
                {
                    inverted = true;
                }
                painting = true;
                // The pressed cell is handled at once, so a click without movement still paints.
                paintBlock(e.X, e.Y);
            }
        }

        private void drawBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button release ends the stroke and clears the inversion.
            painting = false;
            inverted = false;
        }

        private void drawBox_MouseMove(object sender, MouseEventArgs e)
        {
            drawBox.Select();
            if (painting)
            {
                // The cell under the pointer is handled on each move event, even when it is the
                // same cell as before.
                paintBlock(e.X, e.Y);
            }
        }

        private void layerControl_ValueChanged(object sender, EventArgs e)
        {
            // Moving the spinner to an id that has no layer creates an empty one, so
            // getCurrentLayer finds a layer for any value the spinner can reach. Empty layers stay
            // in the list; the height properties ignore them.
            if (!layers.Exists(layer => layer.LayerID == (int) layerControl.Value))
            {
                layers.Add(new Layer((int) layerControl.Value));
            }
            refreshDrawBox();
        }

        private void loadBlocks()
        {
            string[] raw;
            try
            {
                StreamReader sr = new StreamReader("BlockList.txt");
                // Lines are split on newline only; the Trim below removes a trailing carriage
                // return.
                raw = sr.ReadToEnd().Split('\n');
                sr.Close();
            }
            catch
            {
                // When the file cannot be read, the catalogue stays empty.
                MessageBox.Show("Unable to Load Block List");
                return;
            }
            
            foreach (string line in raw)
            {
                try
                {
                    // Each line has the form id:name:options, split on colons.
                    String[] fields = line.Trim().Split(':');
                    Image icon = null;
                    String id = fields[0];
                    try
                    {
                        // The icon is images/id.png; a missing or unreadable file leaves the icon
                        // null.
                        icon = Image.FromFile("images/" + id + ".png");
                    }
                    catch
                    {

                    }
                    // The third field goes with the numeric id to Block.extractBlockOptions. A
                    // line that fails to parse, such as an empty last line, a missing field or a
                    // non-numeric id, is skipped without a message.
                    blocks.Add(new Block(Convert.ToInt32(id), fields[1], icon, Block.extractBlockOptions(Convert.ToInt32(id), fields[2])));
                }
                catch
                {

                }
            }   
        }

        private void refreshDrawBox()
        {
            // Refresh has the picture box repaint itself first, clearing what was drawn. The
            // drawing below goes straight onto the control through CreateGraphics and is not kept,
            // so later system repaints need another call here, which is why Paint, Activated and
            // the resize handlers call this method.
            drawBox.Refresh();
            graphics = drawBox.CreateGraphics();
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

            graphics.Clear(drawBox.BackColor);
			
            int i;
            // Cells are 32 pixels plus a 1-pixel grid line, a pitch of 33. The lines are placed so
            // one cell straddles the centre: for a 489-pixel box, 244 minus 16 is 228, and 228 mod
            // 33 gives lines at 30, 63, ..., 228, 261, leaving 229 to 260 for the centre cell.
            for (i = ((drawBox.Width / 2) - 16) % 33; i <= drawBox.Width; i += 33)
            {
                graphics.DrawLine(gridLine, new Point(i, 0), new Point(i, drawBox.Height));
            }
            int j;
            for (j = ((drawBox.Height / 2) - 16) % 33; j < drawBox.Height; j += 33)
            {
                graphics.DrawLine(gridLine, new Point(0, j), new Point(drawBox.Width, j));
            }

            // The scroll values count whole cells, so the grid lines never move: a horizontal
            // value of 3 shifts everything 99 pixels left and puts cell X = 3 in the middle.
            int adjustX = -hScrollBar.Value;
            int adjustY = -vScrollBar.Value;

            // With a 489-pixel box, midX is 229, the first pixel inside the centre cell, and cell
            // X is drawn at 229 + 33 * (X - scroll).
            int midX = (drawBox.Width / 2) - 15;
            int midY = (drawBox.Height / 2) - 15;

            // Marks cell (0, 0) in the object's coordinates, which moves with the scroll bars.
            graphics.FillRectangle(centerBox.Brush, midX + (33 * adjustX),
                                                    midY + (33 * adjustY),
                                                 32, 32);



            // The layer below the current one is drawn first with its transparent icons, as a
            // guide; branch arrows are not shown for it.
            Layer layer = getLayerById(Convert.ToInt32(layerControl.Value - 1));
            Image icon;
            if (layer != null)
            {
                foreach (PlacedBlock block in layer.Blocks)
                {
                    int xDraw = midX + (33 * (block.X + adjustX));
                    int yDraw = midY + (33 * (block.Y + adjustY));
                    // A block with an option draws the option's icon; one without draws the
                    // block's own icon.
                    if (block.Option != null)
                    {
                        icon = block.Option.IconTransparent;
                    }
                    else
                    {
                        icon = block.Block.IconTransparent;
                    }
                    graphics.DrawImage(icon, xDraw, yDraw, 32, 32);
                }
            }

            // The current layer is drawn opaque over the guide layer.
            layer = getCurrentLayer();
            if (layer != null)
            {
                foreach (PlacedBlock block in layer.Blocks)
                {
                    int xDraw = midX + (33 * (block.X + adjustX));
                    int yDraw = midY + (33 * (block.Y + adjustY));
                    if (block.Option != null)
                    {
                        icon = block.Option.Icon;
                    }
                    else
                    {
                        icon = block.Block.Icon;
                    }
                    graphics.DrawImage(icon, xDraw, yDraw, 32, 32);
                    // Only blocks with a branch chance above 0 get an arrow.
                    if (block.branchChance > 0)
                    {
                        drawArrow(block.branchDirection, block.branchChance, xDraw, yDraw);
                    }
                }
            }

            // The field keeps the disposed object until the next call creates a new one.
            graphics.Dispose();
        }

        private void paintBlock(int x, int y)
        {
            graphics = drawBox.CreateGraphics();
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

            // This midX is one less than refreshDrawBox's, so midX + 1 + 33 * cell lands on the
            // same pixel that refreshDrawBox draws that cell at.
            int midX = (drawBox.Width / 2) - 16;
            int midY = (drawBox.Height / 2) - 16;

            int adjDeltaX = x - midX;
            int adjDeltaY = y - midY;
            // Integer division truncates toward zero, so 33 is added to positive offsets to make
            // both sides step the same way; the cell is the floor of (offset - 1) / 33. With midX
            // 228, x = 240 gives offset 12, then 45, then 1 - 1 = cell 0 at pixel 229; x = 200
            // gives offset -28, then 0 - 1 = cell -1 at pixel 196.
            adjDeltaX += adjDeltaX > 0 ? 33 : 0;
            adjDeltaY += adjDeltaY > 0 ? 33 : 0;

            int locX = (adjDeltaX / 33) - 1;
            int locY = (adjDeltaY / 33) - 1;

            int pixelX =  midX + 1 + locX * 33;
            int pixelY =  midY + 1 + locY * 33;

            // The scroll offset is added only after the pixel is computed, so the pixel stays in
            // view coordinates while the cell becomes an object coordinate.
            locX += hScrollBar.Value;
            locY += vScrollBar.Value;

            PlacedBlock placedBlock = null;
            PlacedBlock priorBlock = null;

            // The block in the layer below at the same cell is looked up, so its faded icon can be
            // redrawn under whatever is painted here.
            priorBlock = getPlacedBlockByLocation(locX, locY, Convert.ToInt32(layerControl.Value) - 1);

            // A right-button stroke swaps paint and erase for this call only; the swap below puts
            // the brush back, so the brush field is unchanged between events. The eye dropper and
            // branch tool are not affected.
            if (inverted)
            {
                if (brush == 1)
                {
                    brush = 2;
                }
                else if (brush == 2)
                {
                    brush = 1;
                }
            }

            Image icon;
            Image iconPrior = null;
            // selectedBlock is set once the combo box gets its first selection on activation.
            if (selectedOption != null)
            {
                icon = selectedOption.Icon;
            }
            else
            {
                icon = selectedBlock.Icon;
            }

            if (priorBlock != null)
            {
                if (priorBlock.Option != null)
                {
                    iconPrior = priorBlock.Option.IconTransparent;
                }
                else
                {
                    iconPrior = priorBlock.Block.IconTransparent;
                }
            }
            switch (brush)
            {
                case 1:
                    // The cell is blanked, the guide icon from the layer below is drawn, and then
                    // the new icon goes on top, matching refreshDrawBox's layering.
                    graphics.FillRectangle(backColor.Brush, pixelX, pixelY, 32, 32);
                    if (priorBlock != null)
                    {
                        graphics.DrawImage(iconPrior, pixelX, pixelY, 32, 32);
                    }
                    graphics.DrawImage(icon, pixelX, pixelY, 32, 32);
                    

                    // The current layer's block at this cell is reused when present, so painting
                    // over it changes block and option but keeps its branch settings.
                    placedBlock = getPlacedBlock(locX, locY);

                    if (placedBlock == null)
                    {
                        placedBlock = new PlacedBlock(selectedBlock, selectedOption, locX, locY);
                        getCurrentLayer().Blocks.Add(placedBlock);
                    }
                    else
                    {
                        placedBlock.Block = selectedBlock;
                        placedBlock.Option = selectedOption;
                    }
                    // A kept branch has its arrow drawn again over the new icon.
                    if (placedBlock.branchChance > 0)
                    {
                        drawArrow(placedBlock.branchDirection, placedBlock.branchChance, pixelX, pixelY);
                    }
                    break;
                case 2:
                    graphics.FillRectangle(backColor.Brush, pixelX, pixelY, 32, 32);
                    placedBlock = getPlacedBlock(locX, locY);
                    if (placedBlock != null)
                    {
                        // The block is removed from the current layer and its branch chance is set
                        // to 0 on the removed object.
                        getCurrentLayer().Blocks.Remove(placedBlock);
                        placedBlock.branchChance = 0;
                    }
                    // Erasing uncovers the faded guide icon from the layer below.
                    if (priorBlock != null)
                    {
                        graphics.DrawImage(iconPrior, pixelX, pixelY, 32, 32);
                    }
                    break;
                case 3:
                    placedBlock = getPlacedBlock(locX, locY);
                    if (placedBlock != null)
                    {
                        // Setting the block index fires blockComboBox_SelectedIndexChanged, which
                        // rebuilds the option list before the option is chosen below.
                        blockComboBox.SelectedIndex = blockComboBox.Items.IndexOf(placedBlock.Block.Name);
                        if (placedBlock.Option != null)
                        {
                            optionComboBox.SelectedIndex = optionComboBox.Items.IndexOf(placedBlock.Option.Name);
                        }
                        // A negative direction shows as North, index 0.
                        if (placedBlock.branchDirection >= 0)
                        {
                            branchDirectionComboBox.SelectedIndex = placedBlock.branchDirection;
                        }
                        else
                        {
                            branchDirectionComboBox.SelectedIndex = 0;
                        }
                        // The track bar takes the block's chance, and its ValueChanged handler
                        // updates the percent label.
                        branchChanceTrackBar.Value = placedBlock.branchChance;
                    }
                    break;

                case 4:
                    placedBlock = getPlacedBlock(locX, locY);
                    // The branch tool only marks cells that already hold a block on the current
                    // layer; empty cells are left alone.
                    if (placedBlock != null)
                    {
                        graphics.FillRectangle(backColor.Brush, pixelX, pixelY, 32, 32);
                        if (priorBlock != null)
                        {
                            graphics.DrawImage(iconPrior, pixelX, pixelY, 32, 32);
                        }
                        // The option icon is drawn when there is one, as refreshDrawBox does, and
                        // then the arrow for the chance currently chosen in the tools panel.
                        graphics.DrawImage(placedBlock.Option != null ? placedBlock.Option.Icon : placedBlock.Block.Icon, pixelX, pixelY, 32, 32);
                        // The direction and chance currently set in the tools panel are both drawn
                        // and stored on the block.
                        drawArrow(branchDirectionComboBox.SelectedIndex, branchChanceTrackBar.Value, pixelX, pixelY);
                        placedBlock.setBranch(branchDirectionComboBox.SelectedIndex, branchChanceTrackBar.Value);
                    }
                    break;

            }
            if (inverted)
            {
                if (brush == 1)
                {
                    brush = 2;
                }
                else if (brush == 2)
                {
                    brush = 1;
                }
            }

            // Releases this call's Graphics; the field keeps the disposed object.
            graphics.Dispose();
        }

        /// <summary>
        /// Draws the branch arrow with its percent over the cell whose top-left pixel is (x, y),
        /// and releases the bitmap that getArrow made for it.
        /// </summary>
        void drawArrow(int direction, int percent, int x, int y)
        {
            using (Image arrowImage = getArrow(direction, percent))
            {
                graphics.DrawImage(arrowImage, x, y, 32, 32);
            }
        }

        /// <summary>
        /// Returns a new bitmap each call: the arrow image turned clockwise by 90 degrees times
        /// direction, with the percent written on it. Directions 0 to 3 follow the order North,
        /// East, South, West of branchDirectionComboBox; any other value leaves the arrow unturned.
        /// The caller disposes the bitmap.
        /// </summary>
        Image getArrow(int direction, int percent)
        {
            // A copy is turned and written on, so the shared arrow image stays facing North.
            Image image = new Bitmap(arrow);
            switch (direction)
            {
                case 1:
                    // Rotate90FlipNone turns clockwise, so direction 1 points East, 2 South and 3
                    // West.
                    image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 2:
                    image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 3:
                    image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
                case 0:
                    break;
            }

            Graphics g = Graphics.FromImage(image);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Font font = new Font("Courier", 10, FontStyle.Regular);
            // The percent is drawn twice: a Bisque copy one pixel left and one down, then black on
            // top, so the number stays readable over any icon.
            g.DrawString(percent.ToString(), font, Brushes.Bisque, new Point(1, 3));
            g.DrawString(percent.ToString(), font, Brushes.Black, new Point(2, 2));
            g.Save();
            g.Dispose();
            font.Dispose();

            return image;
        }

        void openBOBFile(Stream filestream)
        {
            // Mode 1 clears the layers and resets the properties but keeps the file name the
            // caller set.
            resetMap(1);
            StreamReader reader = new StreamReader(filestream);
            String input = "";
            while (!reader.EndOfStream)
            {
                // Block lines have the form x,y,z:id or x,y,z:id.option and run until the
                // METABEGIN line.
                input = reader.ReadLine();
                if (input == "METABEGIN")
                {
                    break;
                }
                String[] tokens = input.Split(':');
                String[] xyz = tokens[0].Split(',');
                String[] idOption = tokens[1].Split('.');

                // The third coordinate is the layer id; a layer is created the first time an id
                // appears.
                Layer layer = getLayerById(Convert.ToInt32(xyz[2]));
                if (layer == null)
                {
                    layers.Add(new Layer(Convert.ToInt32(xyz[2])));
                    layer = getLayerById(Convert.ToInt32(xyz[2]));
                }

                // The file's X and Y run from 0 to 14 around a centre of 7, so 7 is taken off:
                // 7,3,2:5.01 becomes X 0, Y -4 on layer 2, block 5 with option 1, since
                // Convert.ToInt32 reads 01 as 1.
                PlacedBlock placed = getPlacedBlockByLocation(Convert.ToInt32(xyz[0]) - 7,
                                                                Convert.ToInt32(xyz[1]) - 7,
                                                                Convert.ToInt32(xyz[2]));
                // A second line for the same cell replaces its block and option rather than adding
                // another block.
                if (placed == null)
                {
                    Block block = getBlockById(Convert.ToInt32(idOption[0]));
                    BlockOption option = null;
                    if (idOption.Length > 1)
                    {
                        option = getOptionById(block, Convert.ToInt32(idOption[1]));
                    }
                    layer.Blocks.Add(
                    new PlacedBlock(block,
                                    option,
                                    Convert.ToInt32(xyz[0]) - 7,
                                    Convert.ToInt32(xyz[1]) - 7)
                    );
                }
                else
                {
                    placed.Block = getBlockById(Convert.ToInt32(idOption[0]));
                    placed.Option = null;
                    if (idOption.Length > 1)
                    {
                        placed.Option = getOptionById(placed.Block, Convert.ToInt32(idOption[1]));
                    }
                }
            }

            input = reader.ReadLine();
            // The line after METABEGIN holds the spawn-on block; only the part before a dot is
            // used as its id.
            String[] toks = input.Split('.');
            // The other spawn-on boxes are cleared first, as openBO2File does, so that only the
            // file's block ends up checked.
            for (int i = 0; i < propertiesDialog.spawnOnListBox.Items.Count; i++)
            {
                propertiesDialog.spawnOnListBox.SetItemChecked(i, false);
            }
            propertiesDialog.spawnOnListBox.SetItemChecked(
                propertiesDialog.spawnOnListBox.Items.IndexOf(getBlockById(Convert.ToInt32(toks[0])).Name), true);
            
            input = reader.ReadLine();
            // The next line reads back the True or False that saveBOBFile writes with
            // bool.ToString.
            propertiesDialog.spawnUnderWater.Checked = Convert.ToBoolean(input);


            reader.Close();
            refreshDrawBox();
            setTitle();
        }

        void openBO2File(Stream filestream)
        {
            // Mode 1 clears the layers and resets the properties but keeps the file name the
            // caller set.
            resetMap(1);
            StreamReader reader = new StreamReader(filestream);
            string readValue = "";
            do 
            {
                // The file has a [META] section of key=value lines and a [DATA] section of block
                // lines. Lines before the first header match no case and are skipped.
                readValue = reader.ReadLine();

                switch (readValue)
                {
                    case "[META]":
                        while (true)
                        {
                            readValue = reader.ReadLine();
                            // The goto moves straight into the data loop, so the two sections may
                            // come in either order and may repeat.
                            if (readValue=="[DATA]")
                                goto case "[DATA]";
                            String[] tokens = readValue.Split('=');

                            // Keys not listed below are ignored.
                            switch (tokens[0])
                            {
                                case "version":
                                    break;
                                case "spawnOnBlockType":
                                    String[] blocks = tokens[1].Split(',');
                                    // Every spawn-on box is cleared first, so only the blocks
                                    // listed in the file end up checked.
                                    for (int i = 0; i < propertiesDialog.spawnOnListBox.Items.Count; i++)
                                    {
                                        propertiesDialog.spawnOnListBox.SetItemChecked(i, false);
                                    }
                                    foreach (String id in blocks)
                                    {
                                        propertiesDialog.spawnOnListBox.SetItemChecked(propertiesDialog.spawnOnListBox.Items.IndexOf(getBlockById(Convert.ToInt16(id)).Name), true);
                                    }
                                    break;
                                case "spawnSunlight":
                                    propertiesDialog.spawnGround.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "spawnDarkness":
                                    propertiesDialog.spawnUnderGround.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "spawnWater":
                                    propertiesDialog.spawnUnderWater.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "spawnLava":
                                    propertiesDialog.spawnUnderLava.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "underFill":
                                    propertiesDialog.underFill.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "dig":
                                    propertiesDialog.dig.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "tree":
                                    propertiesDialog.isTree.Checked = Convert.ToBoolean(tokens[1]);
                                    break;                            
                                case "branch":
                                    propertiesDialog.isBranch.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "diggingBranch":
                                    propertiesDialog.overlappingBranches.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "randomRotation":
                                    propertiesDialog.randomRotation.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "needsFoundation":
                                    propertiesDialog.needsFoundation.Checked = Convert.ToBoolean(tokens[1]);
                                    break;
                                case "rarity":
                                    propertiesDialog.rarityUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "collisionPercentage":
                                // Both key names fill the collision spinner.
                                case "frequency":
                                    propertiesDialog.collisionUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "spawnElevationMin":
                                    propertiesDialog.minElevationUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "spawnElevationMax":
                                    propertiesDialog.maxElevationUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "groupId":
                                    propertiesDialog.groupID.Text = tokens[1];
                                    break;
                                case "groupFrequencyMin":
                                    propertiesDialog.minGroupUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "groupFrequencyMax":
                                    propertiesDialog.maxGroupUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "groupSeperationMin":
                                    propertiesDialog.minSpacingUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "groupSeperationMax":
                                    propertiesDialog.maxSpacingUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "branchLimit":
                                    propertiesDialog.branchLimitUpDown.Value = Convert.ToInt32(tokens[1]);
                                    break;
                                case "spawnInBiome":
                                    String[] biomes = tokens[1].Split(',');
                                    // Item 0 is unchecked, then each listed biome is checked, and
                                    // a biome the list lacks is added to it first.
                                    propertiesDialog.biomeListBox.SetItemChecked(0, false);
                                    foreach (String val in biomes)
                                    {
                                        if (!propertiesDialog.biomeListBox.Items.Contains(val))
                                        {
                                            propertiesDialog.biomeListBox.Items.Add(val);
                                        }
                                        propertiesDialog.biomeListBox.SetItemChecked(propertiesDialog.biomeListBox.Items.IndexOf(val), true);
                                    }
                                    break;
                            }

                            // The loop also ends at end of stream when no [DATA] header follows.
                            if(reader.EndOfStream)
                                break;
                        }
                        break;

                    case "[DATA]":
                        while (true)
                        {
                            readValue = reader.ReadLine();
                            // A null line means the end of the stream.
                            if(readValue==null)
                                break;
                            else if(readValue=="[META]")
                                goto case "[META]";

                            // A data line has the form x,y,z:id[.option][#direction@chance]. For
                            // 3,-2,5:18.2#1@40 the option part 2#1@40 splits at # into 2 and 1@40,
                            // and the @ then gives direction 1 (East) and chance 40. Without an
                            // option, 18#0@25 splits the id part the same way.
                            String[] tokens = readValue.Split(':');
                            String[] xyz = tokens[0].Split(',');
                            String[] idOption = tokens[1].Split('.');

                            String[] optional = null;
                            if (idOption.Length > 1)
                            {
                                optional = idOption[1].Split('#');
                                idOption[1] = optional[0];
                            }
                            else
                            {
                                optional = idOption[0].Split('#');
                                idOption[0] = optional[0];
                            }
                            if (optional.Length > 1)
                            {
                                optional = optional[1].Split('@');
                            }
                            else
                            {
                                optional = null;
                            }

                            Layer layer = getLayerById(Convert.ToInt32(xyz[2]));
                            if (layer == null)
                            {
                                layers.Add(new Layer(Convert.ToInt32(xyz[2])));
                                layer = getLayerById(Convert.ToInt32(xyz[2]));
                            }

                            // BO2 coordinates are stored as they are, without the offset of 7 that
                            // the BOB format uses.
                            PlacedBlock placed = getPlacedBlockByLocation(Convert.ToInt32(xyz[0]),
                                                                            Convert.ToInt32(xyz[1]),
                                                                            Convert.ToInt32(xyz[2]));
                            if (placed == null)
                            {
                                Block block = getBlockById(Convert.ToInt32(idOption[0]));
                                BlockOption option = null;
                                if (idOption.Length > 1)
                                {
                                    option = getOptionById(block, Convert.ToInt32(idOption[1]));
                                }
                                PlacedBlock pBlock = new PlacedBlock(block,
                                                option,
                                                Convert.ToInt32(xyz[0]),
                                                Convert.ToInt32(xyz[1]));
                                if (optional != null)
                                {
                                    pBlock.branchDirection = Convert.ToInt32(optional[0]);
                                    pBlock.branchChance = Convert.ToInt32(optional[1]);
                                }
                                layer.Blocks.Add(pBlock);
                            }
                            else
                            {
                                placed.Block = getBlockById(Convert.ToInt32(idOption[0]));
                                placed.Option = null;
                                if (idOption.Length > 1)
                                {
                                    placed.Option = getOptionById(placed.Block, Convert.ToInt32(idOption[1]));
                                }
                                // A line without a branch part keeps the branch values the
                                // existing block already had.
                                if (optional != null)
                                {
                                    placed.branchDirection = Convert.ToInt32(optional[0]);
                                    placed.branchChance = Convert.ToInt32(optional[1]);
                                }
                            }
                            // End of stream ends the inner loop; the outer condition then stops as
                            // well.
                            if(reader.EndOfStream)
                                break;
                        }
                        break;
                }
            }while(!reader.EndOfStream);
            
            reader.Close();
            refreshDrawBox();
            setTitle();
        }

        void openSchematicFile(Stream filestream)
        {
            resetMap(1);
            // The schematic is an NBT file whose root holds Width, Length and Height shorts and
            // Blocks and Data byte arrays of one entry per cell.
            NbtFile nFile = new NbtFile();
            nFile.LoadFile(filestream, true);
            NbtCompound rootTag = nFile.RootTag;
            NbtShort width = (NbtShort)rootTag.Get("Width");
            NbtShort length = (NbtShort)rootTag.Get("Length");
            NbtShort height = (NbtShort)rootTag.Get("Height");
            NbtByteArray blocks = (NbtByteArray)rootTag.Get("Blocks");
            NbtByteArray data = (NbtByteArray)rootTag.Get("Data");

            // The arrays run height outermost, then length, then width, so cell (n, i, k) is at
            // index (k * length + i) * width + n, which the single running index follows.
            int index = 0;
            for (int k = 0; k < height.Value; k++)
            {
                for (int i = 0; i < length.Value; i++)
                {
                    // Each axis is centred on half its own size: Y runs over the length and X
                    // over the width, so a width of 5 gives X from -2 to 2.
                    int j = i - (length.Value / 2);
                    for (int n = 0; n < width.Value; n++)
                    {
                        int m = n - (width.Value / 2);
                        // Schematic height k becomes layer k, so the lowest level is always layer
                        // 0.
                        Layer layer = getLayerById(k);
                        if (layer == null)
                        {
                            layers.Add(new Layer(k));
                            layer = getLayerById(k);
                        }
                        Block block = getBlockById(blocks.Value[index]);
                        // Cells with block id 0 are left empty; the index still advances past
                        // them.
                        if (block.Id != 0)
                        {
                            // The Data byte at the same index chooses the option by id; with no
                            // matching option the block has none.
                            PlacedBlock pBlock = new PlacedBlock(block,
                                            getOptionById(block, data.Value[index]),
                                            m,
                                            j);
                            layer.Blocks.Add(pBlock);
                        }
                        index++;
                    }
                }
            }

            refreshDrawBox();
            filestream.Close();
            setTitle();
        }

        bool saveBOBFile(Stream filestream)
        {
            // An object outside the BOB bounds can still be saved, cropped, if the user accepts;
            // declining closes the stream and returns false, so the caller deletes the file.
            if (!isBOB)
            {
                // The message names each bound that is broken, for example: The object you have
                // created is too tall or has a negative layer and is more than 7 wide from the
                // center.
                String saveError = "The object you have created is";
                bool updated = false;
                if (0 > MinHeight || MaxHeight > 100)
                {
                    saveError += " too tall or has a negative layer";
                    updated = true;
                }
                if (-7 > MinWidth || MaxWidth > 7)
                {
                    if (updated)
                    {
                        saveError += " and";
                    }
                    saveError += " is more than 7 wide from the center";
                    updated = true;
                }
                if (-7 > MinDepth || MaxDepth > 7)
                {
                    if (updated)
                    {
                        saveError += " and";
                    }
                    saveError += " is more than 7 deep from the center";
                }
                saveError += ".\n\nDo you wish to crop the object and save anyway?";
                bool ok = MessageBox.Show(saveError, "Object Out of Bounds", MessageBoxButtons.OKCancel) == DialogResult.OK;
                if (!ok)
                {
                    filestream.Close();
                    return false;
                }
            }
            StreamWriter writer = new StreamWriter(filestream);

            foreach(Layer layer in layers)
            {
                // Cropping: layers outside 0 to 100 and cells outside -7 to 7 are left out, the
                // same limits isBOB tests.
                if (layer.LayerID < 0 || layer.LayerID > 100) 
                { 
                    continue; 
                }
                foreach (PlacedBlock pblock in layer.Blocks)
                { 
                    if (pblock.X < -7 || pblock.X > 7 || pblock.Y < -7 || pblock.Y > 7) 
                    { 
                        continue; 
                    }
                    // The offset of 7 puts X and Y in 0 to 14, the range that openBOBFile
                    // subtracts 7 from again.
                    String line = (pblock.X + 7) + "," + (pblock.Y + 7) + "," + layer.LayerID + ":" + pblock.Block.Id;
                    if (pblock.Option != null)
                    {
                        String id = pblock.Option.Id.ToString();
                        // Option ids 1 to 9 are written with two digits, so option 3 becomes .03;
                        // 0 and ids of 10 or more are written as they are.
                        if (0 < pblock.Option.Id && pblock.Option.Id < 10)
                        {
                            id = "0" + id;
                        }
                        line += "." + id;
                    }
                    writer.WriteLine(line);
                }
            }
            writer.WriteLine("METABEGIN");
            
            // Only the first checked spawn-on block is written. When none is checked, the item at
            // index 1 is used, whatever its name.
            int indexOfCheckedItem = 0;
            for (; indexOfCheckedItem < propertiesDialog.spawnOnListBox.Items.Count; indexOfCheckedItem++)
            {
                if (propertiesDialog.spawnOnListBox.GetItemChecked(indexOfCheckedItem))
                {
                    break;
                }
            }
            if (indexOfCheckedItem == propertiesDialog.spawnOnListBox.Items.Count)
            {
                indexOfCheckedItem = 1;
            }
            // The spawn-on block is written as its catalogue id, found by the item's name.
            writer.WriteLine(getBlockByName(propertiesDialog.spawnOnListBox.Items[indexOfCheckedItem].ToString()).Id);
            writer.WriteLine(propertiesDialog.spawnUnderWater.Checked.ToString());

            // Closing the writer also closes the stream the caller passed in.
            writer.Close();
            setTitle();
            return true;
        }

        bool saveBO2File(Stream filestream)
        {
            // A refused save closes the stream and returns false, so the caller deletes the file.
            if (!isBOB2)
            {
                MessageBox.Show("The object is larger than 255 blocks high and cannot spawn. Reduce the total height and try again", "Object Out of Bounds",
                                MessageBoxButtons.OK);
                filestream.Close();
                return false;
            }
            StreamWriter writer = new StreamWriter(filestream);
            String line = "";

            /** META DATA */
            writer.WriteLine("[META]");
            writer.WriteLine("version=2.0");

            // Set after the first id, so a comma goes before every later one; with nothing checked
            // the Grass id is written instead.
            bool first = false;
            String blocks = "";
            foreach (String text in propertiesDialog.spawnOnListBox.CheckedItems)
            {
                if (first)
                {
                    blocks += ",";
                }
                blocks += getBlockByName(text).Id;
                first = true;
            }
            if (!first)
            {
                blocks = getBlockByName("Grass").Id.ToString();
            }
            writer.WriteLine("spawnOnBlockType=" + blocks);
            // Booleans are written as True or False, which Convert.ToBoolean in openBO2File reads
            // back.
            writer.WriteLine("spawnSunlight=" + propertiesDialog.spawnGround.Checked);
            writer.WriteLine("spawnDarkness=" + propertiesDialog.spawnUnderGround.Checked);
            writer.WriteLine("spawnWater=" + propertiesDialog.spawnUnderWater.Checked);
            writer.WriteLine("spawnLava=" + propertiesDialog.spawnUnderLava.Checked);
            writer.WriteLine("underFill=" + propertiesDialog.underFill.Checked);
            writer.WriteLine("randomRotation=" + propertiesDialog.randomRotation.Checked);
            writer.WriteLine("dig=" + propertiesDialog.dig.Checked);
            writer.WriteLine("tree=" + propertiesDialog.isTree.Checked);
            writer.WriteLine("branch=" + propertiesDialog.isBranch.Checked);
            writer.WriteLine("needsFoundation=" + propertiesDialog.needsFoundation.Checked);
            // diggingBranch is written only for branch objects, and the group keys below only when
            // a group id is set.
            if (propertiesDialog.isBranch.Checked)
            {
                writer.WriteLine("diggingBranch=" + propertiesDialog.overlappingBranches.Checked);
            }
            writer.WriteLine("rarity=" + propertiesDialog.rarityUpDown.Value);
            writer.WriteLine("collisionPercentage=" + propertiesDialog.collisionUpDown.Value);
            writer.WriteLine("spawnElevationMin=" + propertiesDialog.minElevationUpDown.Value);
            writer.WriteLine("spawnElevationMax=" + propertiesDialog.maxElevationUpDown.Value);
            if (propertiesDialog.groupID.Text != "")
            {
                writer.WriteLine("groupId=" + propertiesDialog.groupID.Text);
                writer.WriteLine("groupFrequencyMin=" + propertiesDialog.minGroupUpDown.Value);
                writer.WriteLine("groupFrequencyMax=" + propertiesDialog.maxGroupUpDown.Value);
                writer.WriteLine("groupSeperationMin=" + propertiesDialog.minSpacingUpDown.Value);
                writer.WriteLine("groupSeperationMax=" + propertiesDialog.maxSpacingUpDown.Value);
                writer.WriteLine("branchLimit=" + propertiesDialog.branchLimitUpDown.Value);
            }
            
            bool hasAll = false;
            first = false;
            String biomes = "";
            // The biomes are joined with commas in checked order; if All is checked, or nothing
            // is, the value is All.
            foreach (String text in propertiesDialog.biomeListBox.CheckedItems)
            {
                if (text == "All")
                {
                    hasAll = true;
                    break;
                }
                if (first)
                {
                    biomes += ",";
                }
                biomes += text;
                first = true;
            }
            if (hasAll) { biomes = "All"; } 
            if (!first) { biomes = "All"; }
            writer.WriteLine("spawnInBiome=" + biomes);


            /** DATA */
            writer.WriteLine("[DATA]");
            // Layers are written in list order, not sorted by id, and blocks in the order they
            // were placed.
            foreach (Layer layer in layers)
            {
                foreach (PlacedBlock pblock in layer.Blocks)
                {
                    line = pblock.X + "," + pblock.Y + "," + layer.LayerID + ":" + pblock.Block.Id;
                    if (pblock.Option != null)
                    {
                        line += "." + pblock.Option.Id;
                    }
                    // The #direction@chance part is added only when the chance is above 0, in the
                    // form that openBO2File parses.
                    if (pblock.branchChance > 0)
                    {
                        line += "#" + pblock.branchDirection + "@" + pblock.branchChance;
                    }
                    writer.WriteLine(line);
                }
            }
            writer.Close();
            setTitle();
            return true;
        }

        bool saveSchematicFile(Stream filestream)
        {
            // The schematic covers the box from each axis's minimum to its maximum over the
            // blocks; an empty object gives zero-length arrays.
            int height = TotalHeight;
            int depth = TotalDepth;
            int width = TotalWidth;

            NbtByteArray schemBlocks = new NbtByteArray("Blocks", new byte[height * depth * width]);
            NbtByteArray schemData = new NbtByteArray("Data", new byte[height * depth * width]);

            int index = 0;
            int minH = MinHeight;
            int minW = MinWidth;
            int minD = MinDepth;

            // The deltas move the lowest X and Y to 0: with X from -2 to 3 the width is 6, deltaX
            // is 2 and array column 0 holds X = -2. Reopening centres each axis on half its size
            // instead, so the positions come back recentred.
            int deltaX = -minW;
            int deltaZ = -minD;

            // Height, then depth, then width, the same order openSchematicFile reads.
            for (int y = 0; y < height; y++)
            {
                // Height y is the layer whose id is y above the lowest layer with blocks, looked up
                // by its id; a missing layer is empty. The layers in memory are left as they are.
                Layer layer = getLayerById(minH + y);
                for (int z = 0; z < depth; z++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        // Each cell is found by a linear search of the layer's blocks.
                        Predicate<PlacedBlock> finder = delegate(PlacedBlock block)
                        {
                            return block.X == x - deltaX && block.Y == z - deltaZ;
                        };
                        PlacedBlock foundBlock = layer == null ? null : layer.Blocks.Find(finder);
                        if (foundBlock != null)
                        {
                            // The block and option ids are stored as single bytes.
                            schemBlocks.Value[index] = (byte)foundBlock.Block.Id;
                            if (foundBlock.Option != null)
                            {
                                schemData.Value[index] = (byte)foundBlock.Option.Id;
                            } 
                            else
                            {
                                schemData.Value[index] = 0;
                            }
                        } 
                        else
                        {
                            schemBlocks.Value[index] = 0;
                            schemData.Value[index] = 0;
                        }
                        index++;

                    }
                }
            }

            NbtFile nFile = new NbtFile()
            {
                RootTag = new NbtCompound("Schematic", new NbtTag[]{
                    new NbtShort("Width", (short)TotalWidth),
                    new NbtShort("Length", (short)TotalDepth),
                    new NbtShort("Height", (short)TotalHeight),
                    new NbtString("Materials", "Alpha"),
                    schemBlocks,
                    schemData
                })
            };
            nFile.SaveFile(filestream, true);
            filestream.Close();
            setTitle();
            return true;
        }

        public Layer getCurrentLayer()
        {
            // The layer whose id equals the spinner value; layerControl_ValueChanged creates it
            // when missing.
            return layers.Find(layer => layer.LayerID == (int)layerControl.Value);
        }

        public PlacedBlock getPlacedBlock(int x, int y)
        {
            // Searches only the current layer; the cell coordinates already include the scroll
            // offset.
            return getCurrentLayer().Blocks.Find( block => block.X == x && block.Y == y );
        }

        public Block getBlockById(int id)
        {
            // The first catalogue block with that id, or null when there is none.
            return blocks.Find( block => block.Id == id );
        }

        public Block getBlockByName(string name)
        {
            // The first catalogue block with that name, or null when there is none.
            return blocks.Find( block => block.Name == name );
        }

        public BlockOption getOptionById(Block block, int id)
        {
            // The block's first option with that id, or null when there is none.
            return block.Options.Find( option => option.Id == id);
        }

        public Layer getLayerById(int id)
        {
            // The first layer with that id, or null when there is none.
            return layers.Find( layer => layer.LayerID == id);
        }

        public PlacedBlock getPlacedBlockByLocation(int x, int y, int z)
        {
            // A missing layer gives null rather than creating one.
            Layer layer = getLayerById(z);
            if (layer == null) { return null; }
            return layer.Blocks.Find(block => block.X == x && block.Y == y);
        }

        public List<Layer> Layers
        {
            // Callers get the live list, not a copy, so changes made through it show up in the
            // editor.
            get { return this.layers; }
        }

        public List<Block> Blocks
        {
            get { return this.blocks; }
        }

        public int TotalHeight
        {
            // Counts the layer ids from the lowest to the highest layer that holds blocks,
            // counting empty layers in between: blocks on layers 2 and 5 give 4. No blocks gives
            // 0.
            get {
                bool first = false;
                int low = 10000;
                int high = -10000;
                foreach (Layer layer in layers)
                {
                    if (layer.Blocks.Count > 0)
                    {
                        first = true;
                        if (layer.LayerID < low)
                        {
                            low = layer.LayerID;
                        }
                        if (layer.LayerID > high)
                        {
                            high = layer.LayerID;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return high - low + 1;
            }
        }

        public int MaxHeight
        {
            get
            {
                // The highest id among layers with blocks, or 0 when no layer has any.
                bool first = false;
                int high = -10000;
                foreach (Layer layer in layers)
                {
                    if (layer.Blocks.Count > 0)
                    {
                        first = true;
                        if (layer.LayerID > high)
                        {
                            high = layer.LayerID;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return high;
            }
        }

        public int MinHeight
        {
            get
            {
                // The lowest id among layers with blocks, or 0 when no layer has any.
                bool first = false;
                int low = 10000;
                foreach (Layer layer in layers)
                {
                    if (layer.Blocks.Count > 0)
                    {
                        first = true;
                        if (layer.LayerID < low)
                        {
                            low = layer.LayerID;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return low;
            }
        }

        public int TotalWidth
        {
            get {
                // The X span over every block of every layer: X from -3 to 4 gives 8. No blocks
                // gives 0.
                bool first = false;
                int low = 1000000;
                int high = -1000000;
                foreach (Layer layer in layers)
                {
                    foreach (PlacedBlock block in layer.Blocks)
                    {
                        first = true;
                        if (block.X < low)
                        {
                            low = block.X;
                        }
                        if (block.X > high)
                        {
                            high = block.X;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return high - low + 1;
            }
        }

        public int MaxWidth
        {
            get
            {
                // The largest X of any block, or 0 when there are no blocks.
                bool first = false;
                int high = -1000000;
                foreach (Layer layer in layers)
                {
                    foreach (PlacedBlock block in layer.Blocks)
                    {
                        first = true;
                        if (block.X > high)
                        {
                            high = block.X;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return high;
            }
        }

        public int MinWidth
        {
            get
            {
                // The smallest X of any block, or 0 when there are no blocks.
                bool first = false;
                int low = 1000000;
                foreach (Layer layer in layers)
                {
                    foreach (PlacedBlock block in layer.Blocks)
                    {
                        first = true;
                        if (block.X < low)
                        {
                            low = block.X;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return low;
            }
        }

        public int TotalDepth
        {
            get
            {
                // The same span as TotalWidth but over Y, which the schematic format calls Length.
                bool first = false;
                int low = 1000000;
                int high = -1000000;
                foreach (Layer layer in layers)
                {
                    foreach (PlacedBlock block in layer.Blocks)
                    {
                        first = true;
                        if (block.Y < low)
                        {
                            low = block.Y;
                        }
                        if (block.Y > high)
                        {
                            high = block.Y;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return high - low + 1;
            }
        }

        public int MaxDepth
        {
            get
            {
                // The largest Y of any block, or 0 when there are no blocks.
                bool first = false;
                int high = -1000000;
                foreach (Layer layer in layers)
                {
                    foreach (PlacedBlock block in layer.Blocks)
                    {
                        first = true;
                        if (block.Y > high)
                        {
                            high = block.Y;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return high;
            }
        }

        public int MinDepth
        {
            get
            {
                // The smallest Y of any block, or 0 when there are no blocks.
                bool first = false;
                int low = 1000000;
                foreach (Layer layer in layers)
                {
                    foreach (PlacedBlock block in layer.Blocks)
                    {
                        first = true;
                        if (block.Y < low)
                        {
                            low = block.Y;
                        }
                    }
                }
                if (!first)
                {
                    return 0;
                }
                return low;
            }
        }

        public bool isBOB
        {
            get {
                // Fits the BOB bounds: layers 0 to 100 and X and Y from -7 to 7. An empty object
                // passes, since every extent is then 0.
                if (0 > MinHeight || MaxHeight > 100) { return false; }
                if (-7 > MinWidth || MaxWidth > 7) { return false; }
                if (-7 > MinDepth || MaxDepth > 7) { return false; }
                return true;
            }
        }
        public bool isBOB2
        {
            get
            {
                // Fits the BO2 bounds: at most 255 layers from lowest to highest, with the lowest
                // layer id between -255 and 255.
                if (TotalHeight > 255) { return false; }
                if (-255 > MinHeight || MinHeight > 255) { return false; }
                return true;
            }
        }

        private void setTitle()
        {
            this.Text = "Better BOB";
            if (filename != null)
            {
                // Only the file name without folder or extension is shown, for example Better BOB
                // - tree.
                this.Text += " - " + Path.GetFileNameWithoutExtension(filename);
            }
        }

        private void setBrushOptions(int brush)
        {
            // The code is stored before the panel is changed; values other than 1 to 4 change the
            // brush but leave the panel as it is.
            this.brush = brush;
            switch (brush)
            {
                case 1:
                case 2:
                case 3:
                    this.toolsLabel1.Text = "Block";
                    this.toolsLabel2.Text = "Data Value";
                    this.blockComboBox.Visible = true;
                    this.optionComboBox.Visible = true;
                    this.branchDirectionComboBox.Visible = false;
                    this.branchChanceTrackBar.Visible = false;
                    this.branchPercentLabel.Visible = false;
                    break;
                // The branch controls sit where the block and data-value combo boxes are, so the
                // two sets take turns being visible.
                case 4:
                    this.toolsLabel1.Text = "Direction";
                    this.toolsLabel2.Text = "Percent";
                    this.blockComboBox.Visible = false;
                    this.optionComboBox.Visible = false;
                    this.branchDirectionComboBox.Visible = true;
                    this.branchChanceTrackBar.Visible = true;
                    this.branchPercentLabel.Visible = true;
                    break;
            }
        }

        private void resetMap(int mode = 0)
        {
            // Mode 0 also forgets the file name and resets the title; modes 1 and 2 keep them and
            // reset everything else.
            switch (mode)
            {
                case 0:
                    this.filename = null;
                    setTitle();
                    goto case 1;
                case 1:
                case 2:
                    layers.Clear();
                    layers.Add(new Layer(0));
                    // Setting the spinner fires layerControl_ValueChanged when the value changes,
                    // which finds the new layer 0 and redraws.
                    layerControl.Value = 0;
                    // Index 0 fires blockComboBox_SelectedIndexChanged, selecting the first block
                    // in sorted order and its first option.
                    blockComboBox.SelectedIndex = 0;
                    propertiesDialog.spawnOnListBox.ClearSelected();
                    for (int i = 0; i < propertiesDialog.spawnOnListBox.Items.Count; i++)
                    {
                        propertiesDialog.spawnOnListBox.SetItemChecked(i, false);
                    }
                    // Every spawn-on box is cleared first, so Grass ends up the only one checked.
                    propertiesDialog.spawnOnListBox.SetItemChecked(
                        propertiesDialog.spawnOnListBox.Items.IndexOf("Grass"), true);
                    propertiesDialog.spawnGround.Checked = true;
                    propertiesDialog.spawnUnderGround.Checked = false;
                    propertiesDialog.spawnUnderWater.Checked = false;
                    propertiesDialog.spawnUnderLava.Checked = false;
                    propertiesDialog.underFill.Checked = true;
                    propertiesDialog.randomRotation.Checked = true;
                    propertiesDialog.dig.Checked = true;
                    propertiesDialog.isTree.Checked = false;
                    propertiesDialog.needsFoundation.Checked = true;
                    propertiesDialog.maxElevationUpDown.Value = 128;
                    propertiesDialog.minElevationUpDown.Value = 0;
                    propertiesDialog.rarityUpDown.Value = 10;
                    propertiesDialog.collisionUpDown.Value = 2;
                    propertiesDialog.biomeListBox.SelectedItems.Clear();
                    for (int i = 0; i < propertiesDialog.biomeListBox.Items.Count; i++)
                    {
                        propertiesDialog.biomeListBox.SetItemChecked(i, false);
                    }
                    // Every biome box is cleared first, so All ends up the only one checked.
                    propertiesDialog.biomeListBox.SetItemChecked(
                        propertiesDialog.biomeListBox.Items.IndexOf("All"), true);
                    propertiesDialog.groupID.Text = "";
                    propertiesDialog.isBranch.Checked = false;
                    propertiesDialog.overlappingBranches.Checked = false;
                    propertiesDialog.maxGroupUpDown.Value = 5;
                    propertiesDialog.minGroupUpDown.Value = 1;
                    propertiesDialog.maxSpacingUpDown.Value = 5;
                    propertiesDialog.minSpacingUpDown.Value = 0;
                    propertiesDialog.branchLimitUpDown.Value = 6;
                    brush = 1;
                    break;
            }
        }

        private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll value counts whole cells, and refreshDrawBox shifts every cell and the
            // origin marker by 33 pixels per step.
            refreshDrawBox();
        }

        private void vScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            refreshDrawBox();
        }

        private void centerButton_Click(object sender, EventArgs e)
        {
            // Both offsets go back to 0, putting cell (0, 0) in the middle of the draw box.
            hScrollBar.Value = 0;
            vScrollBar.Value = 0;
            refreshDrawBox();
        }
    }
}

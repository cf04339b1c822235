/*
 * Fills the designer's list boxes from two text files and lets the owning form read the settings
 * through the public controls after the dialog closes. Block names for the spawn-on list are
 * resolved through the parent form, so the parent must be stored before loading.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BBOB
{
    public partial class PropertiesDialog : Form
    {
        BBOBForm parent;

        public PropertiesDialog(BBOBForm parent)
        {
            InitializeComponent();
            // Must come before LoadSpawnOn, which looks up block names through the parent.
            this.parent = parent;

            LoadBiomes();
            LoadSpawnOn();
            // Because biomeListBox is sorted, index 0 is whichever name sorts first once the
            // loaded biomes are mixed in with the designer's items.
            biomeListBox.SetItemChecked(0, true);
            spawnOnListBox.CheckOnClick = true;
            biomeListBox.CheckOnClick = true;
        }

        private void PropertiesDialog_Load(object sender, EventArgs e)
        {

        }

        private void okayButton_Click(object sender, EventArgs e)
        {
            // Setting the result ends the modal showing and hides the dialog rather than closing
            // it, so the public controls keep their values for the owner to read and for the next
            // showing. (Mono leaves the owner disabled after a plain Hide.)
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The overlapping option starts disabled in the designer and can only be toggled while the
        /// branch option is checked.
        /// </summary>
        private void isBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (isBranch.Checked)
            {
                overlappingBranches.Enabled = true;
            }
            else
            {
                overlappingBranches.Enabled = false;
            }
        }

        private void spawnGround_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void spawnUnderGround_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void spawnUnderWater_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void spawnUnderLava_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void LoadBiomes()
        {
            string[] raw;
            System.IO.StreamReader input;
            try
            {
                input = new System.IO.StreamReader("BiomeList.txt");
                // Splitting on the newline leaves a carriage return on each line under Windows
                // line endings, which the Trim below removes.
                raw = input.ReadToEnd().Split('\n');
                input.Close();
            }
            catch
            {
                MessageBox.Show("Unable to Load Biome List");
                // On failure the list keeps only the designer's items.
                return;
            }

            foreach (string x in raw)
            {
                string biome = x.Trim();
                if (biome != "")
                {
                    biomeListBox.Items.Add(biome);
                }
            }
        }

        private void LoadSpawnOn()
        {
            string[] raw;
            System.IO.StreamReader input;
            try
            {
                input = new System.IO.StreamReader("SpawnOnList.txt");
                // Takes comma-separated numeric ids, so "1, 2,,3" yields 1, 2 and 3, and the empty
                // entry is skipped.
                raw = input.ReadToEnd().Split(',');
                input.Close();
            }
            catch
            {
                MessageBox.Show("Unable to Spawn On List");
                return;
            }
            foreach (string x in raw)
            {
                string idString = x.Trim();
                if (idString != "")
                {
                    // This conversion sits outside the try, so a non-numeric entry throws out of
                    // the constructor.
                    int id = Convert.ToInt32(idString);
                    Block block = parent.getBlockById(id);
                    // Only the block's name is stored, and the sorted list orders entries by that
                    // name rather than by id.
                    spawnOnListBox.Items.Add(block.Name);
                }
            }
        }
    }
}

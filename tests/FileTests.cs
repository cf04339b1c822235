/*
 * Tests the File menu and the Properties dialog against real files: New, Save, Save As and Open in
 * the bo2, bob and schematic formats. Each instance gets a fresh folder under the temp path,
 * created in the constructor and deleted recursively in Dispose, and xUnit makes one instance per
 * test. Dialog answers are arranged through Driver before the menu item is clicked, because the
 * click shows the dialog modally and returns only after it closes. Round trips compare
 * Driver.Describe text and describeProperties text taken before saving and after opening.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BBOB.Tests
{
    public class FileTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps separate instances out of each other's folders.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "bbob-" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Picks Save As and answers its dialog in the test's folder, where a user would go.
        /// </summary>
        static void saveAs(BBOBForm form, string path, Action then = null)
        {
            // Points the dialog at the file's folder before it opens; the answer is arranged next,
            // then the click shows the dialog.
            Driver.Get<FileDialog>(form, "saveFileDialog").InitialDirectory = Path.GetDirectoryName(path);
            Driver.AnswerFileDialog(path, then);
            Driver.Click(form, "saveAsToolStripMenuItem");
        }

        static void open(BBOBForm form, string path)
        {
            Driver.Get<FileDialog>(form, "openFileDialog").InitialDirectory = Path.GetDirectoryName(path);
            Driver.AnswerFileDialog(path);
            Driver.Click(form, "openToolStripMenuItem");
        }

        static PropertiesDialog properties(BBOBForm form)
        {
            return Driver.Get<PropertiesDialog>(form, "propertiesDialog");
        }

        static string[] checkedItems(CheckedListBox list)
        {
            // The checked entries, in list order, as text.
            return list.CheckedItems.Cast<string>().ToArray();
        }

        /// <summary>
        /// Every property the dialog holds, as text.
        /// </summary>
        static string describeProperties(PropertiesDialog p)
        {
            // List entries are joined with commas and all values with spaces, so two snapshots are
            // equal only when every control matches.
            return string.Join(" ", new object[] {
                string.Join(",", checkedItems(p.spawnOnListBox)), p.spawnGround.Checked, p.spawnUnderGround.Checked,
                p.spawnUnderWater.Checked, p.spawnUnderLava.Checked, p.underFill.Checked, p.randomRotation.Checked,
                p.dig.Checked, p.isTree.Checked, p.needsFoundation.Checked, p.isBranch.Checked, p.overlappingBranches.Checked,
                p.rarityUpDown.Value, p.collisionUpDown.Value, p.minElevationUpDown.Value, p.maxElevationUpDown.Value,
                p.groupID.Text, p.minGroupUpDown.Value, p.maxGroupUpDown.Value, p.minSpacingUpDown.Value,
                p.maxSpacingUpDown.Value, p.branchLimitUpDown.Value, string.Join(",", checkedItems(p.biomeListBox)) });
        }

        [Fact]
        public void NewClearsBlocksPutsPropertiesBackAndForgetsFileName()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Click(form, "newToolStripMenuItem");
                // The defaults are taken right after one New, so they describe a freshly reset
                // dialog.
                string defaults = describeProperties(properties(form));
                Driver.Paint(form, 2, 1, 1, "Stone");
                PropertiesDialog p = properties(form);
                // These properties are changed directly on the form's dialog object, without
                // showing it.
                p.randomRotation.Checked = false;
                p.rarityUpDown.Value = 50;
                p.spawnOnListBox.SetItemChecked(p.spawnOnListBox.Items.IndexOf("Sand"), true);
                p.groupID.Text = "rocks";
                saveAs(form, Path.Combine(folder, "a.bo2"));
                Assert.Equal("Better BOB - a", form.Text);

                Driver.Click(form, "newToolStripMenuItem");
                Assert.Equal(0, form.TotalHeight);
                Assert.Equal(0, form.getCurrentLayer().LayerID);
                // p was fetched before New, so New must reset this same dialog object rather than
                // hand out a new one.
                Assert.Equal(defaults, describeProperties(p));
                // The file name is read from the form's private field.
                Assert.Null(Driver.Get<string>(form, "filename"));
                Assert.Equal("Better BOB", form.Text);
                form.Close();
            });
        }

        [Fact]
        public void Bo2SavedAndOpenedGivesSameObjectAndPropertiesSetInDialog()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 0, 0, 0, "Wool", "Red");
                Driver.Paint(form, 0, -2, 1, "Leaves", "Spruce");
                Driver.Paint(form, 3, 1, -1, "Glass");
                form.getPlacedBlockByLocation(-2, 1, 0).setBranch(1, 25);
                form.getPlacedBlockByLocation(1, -1, 3).setBranch(0, 80);
                // Arranged before the menu click, since the Properties dialog runs modally;
                // pressing Ok is expected to keep the changes.
                Driver.WhenModal(dialog =>
                {
                    PropertiesDialog p = (PropertiesDialog)dialog;
                    p.spawnOnListBox.SetItemChecked(p.spawnOnListBox.Items.IndexOf("Gravel"), true);
                    p.spawnUnderWater.Checked = true;
                    p.randomRotation.Checked = false;
                    p.isBranch.Checked = true;
                    p.overlappingBranches.Checked = true;
                    p.rarityUpDown.Value = 50;
                    p.minElevationUpDown.Value = 5;
                    p.maxElevationUpDown.Value = 100;
                    p.groupID.Text = "trees";
                    p.maxGroupUpDown.Value = 9;
                    p.branchLimitUpDown.Value = 3;
                    p.biomeListBox.SetItemChecked(p.biomeListBox.Items.IndexOf("All"), false);
                    p.biomeListBox.SetItemChecked(p.biomeListBox.Items.IndexOf("Forest"), true);
                    p.biomeListBox.SetItemChecked(p.biomeListBox.Items.IndexOf("Desert"), true);
                    Driver.Press(p, "Ok");
                });
                Driver.Click(form, "propertiesToolStripMenuItem");
                // The main window must be usable again once the dialog is gone.
                Assert.True(form.Enabled);
                string shape = Driver.Describe(form);
                string saved = describeProperties(properties(form));
                string path = Path.Combine(folder, "tree.bo2");
                saveAs(form, path);
                // The spawn-on list is written as block ids; with Gravel added, the test expects 2
                // and 13.
                Assert.Contains("spawnOnBlockType=2,13", File.ReadAllLines(path));
                // The spruce leaves at (-2, 1) on layer 0 are written as block 18 with data 1,
                // followed by #direction@chance from setBranch(1, 25).
                Assert.Contains("-2,1,0:18.1#1@25", File.ReadAllLines(path));

                Driver.Click(form, "newToolStripMenuItem");
                // New runs first, so the open must rebuild every block and property rather than
                // leave them in place.
                open(form, path);
                Assert.Equal(shape, Driver.Describe(form));
                Assert.Equal(saved, describeProperties(properties(form)));
                Assert.Equal("Better BOB - tree", form.Text);
                form.Close();
            });
        }

        [Fact]
        public void BobAsksBeforeCroppingAndKeepsSpawnOnBlockAndUnderwater()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                // The wool at (-7, 7) and the stone at (3, 0) are expected to fit a bob; the dirt
                // added later at x 9 is not.
                Driver.Paint(form, 0, -7, 7, "Wool", "Yellow");
                Driver.Paint(form, 2, 3, 0, "Stone");
                PropertiesDialog p = properties(form);
                p.spawnOnListBox.SetItemChecked(p.spawnOnListBox.Items.IndexOf("Grass"), false);
                p.spawnOnListBox.SetItemChecked(p.spawnOnListBox.Items.IndexOf("Gravel"), true);
                p.spawnUnderWater.Checked = true;
                string inBounds = Driver.Describe(form);
                Driver.Paint(form, 0, 9, 0, "Dirt");
                string path = Path.Combine(folder, "rock.bob");
                Func<string> question = null;
                // then runs inside the file dialog's handler, so this arranges the answer to the
                // message box that follows the dialog.
                saveAs(form, path, () => question = Driver.Answer("Cancel"));
                Assert.Equal("Object Out of Bounds", question());
                // Cancelling the question leaves no file behind.
                Assert.False(File.Exists(path));

                saveAs(form, path, () => Driver.Answer("OK"));
                // Coordinates are stored shifted by 7: (-7, 7) becomes 0,14 and (3, 0) on layer 2
                // becomes 10,7, and the dirt is cropped. After METABEGIN come the spawn-on id, 13
                // as in the bo2 test for Gravel, and the underwater flag.
                Assert.Equal(new[] { "0,14,0:35.04", "10,7,2:1", "METABEGIN", "13", "True" }, File.ReadAllLines(path));

                Driver.Click(form, "newToolStripMenuItem");
                open(form, path);
                // Reopened, only the blocks that fit come back, at their old coordinates.
                Assert.Equal(inBounds, Driver.Describe(form));
                // New brought back the defaults, so exactly Gravel here shows that the open
                // replaced the spawn-on list with what the file stored.
                Assert.Equal(new[] { "Gravel" }, checkedItems(p.spawnOnListBox));
                Assert.True(p.spawnUnderWater.Checked);
                form.Close();
            });
        }

        [Fact]
        public void SchematicSavedAndOpenedGivesSameObjectCentredOnItsOwnSize()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 2, 0, 0, "Wool", "Red");
                Driver.Paint(form, 2, 3, 1, "Stone");
                Driver.Paint(form, 4, 1, 0, "Grass");
                string before = Driver.Describe(form);
                string path = Path.Combine(folder, "arch.schematic");
                saveAs(form, path);
                // Saving must leave the object on screen unmoved.
                Assert.Equal(before, Driver.Describe(form));
                Driver.ClickCell(form, 5, 5);
                // The current layer, 4, is unchanged by saving.
                Assert.NotNull(form.getPlacedBlockByLocation(5, 5, 4));
                MemoryStream nbt = new MemoryStream();
                using (GZipStream gzip = new GZipStream(File.OpenRead(path), CompressionMode.Decompress))
                {
                    gzip.CopyTo(nbt);
                }
                // The decompressed data starts with NBT tag type 10, a compound.
                Assert.Equal(10, nbt.ToArray()[0]);
                // A string tag (type 8) with the 9-byte name Materials, holding the 5-byte text
                // Alpha.
                Assert.Contains("\u0008\u0000\u0009Materials\u0000\u0005Alpha", Encoding.UTF8.GetString(nbt.ToArray()));

                Driver.Click(form, "newToolStripMenuItem");
                open(form, path);
                // Layers 2 to 4 come back as 0 to 2, and x and y shift by half the size. x spans 0
                // to 3, width 4, so 0 becomes -2 and 3 becomes 1. y spans 0 to 1, so it moves by
                // 1.
                Assert.Equal("-2,-1,0:Wool.Red 1,0,0:Stone -1,-1,2:Grass", Driver.Describe(form));
                Assert.Equal("Better BOB - arch", form.Text);
                form.Close();
            });
        }

        /// <summary>
        /// A schematic as other tools write it: more tags than the program reads, among them lists
        /// of compounds, ints, longs, doubles and an int array, and Bedrock (7) among its blocks.
        /// </summary>
        [Fact]
        public void SchematicWithOtherToolsTagsOpens()
        {
            List<byte> nbt = new List<byte>();
            // Writes the value big-endian in the given number of bytes, as NBT does; number(3, 2)
            // adds 0 then 3.
            Action<int, int> number = (value, bytes) =>
            {
                for (int shift = (bytes - 1) * 8; shift >= 0; shift -= 8)
                {
                    nbt.Add((byte)(value >> shift));
                }
            };
            // A named tag header: the type byte, the name's length in two bytes, then the UTF-8
            // name.
            Action<byte, string> tag = (type, name) =>
            {
                nbt.Add(type);
                number(Encoding.UTF8.GetByteCount(name), 2);
                nbt.AddRange(Encoding.UTF8.GetBytes(name));
            };
            tag(10, "Schematic");
            tag(2, "Width"); number(3, 2);
            tag(2, "Height"); number(1, 2);
            tag(2, "Length"); number(1, 2);
            tag(8, "Materials"); number(5, 2); nbt.AddRange(Encoding.UTF8.GetBytes("Alpha"));
            // A list holding one compound, which contains an int, a double and a byte and is
            // closed by its end tag.
            tag(9, "Entities"); nbt.Add(10); number(1, 4);
            tag(3, "Age"); number(7, 4); tag(6, "Motion"); number(0, 8); tag(1, "OnGround"); nbt.Add(1); nbt.Add(0);
            // An empty list whose element type is 0.
            tag(9, "TileEntities"); nbt.Add(0); number(0, 4);
            tag(4, "Seed"); number(0, 8);
            // An int array holding two ints, 1 and 2.
            tag(11, "Biomes"); number(2, 4); number(1, 4); number(2, 4);
            // Blocks 1, 35 and 7 run along x with data 0, 14 and 0; width 3 centres them at x -1,
            // 0 and 1.
            tag(7, "Blocks"); number(3, 4); nbt.Add(1); nbt.Add(35); nbt.Add(7);
            tag(7, "Data"); number(3, 4); nbt.Add(0); nbt.Add(14); nbt.Add(0);
            // The end tag of the root compound.
            nbt.Add(0);
            string path = Path.Combine(folder, "other.schematic");
            using (GZipStream gzip = new GZipStream(File.Create(path), CompressionMode.Compress))
            {
                gzip.Write(nbt.ToArray(), 0, nbt.Count);
            }

            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                open(form, path);
                Assert.Equal("-1,0,0:Stone 0,0,0:Wool.Red 1,0,0:Bedrock", Driver.Describe(form));
                form.Close();
            });
        }

        [DllImport("libc")]
        static extern int symlink(string target, string path);

        /// <summary>
        /// The disk fills up: the file becomes a link to /dev/full, which takes no bytes. For Save
        /// As it does so once the name is chosen, as Mono's dialog keeps open a file that it finds.
        /// </summary>
        [Fact]
        public void SaveAndSaveAsTellWhenTheWriteFails()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 0, 0, 0, "Stone");
                string path = Path.Combine(folder, "full.bob");
                saveAs(form, path);
                File.Delete(path);
                Assert.Equal(0, symlink("/dev/full", path));
                Func<string> failure = Driver.Answer("OK");
                // No file dialog answer is arranged, so Save must reuse the name chosen by the
                // earlier Save As.
                Driver.Click(form, "saveToolStripMenuItem");
                // The answered window has an empty title; null would mean no message came at all.
                Assert.Equal("", failure());

                string other = Path.Combine(folder, "full.bo2");
                Driver.Get<FileDialog>(form, "saveFileDialog").FileOk += (sender, e) => symlink("/dev/full", other);
                saveAs(form, other, () => failure = Driver.Answer("OK"));
                Assert.Equal("", failure());
                form.Close();
            });
        }

        [Fact]
        public void Bo2RefusesObjectOver255LayersAndSaveWorksOnceItFits()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                Driver.Paint(form, 0, 0, 0, "Stone");
                // Blocks on layers 0 and 300 make the object 301 layers tall.
                Driver.Paint(form, 300, 0, 0, "Stone");
                string path = Path.Combine(folder, "tower.bo2");
                Func<string> refusal = null;
                saveAs(form, path, () => refusal = Driver.Answer("OK"));
                Assert.Equal("Object Out of Bounds", refusal());
                Assert.False(File.Exists(path));

                Driver.Click(form, "selectEraseButton");
                Driver.ClickCell(form, 0, 0);
                // Erasing on the current layer, 300, leaves one layer; Save reuses the name chosen
                // in the refused Save As, since no dialog answer is arranged.
                Driver.Click(form, "saveToolStripMenuItem");
                // The last line is the stone at the origin, block id 1.
                Assert.Equal("0,0,0:1", File.ReadAllLines(path).Last());
                form.Close();
            });
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BBOB.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartFillsBlocksSpawnOnAndBiomes()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                ComboBox blocks = Driver.Get<ComboBox>(form, "blockComboBox");
                Assert.Equal(12, blocks.Items.Count);
                Assert.All(form.BLocks, block => Assert.NotNull(block.Icon));
                Assert.NotNull(form.getCurrentLayer());
                PropertiesDialog properties = Driver.Get<PropertiesDialog>(form, "propertiesDialog");
                Assert.Equal(new object[] { "Grass" }, new System.Collections.ArrayList(properties.spawnOnListBox.CheckedItems).ToArray());
                Assert.Contains("Forest", properties.biomeListBox.Items.Cast<object>());
                form.Close();
            });
        }
    }
}

/*
 * Uses xUnit to check that a drop-down-list ComboBox displays an item's Text while keeping its
 * Value reachable. Also checks that HIDToKeysConverter maps known HID codes to a name and a
 * number, and an unmapped code to "Unknown Key" and -1.
 */
using System.Windows.Forms;
using Xunit;

namespace Sensor
{
    public class SensorTests
    {
        [Fact]
        public void ComboBoxShowsTextAndCarriesValue()
        {
            using (var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
            {
                box.Items.Add(new ComboboxItem { Text = "A", Value = 65 });
                box.Items.Add(new ComboboxItem { Text = "Unknown Key", Value = -1 });
                // Selecting index 1 should make box.Text equal the item's Text.
                box.SelectedIndex = 1;
                Assert.Equal("Unknown Key", box.Text);
                Assert.Equal(-1, ((ComboboxItem)box.SelectedItem).Value);
            }
        }

        [Fact]
        public void HIDCodeToKeysStringNamesMappedCodesOnly()
        {
            Assert.Equal("A", HIDToKeysConverter.HIDCodeToKeysString(0x04));
            Assert.Equal("Unknown Key", HIDToKeysConverter.HIDCodeToKeysString(0x32));
        }

        [Fact]
        public void HIDCodeToKeyNumbersMappedCodesOnly()
        {
            Assert.Equal(65, HIDToKeysConverter.HIDCodeToKey(0x04));
            // Code 0x65 is compared against the numeric value of Keys.Apps rather than a letter's
            // code.
            Assert.Equal((int)Keys.Apps, HIDToKeysConverter.HIDCodeToKey(0x65));
            Assert.Equal(-1, HIDToKeysConverter.HIDCodeToKey(0x32));
        }
    }
}

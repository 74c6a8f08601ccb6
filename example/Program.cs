/*
 * Builds a window holding a drop-down list filled from the command-line arguments. Each argument
 * is read as a hex byte and becomes a ComboboxItem whose Text and Value come from
 * HIDToKeysConverter. Choosing an entry writes both to the console.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Sensor
{
    /// <summary>
    /// Lists one ComboboxItem per HID code given in hex; choosing one prints its Text and Value.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
            foreach (var arg in args)
            {
                // Hex is read without a prefix, so "04" gives 4; non-hex text or values above FF
                // throw before the form opens.
                var code = byte.Parse(arg, NumberStyles.HexNumber);
                box.Items.Add(new ComboboxItem
                {
                    Text = HIDToKeysConverter.HIDCodeToKeysString(code),
                    Value = HIDToKeysConverter.HIDCodeToKey(code)
                });
            }
            // The cast assumes every entry in the list is a ComboboxItem, as the loop above
            // guarantees.
            box.SelectedIndexChanged += (sender, e) =>
            {
                var item = (ComboboxItem)box.SelectedItem;
                Console.WriteLine(item.Text + " " + item.Value);
            };
            var form = new Form { Text = "HID codes" };
            form.Controls.Add(box);
            Application.Run(form);
        }
    }
}

/*
 * Pairs display text with an arbitrary value so list controls show Text.
 */
using System.Windows.Forms;

namespace Sensor
{
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

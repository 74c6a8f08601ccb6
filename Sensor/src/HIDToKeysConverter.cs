/*
 * Translates single-byte keyboard usage codes into Windows Forms Keys values through one static
 * lookup table, offering the result either as the enum's name or as its integer value. Both public
 * methods consult the same read-only dictionary and share no other state, so they can be called in
 * any order and from any thread once the type is initialized. Codes absent from the table fall
 * back to a fixed string or to -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sensor
{
    class HIDToKeysConverter
    {
        /// <summary>
        /// Built once when the type is first used; the collection initializer calls Add, so a
        /// repeated byte key would throw at type initialization, while listing entries out of
        /// numeric order (as with 0xE4 to 0xE6) is harmless. Values may repeat: 0x28 and 0x58 both
        /// yield Keys.Return, so the two source codes cannot be told apart after conversion.
        /// </summary>
        private static readonly Dictionary<byte, Keys> hidCodeToKeysMap = new Dictionary<byte, Keys>
    {
        { 0x04, Keys.A },
        { 0x05, Keys.B },
        { 0x06, Keys.C },
        { 0x07, Keys.D },
        { 0x08, Keys.E },
        { 0x09, Keys.F },
        { 0x0A, Keys.G },
        { 0x0B, Keys.H },
        { 0x0C, Keys.I },
        { 0x0D, Keys.J },
        { 0x0E, Keys.K },
        { 0x0F, Keys.L },
        { 0x10, Keys.M },
        { 0x11, Keys.N },
        { 0x12, Keys.O },
        { 0x13, Keys.P },
        { 0x14, Keys.Q },
        { 0x15, Keys.R },
        { 0x16, Keys.S },
        { 0x17, Keys.T },
        { 0x18, Keys.U },
        { 0x19, Keys.V },
        { 0x1A, Keys.W },
        { 0x1B, Keys.X },
        { 0x1C, Keys.Y },
        { 0x1D, Keys.Z },

        { 0x1E, Keys.D1 },
        { 0x1F, Keys.D2 },
        { 0x20, Keys.D3 },
        { 0x21, Keys.D4 },
        { 0x22, Keys.D5 },
        { 0x23, Keys.D6 },
        { 0x24, Keys.D7 },
        { 0x25, Keys.D8 },
        { 0x26, Keys.D9 },
        { 0x27, Keys.D0 },

        { 0x28, Keys.Return },
        { 0x29, Keys.Escape },
        { 0x2A, Keys.Back },
        { 0x2B, Keys.Tab },
        { 0x2C, Keys.Space },
        { 0x2D, Keys.OemMinus },
        { 0x2E, Keys.Oemplus },
        { 0x2F, Keys.OemOpenBrackets },
        { 0x30, Keys.OemCloseBrackets },
        { 0x31, Keys.OemPipe },
        { 0x33, Keys.OemSemicolon },
        { 0x34, Keys.OemQuotes },
        { 0x35, Keys.Oemtilde },
        { 0x36, Keys.Oemcomma },
        { 0x37, Keys.OemPeriod },
        { 0x38, Keys.OemQuestion },
        { 0x39, Keys.Capital },

        { 0x3A, Keys.F1 },
        { 0x3B, Keys.F2 },
        { 0x3C, Keys.F3 },
        { 0x3D, Keys.F4 },
        { 0x3E, Keys.F5 },
        { 0x3F, Keys.F6 },
        { 0x40, Keys.F7 },
        { 0x41, Keys.F8 },
        { 0x42, Keys.F9 },
        { 0x43, Keys.F10 },
        { 0x44, Keys.F11 },
        { 0x45, Keys.F12 },
        { 0x46, Keys.Snapshot },  // Print Screen/SysRq
        { 0x47, Keys.Scroll },    // Scroll Lock
        { 0x48, Keys.Pause },     // Pause
        { 0x49, Keys.Insert },
        { 0x4A, Keys.Home },
        { 0x4B, Keys.Prior },     // Page Up
        { 0x4C, Keys.Delete },
        { 0x4D, Keys.End },
        { 0x4E, Keys.Next },      // Page Down
        { 0x4F, Keys.Right },
        { 0x50, Keys.Left },
        { 0x51, Keys.Down },
        { 0x52, Keys.Up },

        { 0x53, Keys.NumLock },
        { 0x54, Keys.Divide },    // NumPad /
        { 0x55, Keys.Multiply },  // NumPad *
        { 0x56, Keys.Subtract },  // NumPad -
        { 0x57, Keys.Add },       // NumPad +
        { 0x58, Keys.Return },    // NumPad Enter
        { 0x59, Keys.NumPad1 },
        { 0x5A, Keys.NumPad2 },
        { 0x5B, Keys.NumPad3 },
        { 0x5C, Keys.NumPad4 },
        { 0x5D, Keys.NumPad5 },
        { 0x5E, Keys.NumPad6 },
        { 0x5F, Keys.NumPad7 },
        { 0x60, Keys.NumPad8 },
        { 0x61, Keys.NumPad9 },
        { 0x62, Keys.NumPad0 },
        { 0x63, Keys.Decimal },   // NumPad . (Decimal point)

        { 0x68, Keys.F13 },
        { 0x69, Keys.F14 },
        { 0x6A, Keys.F15 },
        { 0x6B, Keys.F16 },
        { 0x6C, Keys.F17 },
        { 0x6D, Keys.F18 },
        { 0x6E, Keys.F19 },
        { 0x6F, Keys.F20 },
        { 0x70, Keys.F21 },
        { 0x71, Keys.F22 },
        { 0x72, Keys.F23 },
        { 0x73, Keys.F24 },

        { 0xE0, Keys.LControlKey },  // Left Control
        { 0xE1, Keys.LShiftKey },    // Left Shift
        { 0xE2, Keys.LMenu },        // Left Alt
        { 0xE3, Keys.LWin },         // Left GUI (Command/Windows)
        { 0xE6, Keys.RMenu },       // Right Alt
        { 0xE4, Keys.RControlKey },  // Right Control
        { 0xE5, Keys.RShiftKey },    // Right Shift
        { 0x65, Keys.Apps },      // Context Menu (Application key)
        { 0xE7, Keys.RWin },         // Right GUI (Command/Windows)
    };
        /// <summary>
        /// Looks the code up and returns the enum name, for example 0x04 gives "A" and 0x1E gives
        /// "D1".
        /// </summary>
        public static string HIDCodeToKeysString(byte hidCode)
        {
            // Check if the HID code exists in the map
            if (hidCodeToKeysMap.TryGetValue(hidCode, out Keys key))
            {
                // Several Keys members share one numeric value (Keys.Prior with Keys.PageUp,
                // Keys.Return with Keys.Enter), and Enum.ToString then picks one of the aliased
                // names, so callers comparing this text should not rely on which alias appears.
                return key.ToString();
            }
            // Unmapped codes land here, including gaps such as 0x32, 0x64, 0x66 and 0x67.
            return "Unknown Key";
        }

        /// <summary>
        /// Same lookup as HIDCodeToKeysString but yields the numeric Keys value, suitable for
        /// casting back to Keys or comparing with key event codes.
        /// </summary>
        public static int HIDCodeToKey(byte hidCode)
        {
            // Check if the HID code exists in the map
            if (hidCodeToKeysMap.TryGetValue(hidCode, out Keys key))
            {
                // For example 0x04 maps to Keys.A and returns 65, while 0x28 and 0x58 both return
                // the value of Keys.Return.
                return (int)key;
            }
            // Sentinel for an unmapped code; callers must test for it before casting the result
            // back to Keys.
            return -1;
        }

    }
}

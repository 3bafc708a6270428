/*
 * Builds lists of combo-box items from enums: each call returns a new list that pairs a display
 * caption with the enum's integer value.
 */
using System.Collections.Generic;
using Z.Core.Models;

namespace Z.Data.Domains
{
    public static class Lists
    {
        public static List<ComboBoxItem<int>> getControlTypesList()
        {
            return new List<ComboBoxItem<int>>
            {
                new ComboBoxItem<int> { Display = "نص", Value = (int)EnumControlType.TextBox },
                new ComboBoxItem<int> { Display = "قائمة اختيار", Value = (int)EnumControlType.ComboBox }
            };
        }
    }
}

/*
 * Supplies the choices for a control-type combo box, each pairing a display label with an
 * EnumControlType value cast to int.
 */
using System.Collections.Generic;
using System.Linq;
using Z.Core.Models;

namespace Z.Data.Domains
{
    public class Lists
    {
        public static List<ComboBoxItem<int>> getControlTypesList()
        {
            // Each call builds and returns a fresh list.
            return new List<ComboBoxItem<int>>()
                       {
                           new ComboBoxItem<int>(){Display ="قائمة اختيار", Value = (int)EnumControlType.SelectList},
                           new ComboBoxItem<int>(){Display ="نص ", Value = (int)EnumControlType.TextBox},

                       }.ToList();
        }
    }
}

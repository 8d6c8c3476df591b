/*
 * Holds a list-view item with its current and default positions and checked state, maps three
 * parameter group names to localized labels when the language is not English, and sorts the held
 * items by their default position.
 */
using Ac.Mui;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalraLor.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Each instance records one row: the item itself, where it sits now, where it started, and
    /// whether it is checked.
    /// </summary>
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // For "en" the group name is returned unchanged, so no lookup happens.
            if (Localization.Language == "en")
            {
                return value;
            }
            else
            {
                if (value == "Identity Data")
                {
                    return Localization.GetString("labelIdentityData", "Identity Data.");
                }
                else if (value == "Other")
                {
                    return Localization.GetString("labelOther", "Other.");
                }
                else if (value == "Graphics")
                {
                    return Localization.GetString("labelGraphics", "Graphics.");
                }
                // Any name other than the three listed passes through untranslated.
                return value;
            }
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        /// <summary>
        /// Sorts ascending by defaultIndex, so 2 comes before 5; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public int Compare(ListViewFieldsOrderListClass x, ListViewFieldsOrderListClass y)
        {
            return x.defaultIndex.CompareTo(y.defaultIndex);
        }
    }
}

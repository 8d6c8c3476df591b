/*
 * Keeps a list that pairs each related Revit element with an element inserted for it. Pairs are
 * added through either AddItem overload, and Delete removes the first entry whose inserted element
 * has the given element's UniqueId.
 */
using Autodesk.Revit.DB;
using GalraLor.ElementUtils;
using System.Collections.Generic;

namespace GalraLor.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();

        }
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {

            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;


        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers can set to null, so the list is recreated
            // before adding; duplicates are not checked.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }
        /// <summary>
        /// Loop through the list, find the item with inserted elements's UniqueId then remove it
        /// </summary>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Stopping right after Remove keeps the foreach from advancing over a list
                        // that has just changed, which would throw.
                        break;
                    }
                }
            }
        }
    }
}

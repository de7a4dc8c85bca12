/*
 * Keeps a list of pairs that link a Revit element to an element inserted for it, and lets callers
 * add pairs or remove one by its inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace JaltaRia.ElementExtentions.StorageClasses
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
            // Items is a public field that callers can set to null, so it is recreated before
            // adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Elements are matched by UniqueId rather than by reference.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Returning right after Remove keeps the foreach from going on over a
                        // changed list, which would throw, so only the first match is removed.
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }
    }
}

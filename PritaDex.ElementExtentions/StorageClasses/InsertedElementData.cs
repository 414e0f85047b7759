/*
 * Keeps a list of items, each pairing a related Revit element with the element inserted for it;
 * AddItem appends items, and Delete removes one by the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PritaDex.ElementExtentions.StorageClasses {
    /// <summary>
    /// Holds pairs of related elements and the elements inserted for them.
    /// </summary>
    public class InsertedElementData {
        /// <summary>
        /// Can be set to null from outside; AddItem recreates it then, and Delete does nothing
        /// while it is null.
        /// </summary>
        public List<InsertedElementDataItem> Items;

        public InsertedElementData() {
            this.Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement) {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item) {
            if(this.Items == null) {
                this.Items = new List<InsertedElementDataItem>();
            }
            this.Items.Add(item);
        }

        public void Delete(Element Inserted) {
            if(this.Items != null) {
                foreach(InsertedElementDataItem item in this.Items) {
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId) {
                        this.Items.Remove(item);
                        // Returning right after Remove stops the foreach from continuing over a
                        // changed list, which would throw, and removes only the first match.
                        return;
                    }
                }
            }
        }
    }
}

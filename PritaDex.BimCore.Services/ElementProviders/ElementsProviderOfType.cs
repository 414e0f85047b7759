/*
 * Returns elements from a Revit document for a type fixed at construction; each Provide call hands
 * the document and that type to CollectorUtils.GetElementsOfCategoryClass.
 */
using Autodesk.Revit.DB;
using PritaDex.Common.ValueProviders.Interfaces;
using PritaDex.ElementUtils;
using System;
using System.Collections.Generic;

namespace PritaDex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Assigned only in the constructor and read on every Provide call.
        /// </summary>
        private Type _type;


        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }  
    }
}

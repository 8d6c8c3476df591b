/*
 * Supplies a Revit document's elements for a type fixed at construction, passing that type and the
 * given document to CollectorUtils.GetElementsOfCategoryClass.
 */
using GalraLor.Common.ValueProviders.Interfaces;
using GalraLor.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace GalraLor.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        /// <summary>
        /// Each call runs the lookup again, and nothing is cached between calls.
        /// </summary>
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}

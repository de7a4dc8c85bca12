/*
 * Builds small Revit documents for the tests, and every element added through Add or Beam goes in
 * inside a committed transaction.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JaltaRia.Tests
{
    /// <summary>
    /// Builds stand-in Revit documents for the tests, each change inside a transaction.
    /// </summary>
    internal static class TestModel
    {
        /// <summary>
        /// Commit runs only when change returns; if change throws, Commit is skipped and the
        /// exception passes on to the test.
        /// </summary>
        public static void Change(Document doc, Action change)
        {
            using var transaction = new Transaction(doc, "test");
            transaction.Start();
            change();
            transaction.Commit();
        }

        public static T Add<T>(Document doc, T element) where T : Element
        {
            Change(doc, () => doc.Add(element));
            return element;
        }

        public static UIDocument UiDoc(string title = "Model")
        {
            var doc = new Document(title);
            // Each new document therefore starts with one element, the "Level 1" view, which
            // counts in any query over all elements.
            return new UIDocument(doc) { ActiveView = Add(doc, new View { Name = "Level 1" }) };
        }

        public static Element Beam(Document doc, XYZ start, XYZ end)
        {
            // A beam here is a plain element with a line location between the two points and the
            // Structural Framing category.
            return Add(doc, new Element { Location = new LocationCurve(Line.CreateBound(start, end)), Category = new Category(BuiltInCategory.OST_StructuralFraming, "Structural Framing") });
        }
    }
}

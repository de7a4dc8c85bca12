/*
 * Exercises helper types from the geometry, storage, dimensioning and data libraries against the
 * test Revit model built by TestModel. The measurer tests share one setup that makes a fresh
 * document with a dimension type and wraps it for a SingleElementMeasurerGeneric. Each measurement
 * runs inside TestModel.Change, because model changes need an open transaction. The other tests
 * check small contracts: line equality, schema layout, line moves, element lookup by type, removal
 * of inserted pairs, and the values that data holders sort, print or return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using JaltaRia.BimCore.Services.ElementProviders;
using JaltaRia.ElementExtentions;
using JaltaRia.ElementExtentions.StorageClasses;
using JaltaRia.Geometry;
using JaltaRia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using JaltaRia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using JaltaRia.GeometryAnalyzer.Models;
using JaltaRia.Revit.ExcelReader.Utils;
using JaltaRia.Revit.Extentions.Calculate.Heating;
using JaltaRia.Revit.Extentions.Common.Controls;
using JaltaRia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure;
using JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using JaltaRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using JaltaRia.Revit.FramingDimensioning.Common.Factories;
using JaltaRia.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace JaltaRia.Tests
{
    public class RevitLibrariesTests
    {
        /// <summary>
        /// Every test line rises one unit in Y, so Line(0, 2) runs from (0, 0, 0) to (2, 1, 0).
        /// </summary>
        private static Line Line(double x0, double x1) => Autodesk.Revit.DB.Line.CreateBound(new XYZ(x0, 0, 0), new XYZ(x1, 1, 0));

        [Fact]
        public void LineComparerMatchesLinesByTheirEndPointsInOrder()
        {
            var comparer = new LineComparer();
            Assert.True(comparer.Equals(Line(0, 2), Line(0, 2)));
            Assert.Equal(comparer.GetHashCode(Line(0, 2)), comparer.GetHashCode(Line(0, 2)));
            Assert.False(comparer.Equals(Line(0, 2), Line(0, 3)));
            // This has the same two points as Line(0, 2) in the other order; the comparer treats
            // it as different, so end-point order counts.
            var reversed = Autodesk.Revit.DB.Line.CreateBound(new XYZ(2, 1, 0), new XYZ(0, 0, 0));
            Assert.False(comparer.Equals(Line(0, 2), reversed));
            // Distinct drops the second Line(0, 2), which needs the equal hashes asserted above,
            // and the filter on start X removes Line(1, 2), leaving one line.
            Assert.Single(new[] { Line(0, 2), Line(0, 2), Line(1, 2) }.Distinct(comparer).Where(l => l.GetEndPoint(0).X == 0));
        }

        /// <summary>
        /// A null view is passed on unchanged, which makes the measurer fall back to the active
        /// view.
        /// </summary>
        private static (SingleElementMeasurerGeneric measurer, DocumentContainer docH, DimensionType type) Measurer(View view)
        {
            var uiDoc = TestModel.UiDoc();
            var type = TestModel.Add(uiDoc.Document, new DimensionType { Name = "Linear 2.5mm" });
            var docH = new DocumentContainer(uiDoc);
            var measurer = new SingleElementMeasurerGeneric(docH, new ElementMeasureRule { DimensionType = type }, new DimensionTypesRepository(uiDoc.Document), view);
            return (measurer, docH, type);
        }

        [Fact]
        public void MeasureDimensionsAnElementInTheGivenViewWithTheRulesType()
        {
            var section = new View { Name = "Section 1" };
            var (measurer, docH, type) = Measurer(section);
            var beam = TestModel.Beam(docH.Doc, new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            List<Dimension> dimensions = null;
            TestModel.Change(docH.Doc, () => dimensions = measurer.Measure(beam).ToList());

            var dimension = Assert.Single(dimensions);
            Assert.Same(section, dimension.View);
            Assert.Same(type, dimension.DimensionType);
            // The two references sit at the beam's ends, X 0 and X 10.
            Assert.Equal(new[] { 0.0, 10.0 }, dimension.References.Select(r => r.GlobalPoint.X));
            Assert.Same(dimension, docH.Doc.GetElement(dimension.Id));
        }

        [Fact]
        public void MeasureWithoutAViewUsesTheActiveViewAndGivesNullForNoElement()
        {
            var (measurer, docH, _) = Measurer(null);
            var beam = TestModel.Beam(docH.Doc, new XYZ(0, 0, 0), new XYZ(0, 4, 0));
            Dimension dimension = null;
            TestModel.Change(docH.Doc, () => dimension = measurer.Measure(beam).Single());
            Assert.Same(docH.UiDoc.ActiveView, dimension.View);
            // A null element gives null, and since this call is outside any transaction and does
            // not throw, no model change is made for it.
            Assert.Null(measurer.Measure(null));
            // Revit takes no model change outside a transaction.
            Assert.Throws<InvalidOperationException>(() => measurer.Measure(beam));
        }

        [Fact]
        public void SchemaFactoryMakesANamedSchemaWithAMapFromGuid()
        {
            var id = Guid.NewGuid();
            var factory = new SchemaFactory("PanelData");
            var schema = factory.Create(id);
            Assert.Equal(id, schema.GUID);
            Assert.Equal("PanelData", schema.SchemaName);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            var field = schema.GetField("name");
            Assert.Equal(ContainerType.Map, field.ContainerType);
            Assert.Equal(typeof(Guid), field.KeyType);
            Assert.Equal(typeof(string), field.ValueType);
            // The generic overload sets the map's value type, while the plain Create keeps string.
            Assert.Equal(typeof(int), factory.Create<int>(id).GetField("name").ValueType);
        }

        [Fact]
        public void MeasurementBaseStartsEmptyAndMovesItsLine()
        {
            var measurement = new MeasurementBase();
            Assert.Equal(0, measurement.References.Size);
            Assert.Empty(measurement.DuplicateReferences);
            Assert.True(measurement.Direction.IsAlmostEqualTo(XYZ.Zero));
            Assert.False(measurement.IsSlopedStrFraming());

            measurement.MeasureLine = Line(0, 2);
            // MoveTo shifts the whole line so its start lands on the point while its direction and
            // length stay the same: (0, 0, 0)-(2, 1, 0) becomes (5, 5, 5)-(7, 6, 5).
            measurement.MoveTo(new XYZ(5, 5, 5));
            Assert.Equal("(5.000000000, 5.000000000, 5.000000000)", measurement.MeasureLine.GetEndPoint(0).ToString());
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(7, 6, 5)));

            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void ElementsProviderOfTypeGivesTheDocumentsElementsOfTheType()
        {
            var doc = TestModel.UiDoc().Document;
            var phase = TestModel.Add(doc, new Phase { Name = "New Construction" });
            TestModel.Beam(doc, new XYZ(0, 0, 0), new XYZ(1, 0, 0));
            Assert.Equal(new Element[] { phase }, new ElementsProviderOfType(typeof(Phase)).Provide(doc));
            // Three elements match Element: the view that UiDoc adds as the active view, the phase
            // and the beam.
            Assert.Equal(3, new ElementsProviderOfType(typeof(Element)).Provide(doc).Count);
        }

        [Fact]
        public void InsertedElementDataDeletesOnlyTheFirstPairOfTheInsertedElement()
        {
            var doc = TestModel.UiDoc().Document;
            var wall = TestModel.Add(doc, new Element());
            var opening = TestModel.Add(doc, new Element());
            var data = new InsertedElementData();
            var first = data.AddItem(wall, opening);
            var second = data.AddItem(wall, opening);
            // Clearing Items and re-adding the returned pairs shows that AddItem also takes a
            // stored pair and works when Items is null.
            data.Items = null;
            data.AddItem(first);
            data.AddItem(second);

            // The opening is looked up again by its UniqueId, and only the first of its two
            // identical pairs is removed.
            data.Delete(doc.GetElement(opening.UniqueId));
            Assert.Same(second, Assert.Single(data.Items));
            // Passing the wall, the first element of the pair, leaves the remaining pair in place.
            data.Delete(wall);
            Assert.Single(data.Items);
        }

        [Fact]
        public void DataHoldersSortPrintAndHandOnTheirValues()
        {
            var fields = new List<ListViewFieldsOrderListClass> { new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true) };
            fields.Sort(new ListViewItemSorterForDefaultIndexes());
            // The result is the second constructor arguments ordered by the third: third values 0,
            // 1 and 2 belong to fields whose second values are 1, 2 and 0.
            Assert.Equal(new[] { 1, 2, 0 }, fields.Select(f => f.currentIndex));

            var doc = TestModel.UiDoc().Document;
            var symbol = TestModel.Add(doc, new FamilySymbol());
            Assert.Equal($"symbolId={symbol.Id};Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
            // Properties left unset print as nothing after their labels.
            Assert.Equal("CurrentMark : A1, New Mark : , Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : , Last Calculated Index : 7",
                new SortMarkViewItem { CurrentMark = "A1", SortMarkId = "3", LastCalculatedSortMarkId = "7" }.ToString());

            IArgument<string> argument = new Argument<string>("value");
            Assert.Equal("value", argument.Value);

            ICutsPrecollector cuts = new CutsPrecollectorEmpty();
            // Whatever the arguments, even nulls, the empty precollector returns the same empty
            // result object.
            Assert.Same(cuts.CollectPossibleCuts(null, new List<FaceInfo>()), cuts.CollectPossibleCuts(null, null));
            Assert.Empty(cuts.CollectPossibleCuts(null, null));
        }
    }
}

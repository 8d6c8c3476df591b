using Autodesk.Revit.DB;
using GalraLor.BimCore.Services.ElementProviders;
using GalraLor.ElementExtentions.StorageClasses;
using GalraLor.Geometry;
using GalraLor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GalraLor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using GalraLor.GeometryAnalyzer.Models;
using GalraLor.Revit.Extentions.Calculate.Heating;
using GalraLor.Revit.Extentions.Forms;
using GalraLor.Wpf.Preload;
using Xunit;

namespace Tests
{
    public class RevitJobsTests
    {
        [Fact]
        public void ElementsProviderOfTypeGivesTheElementsOfItsClass()
        {
            var doc = new Document();
            new Element(doc);
            var symbols = new[] { new FamilySymbol(doc), new FamilySymbol(doc) };
            new Element(doc);

            Assert.Equal(symbols, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        }

        [Fact]
        public void LineComparerKeepsEachLineOnceAndHashesUnboundLines()
        {
            var start = new XYZ(0, 0, 0);
            var end = new XYZ(1, 2, 3);
            var lines = new[] { Line.CreateBound(start, end), Line.CreateBound(end, start), Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3)) };

            Assert.Equal(new[] { lines[0], lines[1] }, lines.Distinct(new LineComparer()));
            var unbound = Line.CreateUnbound(start, end);
            Assert.Equal(unbound.GetHashCode(), new LineComparer().GetHashCode(unbound));
        }

        [Fact]
        public void InsertedElementDataDeletesTheFirstPairOfTheInsertedElement()
        {
            var doc = new Document();
            var related = new Element(doc);
            var inserted = new Element(doc);
            var data = new InsertedElementData();
            data.AddItem(related, inserted);
            var second = new InsertedElementDataItem { RelatedElement = related, InsertedElement = inserted };
            data.AddItem(second);
            var third = data.AddItem(inserted, related);

            data.Delete(new Element(doc));
            Assert.Equal(3, data.Items.Count);
            data.Delete(doc.GetElement(inserted.Id));
            Assert.Equal(new[] { second, third }, data.Items);
        }

        [Fact]
        public void RadiatorSymbolInfoNamesItsSymbol()
        {
            var symbol = new FamilySymbol(new Document());

            Assert.Equal("symbolId=1;Power=1200;Length=600", new RadiatorSymbolInfo(symbol, 1200, 600).ToString());
        }

        [Fact]
        public void CantReplaceWarningSwallowerRollsBackWhatCantBeResolved()
        {
            IFailuresPreprocessor swallower = new CantReplaceWarningSwallower();
            var warning = new FailureDefinitionId();
            var dialogs = new StringWriter();
            var console = Console.Out;
            Console.SetOut(dialogs);
            try
            {
                Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(
                    new FailureMessageAccessor(warning, FailureResolutionType.Default, FailureResolutionType.DeleteElements))));
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
                    new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
                Assert.Equal("", dialogs.ToString());

                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
                    new FailureMessageAccessor(warning),
                    new FailureMessageAccessor(warning, FailureResolutionType.Default, FailureResolutionType.Default, FailureResolutionType.DeleteElements))));
                Assert.Contains("transaction will be rolled back", dialogs.ToString());
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void CutsPrecollectorEmptyReturnsItsCuts()
        {
            var precollector = new CutsPrecollectorEmpty { Cuts = { new CutInfo() } };

            Assert.Same(precollector.Cuts, ((ICutsPrecollector)precollector).CollectPossibleCuts(null, new List<FaceInfo>()));
        }

        [Fact]
        public void PreloaderLoadsTheAssembliesItNames()
        {
            var domain = AppDomain.CreateDomain("preload", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(LoadAndListAssemblies);
                var loaded = (string[])domain.GetData("loaded");

                Assert.Empty(new[] { "GalraLor.Wpf.Styles", "GalraLor.CommonControls", "GalraLor.BimCore.Services", "Stubs" }.Except(loaded));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void LoadAndListAssemblies()
        {
            Preloader.Load();
            AppDomain.CurrentDomain.SetData("loaded", AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToArray());
        }
    }
}

using Autodesk.Revit.DB;
using GalraLor.BimCore.Services.ElementProviders;
using GalraLor.Geometry;
using GalraLor.Revit.Extentions.Forms;

// Does the host's part: fills a stand-in document, then calls the library as a plug-in would.
var doc = new Document();
new Element(doc);
new FamilySymbol(doc);
new Element(doc);
new FamilySymbol(doc);
foreach (var element in new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc))
{
    Console.WriteLine($"FamilySymbol: id {element.Id}, unique id {element.UniqueId}");
}

var lines = new[]
{
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
    Line.CreateBound(new XYZ(10, 0, 0), new XYZ(10, 5, 0)),
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
};
foreach (var line in lines.Distinct(new LineComparer()))
{
    Console.WriteLine($"Line: {line.GetEndPoint(0)} - {line.GetEndPoint(1)}");
}

var swallower = new CantReplaceWarningSwallower();
var warning = new FailureDefinitionId();
Console.WriteLine("A warning: " + swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(warning))));
Console.WriteLine("A type that can't be made: " + swallower.PreprocessFailures(new FailuresAccessor(
    new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
Console.WriteLine("A failure tried three times: " + swallower.PreprocessFailures(new FailuresAccessor(
    new FailureMessageAccessor(warning, FailureResolutionType.Default, FailureResolutionType.Default, FailureResolutionType.DeleteElements))));

// Stand-in for the CAD host's API (Autodesk.Revit.DB), which is not rebuilt here: the members that
// the project calls, and the few that a caller needs to fill a document and to hand failures to a
// preprocessor, as the host would.
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        /// <summary>
        /// Hands out another instance of the same model element, as the host does.
        /// </summary>
        public Element GetElement(ElementId id)
        {
            return Elements.Find(e => e.Id.Value == id.Value)?.Copy();
        }
    }

    public class Element
    {
        /// <summary>
        /// Creates the element in the document, with the next id and a new unique id.
        /// </summary>
        public Element(Document document)
        {
            document.Elements.Add(this);
            Id = new ElementId(document.Elements.Count);
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; }
        public string UniqueId { get; }

        internal Element Copy()
        {
            return (Element)MemberwiseClone();
        }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString()
        {
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements()
        {
            return _elements.ToList();
        }
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source)
        {
            return Math.Abs(X - source.X) <= 1e-9 && Math.Abs(Y - source.Y) <= 1e-9 && Math.Abs(Z - source.Z) <= 1e-9;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
        }
    }

    public class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ[] endPoints)
        {
            _endPoints = endPoints;
        }

        public XYZ GetEndPoint(int index)
        {
            if (_endPoints == null)
            {
                throw new InvalidOperationException("An unbound curve has no end points.");
            }
            return _endPoints[index];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ[] endPoints) : base(endPoints)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            return new Line(new[] { endpoint1, endpoint2 });
        }

        /// <summary>
        /// Infinite line: its end points can't be read.
        /// </summary>
        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            return new Line(null);
        }
    }

    public class Rectangle
    {
        /// <summary>
        /// Nothing is drawn here, so the bounds are not kept.
        /// </summary>
        public Rectangle(int left, int top, int right, int bottom)
        {
        }
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements
    }

    public class FailureDefinitionId
    {
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId();
        }
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    /// <summary>
    /// One failure that a transaction posted, with the resolutions the host already tried on it.
    /// </summary>
    public class FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutionTypes)
    {
        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; } = attemptedResolutionTypes;

        public FailureDefinitionId GetFailureDefinitionId()
        {
            return id;
        }
    }

    /// <summary>
    /// The failures of one transaction, as the host hands them to a preprocessor.
    /// </summary>
    public class FailuresAccessor(params FailureMessageAccessor[] failures)
    {
        public IList<FailureMessageAccessor> GetFailureMessages()
        {
            return failures;
        }

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure)
        {
            return failure.AttemptedResolutionTypes;
        }
    }
}

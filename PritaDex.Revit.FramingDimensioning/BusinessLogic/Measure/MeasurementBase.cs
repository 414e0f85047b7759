using PritaDex.Geometry.Extensions;
using PritaDex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;
using Curve = Autodesk.Revit.DB.Curve;

namespace PritaDex.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    /// <summary>
    /// for sloped wall framing, this is the dimensioning measurement direction that is in the xy plane of the wall.
    /// the default direction is in the z axes
    /// </summary>
    public XYZ? RealMeasurementDirectionInSlopedStrFraming { get; set; }

    public XYZ? PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    public bool FlipDimension { get; set; }

    /// <summary>
    /// this line determine the measurement lien that will be created.
    /// the line will be constructed based on <see cref="MeasurementType"/>
    /// </summary>
    public virtual Line MeasureLine { get; set; }

    public virtual ReferenceArray References { get; set; }

    /// <summary>
    /// this collection is needed in order to publish the measurement
    /// "Stud,element id" is the key
    /// </summary>
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

    public virtual XYZ Direction { get; set; }

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string? Tag { get; set; }
    public MeasurementBase()
    {
        // Every instance starts with an empty reference array and dictionary and a zero Direction.
        Initialize();
    }

    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // The extension returns a new line rather than changing this one, so it is stored back.
        // MeasureLine must be set first, since the constructor leaves it null.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    /// <summary>
    /// Only the Sloped category counts as sloped framing.
    /// </summary>
    public bool IsSlopedStrFraming() => MeasurementCategoryType == MeasurementCategory.Sloped;
}

namespace PritaDex.GeometryAnalyzer.Models;

public class CutInfo
{
}

public class FaceInfo
{
}

namespace GalraLor.GeometryAnalyzer.Models;

public class FaceInfo
{
}

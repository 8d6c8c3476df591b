namespace GalraLor.GeometryAnalyzer.Models;

public class CutInfo
{
}

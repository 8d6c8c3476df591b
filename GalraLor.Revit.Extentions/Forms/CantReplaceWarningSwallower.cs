using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace GalraLor.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failMessages = new List<FailureResolutionType>();
        var failList = new List<FailureMessageAccessor>();

        var fails = failuresAccessor.GetFailureMessages();

        var transName = failuresAccessor.GetTransactionName();

        foreach (var elem in fails)
        {
            var attemptedResolutionTypes = failuresAccessor.GetAttemptedResolutionTypes(elem);

            // Any one failure with three or more attempted resolutions rolls back the whole
            // transaction, and the first match ends the scan.
            if (attemptedResolutionTypes.Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            // A type that cannot be made rolls back without showing a dialog.
            if (elem.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                return FailureProcessingResult.ProceedWithRollBack;
        }

        return FailureProcessingResult.Continue;
    }
}

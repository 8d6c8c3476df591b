/*
 * Rolls back the Revit transaction, either when any failure message has three or more attempted
 * resolutions, which also shows an error dialog, or when it is the CannotMakeTypeCB family
 * failure; otherwise processing continues.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace GalraLor.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failureMessages = failuresAccessor.GetFailureMessages();

        foreach (var failureMessage in failureMessages)
        {
            var attemptedResolutionTypes = failuresAccessor.GetAttemptedResolutionTypes(failureMessage);

            // This check runs before the failure-type test, so a CannotMakeTypeCB message with
            // three attempts still shows the dialog.
            if (attemptedResolutionTypes.Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            // This failure rolls back without any dialog.
            if (failureMessage.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                return FailureProcessingResult.ProceedWithRollBack;
        }

        return FailureProcessingResult.Continue;
    }
}

/*
 * Declares the narrower firmware update callbacks: upload progress and outcome, the start of
 * flashing, and the flashing state as an UpdateState.
 */
namespace BTLibAbstractions
{
    /// <summary>
    /// Interface for firmware update notifications
    /// </summary>
    public interface INodeFirmwareUpdateListener
    {
        void FrimwareUploadProgress(float progress);
        void FirmwareUploadSuccess();
        void FirmwareUploadFailed(AcError error);

        void StartFlashingSuccess();
        void StartFlashingFailed(AcError error);

        void GetFlashingStateSuccess(UpdateState updateState);
        void GetFlashingStateFailed(AcError error);
    }
}

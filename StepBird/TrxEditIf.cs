/*
 * Callbacks an editor calls to submit an HlcTrxVO, cancel, or set comment visibility.
 */
namespace StepBird
{
    public interface TrxEditIf
    {
        void submit(HlcTrxVO hlcTrxVO);
        void cancel();
        void visibleComment(bool isOpen);
    }
}

/*
 * Callbacks an editor calls to submit an HlcMainVO, cancel, or set comment visibility.
 */
namespace StepBird
{
    public interface MasterEditIf
    {
        void submit(HlcMainVO hlcMainVO);
        void cancel();
        void visibleComment(bool isOpen);
    }
}

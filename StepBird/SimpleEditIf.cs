/*
 * Callbacks an editor calls to submit a SimpleTaskVO, cancel, or set comment visibility.
 */
using StepBird.AppCore;

namespace StepBird
{
    public interface SimpleEditIf
    {
        void submit(SimpleTaskVO simpleTaskVO);
        void cancel();
        void visibleComment(bool isOpen);
    }
}

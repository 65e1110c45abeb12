/*
 * Callbacks a file editor calls to submit a FileInfoVO, cancel, or set comment visibility.
 */
using System.Windows.Forms;

namespace StepBird
{
    public interface FileEditIf
    {
        void submit(FileInfoVO fileInfoVO);
        void cancel();
        void visibleComment(bool isOpen);
    }
}

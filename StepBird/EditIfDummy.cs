/*
 * Implements the master, transaction and file edit interfaces with empty bodies, so every cancel,
 * submit and comment-visibility call on it is accepted and has no effect.
 */
using StepBird;

namespace StepBird
{
    class EditIfDummy : MasterEditIf, TrxEditIf, FileEditIf
    {
        public void cancel()
        {/*なにもしません*/ }
        public void submit(HlcMainVO hlcMainVO)
        {/*なにもしません*/ }
        public void submit(HlcTrxVO hlcTrxVO)
        {/*なにもしません*/ }
        public void submit(FileInfoVO fileInfoVO)
        {/*なにもしません*/ }

        public void visibleComment(bool isOpen)
        {
        }
    }
}

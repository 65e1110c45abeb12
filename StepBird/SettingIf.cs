/*
 * Callbacks a settings form calls to submit a FileInfoVO or cancel, with no comment visibility
 * call.
 */
namespace StepBird
{
    public interface SettingIf
    {
        void submit(FileInfoVO fileInfoVO);
        void cancel();
    }
}

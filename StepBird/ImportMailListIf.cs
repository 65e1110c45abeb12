/*
 * Callback a mail list calls to report the selected MailInfoVO.
 */
namespace StepBird
{
    public interface ImportMailListIf
    {
        void selectIndex(MailInfoVO mailInfoVO);
    }
}

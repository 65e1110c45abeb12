/*
 * Carries one simple task's fields as public mutable values. Every string starts as the empty
 * string and every number as zero, so a new instance holds no null until a caller assigns one.
 * Dates are kept as strings, not parsed values.
 */
namespace StepBird.AppCore
{
    public class SimpleTaskVO
    {
        public string SIMPLE_TASK_TYPE_CODE = "";
        public string SIMPLE_TASK_TITLE = "";
        public string SIMPLE_TASK_COMMENT = "";
        public string SIMPLE_TASK_CONTENT_PATH = "";
        public int SIMPLE_ORDER_NO = 0;
        public string SIMPLE_SUB_TASK = "";
        public int SIMPLE_LVL = 0;
        public string SIMPLE_UP_TICKET_DT = "";
        public string SIMPLE_TO_DT = "";
        public string MEMBER = "";
        public int COST = 0;
        public int SIMPLE_TASK_TARGET_LINE = 0;
        public string ASSIGN_MEMBER_LIST = "";

    }
}

/*
 * Holds running cost figures: a total cost, a count, and separate cost sums for levels 5, 4 and 3,
 * all starting at zero.
 */
namespace StepBird.AppCore
{
    public class DateCostVO
    {
        public DateCostVO()
        {

        }
        public int totalCost = 0;
        public int totalCnt = 0;
        public int lvl5Cost = 0;
        public int lvl4Cost = 0;
        public int lvl3Cost = 0;
    }
}
